using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的链接标签控件
    /// </summary>
    public class MyLinkLabel : LinkLabel
    {
    }
}
