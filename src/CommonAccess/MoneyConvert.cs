using System;
using System.Globalization;

namespace CommonAccess
{
    /// <summary>Writes an amount of money in Chinese capital numerals, as on an invoice (壹佰贰拾叁元肆角伍分).</summary>
    public class MoneyConvert
    {
        const string Digits = "零壹贰叁肆伍陆柒捌玖";
        static readonly string[] Units = { "", "拾", "佰", "仟" };
        static readonly string[] Sections = { "", "万", "亿", "万亿" };

        /// <summary>The amount in capitals, rounded to the fen: 元整 when there are no jiao or fen, 负 before a negative one.</summary>
        public string CmycurD(decimal money)
        {
            money = Math.Round(money, 2, MidpointRounding.AwayFromZero);
            if (money == 0) return "零元整";
            string sign = money < 0 ? "负" : "";
            money = Math.Abs(money);
            long yuan = (long)Math.Floor(money);
            int fen = (int)Math.Round((money - yuan) * 100);
            string text = yuan > 0 ? IntegerToChinese(yuan) + "元" : "";
            int jiao = fen / 10;
            fen = fen % 10;
            if (jiao == 0 && fen == 0) return sign + text + "整";
            if (jiao > 0) text += Digits[jiao] + "角";
            else if (yuan > 0) text += "零";
            if (fen > 0) text += Digits[fen] + "分";
            return sign + text;
        }

        /// <summary>The amount the text holds, in capitals; "" when it holds no number.</summary>
        public string NumToChn(string money)
        {
            decimal d;
            if (!decimal.TryParse((money ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return "";
            return CmycurD(d);
        }

        /// <summary>A whole number in capitals, by groups of four digits (万, 亿).</summary>
        static string IntegerToChinese(long number)
        {
            string text = "";
            int section = 0;
            bool zeroPending = false;
            while (number > 0)
            {
                int part = (int)(number % 10000);
                if (part > 0)
                {
                    string partText = SectionToChinese(part) + Sections[section];
                    if (zeroPending) partText += "零";
                    text = partText + text;
                    zeroPending = part < 1000;
                }
                else if (text != "")
                {
                    zeroPending = true;
                }
                number /= 10000;
                section++;
            }
            return text.StartsWith("零") ? text.Substring(1) : text;
        }

        /// <summary>A number below 10000 in capitals, with one 零 for each run of zeros inside it.</summary>
        static string SectionToChinese(int part)
        {
            string text = "";
            bool zero = false;
            for (int unit = 3; unit >= 0; unit--)
            {
                int digit = part / (int)Math.Pow(10, unit) % 10;
                if (digit == 0)
                {
                    zero = text != "";
                    continue;
                }
                if (zero) text += "零";
                zero = false;
                text += Digits[digit] + Units[unit];
            }
            return text;
        }
    }
}
