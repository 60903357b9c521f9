// Stand-in for DevExpress (commercial UI suite, not served): how a widget view places documents.
namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public enum LayoutMode { StackLayout, TableLayout, FlowLayout, FreeLayout }
}
