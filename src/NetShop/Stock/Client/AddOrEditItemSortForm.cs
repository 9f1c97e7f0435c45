/*
 * Edits an existing item category or adds one under a given parent, depending on which constructor
 * runs. Both paths fill one ItemSortDTO: the edit path loads it from ItemSortController, the add
 * path builds it with the parent and the next sort order. btnOk_Click copies the name, remark and
 * Pyszm into that DTO, saves it, and logs an add or edit only when SaveSort returns no message.
 * Callers read the result through SortDto after an OK result.
 */
using System;
using System.Windows.Forms;

using NetShop.Controls;
using NetShop.Common;
using NetShop.OperateUtil;
using NetShop.Stock.Common;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;

namespace NetShop.Stock.Client
{
    public partial class AddOrEditItemSortForm : Form
    {
        private ItemSortController _controller;
        private ItemSortDTO _sortDto;

        #region 构造函数

        public AddOrEditItemSortForm(int sortId)
        {
            InitializeComponent();
            Icon = LoginOnLine.GetIcon();

            _controller = new ItemSortController();

            this.Text = "编辑货品分类";

            _sortDto = _controller.GetItemSortDto(sortId);
            this.txtParent.Text = SortDto.ParentSortName;
            this.txtName.Text = SortDto.Name;
            this.txtMemo.Text = SortDto.Remark;
        }

        public AddOrEditItemSortForm(int parentId, string parentName)
        {
            InitializeComponent();

            _controller = new ItemSortController();

            this.Text = "新增货品分类";

            _sortDto = new ItemSortDTO();
            _sortDto.ParentId = parentId;
            _sortDto.ParentSortName = parentName;
            // Puts the new category after its siblings: if GetMaxOrder returns 4, Order becomes 5.
            _sortDto.Order = _controller.GetMaxOrder(parentId) + 1;

            this.txtParent.Text = parentName;
        }

        #endregion


        public ItemSortDTO SortDto
        {
            get
            {
                return _sortDto;
            }
        }

        #region 事件区

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtName.Text.Trim()))
            {
                MessageBox.Show("请输入分类名称", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                this.txtName.BackColor = System.Drawing.Color.Pink;
                return;
            }
            else
            {
                this.txtName.BackColor = System.Drawing.Color.Empty;
            }

            // Pyszm and Name both come from the untrimmed text; only the empty check trims.
            SortDto.Pyszm = Hz2Py.GetShouZhiMu(this.txtName.Text);
            SortDto.Name = this.txtName.Text;
            SortDto.Remark = this.txtMemo.Text;

            ItemSortOptEnum status = ItemSortOptEnum.ItemSortAdd;
            // A positive Id selects the edit log entry; otherwise the save is logged as an add.
            if (SortDto.Id > 0)
            {
                status = ItemSortOptEnum.ItemSortEdit;
            }
            // An empty result means success; any other text is the failure reason shown to the
            // user.
            string info = this._controller.SaveSort(SortDto);
            if (string.IsNullOrEmpty(info))
            {
                DialogResult = DialogResult.OK;
                // Close does not leave the method, so execution falls through to the log call
                // below, while the error branch returns first.
                Close();
            }
            else
            {
                MessageBox.Show(info, "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            //记录日志
            LogOperation.SaveLog(status, SortDto.Name);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion
    }
}
