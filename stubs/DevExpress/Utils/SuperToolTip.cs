// Stand-in for DevExpress (commercial UI suite, not served): a rich tool tip made of items; the
// stand-in shows its items' text as a plain tip.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        public DefaultBoolean AllowHtmlText { get; set; } = DefaultBoolean.Default;

        /// <summary>The tip's text, one item to a line.</summary>
        public override string ToString()
        {
            return string.Join("\n", Items.Select(i => i.Text));
        }
    }
}
