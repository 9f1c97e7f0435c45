using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 三态勾选树：勾选（或取消）一个节点时，它的所有子节点跟着勾选（或取消），父节点在子节点全部勾选时勾选，否则取消；
    /// 节点的三态见 MyStateTreeNode.CheckState。
    /// UseCustomImages 为 true 时，勾选框用 StateImageList 中 CheckedImageIndex / IndeterminateImageIndex / UncheckedImageIndex
    /// 的图片画出（不显示勾选框的节点不画），点击图片切换勾选。
    /// </summary>
    public class MyStateTreeView : TreeView
    {
        private const int WM_PAINT = 0x000F;

        private int checkedImageIndex = -1;
        private int indeterminateImageIndex = -1;
        private int uncheckedImageIndex = -1;
        private bool useCustomImages = false;
        /// <summary>
        /// Setting Checked on children and parents raises AfterCheck again. This flag makes those
        /// nested events skip the cascade.
        /// </summary>
        private bool changingCheck = false;

        public int CheckedImageIndex
        {
            get { return this.checkedImageIndex; }
            set { this.checkedImageIndex = value; }
        }

        public int IndeterminateImageIndex
        {
            get { return this.indeterminateImageIndex; }
            set { this.indeterminateImageIndex = value; }
        }

        public int UncheckedImageIndex
        {
            get { return this.uncheckedImageIndex; }
            set { this.uncheckedImageIndex = value; }
        }

        /// <summary>
        /// 用 StateImageList 的图片代替系统勾选框
        /// </summary>
        public bool UseCustomImages
        {
            get { return this.useCustomImages; }
            set
            {
                this.useCustomImages = value;
                if (value)
                {
                    // 系统勾选框会占用状态图片，改由本控件画
                    this.CheckBoxes = false;
                }
            }
        }

        private bool CustomImagesActive
        {
            // Custom images need StateImageList. Without it, clicks, Space and image refresh all
            // fall back to default behaviour.
            get { return this.useCustomImages && this.StateImageList != null; }
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            // Nested events still reach base.OnAfterCheck, so subscribers see every node that
            // changed.
            if (!this.changingCheck && e.Node != null)
            {
                this.changingCheck = true;
                try
                {
                    SetChildrenChecked(e.Node, e.Node.Checked);
                    TreeNode parent = e.Node.Parent;
                    while (parent != null)
                    {
                        // A parent is Checked only when every leaf under it is checked. A partly
                        // checked parent gets Checked = false and shows Indeterminate through its
                        // image.
                        bool allChecked = MyStateTreeNode.GetCheckState(parent) == CheckState.Checked;
                        if (parent.Checked != allChecked)
                        {
                            parent.Checked = allChecked;
                        }
                        parent = parent.Parent;
                    }
                }
                finally
                {
                    this.changingCheck = false;
                }
                // The whole tree is refreshed once, after the flag is cleared, instead of once per
                // nested change.
                this.RefreshStateImages(this.Nodes);
            }
            base.OnAfterCheck(e);
        }

        private static void SetChildrenChecked(TreeNode node, bool value)
        {
            foreach (TreeNode child in node.Nodes)
            {
                // Checked is assigned only when it differs, which avoids extra AfterCheck events.
                if (child.Checked != value)
                {
                    child.Checked = value;
                }
                // Recursion goes on even when this child did not change, so deeper nodes are
                // forced to the value too.
                SetChildrenChecked(child, value);
            }
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            if (this.CustomImagesActive && e.Button == MouseButtons.Left && e.Node != null && IsCheckboxVisible(e.Node))
            {
                // 状态图片在节点图片的左边
                int imageWidth = this.ImageList != null ? this.ImageList.ImageSize.Width + 3 : 0;
                // With Bounds.Left 60 and a 16-wide ImageList, imageWidth is 19, so stateRight is
                // 41. A 16-wide StateImageList gives stateLeft 21, and clicks with X in [21, 41)
                // toggle.
                int stateRight = e.Node.Bounds.Left - imageWidth;
                int stateLeft = stateRight - this.StateImageList.ImageSize.Width - 4;
                if (e.X >= stateLeft && e.X < stateRight)
                {
                    // Unchecked or Indeterminate becomes Checked, and Checked becomes Unchecked.
                    e.Node.Checked = MyStateTreeNode.GetCheckState(e.Node) != CheckState.Checked;
                }
            }
            base.OnNodeMouseClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (this.CustomImagesActive && e.KeyCode == Keys.Space && this.SelectedNode != null && IsCheckboxVisible(this.SelectedNode))
            {
                this.SelectedNode.Checked = MyStateTreeNode.GetCheckState(this.SelectedNode) != CheckState.Checked;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void WndProc(ref Message m)
        {
            // 新加入的节点在下一次绘制前取得它的状态图片
            if (m.Msg == WM_PAINT)
            {
                // This walks every node on each paint. The cost grows with the node count.
                this.RefreshStateImages(this.Nodes);
            }
            base.WndProc(ref m);
        }

        private static bool IsCheckboxVisible(TreeNode node)
        {
            MyStateTreeNode stateNode = node as MyStateTreeNode;
            // A plain TreeNode always counts as having a visible checkbox.
            return stateNode == null || stateNode.CheckboxVisible;
        }

        private void RefreshStateImages(TreeNodeCollection nodes)
        {
            if (!this.CustomImagesActive)
            {
                return;
            }
            foreach (TreeNode node in nodes)
            {
                this.RefreshStateImage(node);
                this.RefreshStateImages(node.Nodes);
            }
        }

        internal void RefreshStateImage(TreeNode node)
        {
            if (!this.CustomImagesActive)
            {
                return;
            }
            // -1 means no state image. It is also the default for unset image indexes.
            int index = -1;
            if (IsCheckboxVisible(node))
            {
                CheckState state = MyStateTreeNode.GetCheckState(node);
                if (state == CheckState.Checked)
                {
                    index = this.checkedImageIndex;
                }
                else if (state == CheckState.Indeterminate)
                {
                    index = this.indeterminateImageIndex;
                }
                else
                {
                    index = this.uncheckedImageIndex;
                }
            }
            // The index is assigned only when it changes, because this runs on every WM_PAINT.
            if (node.StateImageIndex != index)
            {
                node.StateImageIndex = index;
            }
        }
    }
}
