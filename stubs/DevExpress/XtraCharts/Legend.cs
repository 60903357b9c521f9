// Stand-in for DevExpress (commercial UI suite, not served): a chart's legend. It lists the
// series (or a pie's points) with their colours, then the custom items.
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class Legend
    {
        public string Name { get; set; }
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public int TextOffset { get; set; } = 2;
        public ChartBorder Border { get; } = new ChartBorder();
        public OwnedCollection<CustomLegendItem> CustomItems { get; } = new OwnedCollection<CustomLegendItem>();
    }
}
