/*
 * Adds one static table field to the partial form class, shared by every instance of the form.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Xml.Serialization;
using Common;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using CommonAccess;
namespace CheckUpManagerFifthly
{
    public partial class FrmZybInfo : DevExpress.XtraEditors.XtraForm
    {
        #region MyRegion
        /// <summary>
        /// Starts null, so readers must check it before use.
        /// </summary>
        private static System.Data.DataTable M_bookDT = null;
#endregion
    }
}
