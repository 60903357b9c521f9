// Stand-in for DevExpress (commercial UI suite, not served): the column widths of the view's window
// list; held.
namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public class WindowsDialogProperties
    {
        public int NameColumnWidth { get; set; }
        public int PathColumnWidth { get; set; }
    }
}
