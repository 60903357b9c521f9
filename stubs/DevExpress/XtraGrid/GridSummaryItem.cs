// Stand-in for DevExpress (commercial UI suite, not served): a total of one field over rows (count,
// sum, min, max, average), shown with its DisplayFormat.
using System;
using System.Collections.Generic;
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem() { }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }

        /// <summary>The total of the values (DBNull and null left out).</summary>
        public object Calculate(IEnumerable<object> values)
        {
            int count = 0;
            decimal sum = 0;
            object min = null, max = null;
            foreach (object v in values)
            {
                if (SummaryType == SummaryItemType.Count) { count++; continue; }
                if (v == null || v == DBNull.Value) continue;
                count++;
                if (SummaryType == SummaryItemType.Min || SummaryType == SummaryItemType.Max)
                {
                    if (min == null || Comparer<object>.Default.Compare(v, min) < 0) min = v;
                    if (max == null || Comparer<object>.Default.Compare(v, max) > 0) max = v;
                }
                else
                {
                    decimal d;
                    if (decimal.TryParse(Convert.ToString(v), out d)) sum += d;
                }
            }
            switch (SummaryType)
            {
                case SummaryItemType.Count: return count;
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
                case SummaryItemType.Average: return count == 0 ? (object)null : sum / count;
                // Any summary type not listed above, such as Custom, gives null in this stub,
                // while DevExpress computes a Custom total by raising the view's
                // CustomSummaryCalculate event.
                default: return null;
            }
        }

        /// <summary>The total as shown: DisplayFormat with the total as {0}.</summary>
        public string GetDisplayText(object total)
        {
            if (SummaryType == SummaryItemType.None) return "";
            string format = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            if (!format.Contains("{")) format = "{0:" + format + "}";
            return string.Format(format, total);
        }
    }
}
