/*
 * Lets the user pick one of the shops returned by GetNotQQShopInfo, shows that shop's category
 * rows as a tree, and saves the ticked categories as local categories under a fixed parent.
 * Changing the shop rebuilds the tree through InitializeTreeView and AddChildNode. The three links
 * set, clear or flip the check marks. OK walks the top-level nodes and calls ImportChildeNode
 * recursively, which saves one ItemSortDTO per imported node through the controller and logs it.
 * The parent id and name given to the constructor are the starting parent of every import.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NetShop.Stock.Controller;
using NetShop.Controls;
using NetShop.Stock.DTO;
using NetShop.Common;
using CommonUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Common;

namespace NetShop.Stock.Client
{
    public partial class ImportSortFromShopForm : Form
    {
        /// <summary>
        /// Single controller used both to load shops and sort rows and to save the imported
        /// categories.
        /// </summary>
        private ItemSortController _controller;
        /// <summary>
        /// Starting parent for imported categories; per the constructor's doc 0 means the root, and
        /// _parentName is passed down as ParentSortName.
        /// </summary>
        private int _parentId;
        private string _parentName;

        /// <summary>
        /// 从网店导入商品分类，构造器
        /// </summary>
        /// <param name="parentId">父分类ID，0代表根节点</param>
        /// <param name="parentName">父分类名称，如果导入的分类是根目录，那么填写为空</param>
        public ImportSortFromShopForm(int parentId, string parentName)
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();

            _controller = new ItemSortController();
            _parentId = parentId;
            _parentName = parentName;

            txtParent.Text = parentName;

            DataTable shops = _controller.GetNotQQShopInfo();
            cmbShops.DataSource = shops;
            cmbShops.ValueMember = "id";
            cmbShops.DisplayMember = "name";
            if (cmbShops.Items != null && cmbShops.Items.Count > 0)
            {
                //此处为强制产生SelectedIndexChanged事件
                cmbShops.SelectedIndex = -1;
                // Setting -1 first makes the move to 0 a real index change, so the handler runs
                // and the tree is built for the first shop even if binding had already selected
                // it. With no shops the tree stays empty.
                cmbShops.SelectedIndex = 0;
            }
        }

        private void cmbShops_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.InitializeTreeView(DataConvert.ToInt(cmbShops.SelectedValue));
        }

        private void InitializeTreeView(int shopId)
        {
            tvShopSorts.Nodes.Clear();
            DataTable dtShopSorts = _controller.GetShopSortDt(shopId);
            // Roots are the rows whose parentId is 0; AddChildNode fills in everything below them
            // recursively.
            AddChildNode(null, dtShopSorts, 0);
        }

        /// <summary>
        /// Adds one child under node, or at the tree root when node is null, for each row whose
        /// parentId equals parentId, then recurses into that row's own id. A row that has child
        /// rows becomes a container with a hidden checkbox; a row without children is a leaf with a
        /// visible checkbox. Example: rows 5 (parent 0) and 9 (parent 5) give a root branch 5
        /// holding leaf 9.
        /// </summary>
        private void AddChildNode(MyStateTreeNode node, DataTable dtShopSort, int parentId)
        {
            int id = 0;
            string name = string.Empty;
            DataRow[] rowArr = null;
            MyStateTreeNode childNode = null;
            rowArr = dtShopSort.Select(string.Format("parentId={0}", parentId));
            foreach (DataRow row in rowArr)
            {
                childNode = new MyStateTreeNode();
                id = DataConvert.ToInt(row["id"]);
                name = row["sortName"].ToString();

                childNode.Text = name;
                // The shop's key for the category is kept in Tag and copied to KeyInShop when the
                // node is saved.
                childNode.Tag = DataConvert.ToString(row["keyInShop"]);
                childNode.IsContainer = true;

                DataRow[] children = dtShopSort.Select(string.Format("parentId={0}", id));
                
                if (children.Length > 0)
                {
                    childNode.CheckboxVisible = false;
                    AddChildNode(childNode, dtShopSort, id);
                }
                else //末级节点
                {
                    childNode.CheckboxVisible = true;
                }

                // The child is attached only after its own subtree has been built.
                if (node == null)
                    tvShopSorts.Nodes.Add(childNode);
                else
                    node.Nodes.Add(childNode);
            }
        }

        /// <summary>
        /// 导入选中的节点，及其子节点
        /// </summary>
        /// <param name="currentNode">当前节点</param>
        private void ImportChildeNode(MyStateTreeNode currentNode, int parentId, string parentName)
        {
            // A branch is saved only when chkImportParent is ticked. When it is not ticked, the
            // branch is skipped and its children go straight under the incoming parent, so only
            // the leaves are imported.
            if (currentNode.Nodes.Count > 0)//枝节点
            {
                ItemSortDTO dto;               

                if (chkImportParent.Checked)
                {
                    // Order is one past the current highest order under this parent, so each save
                    // is placed after its existing siblings.
                    dto = new ItemSortDTO()
                    {
                        ParentId = parentId,
                        ParentSortName = parentName,
                        Order = _controller.GetMaxOrder(parentId) + 1
                    };
                    dto.Name = currentNode.Text;
                    dto.Pyszm = Hz2Py.GetShouZhiMu(currentNode.Text);
                    dto.Remark = "网店导入";
                    dto.KeyInShop = DataConvert.ToString(currentNode.Tag);
                    dto.ShopId = DataConvert.ToInt(cmbShops.SelectedValue);
                    _controller.SaveSort(dto);
                    // dto.Id is read after SaveSort, and the branch's saved record then becomes
                    // the parent passed to its children below.
                    parentId = dto.Id;
                    parentName = dto.Name;
                    LogOperation.SaveLog(ItemSortOptEnum.ItemSortAdd, dto.Name);
                }

                foreach (MyStateTreeNode childNode in currentNode.Nodes)
                {
                    // Only checked or partly checked children are followed; unchecked subtrees are
                    // not imported.
                    if (childNode.CheckState == CheckState.Checked || childNode.CheckState == CheckState.Indeterminate)
                        ImportChildeNode(childNode, parentId, parentName);
                }
            }
            else
            {
                // A leaf is saved whenever this method reaches it, because callers pass only nodes
                // that are checked or indeterminate.
                ItemSortDTO dto = new ItemSortDTO()
                {
                    ParentId = parentId,
                    ParentSortName = parentName,
                    Order = _controller.GetMaxOrder(parentId) + 1
                };
                dto.Name = currentNode.Text;
                dto.Pyszm = Hz2Py.GetShouZhiMu(currentNode.Text);
                dto.Remark = "网店导入";
                dto.KeyInShop = DataConvert.ToString(currentNode.Tag);
                dto.ShopId = DataConvert.ToInt(cmbShops.SelectedValue);
                _controller.SaveSort(dto);
                LogOperation.SaveLog(ItemSortOptEnum.ItemSortAdd, dto.Name);
            }
        }


        private void lnkAllSelected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (MyStateTreeNode node in tvShopSorts.Nodes)
            {
                ChnageChildeNodeCheckedState(node, true);
            }
            this.tvShopSorts.Refresh();
        }

        /// <summary>
        /// Sets Checked on the node and on every descendant, including branches whose checkboxes
        /// are hidden.
        /// </summary>
        private void ChnageChildeNodeCheckedState(MyStateTreeNode node, bool checkedState)
        {
            node.Checked = checkedState;
            foreach (MyStateTreeNode childNode in node.Nodes)
            {
                ChnageChildeNodeCheckedState(childNode, checkedState);
            }
        }

        private void lnkNonSelected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (MyStateTreeNode node in tvShopSorts.Nodes)
            {
                ChnageChildeNodeCheckedState(node, false);
            }
            this.tvShopSorts.Refresh();
        }

        private void lnkInverseSelected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (MyStateTreeNode node in tvShopSorts.Nodes)
            {
                InverseCheckedState(node);
            }
            this.tvShopSorts.Refresh();
        }

        /// <summary>
        /// Flips only leaves. Branches are just walked, so their own Checked value is left
        /// unchanged.
        /// </summary>
        private void InverseCheckedState(MyStateTreeNode node)
        {
            if (node.Nodes.Count > 0)
            {
                foreach (MyStateTreeNode childNode in node.Nodes)
                {
                    InverseCheckedState(childNode);
                }
                return;
            }
            node.Checked = node.Checked ? false : true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            foreach (MyStateTreeNode node in tvShopSorts.Nodes)
            {
                // An unchecked top-level node is skipped together with its whole subtree.
                if (node.CheckState == CheckState.Checked ||
                    node.CheckState == CheckState.Indeterminate)
                 {
                    this.ImportChildeNode(node, _parentId, _parentName);
                }
            }
            // The dialog closes with OK even when nothing was ticked and nothing was saved.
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
