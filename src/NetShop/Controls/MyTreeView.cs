using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的树控件
    /// </summary>
    public class MyTreeView : TreeView
    {
    }
}
