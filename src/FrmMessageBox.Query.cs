/*
 * Builds the box for a FrmReportQuery; the callback sets its IsTishi.
 */
using System.Data;

namespace CheckUpManager5
{
    public partial class FrmMessageBox
    {
        public FrmMessageBox(DataTable notChecked, FrmReportQuery owner) : this(notChecked, () => owner.IsTishi = true)
        {
        }
    }
}
