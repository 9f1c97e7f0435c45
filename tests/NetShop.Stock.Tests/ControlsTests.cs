/*
 * Builds a five-row grid with the check-box column and selects rows 1 and 3. It checks that
 * exactly those boxes follow the selection and that deleting the selected rows leaves ids 0, 2 and
 * 4.
 */
using System;
using System.Windows.Forms;
using NetShop.Controls;
using Xunit;

namespace NetShop.Stock.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void CheckBoxColumnFollowsSelectionAndDeleteSelectedRowsRemovesThem()
        {
            using (MyDataGridViewWithCheckBox grid = new MyDataGridViewWithCheckBox())
            {
                // Without the new-row placeholder, Rows.Count counts only the data rows.
                grid.AllowUserToAddRows = false;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.Columns.Add("id", "id");
                grid.AddCheckBoxColumn();
                for (int i = 0; i < 5; i++)
                {
                    grid.Rows[grid.Rows.Add()].Cells["id"].Value = i;
                }
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                grid.Rows[3].Selected = true;

                Assert.Equal("checkBox", grid.Columns[0].Name);
                for (int i = 0; i < 5; i++)
                {
                    Assert.Equal(i == 1 || i == 3, Convert.ToBoolean(grid.Rows[i].Cells["checkBox"].Value));
                }

                grid.DeleteSelectedRows();

                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal(new object[] { 0, 2, 4 }, new object[] { grid.Rows[0].Cells["id"].Value, grid.Rows[1].Cells["id"].Value, grid.Rows[2].Cells["id"].Value });
                // Row headers are renumbered from 1 after the delete, so the third remaining row
                // shows 3.
                Assert.Equal("3", grid.Rows[2].HeaderCell.Value);
            }
        }
    }
}
