/*
 * Converts loosely typed values, such as database cells, to string, int, long, decimal, double,
 * DateTime or bool without throwing. Numeric conversions go through TryGetDecimal, which accepts
 * bool, enums, integral and floating types, and text parsed first in the current culture and then
 * in the invariant culture. Anything it rejects ends as the target type's default. Int and long
 * then round half away from zero and return 0 when the rounded value is out of range.
 */
using System;
using System.Globalization;

namespace CommonUtil
{
    /// <summary>
    /// 数据转换：null、DBNull、空串和不能转换的值都返回该类型的默认值
    /// </summary>
    public static class DataConvert
    {
        /// <summary>
        /// 转为字符串，null 和 DBNull 为空串
        /// </summary>
        public static string ToString(object obj)
        {
            if (IsEmpty(obj))
            {
                return string.Empty;
            }
            // Any other object uses its own ToString, so a DateTime or decimal is formatted in the
            // current culture.
            return obj.ToString();
        }

        /// <summary>
        /// 转为整数，带小数的值四舍五入（"3.0" 为 3）
        /// </summary>
        public static int ToInt(object obj)
        {
            decimal value;
            if (!TryGetDecimal(obj, out value))
            {
                return 0;
            }
            // "2.5" becomes 3 and "-2.5" becomes -3, where the default banker's rounding would
            // give 2 and -2.
            value = Math.Round(value, MidpointRounding.AwayFromZero);
            // An out-of-range value gives 0, not a clamped value: 3000000000 returns 0.
            if (value > int.MaxValue || value < int.MinValue)
            {
                return 0;
            }
            return (int)value;
        }

        /// <summary>
        /// 转为长整数，带小数的值四舍五入
        /// </summary>
        public static long ToLong(object obj)
        {
            decimal value;
            if (!TryGetDecimal(obj, out value))
            {
                return 0;
            }
            value = Math.Round(value, MidpointRounding.AwayFromZero);
            if (value > long.MaxValue || value < long.MinValue)
            {
                return 0;
            }
            return (long)value;
        }

        /// <summary>
        /// 转为金额
        /// </summary>
        public static decimal ToDecimal(object obj)
        {
            decimal value;
            if (!TryGetDecimal(obj, out value))
            {
                return 0m;
            }
            return value;
        }

        /// <summary>
        /// 转为浮点数
        /// </summary>
        public static double ToDouble(object obj)
        {
            if (IsEmpty(obj))
            {
                return 0d;
            }
            // Floating inputs go straight to double, so NaN, infinity and values beyond decimal's
            // range keep their value instead of failing in the decimal path.
            if (obj is double || obj is float)
            {
                return Convert.ToDouble(obj);
            }
            decimal value;
            if (TryGetDecimal(obj, out value))
            {
                return (double)value;
            }
            double d;
            // Reached for text too large for decimal, such as "1e40", which double can still hold.
            if (TryParseDouble(obj.ToString(), out d))
            {
                return d;
            }
            return 0d;
        }

        /// <summary>
        /// 转为日期，不能转换时为 DateTime.MinValue
        /// </summary>
        public static DateTime ToDateTime(object obj)
        {
            if (IsEmpty(obj))
            {
                return DateTime.MinValue;
            }
            if (obj is DateTime)
            {
                return (DateTime)obj;
            }
            string text = obj.ToString().Trim();
            DateTime value;
            // The current culture is tried before the invariant culture, so text that both accept
            // gets the local reading.
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out value)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
            {
                return value;
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// 转为布尔值："1"、"true"（不分大小写）和非零数字为 true，其余为 false
        /// </summary>
        public static bool ToBoolean(object obj)
        {
            if (IsEmpty(obj))
            {
                return false;
            }
            if (obj is bool)
            {
                return (bool)obj;
            }
            string text = obj.ToString().Trim();
            bool b;
            // bool.TryParse accepts "true" and "false" in any case. Numeric text then falls to
            // TryGetDecimal, so "2" and "-0.5" are true while "0" and "0.0" are false.
            if (bool.TryParse(text, out b))
            {
                return b;
            }
            decimal value;
            if (TryGetDecimal(obj, out value))
            {
                return value != 0m;
            }
            return false;
        }

        private static bool IsEmpty(object obj)
        {
            // DBNull.Value is a single shared instance, so a reference comparison is enough to
            // detect database nulls.
            return obj == null || obj == DBNull.Value;
        }

        private static bool TryGetDecimal(object obj, out decimal value)
        {
            // Set first so that every false return leaves the out value at 0.
            value = 0m;
            if (IsEmpty(obj))
            {
                return false;
            }
            if (obj is bool)
            {
                // true counts as 1 and false as 0, so ToInt(true) is 1.
                value = (bool)obj ? 1m : 0m;
                return true;
            }
            if (obj is Enum)
            {
                // Enums convert through their underlying number, so a member gives its numeric
                // value.
                value = Convert.ToInt64(obj);
                return true;
            }
            if (obj is decimal || obj is int || obj is long || obj is short || obj is byte
                || obj is uint || obj is ulong || obj is ushort || obj is sbyte)
            {
                value = Convert.ToDecimal(obj);
                return true;
            }
            if (obj is double || obj is float)
            {
                double d = Convert.ToDouble(obj);
                // NaN, infinity and magnitudes past decimal's range are rejected here because the
                // decimal cast would throw OverflowException for them.
                if (double.IsNaN(d) || double.IsInfinity(d) || d > (double)decimal.MaxValue || d < (double)decimal.MinValue)
                {
                    return false;
                }
                value = (decimal)d;
                return true;
            }
            string text = obj.ToString().Trim();
            // Text that is only whitespace is empty after Trim and is rejected, giving the
            // default.
            if (text.Length == 0)
            {
                return false;
            }
            // NumberStyles.Any allows currency symbols, thousands separators, parentheses and
            // exponents. So "(1,234.5)" parses as -1234.5 in a culture whose separators match.
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out value)
                || decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out value))
            {
                return true;
            }
            double parsed;
            // As a last resort, text that decimal parsing rejects is accepted if it parses as a
            // double within decimal's range.
            if (TryParseDouble(text, out parsed) && parsed <= (double)decimal.MaxValue && parsed >= (double)decimal.MinValue)
            {
                value = (decimal)parsed;
                return true;
            }
            value = 0m;
            return false;
        }

        private static bool TryParseDouble(string text, out double value)
        {
            // The current culture comes first so local separators win; the invariant culture then
            // accepts '.' as the decimal point when the local one differs.
            return double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out value)
                || double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out value);
        }
    }
}
