/*
 * Fills a new FrmGroup with a name, level, state, one contact and one piece of information, then
 * saves it through its three save methods. The rows are read back through Tt_groupsQueryBF. After
 * loading, the contact grid holds a single row to fill.
 */
using System.Data;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using CheckUpManagerFifthly.Group;
using DevExpress.XtraEditors;
using Xunit;

namespace CheckUpManager5.Tests.GroupCheckUps
{
    /// <summary>The group (团体户) editor: a new group with a contact and further information.</summary>
    public class FrmGroupTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void ANewGroupIsSavedWithItsContactAndInformation()
        {
            using (var f = new FrmGroup())
            {
                f.Show();
                Desk.Call(f, "FrmGroup_Load");
                DataTable contacts = (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdConnType").DataSource;
                DataTable infos = (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdExInfo").DataSource;
                Assert.Single(contacts.Rows);
                Desk.Get<TextEdit>(f, "txtGroupName").Text = "团体户甲";
                Desk.Get<LookUpEdit>(f, "lueGroupLevle").EditValue = 1;
                Desk.Get<LookUpEdit>(f, "lueUseState").EditValue = 1;
                // Contact type 2 is read back by name as 手机 through the contact view.
                contacts.Rows[0]["CONTACT_TYPE_ID"] = 2;
                contacts.Rows[0]["CONTENT"] = "13800000000";
                infos.Rows[0]["INFO_TYPE_ID"] = 1;
                infos.Rows[0]["EXT_INFO_CONTENT"] = "制造业";
                // Group, contacts and information are saved by separate methods, and all three are
                // called, since the checks below read all three.
                Desk.Call(f, "SaveGroup");
                Desk.Call(f, "SaveConn");
                Desk.Call(f, "SaveExInfo");
            }
            // The group is found by its name, which no other test uses.
            int group = q.GetInt("select group_id from tt_groups where group_name = '团体户甲'");
            DataTable saved = new Tt_groupsQueryBF().Getv_tt_gr_contactByGroup_id(group);
            Assert.Equal("手机", saved.Rows[0]["CONTACT_TYPE_NAME"]);
            Assert.Equal("13800000000", saved.Rows[0]["CONTENT"]);
            Assert.Equal("制造业", new Tt_groupsQueryBF().GetTT_GR_EXT_INFOByGroup_id(group).Rows[0]["EXT_INFO_CONTENT"]);
        }
    }
}
