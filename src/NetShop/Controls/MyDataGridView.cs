using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的表格控件
    /// </summary>
    public class MyDataGridView : DataGridView
    {
    }
}
