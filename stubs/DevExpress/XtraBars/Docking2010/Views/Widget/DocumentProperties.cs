// Stand-in for DevExpress (commercial UI suite, not served): what a widget view lets the user do
// with its documents; held (the stand-in's documents stay in place).
namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public class DocumentProperties
    {
        public bool AllowClose { get; set; } = true;
        public bool AllowDragging { get; set; } = true;
        public bool AllowFloat { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }
}
