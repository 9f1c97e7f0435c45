using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的按钮控件
    /// </summary>
    public class MyButton : Button
    {
    }
}
