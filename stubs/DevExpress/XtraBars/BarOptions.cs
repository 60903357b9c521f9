// Stand-in for DevExpress (commercial UI suite, not served): the options of a bar. MultiLine wraps
// the bar's links; the others are held.
namespace DevExpress.XtraBars
{
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool AllowRename { get; set; }
        public bool DisableCustomization { get; set; }
    }
}
