/*
 * Adds a shared, initially empty table reference to the partial form.
 */
using DevExpress.XtraEditors;
using System.Data;
using CheckUpInterFace;

namespace CheckUpManager5
{
    public partial class ClientAccess_AddRemoveItem : XtraForm
    {
        /// <summary>
        /// Static, so every instance of this form sees the same table.
        /// </summary>
        private static DataTable AddItemsTb = null;
    }
}
