// Stand-in for DevExpress (commercial UI suite, not served): fills the text patterns of chart
// labels: {A} argument, {V} value, {S} series name, {VP} share of the total, {TV} the total, each
// with an optional .NET format after a colon ({A:%d} takes the day of a date argument).
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraCharts
{
    internal static class ChartText
    {
        static readonly Regex Placeholder = new Regex(@"\{(A|V|S|VP|TV)(?::([^}]*))?\}");

        public static string Fill(string pattern, string argument, double value, string seriesName, double total)
        {
            return Placeholder.Replace(pattern ?? "", m =>
            {
                string format = m.Groups[2].Success ? m.Groups[2].Value : null;
                switch (m.Groups[1].Value)
                {
                    case "A": return FormatArgument(argument, format);
                    case "V": return Format(value, format);
                    case "S": return seriesName;
                    case "VP": return Format(total == 0 ? 0 : value / total, format ?? "P0");
                    default: return Format(total, format);
                }
            });
        }

        static string Format(double value, string format)
        {
            return format == null ? value.ToString(CultureInfo.CurrentCulture) : value.ToString(format, CultureInfo.CurrentCulture);
        }

        static string FormatArgument(string argument, string format)
        {
            if (format == null || argument == null) return argument;
            DateTime date;
            if (DateTime.TryParse(argument, out date)) return date.ToString(format, CultureInfo.CurrentCulture);
            double number;
            if (double.TryParse(argument, out number)) return number.ToString(format, CultureInfo.CurrentCulture);
            return argument;
        }
    }
}
