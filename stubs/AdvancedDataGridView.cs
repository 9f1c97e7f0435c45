// Small replacement for the AdvancedDataGridView tree grid (outside code that no registry serves), written from
// its callers here: nodes holding child nodes, expand/collapse showing and hiding the child rows, plus a check column like MyDataGridViewWithCheckBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AdvancedDataGridView
{
    public class ExpandingEventArgs : CancelEventArgs
    {
        public ExpandingEventArgs(TreeGridNode node)
        {
            this.Node = node;
        }

        public TreeGridNode Node { get; private set; }
    }

    public class ExpandedEventArgs : EventArgs
    {
        public ExpandedEventArgs(TreeGridNode node)
        {
            this.Node = node;
        }

        public TreeGridNode Node { get; private set; }
    }

    public delegate void ExpandingEventHandler(object sender, ExpandingEventArgs e);

    public delegate void ExpandedEventHandler(object sender, ExpandedEventArgs e);

    /// <summary>
    /// The child nodes of the grid (top level) or of one node. Every node is a row of the grid,
    /// placed after its parent and the parent's earlier descendants; rows under a collapsed node are hidden.
    /// </summary>
    public class TreeGridNodeCollection : IEnumerable<TreeGridNode>
    {
        private readonly TreeGridView grid;
        private readonly TreeGridNode owner;
        private readonly List<TreeGridNode> list = new List<TreeGridNode>();

        internal TreeGridNodeCollection(TreeGridView grid, TreeGridNode owner)
        {
            this.grid = grid;
            this.owner = owner;
        }

        public int Count
        {
            get { return this.list.Count; }
        }

        public TreeGridNode this[int index]
        {
            get { return this.list[index]; }
        }

        public TreeGridNode Add()
        {
            return this.Add(new TreeGridNode());
        }

        /// <summary>Adds a node whose cells take the values in column order.</summary>
        public TreeGridNode Add(params object[] values)
        {
            TreeGridNode node = this.Add(new TreeGridNode());
            for (int i = 0; i < values.Length && i < node.Cells.Count; i++)
            {
                node.Cells[i].Value = values[i];
            }
            return node;
        }

        public TreeGridNode Add(TreeGridNode node)
        {
            TreeGridView view = this.View;
            if (view == null)
            {
                throw new InvalidOperationException("The parent node is not in a TreeGridView.");
            }
            int rowIndex;
            if (this.owner == null)
            {
                rowIndex = view.Rows.Count;
            }
            else
            {
                TreeGridNode last = this.owner;
                while (last.HasChildren)
                {
                    last = last.Nodes[last.Nodes.Count - 1];
                }
                rowIndex = last.Index + 1;
            }
            node.View = view;
            node.ParentNode = this.owner;
            this.list.Add(node);
            if (node.Cells.Count == 0)
            {
                node.CreateCells(view);
            }
            if (rowIndex >= view.Rows.Count)
            {
                view.Rows.Add(node);
            }
            else
            {
                view.Rows.Insert(rowIndex, node);
            }
            if (this.owner != null && !this.owner.IsShownExpanded)
            {
                node.Visible = false;
            }
            if (this.owner != null)
            {
                view.InvalidateRow(this.owner.Index);
            }
            return node;
        }

        /// <summary>Removes the nodes and their descendants from the collection and the grid.</summary>
        public void Clear()
        {
            TreeGridView view = this.View;
            if (this.owner == null && view != null)
            {
                this.list.Clear();
                view.Rows.Clear();
                return;
            }
            List<TreeGridNode> rows = new List<TreeGridNode>();
            foreach (TreeGridNode node in this.list)
            {
                node.CollectSelfAndDescendants(rows);
            }
            this.list.Clear();
            if (view != null)
            {
                foreach (TreeGridNode row in rows)
                {
                    if (row.Index >= 0)
                    {
                        view.Rows.Remove(row);
                    }
                }
            }
        }

        public IEnumerator<TreeGridNode> GetEnumerator()
        {
            return this.list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.list.GetEnumerator();
        }

        private TreeGridView View
        {
            get { return this.owner == null ? this.grid : this.owner.View; }
        }
    }

    /// <summary>
    /// A row of the tree grid that holds child nodes.
    /// </summary>
    public class TreeGridNode : DataGridViewRow
    {
        private TreeGridNodeCollection nodes;
        private int imageIndex = -1;
        private bool isExpanded;

        internal TreeGridView View { get; set; }

        internal TreeGridNode ParentNode { get; set; }

        /// <summary>The parent node; null for a top-level node.</summary>
        public TreeGridNode Parent
        {
            get { return this.ParentNode; }
        }

        public TreeGridNodeCollection Nodes
        {
            get
            {
                if (this.nodes == null)
                {
                    this.nodes = new TreeGridNodeCollection(null, this);
                }
                return this.nodes;
            }
        }

        public bool HasChildren
        {
            get { return this.nodes != null && this.nodes.Count > 0; }
        }

        /// <summary>Index of the node image in the grid's ImageList; -1 uses the column's DefaultNodeImage.</summary>
        public int ImageIndex
        {
            get { return this.imageIndex; }
            set
            {
                this.imageIndex = value;
                if (this.View != null && this.Index >= 0)
                {
                    this.View.InvalidateRow(this.Index);
                }
            }
        }

        /// <summary>1 for a top-level node.</summary>
        public int Level
        {
            get { return this.ParentNode == null ? 1 : this.ParentNode.Level + 1; }
        }

        public bool IsExpanded
        {
            get { return this.isExpanded; }
        }

        /// <summary>Expanded, and all ancestors expanded: the children are shown.</summary>
        internal bool IsShownExpanded
        {
            get { return this.isExpanded && (this.ParentNode == null || this.ParentNode.IsShownExpanded); }
        }

        public bool Expand()
        {
            return this.View != null && this.View.ExpandNode(this);
        }

        public bool Collapse()
        {
            return this.View != null && this.View.CollapseNode(this);
        }

        internal void SetExpanded(bool expanded)
        {
            this.isExpanded = expanded;
        }

        internal void CollectSelfAndDescendants(List<TreeGridNode> result)
        {
            result.Add(this);
            if (this.nodes != null)
            {
                foreach (TreeGridNode child in this.nodes)
                {
                    child.CollectSelfAndDescendants(result);
                }
            }
        }

        public override object Clone()
        {
            TreeGridNode node = (TreeGridNode)base.Clone();
            node.imageIndex = this.imageIndex;
            node.isExpanded = this.isExpanded;
            node.View = this.View;
            node.ParentNode = this.ParentNode;
            node.nodes = this.nodes;
            return node;
        }
    }

    /// <summary>
    /// The column that shows the tree: indentation by level, the expand/collapse box and the node image before the text.
    /// </summary>
    public class TreeGridColumn : DataGridViewTextBoxColumn
    {
        public TreeGridColumn()
        {
            this.CellTemplate = new TreeGridCell();
        }

        /// <summary>Image drawn for nodes without an ImageIndex in the grid's ImageList.</summary>
        public Image DefaultNodeImage { get; set; }

        public override object Clone()
        {
            TreeGridColumn column = (TreeGridColumn)base.Clone();
            column.DefaultNodeImage = this.DefaultNodeImage;
            return column;
        }
    }

    public class TreeGridCell : DataGridViewTextBoxCell
    {
        internal const int Indent = 20;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            TreeGridNode node = this.OwningRow as TreeGridNode;
            TreeGridView view = this.DataGridView as TreeGridView;
            if (node == null || view == null)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                paintParts & ~DataGridViewPaintParts.ContentForeground);
            if ((paintParts & DataGridViewPaintParts.ContentForeground) == 0)
            {
                return;
            }

            int level = node.Level;
            int midY = cellBounds.Top + cellBounds.Height / 2;
            int x = cellBounds.Left + (level - 1) * Indent;
            GraphicsState state = graphics.Save();
            graphics.SetClip(cellBounds, CombineMode.Intersect);

            if (view.ShowLines && level > 1)
            {
                using (Pen pen = new Pen(SystemColors.ControlDark))
                {
                    pen.DashStyle = DashStyle.Dot;
                    int lineX = x - Indent / 2;
                    graphics.DrawLine(pen, lineX, cellBounds.Top, lineX, midY);
                    graphics.DrawLine(pen, lineX, midY, x + 4, midY);
                }
            }
            if (node.HasChildren)
            {
                Rectangle box = new Rectangle(x + 5, midY - 4, 8, 8);
                graphics.FillRectangle(SystemBrushes.Window, box);
                graphics.DrawRectangle(SystemPens.ControlDarkDark, box);
                graphics.DrawLine(SystemPens.ControlText, box.Left + 2, midY, box.Right - 2, midY);
                if (!node.IsExpanded)
                {
                    graphics.DrawLine(SystemPens.ControlText, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
                }
            }
            x += Indent;

            Image image = null;
            if (view.ImageList != null && node.ImageIndex >= 0 && node.ImageIndex < view.ImageList.Images.Count)
            {
                image = view.ImageList.Images[node.ImageIndex];
            }
            else
            {
                TreeGridColumn column = this.OwningColumn as TreeGridColumn;
                if (column != null)
                {
                    image = column.DefaultNodeImage;
                }
            }
            if (image != null)
            {
                graphics.DrawImage(image, x, midY - image.Height / 2, image.Width, image.Height);
                x += image.Width + 2;
            }

            string text = formattedValue == null ? string.Empty : formattedValue.ToString();
            bool selected = (cellState & DataGridViewElementStates.Selected) != 0;
            Color color = selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor;
            Rectangle textBounds = new Rectangle(x, cellBounds.Top, Math.Max(0, cellBounds.Right - x - 2), cellBounds.Height);
            TextRenderer.DrawText(graphics, text, cellStyle.Font, textBounds, color,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
            graphics.Restore(state);
        }
    }

    /// <summary>
    /// A grid of tree nodes, with the check column, selection helpers and row numbers of MyDataGridViewWithCheckBox.
    /// </summary>
    public class TreeGridView : DataGridView
    {
        public const string CheckBoxColumnName = "checkBox";

        private readonly TreeGridNodeCollection nodes;
        private bool checkBoxColumnVisible = true;
        private bool notCauseSelectionChanged;
        private bool showLines = true;
        private bool rowNumbersShown;
        private ImageList imageList;

        public event ExpandingEventHandler NodeExpanding;
        public event ExpandedEventHandler NodeExpanded;

        public TreeGridView()
        {
            this.nodes = new TreeGridNodeCollection(this, null);
            this.AllowUserToAddRows = false;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreeGridNodeCollection Nodes
        {
            get { return this.nodes; }
        }

        public ImageList ImageList
        {
            get { return this.imageList; }
            set
            {
                this.imageList = value;
                this.Invalidate();
            }
        }

        public bool ShowLines
        {
            get { return this.showLines; }
            set
            {
                this.showLines = value;
                this.Invalidate();
            }
        }

        /// <summary>Whether the check column (added by AddCheckBoxColumn) is shown.</summary>
        public bool CheckBoxColumnVisible
        {
            get { return this.checkBoxColumnVisible; }
            set
            {
                this.checkBoxColumnVisible = value;
                DataGridViewColumn column = this.CheckBoxColumn;
                if (column != null)
                {
                    column.Visible = value;
                }
            }
        }

        /// <summary>True while the grid itself changes the selection (check column clicks, reverse/clear selection).</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool NotCauseSelectionChanged
        {
            get { return this.notCauseSelectionChanged; }
        }

        private DataGridViewColumn CheckBoxColumn
        {
            get { return this.Columns.Contains(CheckBoxColumnName) ? this.Columns[CheckBoxColumnName] : null; }
        }

        /// <summary>
        /// Inserts the check column at index 0. The check marks follow the row selection, so rows are selected whole.
        /// </summary>
        public void AddCheckBoxColumn()
        {
            if (this.CheckBoxColumn != null)
            {
                return;
            }
            DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn();
            column.Name = CheckBoxColumnName;
            column.HeaderText = string.Empty;
            column.Width = 30;
            column.Resizable = DataGridViewTriState.False;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            column.Visible = this.checkBoxColumnVisible;
            this.Columns.Insert(0, column);
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MultiSelect = true;
            this.SyncCheckBoxWithSelection();
        }

        /// <summary>Numbers the shown rows 1..n in the row headers (renumbered after expanding or collapsing).</summary>
        public void SortRowHeaderIndex()
        {
            this.rowNumbersShown = true;
            int number = 0;
            foreach (DataGridViewRow row in this.Rows)
            {
                if (row.Visible)
                {
                    number++;
                    row.HeaderCell.Value = number.ToString();
                }
                else
                {
                    row.HeaderCell.Value = null;
                }
            }
            if (this.RowHeadersVisible && number > 0)
            {
                int width = TextRenderer.MeasureText(number.ToString(), this.RowHeadersDefaultCellStyle.Font ?? this.Font).Width + 24;
                if (width > this.RowHeadersWidth)
                {
                    this.RowHeadersWidth = width;
                }
            }
        }

        /// <summary>Selects the shown rows that were not selected and unselects the others.</summary>
        public void ReverseSelect()
        {
            this.notCauseSelectionChanged = true;
            try
            {
                foreach (DataGridViewRow row in this.Rows)
                {
                    row.Selected = row.Visible && !row.Selected;
                }
            }
            finally
            {
                this.notCauseSelectionChanged = false;
            }
            this.OnSelectionChanged(EventArgs.Empty);
        }

        /// <summary>Unselects all rows.</summary>
        public void ClearSelect()
        {
            this.notCauseSelectionChanged = true;
            try
            {
                this.ClearSelection();
            }
            finally
            {
                this.notCauseSelectionChanged = false;
            }
            this.OnSelectionChanged(EventArgs.Empty);
        }

        internal bool ExpandNode(TreeGridNode node)
        {
            if (node.IsExpanded)
            {
                return true;
            }
            ExpandingEventArgs args = new ExpandingEventArgs(node);
            if (this.NodeExpanding != null)
            {
                this.NodeExpanding(this, args);
            }
            if (args.Cancel)
            {
                return false;
            }
            node.SetExpanded(true);
            if (node.Parent == null || node.Parent.IsShownExpanded)
            {
                this.ShowChildren(node);
            }
            this.AfterTreeChanged(node);
            if (this.NodeExpanded != null)
            {
                this.NodeExpanded(this, new ExpandedEventArgs(node));
            }
            return true;
        }

        /// <summary>
        /// Collapsing raises no event in this stub, whereas the library's TreeGridView raises
        /// NodeCollapsing, which can cancel the collapse, and then NodeCollapsed.
        /// </summary>
        internal bool CollapseNode(TreeGridNode node)
        {
            if (!node.IsExpanded)
            {
                return true;
            }
            node.SetExpanded(false);
            List<TreeGridNode> rows = new List<TreeGridNode>();
            foreach (TreeGridNode child in node.Nodes)
            {
                child.CollectSelfAndDescendants(rows);
            }
            if (this.CurrentCell != null && rows.Contains(this.CurrentRow as TreeGridNode))
            {
                this.CurrentCell = null;
            }
            foreach (TreeGridNode row in rows)
            {
                row.Selected = false;
                row.Visible = false;
            }
            this.AfterTreeChanged(node);
            return true;
        }

        private void ShowChildren(TreeGridNode node)
        {
            foreach (TreeGridNode child in node.Nodes)
            {
                child.Visible = true;
                if (child.IsExpanded)
                {
                    this.ShowChildren(child);
                }
            }
        }

        private void AfterTreeChanged(TreeGridNode node)
        {
            if (this.rowNumbersShown)
            {
                this.SortRowHeaderIndex();
            }
            if (node.Index >= 0)
            {
                this.InvalidateRow(node.Index);
            }
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            this.SyncCheckBoxWithSelection();
            base.OnSelectionChanged(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = this.HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0
                && this.Columns[hit.ColumnIndex] is TreeGridColumn)
            {
                //点击展开/折叠框
                TreeGridNode node = this.Rows[hit.RowIndex] as TreeGridNode;
                if (node != null && node.HasChildren)
                {
                    Rectangle rect = this.GetCellDisplayRectangle(hit.ColumnIndex, hit.RowIndex, false);
                    int left = rect.Left + (node.Level - 1) * TreeGridCell.Indent;
                    if (e.X >= left && e.X < left + TreeGridCell.Indent)
                    {
                        if (node.IsExpanded)
                        {
                            node.Collapse();
                        }
                        else
                        {
                            node.Expand();
                        }
                        return;
                    }
                }
            }

            DataGridViewColumn checkColumn = this.CheckBoxColumn;
            bool rowSelect = this.SelectionMode == DataGridViewSelectionMode.FullRowSelect || this.SelectionMode == DataGridViewSelectionMode.RowHeaderSelect;
            if (e.Button != MouseButtons.Left || checkColumn == null || !rowSelect || hit.Type != DataGridViewHitTestType.Cell
                || hit.ColumnIndex != checkColumn.Index || hit.RowIndex < 0
                || (Control.ModifierKeys & (Keys.Shift | Keys.Control)) != Keys.None)
            {
                base.OnMouseDown(e);
                return;
            }

            //点击勾选列：只切换被点击行的选中状态，其他行保持
            DataGridViewRow clickedRow = this.Rows[hit.RowIndex];
            bool wasSelected = clickedRow.Selected;
            List<DataGridViewRow> selected = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in this.SelectedRows)
            {
                selected.Add(row);
            }
            this.notCauseSelectionChanged = true;
            try
            {
                base.OnMouseDown(e);
                if (this.MultiSelect)
                {
                    foreach (DataGridViewRow row in selected)
                    {
                        if (row.Index >= 0 && row != clickedRow)
                        {
                            row.Selected = true;
                        }
                    }
                }
                else if (!wasSelected)
                {
                    this.ClearSelection();
                }
                clickedRow.Selected = !wasSelected;
            }
            finally
            {
                this.notCauseSelectionChanged = false;
            }
            this.OnSelectionChanged(EventArgs.Empty);
        }

        /// <summary>The check marks follow the row selection.</summary>
        private void SyncCheckBoxWithSelection()
        {
            DataGridViewColumn column = this.CheckBoxColumn;
            if (column == null)
            {
                return;
            }
            int index = column.Index;
            foreach (DataGridViewRow row in this.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                DataGridViewCell cell = row.Cells[index];
                bool isSelected = row.Selected;
                if (!(cell.Value is bool) || (bool)cell.Value != isSelected)
                {
                    cell.Value = isSelected;
                }
            }
        }
    }
}
