// Stand-in for FastReport's PrintSettings (report renderer, not served): the printer that Print
// sends the prepared pages to, and whether a print dialog comes first.
namespace FastReport
{
    public class PrintSettings
    {
        /// <summary>The printer's name; empty means the system's default printer.</summary>
        public string Printer { get; set; } = "";

        /// <summary>Shows the print dialog before printing.</summary>
        public bool ShowDialog { get; set; } = true;

        /// <summary>Kept with the report; the stand-in saves no report file.</summary>
        public bool SavePrinterWithReport { get; set; }
    }
}
