/*
 * Exercises the statistics centre form FrmStateALL against the database, mostly one page or tab
 * per test, along with the report-setting and abnormal-result screens. Every test registers its
 * people in the group the constructor creates. Open shows the form with that group set as the
 * filter, so counts only see the test's own rows. Tabs are reached by setting SelectedTabPage or
 * by calling the page-changed handlers directly. MessageBoxes collects any box, so most tests can
 * require that none appears.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using Xunit;

namespace CheckUpManager5.Tests.Reports
{
    /// <summary>The statistics centre (综合统计) as the main window's items open it, on a group of its own.</summary>
    public class StatisticsCentreTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh ReportData and a
        /// group of its own.
        /// </summary>
        readonly ReportData d = new ReportData();
        readonly int groupId;
        readonly string groupName;

        public StatisticsCentreTests()
        {
            groupName = "统计公司" + d.KsId;
            groupId = d.Group(groupName);
        }

        /// <summary>The centre opened on the page (-1 as item 48 opens it), the group chosen in its filters.</summary>
        FrmStateALL Open(int page)
        {
            // A negative page uses the one-argument constructor; any other value is passed on
            // together with the text "统计".
            FrmStateALL f = page < 0 ? new FrmStateALL(ReportData.Admin()) : new FrmStateALL(ReportData.Admin(), page, "统计");
            f.Show();
            // The group picker carries the id in Tag and the name in Text.
            ReportData.Field<ButtonEdit>(f, "lueGroupName").Tag = groupId;
            ReportData.Field<ButtonEdit>(f, "lueGroupName").Text = groupName;
            ReportData.Field<CheckEdit>(f, "cheGroup").Checked = true;
            return f;
        }

        /// <summary>
        /// Returns whatever is bound to the named grid, cast to DataTable; a grid bound to anything
        /// else throws here.
        /// </summary>
        static DataTable Grid(FrmStateALL f, string name)
        {
            return (DataTable)ReportData.Field<GridControl>(f, name).DataSource;
        }

        [Fact]
        public void TheCheckUpStatusTabCountsAndListsTodaysRegistrationsByState()
        {
            int regId = d.Register("统" + d.KsId, groupId);
            int checking = d.Register("检" + d.KsId, groupId);
            // Only one of the two gets a result, so the counts expected are 2 registered, 1 not
            // checked and 1 in checking.
            d.Check(checking, d.ItemA, "120");
            using (MessageBoxes boxes = new MessageBoxes())
            {
                FrmStateALL f = Open(-1);
                Assert.Equal("综合统计", f.Text);
                ReportData.Call(f, "btnQueryUsers_Click", f, EventArgs.Empty);
                DataTable states = Grid(f, "grdCheckState");
                Assert.Equal(2, Convert.ToInt32(states.Select("检查状态 = '登记'")[0]["人数"]));
                Assert.Equal(1, Convert.ToInt32(states.Select("检查状态 = '未检'")[0]["人数"]));
                Assert.Equal(1, Convert.ToInt32(states.Select("检查状态 = '检中'")[0]["人数"]));
                Assert.Single(ReportData.Rows(Grid(f, "grdRecodes"), "REG_ID", regId));
                // Only the page is switched here and no handler is called, so the group grid must
                // be filled by the switch itself.
                ReportData.Field<XtraTabControl>(f, "xtcTJInfo").SelectedTabPage = ReportData.Field<XtraTabPage>(f, "xtpGroup");
                DataRow group = Grid(f, "grdTJGroup").Select("groupID = " + groupId)[0];
                Assert.Equal(2, Convert.ToInt32(group["应检人次"]));
                Assert.Equal(1, Convert.ToInt32(group["检中人次"]));
                Assert.Empty(boxes.All);
                f.Close();
            }
        }

        [Fact]
        public void TheFinanceTabsSumTheCombosTheDepartmentsAndTheMoneyOfTheDay()
        {
            int regId = d.Register("财" + d.KsId, groupId);
            d.Check(regId, d.ItemA, "120");
            using (MessageBoxes boxes = new MessageBoxes())
            {
                FrmStateALL f = Open(1);
                ReportData.Field<XtraTabControl>(f, "xtraTabControl1").SelectedTabPage = ReportData.Field<XtraTabPage>(f, "xtpFinance");
                // The handler is called directly with a null sender to load the combo figures of
                // the finance page.
                ReportData.Call(f, "xtraTabControl4_SelectedPageChanged", f, null);
                DataRow com = Grid(f, "gridControl2").Select("收费项目名称 = '" + d.KsName + "检查'")[0];
                Assert.Equal(1, Convert.ToInt32(com["检查人次"]));
                // One check of the department's combo is expected to be worth 50.
                Assert.Equal(50m, Convert.ToDecimal(com["应收金额"]));
                ReportData.Field<XtraTabControl>(f, "xtraTabControl4").SelectedTabPageIndex = 1;
                DataRow ks = Grid(f, "gridControl14").Select("科室 = '" + d.KsName + "'")[0];
                Assert.Equal(1, Convert.ToInt32(ks["检查人次"]));

                string today = d.Q.GetServerDateShortString();
                // The day grid is built once first, to read today's takings before this client has
                // paid anything.
                ReportData.Call(f, "SetReport_Day_Month_Year_LW", ReportData.Field<GridControl>(f, "gridControl8"), null, null, ReportData.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView10"));
                decimal before = Convert.ToDecimal(Grid(f, "gridControl8").Select("时间 = '" + today + "'")[0]["今日发生额"]);
                int payId = d.Q.GetInt("select seq_sf_check_pay.nextval from dual");
                // A paid-in-full payment of 50 is added with its detail row; today's figure must
                // then rise by exactly 50.
                d.Q.execSql("insert into sf_check_pay (check_pay_id, reg_id, should_pay, pay_price, is_pay_all, create_time) values (?, ?, 50, 50, 1, sysdate)", payId, regId);
                d.Q.execSql("insert into sf_pay_detail (pay_detail_id, check_pay_id, pay_mode_id, pay_money, create_time) values (seq_sf_pay_detail.nextval, ?, 1, 50, sysdate)", payId);
                ReportData.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView10").Tag = false;
                ReportData.Call(f, "SetReport_Day_Month_Year_LW", ReportData.Field<GridControl>(f, "gridControl8"), null, null, ReportData.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView10"));
                DataRow day = Grid(f, "gridControl8").Select("时间 = '" + today + "'")[0];
                Assert.Equal(before + 50, Convert.ToDecimal(day["今日发生额"]));
                // The year's running total is asserted to be at least the month's.
                Assert.True(Convert.ToDecimal(day["年累计发生额"]) >= Convert.ToDecimal(day["月累计发生额"]));

                int groupPay = d.Q.GetInt("select seq_sf_check_pay.nextval from dual");
                // A group payment with 500 due and 100 paid should show 500 - 100 = 400 still to
                // come in.
                d.Q.execSql("insert into sf_check_pay (check_pay_id, group_id, should_pay, pay_price, is_pay_all, create_time) values (?, ?, 500, 100, 2, sysdate)", groupPay, groupId);
                ReportData.Field<XtraTabControl>(f, "xtraTabControl4").SelectedTabPageIndex = 2;
                ReportData.Call(f, "xtraTabControl5_SelectedPageChanged", f, null);
                Assert.Equal(400m, Convert.ToDecimal(Grid(f, "gridControl7").Select("收费ID = " + groupPay)[0]["应发生金额"]));
                Assert.Empty(boxes.All);
                f.Close();
            }
        }

        [Fact]
        public void TheDiseaseTabsRankTheIllnessesAndAbnormalResultsOfThoseChecked()
        {
            int ill = d.Q.GetInt("select seq_report_m_iils.nextval from dual");
            // The illness name carries its own sequence id, so names from separate runs never
            // clash.
            d.Q.execSql("insert into report_m_iils (report_m_iils_id, ills_name, query_use, place) values (?, ?, 1, ?)", ill, "高血压" + ill, ill);
            int yc = new CheckUpBF.Report_m_abnormitysBF().Insert("血压偏高" + ill, 2, 0);
            int sick = d.Register("病" + d.KsId, groupId);
            int well = d.Register("健" + d.KsId, groupId);
            // Both people are checked but only the first is diagnosed, so 1 ill out of 2 gives the
            // rate 0.5.
            d.Check(sick, d.ItemA, "160");
            d.Check(well, d.ItemA, "120");
            // The diagnosis has ill_id 0, so only its result text ties it to the illness ranked
            // below.
            d.Q.execSql("insert into zj_mc_diagnose (mc_diagnose_id, reg_id, ill_id, diagnose_result) values (seq_zj_mc_diagnose.nextval, ?, 0, ?)", sick, "高血压" + ill);
            // The abnormal result reaches the person through advicename, which equals the abnormal
            // name just inserted.
            d.Q.execSql("insert into zj_mc_detail (mc_detail_id, reg_id, advicename, check_result) values (seq_zj_mc_detail.nextval, ?, ?, '血压160')", sick, "血压偏高" + ill);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                FrmStateALL f = Open(2);
                ReportData.Field<XtraTabControl>(f, "xtraTabControl1").SelectedTabPage = ReportData.Field<XtraTabPage>(f, "xtpResultQuery");
                // Ticking the row's 选择 column picks the illness to rank.
                ReportData.Rows(Grid(f, "grdIllName"), "疾病名称", "高血压" + ill)[0]["选择"] = true;
                ReportData.Call(f, "btnShowIllResult_Click", f, EventArgs.Empty);
                DataRow rank = ReportData.Rows(Grid(f, "grdIll"), "疾病名称", "高血压" + ill)[0];
                Assert.Equal(1, Convert.ToInt32(rank["患病人数"]));
                Assert.Equal(0.5m, Convert.ToDecimal(rank["患病率"]));
                Assert.Single(ReportData.Rows(Grid(f, "grdIllPerson"), "REG_ID", sick));

                ReportData.Field<XtraTabControl>(f, "xtcIllResult").SelectedTabPage = ReportData.Field<XtraTabPage>(f, "xtpResult");
                ReportData.Rows(Grid(f, "grdResultName"), "异常结果查询名称", "血压偏高" + ill)[0]["选择"] = true;
                ReportData.Call(f, "btnShowResult_Click", f, EventArgs.Empty);
                // The abnormal result found must carry the id that Insert returned.
                Assert.Equal(yc, Convert.ToInt32(ReportData.Rows(Grid(f, "grdResult"), "异常名称", "血压偏高" + ill)[0]["YC_ID"]));
                Assert.Single(ReportData.Rows(Grid(f, "grdIllPerson"), "REG_ID", sick));
                Assert.Empty(boxes.All);
                f.Close();
            }
        }

        [Fact]
        public void TheRecordsTabListsTheGroupsBatchesAndTheirPeople()
        {
            int batch = d.Q.GetInt("select seq_tt_gr_batch.nextval from dual");
            // The batch belongs to the group, and the registration is moved into it afterwards, so
            // the batch expects exactly one person.
            d.Q.execSql("insert into tt_gr_batch (gr_batch_id, group_id, batch_name) values (?, ?, '第一批')", batch, groupId);
            int regId = d.Register("档" + d.KsId, groupId);
            d.Q.execSql("update tj_regist set gr_batch_id = ? where reg_id = ?", batch, regId);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                FrmStateALL f = Open(4);
                ReportData.Field<XtraTabControl>(f, "xtraTabControl1").SelectedTabPage = ReportData.Field<XtraTabPage>(f, "xtpRecords");
                ReportData.Call(f, "Set_FileManager_Group_LW");
                DataRow row = Grid(f, "grdGroupRecoder").Select("gr_batch_id = " + batch)[0];
                Assert.Equal(1, Convert.ToInt32(row["应检人次"]));
                Assert.Single(new CheckUpBF.NewStatBF().GetClientBybatch(batch).Select("REG_ID = " + regId));
                ReportData.Field<TextEdit>(f, "txtBarCode").Text = d.Barcode(regId);
                // Enter in the barcode box lists that registration in the people grid.
                ReportData.Call(f, "txtBarCode_KeyDown", f, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter));
                Assert.Single(ReportData.Rows(Grid(f, "gridControl21"), "REG_ID", regId));
                Assert.Empty(boxes.All);
                f.Close();
            }
        }

        [Fact]
        public void TheCentreOpensOnTheServersTodayAndCountsTheDaysChosenOrEveryDayWithoutTime()
        {
            int regId = d.Register("今" + d.KsId, groupId);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                FrmStateALL f = Open(0);
                // The start date must open on the server's date, not the local machine's.
                Assert.Equal(Convert.ToDateTime(d.Q.GetServerDateShortString()), ReportData.Field<DateEdit>(f, "dateOpenStart").DateTime);
                ReportData.Call(f, "xtcTJInfo_SelectedPageChanged", f, null);
                Assert.Single(ReportData.Rows(Grid(f, "grdRecodes"), "REG_ID", regId));
                // A range in 2000 must hide a registration made today.
                ReportData.Field<DateEdit>(f, "dateOpenStart").EditValue = new DateTime(2000, 1, 1);
                ReportData.Field<DateEdit>(f, "dateOpenEnd").EditValue = new DateTime(2000, 1, 2);
                ReportData.Call(f, "btnQueryUsers_Click", f, EventArgs.Empty);
                Assert.Empty(ReportData.Rows(Grid(f, "grdRecodes"), "REG_ID", regId));

                // With cheTime off the dates are ignored, so even a creation time moved to 2001 is
                // found.
                ReportData.Field<CheckEdit>(f, "cheTime").Checked = false;
                d.Q.execSql("update tj_regist set create_time = ? where reg_id = ?", new DateTime(2001, 3, 4), regId);
                ReportData.Call(f, "btnQueryUsers_Click", f, EventArgs.Empty);
                Assert.Single(ReportData.Rows(Grid(f, "grdRecodes"), "REG_ID", regId));
                Assert.Empty(boxes.All);
                f.Close();
            }
        }

        [Fact]
        public void AStartAfterTheEndIsRefusedAndTheClientsFieldsPickTheirRegistrations()
        {
            int one = d.Register("甲" + d.KsId, groupId);
            // The third argument gives the second person sex 2, which the sex filter picks later.
            int other = d.Register("乙" + d.KsId, groupId, 2);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                FrmStateALL f = Open(0);
                ReportData.Field<CheckEdit>(f, "cheTime").Checked = true;
                // Tomorrow to today is refused as soon as the page change runs the query.
                ReportData.Field<DateEdit>(f, "dateOpenStart").EditValue = DateTime.Today.AddDays(1);
                ReportData.Field<DateEdit>(f, "dateOpenEnd").EditValue = DateTime.Today;
                ReportData.Call(f, "xtcTJInfo_SelectedPageChanged", f, null);
                Assert.Contains("开始时间不得大于结束时间！", boxes.All);

                ReportData.Field<DateEdit>(f, "dateOpenStart").EditValue = DateTime.Today;
                ReportData.Field<TextEdit>(f, "txtBarCode").Text = d.Barcode(one);
                ReportData.Call(f, "btnQueryUsers_Click", f, EventArgs.Empty);
                DataTable records = Grid(f, "grdRecodes");
                Assert.Equal(1, records.Rows.Count);
                Assert.Single(ReportData.Rows(records, "REG_ID", one));

                // The barcode is cleared so that only the sex filter narrows the list.
                ReportData.Field<TextEdit>(f, "txtBarCode").Text = "";
                ReportData.Field<CheckEdit>(f, "cheSex").Checked = true;
                ReportData.Field<LookUpEdit>(f, "lookUp_Sex").EditValue = 2;
                ReportData.Call(f, "btnQueryUsers_Click", f, EventArgs.Empty);
                records = Grid(f, "grdRecodes");
                Assert.Equal(1, records.Rows.Count);
                Assert.Single(ReportData.Rows(records, "REG_ID", other));
                f.Close();
            }
        }

        [Fact]
        public void TheGroupReportWaitsOnTheLicenceAndItsDataCountsTheGroupsPeopleAndIllnesses()
        {
            int ill = d.Q.GetInt("select seq_report_m_iils.nextval from dual");
            d.Q.execSql("insert into report_m_iils (report_m_iils_id, ills_name, query_use, place) values (?, ?, 1, ?)", ill, "脂肪肝" + ill, ill);
            int sick = d.Register("报" + d.KsId, groupId);
            d.Register("告" + d.KsId, groupId);
            d.Check(sick, d.ItemA, "150");
            // The diagnosis text is the bare illness name without the id, but it carries ill_id,
            // so the report counts it under the full name through that id.
            d.Q.execSql("insert into zj_mc_diagnose (mc_diagnose_id, reg_id, ill_id, diagnose_result) values (seq_zj_mc_diagnose.nextval, ?, ?, '脂肪肝')", sick, ill);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                FrmStateALL f = Open(3);
                // chkdjmd is checked before the group report page opens; the page switch alone
                // fills gridControl33.
                ReportData.Field<CheckEdit>(f, "chkdjmd").Checked = true;
                ReportData.Field<XtraTabControl>(f, "xtraTabControl1").SelectedTabPage = ReportData.Field<XtraTabPage>(f, "xtpGroupReport");
                Assert.Single(ReportData.Rows(Grid(f, "gridControl33"), "REG_ID", sick));
                Assert.Empty(boxes.Texts);
                // Analyse must raise exactly one box and leave gridControl15 unbound.
                ReportData.Call(f, "btnAnalyse_Click", f, EventArgs.Empty);
                Assert.Single(boxes.Texts);
                Assert.Null(ReportData.Field<GridControl>(f, "gridControl15").DataSource);
                f.Close();
            }
            // The report data is built directly, not through the form, with the same group, the
            // parts from GetReportModeTable and the illness id as the filter.
            DataTable parts = new CheckUpBF.Report_settingBF().GetReportModeTable(groupName, true, true, false, false, false);
            DataSet ds = new CheckUpBF.NewDetailGroupReportBF("", groupId, "", 10, parts, true, false, true, false, false, false, false, false, false, false, true,
                "总结", null, null, null, null, null, null, false, 0, false, false, "", "", -1, -1, -1, -1, "", ill.ToString(), "", "").GetDataNewSet();
            Assert.Equal(groupName, ds.Tables["organization"].Select("名称 = '报表封面'")[0]["内容"]);
            // Of the two registered only one has a result, so 2 are expected and 1 checked, while
            // users lists both.
            Assert.Equal(2, Convert.ToInt32(ds.Tables["values"].Rows[0]["应检人数"]));
            Assert.Equal(1, Convert.ToInt32(ds.Tables["values"].Rows[0]["实检人数"]));
            Assert.Equal(2, ds.Tables["users"].Rows.Count);
            Assert.Equal(1, Convert.ToInt32(ds.Tables["jibingtongji"].Select("名称 = '脂肪肝" + ill + "'")[0]["人数"]));
        }

        [Fact]
        public void TheSettingScreensKeepAReportPartsTextAndAddAnAbnormalResult()
        {
            using (MessageBoxes boxes = new MessageBoxes(System.Windows.Forms.DialogResult.Yes))
            {
                FrmReportSetting s = new FrmReportSetting(6);
                s.Show();
                DevExpress.XtraGrid.Views.Grid.GridView view = ReportData.Field<DevExpress.XtraGrid.Views.Grid.GridView>(s, "grvSetting");
                // Focuses the grid row whose 名称 is 服务理念 by finding its index in the bound table.
                view.FocusedRowHandle = ((DataTable)ReportData.Field<GridControl>(s, "grdSetting").DataSource).Rows.IndexOf(ReportData.Rows(ReportData.Field<GridControl>(s, "grdSetting").DataSource, "名称", "服务理念")[0]);
                string old = ReportData.Field<MemoEdit>(s, "memoContent").Text;
                ReportData.Field<MemoEdit>(s, "memoContent").Text = "以客户为中心" + d.KsId;
                ReportData.Call(s, "btnSave_Click", s, EventArgs.Empty);
                Assert.Contains("保存成功！", boxes.All);
                Assert.Equal("以客户为中心" + d.KsId, d.Q.GetScalar("select content from report_setting where setting_name = '服务理念'"));
                // The old text is written back, so the shared setting row is left as it was.
                d.Q.execSql("update report_setting set content = ? where setting_name = '服务理念'", old);
                s.Close();

                FrmYCresult y = new FrmYCresult(ReportData.Admin());
                y.Show();
                ReportData.Field<TextEdit>(y, "txtName").Text = "心率过快" + d.KsId;
                // With a name and a type but no item the add is refused; setting lueItem to ItemB
                // lets it through.
                ReportData.Field<ComboBoxEdit>(y, "cmbType").SelectedIndex = 0;
                ReportData.Call(y, "btnAdd_Click", y, EventArgs.Empty);
                Assert.Contains("请输入异常名称并选择项目！", boxes.All);
                ReportData.Field<LookUpEdit>(y, "lueItem").EditValue = d.ItemB;
                ReportData.Call(y, "btnAdd_Click", y, EventArgs.Empty);
                DataRow row = ReportData.Rows(ReportData.Field<GridControl>(y, "grdYC").DataSource, "异常结果查询名称", "心率过快" + d.KsId)[0];
                // The new row's YC_ID must point at an abnormal result stored with ItemB.
                Assert.Equal(d.ItemB, d.Q.GetInt("select item_id from report_m_abnormitys where report_m_abnormitys_id = ?", row["YC_ID"]));
                y.Close();
            }
        }

        [Fact]
        public void AStartDateAfterTheEndDateIsToldInABox()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            {
                FrmStateALL f = Open(0);
                ReportData.Field<DateEdit>(f, "dateOpenStart").EditValue = new DateTime(2000, 1, 2);
                ReportData.Field<DateEdit>(f, "dateOpenEnd").EditValue = new DateTime(2000, 1, 1);
                ReportData.Call(f, "btnQueryUsers_Click", f, EventArgs.Empty);
                // The message is matched without its final punctuation, so Contains accepts it
                // either way.
                Assert.Contains("开始时间不得大于结束时间", boxes.All);
                f.Close();
            }
        }
    }
}
