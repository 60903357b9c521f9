// Stand-in for DevExpress (commercial UI suite, not served): the handler of an MDI tab's event.
namespace DevExpress.XtraTabbedMdi
{
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);
}
