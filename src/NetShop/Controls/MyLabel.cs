using System;
using System.Drawing;
using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 带后缀的标签：ShowSuffix 为 true 时，Text 末尾的 SuffixText（例如必填项的 "*"）用 SuffixColor 绘制。
    /// 后缀是 Text 的一部分（设计器把它写进了 Text），控件只改变它的颜色。
    /// </summary>
    public class MyLabel : Label
    {
        private bool showSuffix = false;
        private Color suffixColor = Color.Red;
        private string suffixText = string.Empty;

        /// <summary>
        /// 是否用后缀颜色显示后缀
        /// </summary>
        public bool ShowSuffix
        {
            get { return this.showSuffix; }
            set
            {
                this.showSuffix = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 后缀颜色
        /// </summary>
        public Color SuffixColor
        {
            get { return this.suffixColor; }
            set
            {
                this.suffixColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 后缀文字
        /// </summary>
        public string SuffixText
        {
            get { return this.suffixText; }
            set
            {
                this.suffixText = value ?? string.Empty;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            string text = this.Text ?? string.Empty;
            // The base Label paints normally when the suffix is off or empty, when Text does not
            // end with it, or when an Image is set. Only plain text gets the two-colour layout.
            if (!this.showSuffix || this.suffixText.Length == 0 || !text.EndsWith(this.suffixText, StringComparison.Ordinal) || this.Image != null)
            {
                base.OnPaint(e);
                return;
            }

            // Text "Name*" with suffix "*" gives mainText "Name". The suffix is cut from Text, not
            // appended.
            string mainText = text.Substring(0, text.Length - this.suffixText.Length);
            // Both parts are drawn on one line. Wrapping would break placing the suffix at x +
            // mainSize.Width.
            TextFormatFlags flags = TextFormatFlags.NoPadding | TextFormatFlags.SingleLine;
            // With UseMnemonic off, "&" is drawn literally, as Label does.
            if (!this.UseMnemonic)
            {
                flags |= TextFormatFlags.NoPrefix;
            }
            Rectangle rect = this.ClientRectangle;
            rect.X += this.Padding.Left;
            rect.Y += this.Padding.Top;
            rect.Width -= this.Padding.Horizontal;
            rect.Height -= this.Padding.Vertical;

            Size mainSize = TextRenderer.MeasureText(e.Graphics, mainText, this.Font, rect.Size, flags);
            Size suffixSize = TextRenderer.MeasureText(e.Graphics, this.suffixText, this.Font, rect.Size, flags);
            // Forcing zero width makes the suffix start exactly at the aligned x when Text is only
            // the suffix.
            if (mainText.Length == 0)
            {
                mainSize.Width = 0;
            }
            int totalWidth = mainSize.Width + suffixSize.Width;
            int height = Math.Max(mainSize.Height, suffixSize.Height);

            int x = rect.X;
            ContentAlignment align = this.TextAlign;
            if (align == ContentAlignment.TopCenter || align == ContentAlignment.MiddleCenter || align == ContentAlignment.BottomCenter)
            {
                // A width of 100 and a totalWidth of 40 give x = rect.X + 30. Text wider than rect
                // gives a negative offset.
                x = rect.X + (rect.Width - totalWidth) / 2;
            }
            else if (align == ContentAlignment.TopRight || align == ContentAlignment.MiddleRight || align == ContentAlignment.BottomRight)
            {
                x = rect.Right - totalWidth;
            }
            int y = rect.Y;
            if (align == ContentAlignment.MiddleLeft || align == ContentAlignment.MiddleCenter || align == ContentAlignment.MiddleRight)
            {
                y = rect.Y + (rect.Height - height) / 2;
            }
            else if (align == ContentAlignment.BottomLeft || align == ContentAlignment.BottomCenter || align == ContentAlignment.BottomRight)
            {
                y = rect.Bottom - height;
            }

            // A disabled label draws both parts in GrayText, so SuffixColor is not shown then.
            Color foreColor = this.Enabled ? this.ForeColor : SystemColors.GrayText;
            Color suffixForeColor = this.Enabled ? this.suffixColor : SystemColors.GrayText;
            TextRenderer.DrawText(e.Graphics, mainText, this.Font, new Point(x, y), foreColor, flags);
            TextRenderer.DrawText(e.Graphics, this.suffixText, this.Font, new Point(x + mainSize.Width, y), suffixForeColor, flags);
        }
    }
}
