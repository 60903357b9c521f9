// Stand-in for DevExpress (commercial UI suite, not served): a layout control whose editors are
// bound to a data source.
namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
        public object DataSource { get; set; }
    }
}
