using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 团检明细: the registrations behind one company's tile of the group dashboard.
    /// </summary>
    public class FrmMainDashBoard_Group_Details : FrmGridList
    {
        public FrmMainDashBoard_Group_Details(DataTable details) : base("团检明细", 900, 500)
        {
            Fill(details, new[] { "REG_ID", "GROUPID_TOP", "GROUPNAME_TOP", "MAIN_CHECK_STATE", "ARRANGE_ID" });
            if (details.Rows.Count > 0)
            {
                this.Text = "团检明细 - " + details.Rows[0]["GROUPNAME_TOP"];
            }
        }
    }
}
