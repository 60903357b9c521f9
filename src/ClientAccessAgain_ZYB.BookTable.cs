/*
 * Adds one static DataTable field, initially null, to this partial form class.
 */
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using DevExpress.XtraEditors;
using CheckUpBF;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class ClientAccessAgain_ZYB : XtraForm
    {
        /// <summary>
        /// Static, so every instance of the form shares this one table.
        /// </summary>
        private static DataTable M_bookDT = null;
    }
}
