// Stand-in for DevExpress (commercial UI suite, not served): the input mask of a text editor. Numeric takes only a number ("d": a whole one); RegEx
// takes only text that the expression matches whole.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;

        /// <summary>Whether the editor may hold this text under the mask (empty text always).</summary>
        public bool IsAllowed(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            switch (MaskType)
            {
                case MaskType.Numeric:
                    if (text == "-" || text == "." || text == "-.") return true;
                    if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out _)) return false;
                    return !(EditMask ?? "").StartsWith("d", StringComparison.OrdinalIgnoreCase) || !text.Contains(".");
                case MaskType.RegEx:
                case MaskType.Regular:
                    return string.IsNullOrEmpty(EditMask) || Regex.IsMatch(text, "^(?:" + EditMask + ")$");
                default:
                    return true;
            }
        }

        public void Assign(MaskProperties source)
        {
            MaskType = source.MaskType;
            EditMask = source.EditMask;
            UseMaskAsDisplayFormat = source.UseMaskAsDisplayFormat;
        }
    }
}
