using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的选项卡控件
    /// </summary>
    public class MyTabControl : TabControl
    {
    }
}
