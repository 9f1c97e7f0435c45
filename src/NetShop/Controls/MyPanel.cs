using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的面板控件
    /// </summary>
    public class MyPanel : Panel
    {
    }
}
