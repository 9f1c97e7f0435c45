using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的提示组件
    /// </summary>
    public class MyToolTip : ToolTip
    {
    }
}
