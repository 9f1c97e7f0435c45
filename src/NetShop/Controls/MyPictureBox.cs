using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的图片控件
    /// </summary>
    public class MyPictureBox : PictureBox
    {
    }
}
