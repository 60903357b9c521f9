using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 网上预约人员信息: the members of a group booked to its batches as the group import takes them
    /// (FrmInputByGroup2); the program holds no web bookings of its own to list.
    /// </summary>
    public class FrmInputByGroupWeb : FrmInputByGroup2
    {
        private static FrmInputByGroupWeb frmWeb;

        public FrmInputByGroupWeb(int workID, int groupId, string groupName, DataTable table)
            : base(workID, groupId, groupName, table)
        {
            Text = "网上预约人员信息";
        }

        /// <summary>The one window open; a new one when there is none.</summary>
        public static new FrmInputByGroupWeb Init_FrmInputByGroup2(int workID, int groupId, string groupName, DataTable table)
        {
            if (frmWeb == null || frmWeb.IsDisposed)
            {
                frmWeb = new FrmInputByGroupWeb(workID, groupId, groupName, table);
            }
            return frmWeb;
        }
    }
}
