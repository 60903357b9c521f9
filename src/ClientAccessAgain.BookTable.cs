/*
 * Adds one static data table field to the partial ClientAccessAgain form.
 */
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using MyControl;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;


namespace CheckUpManager5
{
    public partial class ClientAccessAgain : XtraForm
    {
        /// <summary>
        /// Static, so every form instance shares one table; it starts as null.
        /// </summary>
        private static DataTable M_bookDT = null;
    }
}
