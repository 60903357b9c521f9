// Stand-in for DevExpress (commercial UI suite, not served): how a grid view shows detail rows. The stand-in shows no detail
// views; the values are held.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public DefaultBoolean ShowEmbeddedDetailIndent { get; set; }
        public DetailMode DetailMode { get; set; }
    }
}
