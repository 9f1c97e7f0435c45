using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的分组框控件
    /// </summary>
    public class MyGroupBox : GroupBox
    {
    }
}
