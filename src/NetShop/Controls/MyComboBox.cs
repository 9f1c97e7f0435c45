using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的下拉框控件
    /// </summary>
    public class MyComboBox : ComboBox
    {
    }
}
