using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的工具栏控件
    /// </summary>
    public class MyToolStrip : ToolStrip
    {
    }
}
