using System;
using System.Drawing;
using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 带图标的下拉框：第 i 项前面画 ImageList 的第 i 张图（调用方按项的顺序往 ImageList 里加图），
    /// 没有对应图片的项只画文字。
    /// </summary>
    public class MyImageComboBox : ComboBox
    {
        private ImageList imageList;

        public MyImageComboBox()
        {
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// 各项的图标，下标与项的下标相同
        /// </summary>
        public ImageList ImageList
        {
            get { return this.imageList; }
            set
            {
                this.imageList = value;
                if (value != null && this.ItemHeight < value.ImageSize.Height)
                {
                    this.ItemHeight = value.ImageSize.Height;
                }
                this.Invalidate();
            }
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            if (this.imageList != null && e.ItemHeight < this.imageList.ImageSize.Height)
            {
                e.ItemHeight = this.imageList.ImageSize.Height;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < this.Items.Count)
            {
                Rectangle bounds = e.Bounds;
                int textLeft = bounds.Left + 2;
                if (this.imageList != null && e.Index < this.imageList.Images.Count)
                {
                    Size imageSize = this.imageList.ImageSize;
                    int top = bounds.Top + (bounds.Height - imageSize.Height) / 2;
                    this.imageList.Draw(e.Graphics, bounds.Left + 2, top, e.Index);
                    textLeft = bounds.Left + imageSize.Width + 4;
                }
                string text = this.GetItemText(this.Items[e.Index]);
                Color color = (e.State & DrawItemState.Selected) == DrawItemState.Selected ? SystemColors.HighlightText : this.ForeColor;
                Rectangle textRect = new Rectangle(textLeft, bounds.Top, Math.Max(0, bounds.Right - textLeft), bounds.Height);
                TextRenderer.DrawText(e.Graphics, text, e.Font ?? this.Font, textRect, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
