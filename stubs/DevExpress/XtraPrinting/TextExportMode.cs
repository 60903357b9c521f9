// Stand-in for DevExpress (commercial UI suite, not served): whether an export writes cells' values
// or their shown text.
namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }
}
