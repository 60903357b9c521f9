/*
 * Declares five private delegate types for the dashboard form, each wrapping a method that takes a
 * DataTable and returns void.
 */
using System.Data;

namespace CheckUpManager5
{
    public partial class MainDashboard : DevExpress.XtraEditors.XtraForm
    {
        private delegate void SetDataValue1(DataTable dt);
        private delegate void SetDataValue2(DataTable dt);

        private delegate void SetDataValue3(DataTable dt);
        private delegate void SetDataValue4(DataTable dt);
        private delegate void SetDataValue5(DataTable dt);
    }
}
