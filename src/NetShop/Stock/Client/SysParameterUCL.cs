/*
 * Hosts a two-tab parameter screen whose tabs load lazily: the base-settings tab delegates init
 * and save to an embedded parameter control, and the code-settings tab fills a read-only grid from
 * CodeRuleController. tabControl_SelectedIndexChanged loads each tab once, tracked in
 * dicTabPageAndLoadState. Selecting a grid row stores its id and code type in currentCodeId and
 * currentCodeType and enables Edit. Edit or a double-click opens EditItemCodeForm for code type 1
 * and EditCodeForm otherwise, and an OK result reloads the grid through BandCodeGrid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonUtil;
using NetShop.Controls;
using NetShop.Stock.Controller;

namespace NetShop.Stock.Client
{
    public partial class SysParameterUCL : UserControl
    {


        private BaseController baseController;
        private WarehouseController wareHouseController;
        /// <summary>
        /// Supplies the DataTable that BandCodeGrid copies into dgvCode.
        /// </summary>
        private CodeRuleController codeRuleController;

        /// <summary>
        /// 标记是否已经初始化过界面上的数据（用于当用户单击某个TabControl的某个TabPage时，调用相应的初始化方法）
        /// </summary>
        private Dictionary<TabPage, bool> dicTabPageAndLoadState;

        public SysParameterUCL()
        {
            // The dictionary must exist before the handler call below, because the handler reads
            // it.
            InitializeComponent();
            this.baseController = new BaseController();
            this.wareHouseController = new WarehouseController();
            this.codeRuleController = new CodeRuleController();
            dicTabPageAndLoadState = new Dictionary<TabPage, bool>();
            // The designer already sets index 0, so this assignment may not raise
            // SelectedIndexChanged. The direct call then loads the first tab, and the dictionary
            // check keeps it from loading twice if the event did fire.
            tabControl.SelectedTab = tabBaseSet;
            tabControl_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 初始化基本设置
        /// </summary>
        private void InitBaseSet()
        {
            this.systemParameterUCL1.InitBaseSet();
        }
        #region 保存数据相关

        private void tsbSave_Click(object sender, EventArgs e)
        {
            this.systemParameterUCL1.Save();
        }

        private void tsbRoleRef_Click(object sender, EventArgs e)
        {
            this.BandCodeGrid();
        }
        #endregion

        #region 编码设置

        private void tsbRoleEdit_Click(object sender, EventArgs e)
        {
            // Relies on the fields set by dgvCode_SelectionChanged. Edit is only enabled while a
            // row is selected, so they hold that row's values.
            if (currentCodeType == 1)
            {
                EditItemCodeForm form = new EditItemCodeForm(currentCodeId);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.BandCodeGrid();
                }
            }
            else
            {
                EditCodeForm form = new EditCodeForm(currentCodeId);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.BandCodeGrid();
                }
            }
        }

        /// <summary>
        /// 获取所有编码
        /// </summary>
        private void BandCodeGrid()
        {
            // When the result is null or empty the method returns before clearing, so the grid
            // keeps any earlier rows and the Edit button keeps its state.
            DataTable dtCode = this.codeRuleController.GetAllCodeList();
            if (dtCode == null || dtCode.Rows.Count <= 0)
            {
                return;
            }
            this.dgvCode.Rows.Clear();
            this.dgvCode.SuspendLayout();
            foreach (DataRow row in dtCode.Rows)
            {
                int rowIndex = this.dgvCode.Rows.Add();
                DataGridViewRow dgRow = this.dgvCode.Rows[rowIndex];
                dgRow.Cells["id"].Value = DataConvert.ToInt(row["id"]);
                dgRow.Cells["codeType"].Value = DataConvert.ToInt(row["codeType"]);
                dgRow.Cells["name"].Value = DataConvert.ToString(row["name"]);
                dgRow.Cells["prefix"].Value = DataConvert.ToString(row["prefix"]);
                dgRow.Cells["suffixSize"].Value = DataConvert.ToString(row["suffixSize"]);
                dgRow.Cells["initialValue"].Value = DataConvert.ToString(row["initialValue"]);
                dgRow.Cells["byDate"].Value = DataConvert.ToBoolean(row["byDate"]);
                dgRow.Cells["byDateSize"].Value = DataConvert.ToString(row["byDateSize"]);
                // Keeps the source DataRow with the grid row; the cells carry converted copies of
                // its values.
                dgRow.Tag = row;
            }
            this.dgvCode.ResumeLayout();
            this.dgvCode.SortRowHeaderIndex();
            // After clearing, SelectedRows.Count is 0, so SetControlEnable disables Edit until the
            // user picks a row. For example, a reload of three rows ends with none selected and
            // Edit greyed out.
            this.dgvCode.ClearSelection();
            SetControlEnable();
        }
        /// <summary>
        /// Hold the id and code type of the last selected row. Both are 0 until a row is chosen,
        /// and they keep their values when the selection is cleared.
        /// </summary>
        int currentCodeId;
        int currentCodeType;

        private void dgvCode_SelectionChanged(object sender, EventArgs e)
        {
            // Skips updating the fields and the button while the grid's NotCauseSelectionChanged
            // flag is set.
            if (this.dgvCode.NotCauseSelectionChanged)
            {
                return;
            }
            int selectedRowCount = this.dgvCode.SelectedRows.Count;
            SetControlEnable();
            if (selectedRowCount > 0)
            {
                // FullRowSelect is set, so the first selected row is the current row.
                DataGridViewRow row = this.dgvCode.SelectedRows[0];

                currentCodeId = DataConvert.ToInt(row.Cells["id"].Value);
                currentCodeType = DataConvert.ToInt(row.Cells["codeType"].Value);
            }
        }

        private void SetControlEnable()
        {
            int selectedRowCount = this.dgvCode.SelectedRows.Count;
            if (selectedRowCount > 0)
            {
                this.tsbEdit.Enabled = true;
            }
            else
            {
                this.tsbEdit.Enabled = false;
            }
        }

       


        #endregion


        /// <summary>
        /// 初始化数据
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the key's presence is checked; the stored bool is never read. The key is added
            // before loading, so a later tab switch never reloads a tab, and Refresh is the only
            // way to reload codes.
            if (!dicTabPageAndLoadState.ContainsKey(this.tabControl.SelectedTab))
            {
                if (this.tabControl.SelectedTab == this.tabBaseSet)
                {
                    dicTabPageAndLoadState[this.tabBaseSet] = true;
                    InitBaseSet();
                }
                else if (this.tabControl.SelectedTab == this.tabCodeSet)
                {
                    dicTabPageAndLoadState[this.tabCodeSet] = true;
                    BandCodeGrid();
                }
            }
        }

        private void dgvCode_DoubleClick(object sender, EventArgs e)
        {
            int selectedRowCount = this.dgvCode.SelectedRows.Count;
            if (selectedRowCount > 0)
            {
                DataGridViewRow row = this.dgvCode.SelectedRows[0];

                // Reads id and type from the selected row directly rather than from currentCodeId
                // and currentCodeType, using the same type-1 rule as the Edit button.
                int id = DataConvert.ToInt(row.Cells["id"].Value);
                int type = DataConvert.ToInt(row.Cells["codeType"].Value);
                if (type == 1)
                {
                    EditItemCodeForm form = new EditItemCodeForm(id);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.BandCodeGrid();
                        return;
                    }
                }
                else
                {
                    EditCodeForm form = new EditCodeForm(id);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.BandCodeGrid();
                    }
                }

            }
        }

    }
}
