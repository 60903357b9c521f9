// Stand-in for DevExpress (commercial UI suite, not served): the header and footer printed on each
// page of a link's document.
namespace DevExpress.XtraPrinting
{
    public class PageHeaderFooter
    {
        public PageHeaderArea Header { get; } = new PageHeaderArea();
        public PageHeaderArea Footer { get; } = new PageHeaderArea();
    }
}
