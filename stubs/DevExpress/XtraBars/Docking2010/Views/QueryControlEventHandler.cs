// Stand-in for DevExpress (commercial UI suite, not served): the handler that makes a document's
// control.
namespace DevExpress.XtraBars.Docking2010.Views
{
    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);
}
