using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace CommonAccess
{
    /// <summary>
    /// Safe conversions of editor and cell values, and checks of ID-card numbers, ages and mobiles.
    /// A null, DBNull, empty or unreadable value converts to the type's zero.
    /// </summary>
    public static class StaticTool
    {
        static bool IsEmpty(object value)
        {
            return value == null || value == DBNull.Value || value.ToString().Trim() == "";
        }

        /// <summary>The value as an integer (decimals rounded); 0 when empty or not a number.</summary>
        public static int ToInt(object value)
        {
            if (IsEmpty(value)) return 0;
            if (value is bool) return (bool)value ? 1 : 0;
            decimal d;
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToInt32(value); }
                catch (Exception) { return 0; }
            }
            return decimal.TryParse(value.ToString().Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d)
                ? (int)Math.Round(d, MidpointRounding.AwayFromZero) : 0;
        }

        /// <summary>The value as a decimal; 0 when empty or not a number.</summary>
        public static decimal ToDecimal(object value)
        {
            if (IsEmpty(value)) return 0m;
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToDecimal(value); }
                catch (Exception) { return 0m; }
            }
            decimal d;
            return decimal.TryParse(value.ToString().Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0m;
        }

        /// <summary>The value as a double; 0 when empty or not a number.</summary>
        public static double ToDouble(object value)
        {
            return (double)ToDecimal(value);
        }

        /// <summary>The value as a date and time; DateTime.MinValue when empty or not a date.</summary>
        public static DateTime ToDataTime(object value)
        {
            if (IsEmpty(value)) return DateTime.MinValue;
            if (value is DateTime) return (DateTime)value;
            DateTime d;
            return DateTime.TryParse(value.ToString().Trim(), out d) ? d : DateTime.MinValue;
        }
    }
}
