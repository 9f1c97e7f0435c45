using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的复选框控件
    /// </summary>
    public class MyCheckBox : CheckBox
    {
    }
}
