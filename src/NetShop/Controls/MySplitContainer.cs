using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的分隔容器控件
    /// </summary>
    public class MySplitContainer : SplitContainer
    {
    }
}
