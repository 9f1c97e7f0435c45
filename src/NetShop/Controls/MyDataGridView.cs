using System;
using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的表格控件
    /// </summary>
    public class MyDataGridView : DataGridView
    {
        /// <summary>
        /// 行高至少容纳一行中文：文字高过单元格时不显示
        /// </summary>
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            int minHeight = TextRenderer.MeasureText("中", this.RowsDefaultCellStyle.Font ?? this.DefaultCellStyle.Font ?? this.Font).Height + 7;
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount && i < this.Rows.Count; i++)
            {
                if (this.Rows[i].Height < minHeight)
                {
                    this.Rows[i].Height = minHeight;
                }
            }
        }

        /// <summary>
        /// 图片列绑定到空值（DBNull）时显示为空白
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (!e.FormattingApplied && e.Value == DBNull.Value && e.ColumnIndex >= 0 && this.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                e.Value = null;
                e.FormattingApplied = true;
            }
        }
    }
}
