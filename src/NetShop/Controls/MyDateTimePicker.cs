using System;
using System.Globalization;
using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的日期选择控件
    /// </summary>
    public class MyDateTimePicker : DateTimePicker
    {
        /// <summary>
        /// 赋值时按当前区域解析任意日期文本（与 .NET 的 DateTimePicker 相同；mono 只认控件自己的格式）
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    base.Text = value;
                    return;
                }
                this.Value = DateTime.Parse(value, CultureInfo.CurrentCulture);
            }
        }
    }
}
