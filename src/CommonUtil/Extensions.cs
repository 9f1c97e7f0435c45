/*
 * Provides extension methods that pass conversions on any object to DataConvert and read a
 * ComboBox's selected item. For combo boxes, a Bean item gives its own Name or Value. Any other
 * item falls back to the control's display text and SelectedValue, and no selection gives an empty
 * string.
 */
using System.Windows.Forms;

namespace CommonUtil
{
    /// <summary>
    /// 转换和下拉框的扩展方法
    /// </summary>
    public static class Extensions
    {
        public static int ToInt(this object obj)
        {
            return DataConvert.ToInt(obj);
        }

        public static decimal ToDecimal(this object obj)
        {
            return DataConvert.ToDecimal(obj);
        }

        public static double ToDouble(this object obj)
        {
            return DataConvert.ToDouble(obj);
        }

        /// <summary>
        /// 选中项显示的名称，没有选中项时为空串
        /// </summary>
        public static string GetCobSelectedItemName(this ComboBox comboBox)
        {
            object item = comboBox.SelectedItem;
            if (item == null)
            {
                return string.Empty;
            }
            Bean bean = item as Bean;
            if (bean != null)
            {
                return bean.Name;
            }
            // GetItemText uses the control's DisplayMember, or the item's ToString when none is
            // set.
            return comboBox.GetItemText(item);
        }

        /// <summary>
        /// 选中项的值，没有选中项时为空串
        /// </summary>
        public static string GetCobSelectedItemValue(this ComboBox comboBox)
        {
            object item = comboBox.SelectedItem;
            if (item == null)
            {
                return string.Empty;
            }
            Bean bean = item as Bean;
            if (bean != null)
            {
                return bean.Value;
            }
            // SelectedValue follows ValueMember and may be null, which DataConvert.ToString maps
            // to an empty string.
            return DataConvert.ToString(comboBox.SelectedValue);
        }
    }
}
