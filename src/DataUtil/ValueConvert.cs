using System;
using System.Globalization;

namespace DataUtil
{
    /// <summary>
    /// Conversions behind the typed getters of Entity and EntityCustom: NULL reads as 0, "",
    /// false or DateTime.MinValue; bit columns hold 0/1.
    /// </summary>
    internal static class ValueConvert
    {
        public static string ToString(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            // No culture is given, so numbers and dates are formatted with the current culture;
            // 1.5 may become "1,5".
            return Convert.ToString(value);
        }

        public static int ToInt(object value)
        {
            return SqlRunner.ToInt(value);
        }

        public static double ToDouble(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return 0;
            }
            if (value is bool)
            {
                return (bool)value ? 1 : 0;
            }
            if (value is string)
            {
                double d;
                string s = ((string)value).Trim();
                // AllowThousands makes "1,234.5" read as 1234.5 in the invariant culture. Text
                // that parses in neither culture gives 0.
                if (double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out d)
                    || double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out d))
                {
                    return d;
                }
                return 0;
            }
            try
            {
                // Objects with no numeric conversion, such as a DateTime, raise
                // InvalidCastException and read as 0.
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return 0;
            }
            catch (InvalidCastException)
            {
                return 0;
            }
        }

        public static DateTime ToDate(object value)
        {
            // Checked before null, so a real DateTime is returned unchanged, including MinValue.
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            if (value == null || value == DBNull.Value)
            {
                return DateTime.MinValue;
            }
            DateTime dt;
            string s = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            // Unparseable text falls through to DateTime.MinValue, the same value as NULL.
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)
                || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
            {
                return dt;
            }
            return DateTime.MinValue;
        }

        public static bool ToBoolean(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return false;
            }
            if (value is bool)
            {
                return (bool)value;
            }
            if (value is string)
            {
                string s = ((string)value).Trim();
                bool b;
                if (bool.TryParse(s, out b))
                {
                    return b;
                }
                return ToDouble(s) != 0;
            }
            return ToDouble(value) != 0;
        }
    }
}
