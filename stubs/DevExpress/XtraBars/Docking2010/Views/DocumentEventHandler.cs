// Stand-in for DevExpress (commercial UI suite, not served): the handler of a document's event.
namespace DevExpress.XtraBars.Docking2010.Views
{
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);
}
