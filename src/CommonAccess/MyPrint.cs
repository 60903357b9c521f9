using System.Collections.Generic;
using System.Drawing.Printing;

namespace CommonAccess
{
    /// <summary>The printers of this machine.</summary>
    public static class MyPrint
    {
        /// <summary>The names of the installed printers.</summary>
        public static List<string> GetAllPrintS()
        {
            List<string> printers = new List<string>();
            foreach (string name in PrinterSettings.InstalledPrinters)
                printers.Add(name);
            return printers;
        }
    }
}
