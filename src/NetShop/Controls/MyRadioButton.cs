using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的单选按钮控件
    /// </summary>
    public class MyRadioButton : RadioButton
    {
    }
}
