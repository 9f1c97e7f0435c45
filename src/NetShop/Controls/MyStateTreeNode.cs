using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 三态勾选树的节点：有子节点时，勾选状态由子节点决定（全勾为 Checked，全不勾为 Unchecked，否则 Indeterminate）；
    /// 没有子节点时就是 Checked 的值。CheckboxVisible 为 false 的节点不画勾选框（MyStateTreeView 使用自定义图片时）。
    /// </summary>
    public class MyStateTreeNode : TreeNode
    {
        private bool checkboxVisible = true;
        private bool isContainer = false;

        /// <summary>
        /// 是否为可以包含子节点的容器节点
        /// </summary>
        public bool IsContainer
        {
            get { return this.isContainer; }
            set { this.isContainer = value; }
        }

        /// <summary>
        /// 是否显示勾选框
        /// </summary>
        public bool CheckboxVisible
        {
            get { return this.checkboxVisible; }
            set
            {
                this.checkboxVisible = value;
                // The image is refreshed now only when the node is in a MyStateTreeView. Otherwise
                // it is refreshed at that tree's next paint.
                MyStateTreeView treeView = this.TreeView as MyStateTreeView;
                if (treeView != null)
                {
                    treeView.RefreshStateImage(this);
                }
            }
        }

        /// <summary>
        /// 节点的三态勾选状态
        /// </summary>
        public CheckState CheckState
        {
            get { return GetCheckState(this); }
        }

        /// <summary>
        /// This is recursive. A node with children ignores its own Checked, and only leaf values
        /// decide the state.
        /// </summary>
        internal static CheckState GetCheckState(TreeNode node)
        {
            if (node.Nodes.Count == 0)
            {
                return node.Checked ? CheckState.Checked : CheckState.Unchecked;
            }
            bool hasChecked = false;
            bool hasUnchecked = false;
            foreach (TreeNode child in node.Nodes)
            {
                CheckState state = GetCheckState(child);
                // One indeterminate child makes the whole node indeterminate, so the loop stops
                // there.
                if (state == CheckState.Indeterminate)
                {
                    return CheckState.Indeterminate;
                }
                if (state == CheckState.Checked)
                {
                    hasChecked = true;
                }
                else
                {
                    hasUnchecked = true;
                }
                // The loop also stops early once both a checked and an unchecked child have been
                // seen.
                if (hasChecked && hasUnchecked)
                {
                    return CheckState.Indeterminate;
                }
            }
            // The node has children here, so false means every child is unchecked.
            return hasChecked ? CheckState.Checked : CheckState.Unchecked;
        }
    }
}
