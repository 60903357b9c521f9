// Stand-in for PortDLL's Tools (the serial-port and print-layout library, not served): reads a
// layout file written as XML rows into a table.
using System.Data;

namespace PortDLL
{
    public class Tools
    {
        /// <summary>The first table of the XML file; an empty table where it holds none.</summary>
        public static DataTable GetXmlToTableNoXml(string fileName)
        {
            DataSet set = new DataSet();
            set.ReadXml(fileName);
            return set.Tables.Count > 0 ? set.Tables[0] : new DataTable();
        }
    }
}
