// Stand-in for DevExpress (commercial UI suite, not served): the options of an Excel export.
namespace DevExpress.XtraPrinting
{
    public class XlsExportOptions
    {
        public string SheetName { get; set; } = "Sheet1";
        public TextExportMode TextExportMode { get; set; } = TextExportMode.Value;
        public bool ShowGridLines { get; set; } = true;
    }
}
