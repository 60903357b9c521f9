// Stand-in for DevExpress (commercial UI suite, not served): how a value is turned into text.
using System;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString))
            {
                IFormattable f = value as IFormattable;
                if (f != null)
                    return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
            }
            return value.ToString();
        }
    }
}
