/*
 * Manages two tabs: a unit list, and a list of code rules. Each tab's grid is loaded only the
 * first time that tab is selected, and dicTabPageAndLoadState records which tabs are done; the
 * constructor triggers the first load by calling the tab-change handler itself. Unit data is
 * fetched by BaseInfoController running inside a WaitExcFinishForm, and the ExcResult comes back
 * through the form's Tag; code rules come straight from CodeRuleController.GetAllCodeList. When an
 * add or edit dialog returns OK, its grid is rebound, and the selection handlers keep the current
 * ids and the toolbar buttons in step with the grids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;

namespace NetShop.Stock.Client
{
    public partial class KcBaseInfoUCL : UserControl
    {
        /// <summary>
        /// Shared by BandGrid and the delete handler, which each set ExcCode and the progress
        /// properties before a run; properties one caller leaves unset keep the value the other
        /// caller gave them.
        /// </summary>
        private BaseInfoController baseInfoController;      //基本资料控制器       

	    /// <summary>
	    /// Set from the first selected row, and 0 when nothing is selected; tsbEdit_Click passes it
	    /// to the edit dialog as the record id.
	    /// </summary>
	    private int currentBaseInfoId;						//基本资料当前选中项

        /// <summary>
        /// Passed both to the query and to the add/edit dialog; only tvType_NodeMouseClick changes
        /// it, setting 1 when the clicked node is named "unit".
        /// </summary>
        private int dataType = 1;							// 1单位  
        /// <summary>
        /// A tab is treated as loaded when it is present as a key; the stored value is always true.
        /// </summary>
        private Dictionary<TabPage, bool> dicTabPageAndLoadState;

        public KcBaseInfoUCL()
        {
            InitializeComponent();
            // Both controllers must exist before the tab handler below runs, because the bind
            // methods it calls use them.
            baseInfoController = new BaseInfoController();
            codeRuleController = new CodeRuleController();

            // Adds the check box column before any rows are bound; SetControlEnable then disables
            // edit and delete, as the grid is still empty.
            dgvBaseInfo.AddCheckBoxColumn();
            SetControlEnable();

            tvType.Nodes["unit"].Checked = true;

            // The dictionary must be created before the handler call that follows, which reads it.
            this.dicTabPageAndLoadState = new Dictionary<TabPage, bool>();
            // Neither sender nor e is used, so null is passed; with SelectedIndex 0 this binds the
            // unit tab at startup.
            this.myTabControl1_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Tab页互相切换事件
        /// </summary>
        private void myTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A tab that is already loaded is not fetched again when the user switches back to it;
            // only the query and refresh buttons reload it.
            if (this.dicTabPageAndLoadState.ContainsKey(this.myTabControl1.SelectedTab))
            {
                return;
            }

            //为对应的Tab页的控件绑定数据
            if (this.myTabControl1.SelectedTab == this.tabUnit)
            {
                // The tab is marked as loaded before binding, so if BandGrid returns early with no
                // result, switching tabs does not retry it.
                this.dicTabPageAndLoadState[this.tabUnit] = true;
                this.BandGrid();
                return;
            }

            if (this.myTabControl1.SelectedTab == this.tabCodeSet)
            {
                // Disables the code edit button before the grid is filled, since no row is
                // selected yet.
                SetCodeControlEnable();                                 //设置按钮的状态         
                this.dicTabPageAndLoadState[this.tabCodeSet] = true;
                this.BandCodeGrid();
                return;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BandGrid();
        }

        /// <summary>
        /// 新增基本资料
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Id 0 is passed for a new record; if the dialog returns OK the list is reloaded with
            // the current search text.
            AddOrEditBaseInfoForm frm = new AddOrEditBaseInfoForm(dataType,0);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BandGrid();
            }
        }

        /// <summary>
        /// 修改基本资料信息
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            AddOrEditBaseInfoForm frm = new AddOrEditBaseInfoForm(dataType, currentBaseInfoId);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BandGrid();
            }
        }

        /// <summary>
        /// 删除基本资料信息
        /// </summary>
        private void tsbDel_Click(object sender, EventArgs e)
        {
            // Cancel stops here; OK goes on to collect the selected rows and delete them.
            if (MessageBox.Show("你确定要删除所选项吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            //获取所有要删除的项
            Dictionary<int, string> dicDeliInfo = new Dictionary<int, string>();
            // Keyed by the id cell, so rows that share an id are added only once; each value is
            // "code,name", e.g. id 5 with code A01 and name 箱 gives "A01,箱".
            if (this.dgvBaseInfo.SelectedRows.Count > 0)
            {
                for (int i = 0; i < this.dgvBaseInfo.SelectedRows.Count; i++)
                {
                    if (!dicDeliInfo.ContainsKey(DataConvert.ToInt(this.dgvBaseInfo.SelectedRows[i].Cells["id"].Value)))
                    {
                        dicDeliInfo.Add(DataConvert.ToInt(this.dgvBaseInfo.SelectedRows[i].Cells["id"].Value), DataConvert.ToString(this.dgvBaseInfo.SelectedRows[i].Cells["code"].Value) + ',' + DataConvert.ToString(this.dgvBaseInfo.SelectedRows[i].Cells["name"].Value));
                    }
                }
            }

            //执行相应的删除
            baseInfoController.ExcCode = "DelBaseInfo";
            baseInfoController.ExcText = "删除基本资料信息";
            baseInfoController.ExcName = "删除基本资料信息";
            baseInfoController.CurOpereateInfo = "正在删除基本资料信息，请稍候";
            // The dictionary is the single invocation argument, and progress is not advanced
            // automatically for this run.
            baseInfoController.AutoChangeProgerss = false;
            WaitExcFinishForm frm = new WaitExcFinishForm();
            object[] objInvokeArgs = new object[] { dicDeliInfo };
            frm.BeginExc(baseInfoController, objInvokeArgs);
            // The result comes back in the wait form's Tag; a missing result or an empty list
            // returns without touching the grid.
            ExcResult excRes = frm.Tag as ExcResult;
            if (excRes == null || excRes.ResultList == null || excRes.ResultList.Count < 1)
            {
                return;
            }

            //判断是否执行成功
            int failCount = DataConvert.ToInt(excRes.ResultList[0]);
            if (failCount <= 0)
            {
                //删除行
                this.dgvBaseInfo.DeleteSelectedRows();
            }
            else
            {
                MessageBox.Show("共有" + failCount + "个基本资料删除失败", "失败提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 列表的选择改变
        /// </summary>
        private void dgvBaseInfo_SelectionChanged(object sender, EventArgs e)
        {
            // When the grid's NotCauseSelectionChanged flag is set, the buttons and current id are
            // left as they are.
            if (this.dgvBaseInfo.NotCauseSelectionChanged) { return; } 

            int count = this.dgvBaseInfo.SelectedRows.Count;

            //按钮设置
            SetControlEnable();

            //显示第一个选中行基本信息
            if (count >= 1)
            {
                // With several rows selected, only the first entry in SelectedRows supplies the id
                // used by tsbEdit.
                DataGridViewRow row = this.dgvBaseInfo.SelectedRows[0];
                currentBaseInfoId = DataConvert.ToInt(row.Cells["id"].Value);
                return;
            }
            currentBaseInfoId = 0;
        }

         /// <summary>
        /// 类别树的选择改变之前
        /// </summary>
        private void tvType_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Before selection moves, the old node's highlight goes back to white; AfterSelect
            // then paints the new node, so the chosen type stays marked after the tree loses
            // focus.
            TreeNode selectedNode = tvType.SelectedNode;
            if (selectedNode != null)
            {
                selectedNode.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// 类别树的选择改变之后
        /// </summary>
        private void tvType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // After a select event, SelectedNode is the newly selected node, so it is not
            // null-checked here.
            TreeNode selectedNode = tvType.SelectedNode;
            selectedNode.BackColor = System.Drawing.SystemColors.Control;
        }

    #region 私有方法

        /// <summary>
        ///绑定基本资料列表 
        /// </summary>
        private void BandGrid()
        {
            //获取基本资料列表   
            baseInfoController.ExcCode = "GetBaseInfo";
            // The texts and progress settings configure the wait form for this run; the progress
            // value is advanced automatically every 100 ms up to 100.
            baseInfoController.ExcText = "获取单位列表";
            baseInfoController.ExcName = "获取单位列表";
            baseInfoController.CurOpereateInfo = "正在获取单位列表，请稍候";
            baseInfoController.MaxProgress = 100;
            baseInfoController.AutoChangeProgerss = true;
            baseInfoController.TimerInterval = 100;
            WaitExcFinishForm frm = new WaitExcFinishForm();
            // The arguments are the trimmed search text and the data type; for example, typing "
            // kg " searches for "kg" in units (type 1).
            object[] objInvokeArgs = new object[] { this.txtSearch.Text.Trim(), DataConvert.ToInt(dataType)};
            frm.BeginExc(baseInfoController, objInvokeArgs);
            ExcResult excRes = frm.Tag as ExcResult;
            if (excRes == null || excRes.ResultList == null || excRes.ResultList.Count < 1)
            {
                return;
            }

            //绑定到列表
            DataTable dtRes = excRes.ResultList[0] as DataTable;
            this.dgvBaseInfo.Rows.Clear();
            this.dgvBaseInfo.SuspendLayout();
            int iRows = dtRes.Rows.Count;
            DataRow drData = null;
            for (int index = 0; index < iRows; index++)
            {
                drData = dtRes.Rows[index];

                int rowIndex = this.dgvBaseInfo.Rows.Add();
                DataGridViewRow dgvRow = this.dgvBaseInfo.Rows[rowIndex];
                // The id is stored raw in a hidden column, and the whole DataRow is kept in the
                // row's Tag.
                dgvRow.Cells["id"].Value = drData["id"];
                dgvRow.Cells["code"].Value = DataConvert.ToString(drData["code"]);
                dgvRow.Cells["name"].Value = DataConvert.ToString(drData["name"]);
                dgvRow.Cells["remark"].Value = DataConvert.ToString(drData["remark"]);
                dgvRow.Tag = drData;
            }
            this.dgvBaseInfo.ResumeLayout();
            this.dgvBaseInfo.SortRowHeaderIndex();
            // Selection is cleared after each reload, and the buttons are then reset to match an
            // empty selection.
            this.dgvBaseInfo.ClearSelection();
            SetControlEnable();
        }
                
        /// <summary>
        /// 设置控制按钮
        /// </summary>
        private void SetControlEnable()
        {
            
            // Edit and delete are enabled for one or more selected rows and disabled when none is
            // selected.
            this.tsbDel.Enabled = true;
            this.tsbEdit.Enabled = true;
            if (this.dgvBaseInfo.SelectedRows.Count <= 0)
            {
                this.tsbDel.Enabled = false;
                this.tsbEdit.Enabled = false;
            } 
        }
        #endregion

        private void tvType_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Any node click reloads the list, including a click on the node that is already
            // selected; a node not named "unit" leaves dataType unchanged.
            if (e.Node.Name == "unit")
            {
                dataType = 1;
            }
            BandGrid();
        }

        private void txtSearch_Click(object sender, EventArgs e)
        {
            this.myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }


        /// <summary>
        /// Used only by BandCodeGrid, which calls GetAllCodeList directly instead of through a wait
        /// form.
        /// </summary>
        private CodeRuleController codeRuleController;			//编码规则控制器 
        /// <summary>
        /// Set by dgvCode_SelectionChanged and used by tsbCodeEdit_Click; it is not reset when the
        /// selection becomes empty, but the edit button is disabled then.
        /// </summary>
        private int currentCodeId;								//编码设置当前选中项
        private int currentCodeType;                            //编码类型

        //*****************编码设置********************

        /// <summary>
        /// 绑定编码列表 
        /// </summary>
        private void BandCodeGrid()
        {
            //获取编码列表
            DataTable dtRes = codeRuleController.GetAllCodeList();
            // A null or empty result returns before Rows.Clear, so rows already in the grid stay.
            if (dtRes == null || dtRes.Rows.Count <= 0)
            {
                return;
            }

            this.dgvCode.Rows.Clear();
            this.dgvCode.SuspendLayout();
            foreach (DataRow dr in dtRes.Rows)
            {
                int rowIndex = this.dgvCode.Rows.Add();
                DataGridViewRow row = this.dgvCode.Rows[rowIndex];
                row.Cells["codeId"].Value = DataConvert.ToInt(dr["id"]);
                row.Cells["codeType"].Value = DataConvert.ToInt(dr["codeType"]);
                row.Cells["codeName"].Value = DataConvert.ToString(dr["name"]);
                row.Cells["prefix"].Value = DataConvert.ToString(dr["prefix"]);
                row.Cells["suffixSize"].Value = DataConvert.ToString(dr["suffixSize"]);
                row.Cells["initialValue"].Value = DataConvert.ToString(dr["initialValue"]);
                // Converted to bool so the check box column shows a tick.
                row.Cells["byDate"].Value = DataConvert.ToBoolean(dr["byDate"]);
                row.Cells["byDateSize"].Value = DataConvert.ToString(dr["byDateSize"]);
                row.Tag = dr;
            }
            this.dgvCode.ResumeLayout();
            this.dgvCode.SortRowHeaderIndex();
            this.dgvCode.ClearSelection();
            SetCodeControlEnable();
        }

        /// <summary>
        /// 设置编码控制按钮
        /// </summary>
        private void SetCodeControlEnable()
        {
            // Only the edit button depends on selection; refresh is always enabled.
            int count = this.dgvCode.SelectedRows.Count;                //选几行
            if (count > 0)
            {
                this.tsbCodeEdit.Enabled = true;
            }
            else
            {
                this.tsbCodeEdit.Enabled = false;
            }
        }

        /// <summary>
        /// 编码列表的选择发生改变
        /// </summary>
        private void dgvCode_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvCode.NotCauseSelectionChanged) { return; } 

            int count = this.dgvCode.SelectedRows.Count;

            //按钮设置
            SetCodeControlEnable();

            //读取选中行的编码信息
            if (count > 0)
            {
                // The id and type are both taken from the first selected row, and the type decides
                // which editor opens.
                DataGridViewRow row = this.dgvCode.SelectedRows[0];
                currentCodeId = DataConvert.ToInt(row.Cells["codeId"].Value);
                currentCodeType = DataConvert.ToInt(row.Cells["codeType"].Value);
            }
        }

        /// <summary>
        /// 编码刷新
        /// </summary>
        private void tsbCodeRef_Click(object sender, EventArgs e)
        {
            BandCodeGrid();
        }

        /// <summary>
        /// 编码设置
        /// </summary>
        private void tsbCodeEdit_Click(object sender, EventArgs e)
        {
            // Type 1 opens EditItemCodeForm; any other type, including 0 from an unreadable cell,
            // opens EditCodeForm.
            if (this.currentCodeType == 1)//物品编码
            {
                EditItemCodeForm frm = new EditItemCodeForm(currentCodeId);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BandCodeGrid();
                }
            }
            else//其它单据编码
            {
                EditCodeForm frm = new EditCodeForm(currentCodeId);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BandCodeGrid();
                }
            }         
        }

        private void dgvBaseInfo_DoubleClick(object sender, EventArgs e)
        {

            if (this.dgvBaseInfo.SelectedRows.Count == 0)
            {
                return;
            }

            // The id is read from the clicked selection directly rather than from
            // currentBaseInfoId.
            DataGridViewRow row = this.dgvBaseInfo.SelectedRows[0];
            int baseInfoId = DataConvert.ToInt(row.Cells["id"].Value);

            AddOrEditBaseInfoForm frm = new AddOrEditBaseInfoForm(dataType, baseInfoId);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BandGrid();
            }
        }

        private void dgvCode_DoubleClick(object sender, EventArgs e)
        {
            int count = this.dgvCode.SelectedRows.Count;                //选几行

            if (count > 0)
            {
                DataGridViewRow row = this.dgvCode.SelectedRows[0];
                int selectedCodeId = DataConvert.ToInt(row.Cells["codeId"].Value);
                // This local variable hides the field of the same name, so a double-click does not
                // update the field.
                int currentCodeType = DataConvert.ToInt(row.Cells["codeType"].Value);
                if (currentCodeType == 1)//物品编码
                {
                    EditItemCodeForm frm = new EditItemCodeForm(selectedCodeId);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        BandCodeGrid();
                    }
                }
                else//其它单据编码
                {
                    EditCodeForm frm = new EditCodeForm(selectedCodeId);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        BandCodeGrid();
                    }
                }

            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the same query as the query button.
            if (e.KeyCode == Keys.Enter)
            {
                BandGrid();
            }
        }
    }
}
