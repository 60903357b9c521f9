/*
 * Exercises the client lists. The client information form is searched by archive number and must
 * refuse an age out of range and a merge of one record. The merge form must move the check-ups to
 * the kept client. The disease lists are searched by finding or diagnosis, and a group's results
 * are laid out side by side with or without its sub-groups. ReportData appends its sequence-made
 * KsId to every name, finding and diagnosis, so searches in the shared database match only this
 * test's rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.Reports
{
    /// <summary>The client information list, the lists of people with a disease, and merging client records.</summary>
    public class ClientListsTests
    {
        /// <summary>
        /// Joins kh_client to tj_regist on cid to turn a registration id into the client's archive
        /// number.
        /// </summary>
        static string Ccode(ReportData d, int regId)
        {
            return d.Q.GetScalar("select c.ccode from kh_client c inner join tj_regist r on r.cid = c.cid where r.reg_id = ?", regId);
        }

        [Fact]
        public void TheClientListFindsAClientByHisArchiveNumberAndOpensHisResults()
        {
            ReportData d = new ReportData();
            int regId = d.Register("周" + d.KsId);
            // A result for ItemA gives the client a check-up behind his entry in the list.
            d.Check(regId, d.ItemA, "130/85");
            FrmUsersInfo f = new FrmUsersInfo(ReportData.Admin());
            f.Show();
            ReportData.Field<Control>(f, "txtCcode").Text = Ccode(d, regId);
            ReportData.Call(f, "btnQueryUsers_Click", f, EventArgs.Empty);
            DataTable list = (DataTable)ReportData.Field<GridControl>(f, "grdUsers").DataSource;
            Assert.Single(list.Rows);
            Assert.Equal("周" + d.KsId, list.Rows[0]["姓名"]);
            // Register opens a new account and registers it once, so the client has exactly one
            // check-up.
            Assert.Equal(1, Convert.ToInt32(list.Rows[0]["体检次数"]));

            using (MessageBoxes boxes = new MessageBoxes())
            {
                // The double click is expected to open the client's results, whose title 体检记录 must
                // appear among boxes.All.
                ReportData.Call(f, "grvUsers_DoubleClick", f, EventArgs.Empty);
                Assert.Contains("体检记录", boxes.All);
            }
            f.Close();
        }

        [Fact]
        public void TheClientListRefusesAnAgeOutOfRangeAndAMergeOfOneRecord()
        {
            FrmUsersInfo f = new FrmUsersInfo(ReportData.Admin());
            f.Show();
            // 201 lies just past the upper end of the range 1-200 named by the expected message.
            ReportData.Field<Control>(f, "txtAge").Text = "201";
            using (MessageBoxes boxes = new MessageBoxes())
            {
                ReportData.Call(f, "btnQueryUsers_Click", f, EventArgs.Empty);
                Assert.Contains("请输入正确的年龄段1-200！", boxes.All);
            }
            ReportData d = new ReportData();
            int regId = d.Register("吴" + d.KsId);
            // The age is cleared so the second query is not refused again.
            ReportData.Field<Control>(f, "txtAge").Text = "";
            ReportData.Field<Control>(f, "txtCcode").Text = Ccode(d, regId);
            ReportData.Call(f, "btnQueryUsers_Click", f, EventArgs.Empty);
            // Only one row is selected, fewer than the two people the merge requires.
            ReportData.Field<GridView>(f, "grvUsers").SelectRow(0);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                ReportData.Call(f, "合并档案ToolStripMenuItem_Click", f, EventArgs.Empty);
                Assert.Contains("合并档案的人员至少2人，请确认！", boxes.All);
            }
            f.Close();
        }

        [Fact]
        public void MergingRecordsMovesTheCheckUpsToTheRecordKeptAndStopsTheOthers()
        {
            ReportData d = new ReportData();
            int first = d.Register("郑" + d.KsId);
            // The same name is used twice, but each Register call opens its own account, so there
            // are two cids to merge.
            int second = d.Register("郑" + d.KsId);
            int keep = d.Q.GetInt("select cid from tj_regist where reg_id = ?", first);
            int other = d.Q.GetInt("select cid from tj_regist where reg_id = ?", second);
            // BaseInfo is given a filter on the two cids; its rows are what the merge form is
            // handed.
            DataTable users = new CheckUpBF.Illstat().BaseInfo(" and a.cid in (" + keep + "," + other + ")", "");
            Assert.Equal(2, users.Rows.Count);
            FrmUnionUsers f = new FrmUnionUsers();
            f.SetUnionUserList(users);
            f.Show();
            // The row order of BaseInfo is not fixed, so the kept client's row handle is chosen
            // from row 0. If row 0 holds keep, the handle is 0; otherwise it is 1.
            ReportData.Field<GridView>(f, "grvUsers").FocusedRowHandle = Convert.ToInt32(users.Rows[0]["CID"]) == keep ? 0 : 1;
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                ReportData.Call(f, "btnUnion_Click", f, EventArgs.Empty);
                Assert.Contains("合并档案成功！", boxes.All);
            }
            Assert.True(FrmUnionUsers.IsRefresh);
            // Both registrations, including the one first made under the other account, must now
            // belong to keep.
            Assert.Equal(2, d.Q.GetInt("select count(*) from tj_regist where cid = ? and reg_id in (?, ?)", keep, first, second));
            // The other client's use state must change to 2, while the kept client stays at 1.
            Assert.Equal(2, d.Q.GetInt("select client_use_state_id from kh_client where cid = ?", other));
            Assert.Equal(1, d.Q.GetInt("select client_use_state_id from kh_client where cid = ?", keep));
        }

        [Fact]
        public void TheDiseaseListFindsThePeopleByTheirFindingOrDiagnosis()
        {
            ReportData d = new ReportData();
            int regId = d.Register("冯" + d.KsId);
            // MainCheck files the finding under the department item KsId and the diagnosis under
            // the chief check.
            d.MainCheck(regId, "血压偏高" + d.KsId, "高血压" + d.KsId);
            FrmIllUsersList f = new FrmIllUsersList(ReportData.Admin());
            f.Show();
            // The first query matches on the finding text.
            ReportData.Field<Control>(f, "txtCheck_Result").Text = "血压偏高" + d.KsId;
            ReportData.Call(f, "btnQuery_Ill_Click", f, EventArgs.Empty);
            DataTable list = (DataTable)ReportData.Field<GridControl>(f, "grdIll").DataSource;
            Assert.Single(list.Rows);
            Assert.Equal(regId, Convert.ToInt32(list.Rows[0]["REG_ID"]));

            // With radioButton2 checked, the next query is expected to match diagnoses, as the
            // 诊断结果 assertion shows.
            ReportData.Field<RadioButton>(f, "radioButton2").Checked = true;
            // Two terms joined by "；" and combined with 或者: one matches, the other names no
            // diagnosis, so the OR search still yields exactly one row.
            ReportData.Field<Control>(f, "txtCheck_Result").Text = "高血压" + d.KsId + "；无此病" + d.KsId;
            ReportData.Field<DevExpress.XtraEditors.LookUpEdit>(f, "lookUpQueryType").EditValue = "或者";
            ReportData.Call(f, "btnQuery_Ill_Click", f, EventArgs.Empty);
            list = (DataTable)ReportData.Field<GridControl>(f, "grdIll").DataSource;
            Assert.Single(list.Rows);
            Assert.Equal("高血压" + d.KsId, list.Rows[0]["诊断结果"]);
            f.Close();

            FrmOtherIllUserList other = new FrmOtherIllUserList();
            // GetIllUserList takes a raw SQL condition that begins with " and ", plus a mode of 1.
            // The condition finds the diagnosis by a LIKE on its text.
            other.GetIllUserList(" and DIAGNOSE_RESULT like '%高血压" + d.KsId + "%'", 1);
            Assert.Single(((DataTable)ReportData.Field<GridControl>(other, "grdIll").DataSource).Rows);
        }

        [Fact]
        public void AGroupsResultsSideBySideTakeItsSubGroupsWhenAsked()
        {
            ReportData d = new ReportData();
            int company = d.Group("公司" + d.KsId);
            int branch = d.Group("分部" + d.KsId, company);
            // own is in the company and sub is in its branch. Each has a result for a different
            // item, so each item column can be traced to one person.
            int own = d.Register("陈" + d.KsId, company);
            int sub = d.Register("褚" + d.KsId, branch);
            d.Check(own, d.ItemA, "120/80");
            d.Check(sub, d.ItemB, "70");
            CheckUpBF.Illstat ill = new CheckUpBF.Illstat();
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            // With true, the branch is included. Both registrations come back, and each item's
            // result sits in a column named after the item.
            DataTable all = ill.GetHengCheckItemGroup(company, today, today, true);
            Assert.Equal(2, all.Rows.Count);
            Assert.Equal("120/80", all.Select("reg_id = " + own)[0]["血压"]);
            Assert.Equal("70", all.Select("reg_id = " + sub)[0]["心率"]);
            // With false and no dates, only the company's own member is returned. No 心率 column
            // appears, because the only result for that item belongs to the branch member.
            DataTable alone = ill.GetHengCheckItemGroup(company, "", "", false);
            Assert.Single(alone.Rows);
            Assert.False(alone.Columns.Contains("心率"));
            // A start date of tomorrow with no end date leaves nothing, since every registration
            // here was made today.
            Assert.Empty(ill.GetHengCheckItemGroup(company, DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"), "", true).Rows);
        }
    }
}
