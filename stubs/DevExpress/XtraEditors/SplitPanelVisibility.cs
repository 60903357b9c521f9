// Stand-in for DevExpress (commercial UI suite, not served): which panels of a split container show.
namespace DevExpress.XtraEditors
{
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
}
