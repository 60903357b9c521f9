// Stand-in for DevExpress (commercial UI suite, not served): a field of a pivot grid: the data field it takes (FieldName),
// the area it stands in and its place there, and how a data field is totalled.
using System.ComponentModel;
using DevExpress.Data.PivotGrid;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridField : Component
    {
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 100;
        public PivotSummaryType SummaryType { get; set; } = PivotSummaryType.Sum;

        public string GetTextCaption()
        {
            return string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        }
    }
}
