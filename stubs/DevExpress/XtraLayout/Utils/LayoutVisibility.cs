// Stand-in for DevExpress (commercial UI suite, not served): when a layout item shows.
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}
