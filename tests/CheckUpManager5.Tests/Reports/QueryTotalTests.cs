/*
 * Drives three tabs of the 查询统计 form against rows made for the test. The first test builds a
 * group's health tally for a chosen finding and then a chosen diagnosis, and double-clicks into
 * the people behind each count. The second finds a client's diagnoses by barcode and age, and the
 * third lists a group's visits that have been checked. Open builds the form on a given tab and
 * Health ticks one entry and runs the query, so each test only sets its filters and reads the
 * result grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Xunit;

namespace CheckUpManager5.Tests.Reports
{
    /// <summary>查询统计: a group's health by the findings chosen, people with a finding, and the visits by their check state.</summary>
    public class QueryTotalTests
    {
        /// <summary>
        /// The tab is selected by index, and the page-change handler is then called by hand with
        /// null event arguments.
        /// </summary>
        static FrmQueryTotal Open(int page)
        {
            FrmQueryTotal f = new FrmQueryTotal(ReportData.Admin());
            f.Show();
            XtraTabControl tabs = ReportData.Field<XtraTabControl>(f, "xtraTabControl1");
            tabs.SelectedTabPageIndex = page;
            ReportData.Call(f, "xtraTabControl1_SelectedPageChanged", tabs, null);
            return f;
        }

        /// <summary>Ticks the finding or diagnosis in the list and queries; the first line of the group's health.</summary>
        static DataRow Health(FrmQueryTotal f, string ill)
        {
            // The first grdIlls row whose ill column equals the text gets FLAG set, ticking it for
            // the query. Rows quotes the value in the filter.
            ReportData.Rows(ReportData.Field<GridControl>(f, "grdIlls").DataSource, "ill", ill)[0]["FLAG"] = true;
            ReportData.Call(f, "btnQuery_Click", f, EventArgs.Empty);
            return ((DataTable)ReportData.Field<GridControl>(f, "grdIllResult").DataSource).Rows[0];
        }

        [Fact]
        public void AGroupsHealthCountsThePeopleWithAFindingOrADiagnosisAndListsThem()
        {
            ReportData d = new ReportData();
            string finding = "血压偏高" + d.KsId, diagnosis = "高血压" + d.KsId;
            int group = d.Group("公司" + d.KsId);
            int regId = d.Register("严" + d.KsId, group);
            d.Register("华" + d.KsId, group);
            d.MainCheck(regId, finding, diagnosis);
            // A department summary with the finding as its detail is added for the registration,
            // beside the chief check from MainCheck.
            int summary = d.Q.GetInt("select seq_tj_ks_summary.nextval from dual");
            d.Q.execSql("insert into tj_ks_summary (ks_summary_id, reg_id, item_id) values (?, ?, ?)", summary, regId, d.KsId);
            d.Q.execSql("insert into tj_ks_sumary_detail (ks_sumary_detail_id, ks_summary_id, sum_content, is_abnormity) values (seq_tj_ks_sumary_detail.nextval, ?, ?, 2)", summary, finding);

            FrmQueryTotal f = Open(3);
            ReportData.Field<CheckEdit>(f, "cheIncludeGroup").Checked = true;
            ReportData.Field<ButtonEdit>(f, "LookUp_Group_Ills").Text = "公司" + d.KsId;
            // The group is passed in two parts: the name in Text and the group id in Tag.
            ReportData.Field<ButtonEdit>(f, "LookUp_Group_Ills").Tag = group;
            DataRow line = Health(f, finding);
            Assert.Equal(finding, line["疾病名称"]);
            Assert.Equal(1, line["人数"]);
            // Register defaults sexId to 1, and the assertion expects that person under 男.
            Assert.Equal(1, line["男"]);
            Assert.Equal(1, line["检查人数"]);

            using (MessageBoxes boxes = new MessageBoxes())
            {
                ReportData.Call(f, "grvIllResult_DoubleClick", f, EventArgs.Empty);
                Assert.Contains("疾病人员名单", boxes.All);
            }

            // With radioButton6 checked, the tally is expected to run on diagnoses instead of
            // findings.
            ReportData.Field<RadioButton>(f, "radioButton6").Checked = true;
            line = Health(f, diagnosis);
            Assert.Equal(diagnosis, line["疾病名称"]);
            Assert.Equal(1, line["人数"]);
            // listed starts at -1, so it stays -1 if the list form never opens.
            int listed = -1;
            using (new MessageBoxes().On<FrmOtherIllUserList>(l =>
            {
                // The handler counts the opened list's rows for this registration, then closes the
                // form.
                listed = ((DataTable)ReportData.Field<GridControl>(l, "grdIll").DataSource).Select("REG_ID = " + regId).Length;
                l.Close();
            }))
            {
                ReportData.Call(f, "grvIllResult_DoubleClick", f, EventArgs.Empty);
            }
            Assert.Equal(1, listed);
            f.Close();
        }

        [Fact]
        public void TheDiagnosesOfAClientAreFoundByHisBarcodeAndAge()
        {
            ReportData d = new ReportData();
            int regId = d.Register("韩" + d.KsId);
            d.MainCheck(regId, "血压偏高" + d.KsId, "高血压");
            FrmQueryTotal f = Open(4);
            // The barcode and the age stored on the registration together narrow the search to
            // this one client.
            ReportData.Field<TextEdit>(f, "txtBarCode_Ill_T").Text = d.Barcode(regId);
            ReportData.Field<TextEdit>(f, "txtAge_Ill_T").Text = d.Q.GetScalar("select reg_age from tj_regist where reg_id = ?", regId);
            ReportData.Call(f, "btnQueryIll_T_Click", f, EventArgs.Empty);
            DataTable found = (DataTable)ReportData.Field<GridControl>(f, "grdIll_T").DataSource;
            Assert.Single(found.Rows);
            Assert.Equal("高血压", found.Rows[0]["诊断结果"]);
            f.Close();
        }

        [Fact]
        public void TheVisitsAreListedByTheirCheckState()
        {
            ReportData d = new ReportData();
            int group = d.Group("公司" + d.KsId);
            int done = d.Register("金" + d.KsId, group);
            d.Register("魏" + d.KsId, group);
            // Only done gets results for both items. The other group member has none, so the
            // checked filter must leave just done.
            d.Check(done, d.ItemA, "120/80");
            d.Check(done, d.ItemB, "70");
            FrmQueryTotal f = Open(5);
            ReportData.Field<CheckEdit>(f, "cheGroup_TJ_Query").Checked = true;
            ReportData.Field<Control>(f, "LookUp_Group_TJ").Text = "公司" + d.KsId;
            ReportData.Field<Control>(f, "LookUp_Group_TJ").Tag = group;
            ReportData.Field<CheckEdit>(f, "cheYesCheck").Checked = true;
            ReportData.Call(f, "btnQuery_TJ_Click", f, EventArgs.Empty);
            DataTable list = (DataTable)ReportData.Field<GridControl>(f, "grdTJ_Query").DataSource;
            Assert.Single(list.Rows);
            Assert.Equal(done, Convert.ToInt32(list.Rows[0]["REG_ID"]));
            f.Close();
        }
    }
}
