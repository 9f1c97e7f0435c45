using System;
using System.Drawing;
using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 带水印提示的文本框：ShowWaterMark 为 true 时，文本为空且没有焦点，显示 WaterMarkText 的提示文字。
    /// 水印只画在文本框上，不会进入 Text。
    /// </summary>
    public class MyTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;

        private bool showWaterMark = false;
        private Color waterMarkColor = Color.Gray;
        private string waterMarkText = string.Empty;

        /// <summary>
        /// 是否显示水印
        /// </summary>
        public bool ShowWaterMark
        {
            get { return this.showWaterMark; }
            set
            {
                this.showWaterMark = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 水印文字颜色
        /// </summary>
        public Color WaterMarkColor
        {
            get { return this.waterMarkColor; }
            set
            {
                this.waterMarkColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 水印文字
        /// </summary>
        public string WaterMarkText
        {
            get { return this.waterMarkText; }
            set
            {
                this.waterMarkText = value ?? string.Empty;
                this.Invalidate();
            }
        }

        private bool WaterMarkVisible
        {
            // TextLength avoids reading Text. The watermark hides while focused even if the box is
            // empty.
            get { return this.showWaterMark && !string.IsNullOrEmpty(this.waterMarkText) && this.TextLength == 0 && !this.Focused; }
        }

        protected override void WndProc(ref Message m)
        {
            // The base paints first so the watermark is drawn over the box's own painting. The
            // other order would let the base paint over it.
            base.WndProc(ref m);
            // 文本框自己画完后，再把水印画在空白处
            if (m.Msg == WM_PAINT && this.WaterMarkVisible)
            {
                // TextBox painting goes through WM_PAINT rather than OnPaint, so the code draws on
                // a Graphics it creates itself.
                using (Graphics g = this.CreateGraphics())
                {
                    Rectangle rect = this.ClientRectangle;
                    // Shrinking by 1 pixel keeps the text off the border.
                    rect.Inflate(-1, -1);
                    // NoPrefix draws "&" literally. EndEllipsis trims text that does not fit.
                    TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
                    if (!this.Multiline)
                    {
                        flags |= TextFormatFlags.SingleLine;
                    }
                    else
                    {
                        flags |= TextFormatFlags.WordBreak;
                    }
                    TextRenderer.DrawText(g, this.waterMarkText, this.Font, rect, this.waterMarkColor, flags);
                }
            }
        }

        /// <summary>
        /// Typing or clearing text changes WaterMarkVisible, so a repaint is needed.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.Invalidate();
        }

        /// <summary>
        /// Gaining or losing focus hides or shows the watermark.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.Invalidate();
        }
    }
}
