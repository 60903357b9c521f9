// Stand-in for DevExpress (commercial UI suite, not served): when a find panel starts searching.
namespace DevExpress.XtraEditors
{
    public enum FindMode { Default, Always, FindClick }
}
