using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的日期选择控件
    /// </summary>
    public class MyDateTimePicker : DateTimePicker
    {
    }
}
