// Stand-in for FastReport's ExportBase (report renderer, not served): writes a prepared report to a
// file.
namespace FastReport.Export
{
    public abstract class ExportBase
    {
        /// <summary>Writes the report's prepared pages to the file.</summary>
        public abstract void Export(Report report, string fileName);
    }
}
