using System;
using System.Data;
using System.Windows.Forms;

using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using NetShop.OperateUtil;
using CommonUtil;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 选择货品分类form
    /// </summary>
    public partial class SelectItemSortForm : Form
    {
        /// <summary>
        /// 货品分类控制器
        /// </summary>
        private ItemSortController _itemSortController;

        /// <summary>
        /// 选择的货品分类
        /// </summary>
        private ItemSortDTO _itemSortDto;
        /// <summary>
        /// Set only when OK is clicked with a node selected, so it stays null after Cancel. The
        /// root node 货品分类树 comes back as Id 0 and an empty name, which the callers treat as
        /// "no category".
        /// </summary>
        public ItemSortDTO ItemSortDto
        {
            get { return _itemSortDto; }
        }

        public SelectItemSortForm()
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            _itemSortController = new ItemSortController();
            LoadItemSort();
        }

        /// <summary>
        /// 加载货品分类树
        /// </summary>
        private void LoadItemSort()
        {
            this.tvSort.Nodes.Clear();
            DataTable allSorts = _itemSortController.GetAllSorts();
            this.AddTreeNodes(null, 0, allSorts);
            this.tvSort.ExpandAll();
        }

        /// <summary>
        /// 增加树节点
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="parentId"></param>
        /// <param name="allSorts"></param>
        private void AddTreeNodes(TreeNode parentNode, int parentId, DataTable allSorts)
        {
            // Same tree as the category tab of ItemManageUCL: the children of a node are the rows
            // whose parentId is the node's id, and 0 is the top level.
            DataRow[] children = allSorts.Select("parentId='" + parentId + "'");
            foreach (DataRow row in children)
            {
                ItemSortDTO sortDto = new ItemSortDTO()
                {
                    Id = DataConvert.ToInt(row["id"]),
                    Name = DataConvert.ToString(row["name"]),
                    Order = DataConvert.ToInt(row["order"]),
                    ParentId = DataConvert.ToInt(row["parentId"]),
                    ParentSortName = DataConvert.ToString(row["parentSortName"]),
                    Pyszm = DataConvert.ToString(row["pyszm"]),
                    Remark = DataConvert.ToString(row["remark"])
                };
                TreeNode childNode = new TreeNode()
                {
                    Text = sortDto.Name,
                    Tag = sortDto
                };
                if (parentNode == null)
                {
                    this.tvSort.Nodes.Add(childNode);
                }
                else
                {
                    parentNode.Nodes.Add(childNode);
                }
                this.AddTreeNodes(childNode, sortDto.Id, allSorts);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.tvSort.SelectedNode == null)
            {
                MessageBox.Show("请选择一个货品分类", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ItemSortDTO sortDto = (ItemSortDTO)this.tvSort.SelectedNode.Tag;
            if (sortDto.Name == "货品分类树")
            {
                // The root stands for all goods, as in ItemManageUCL.tvItemSort_AfterSelect.
                _itemSortDto = new ItemSortDTO() { Id = 0, Name = string.Empty };
            }
            else
            {
                _itemSortDto = sortDto;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
