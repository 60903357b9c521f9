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

        /// <summary>The value as an integer (halves rounded away from zero); 0 when empty or not a number. Also called as value.ToInt().</summary>
        public static int ToInt(this object value)
        {
            if (value is bool) return (bool)value ? 1 : 0;
            return (int)Math.Round(ToDecimal(value), MidpointRounding.AwayFromZero);
        }

        /// <summary>The value as a decimal; 0 when empty or not a number.</summary>
        public static decimal ToDecimal(this object value)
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
        public static double ToDouble(this object value)
        {
            return (double)ToDecimal(value);
        }

        /// <summary>The value as a date and time; DateTime.MinValue when empty or not a date.</summary>
        public static DateTime ToDataTime(this object value)
        {
            if (IsEmpty(value)) return DateTime.MinValue;
            if (value is DateTime) return (DateTime)value;
            DateTime d;
            return DateTime.TryParse(value.ToString().Trim(), out d) ? d : DateTime.MinValue;
        }

        /// <summary>True when the text is a whole number (an optional sign and digits only).</summary>
        public static bool IsInt(string text)
        {
            return text != null && Regex.IsMatch(text.Trim(), @"^[+-]?\d+$");
        }

        /// <summary>True for an 11-digit mainland mobile number starting with 1.</summary>
        public static bool IsValidMobile(string mobile)
        {
            return mobile != null && Regex.IsMatch(mobile.Trim(), @"^1\d{10}$");
        }

        /// <summary>
        /// True for a 15-digit ID-card number with a real birth date, or an 18-digit one with a real
        /// birth date and the right check digit.
        /// </summary>
        public static bool IsValidIdCard(string idCard)
        {
            return BirthdayOf(idCard) != null && (idCard.Trim().Length == 15 || CheckDigitOf(idCard.Trim()) == char.ToUpper(idCard.Trim()[17]));
        }

        /// <summary>The birth date on the card as yyyy-MM-dd; "" when the number is not valid.</summary>
        public static string GetBirthdayWithIdCard(string idCard)
        {
            DateTime? birthday = IsValidIdCard(idCard) ? BirthdayOf(idCard) : null;
            return birthday == null ? "" : birthday.Value.ToString("yyyy-MM-dd");
        }

        /// <summary>The holder's age in whole years today; "" when the number is not valid.</summary>
        public static string GetAgeWithIdCard(string idCard)
        {
            if (!IsValidIdCard(idCard)) return "";
            DateTime birthday = BirthdayOf(idCard).Value;
            DateTime today = DateTime.Today;
            int age = today.Year - birthday.Year;
            if (today < birthday.AddYears(age)) age--;
            return age.ToString();
        }

        /// <summary>男 or 女 from the sequence digit (odd for men); 不清楚 when the number is not valid.</summary>
        public static string GetSexWithIdCard(string idCard)
        {
            if (!IsValidIdCard(idCard)) return "不清楚";
            string s = idCard.Trim();
            int digit = s[s.Length == 15 ? 14 : 16] - '0';
            return digit % 2 == 1 ? "男" : "女";
        }

        /// <summary>Today's day of the week, 星期一 to 星期日.</summary>
        public static string GetWeek()
        {
            string[] names = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
            return names[(int)DateTime.Now.DayOfWeek];
        }

        /// <summary>上午 before noon, 下午 from noon until six, 晚上 after.</summary>
        public static string GetMoringAfternonn()
        {
            int hour = DateTime.Now.Hour;
            return hour < 12 ? "上午" : hour < 18 ? "下午" : "晚上";
        }

        /// <summary>The birth date coded in a 15- or 18-digit number; null when it has no real date.</summary>
        static DateTime? BirthdayOf(string idCard)
        {
            if (idCard == null) return null;
            string s = idCard.Trim();
            string date;
            if (Regex.IsMatch(s, @"^\d{15}$")) date = "19" + s.Substring(6, 6);
            else if (Regex.IsMatch(s, @"^\d{17}[\dXx]$")) date = s.Substring(6, 8);
            else return null;
            DateTime d;
            if (!DateTime.TryParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return null;
            return d > DateTime.Today ? (DateTime?)null : d;
        }

        /// <summary>The check digit of an 18-digit number (ISO 7064 MOD 11-2).</summary>
        static char CheckDigitOf(string s)
        {
            int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            int sum = 0;
            for (int i = 0; i < 17; i++) sum += (s[i] - '0') * weights[i];
            return "10X98765432"[sum % 11];
        }
    }
}
