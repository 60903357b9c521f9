/*
 * Tests of FrmCMCheckMain that each make a fresh client with MainCheckData, open the form through
 * Open, scan a barcode, edit the advice table and call the form's handlers by name. Message boxes
 * are caught in MessageBoxes blocks so their text can be asserted, and the outcome is then checked
 * in the database through Query or the business classes. Every test closes its form in finally.
 * Tests that switch a system parameter switch it back there as well, because the parameters live
 * in the shared database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static CheckUpManager5.Tests.MainCheckData;
using static CheckUpManager5.Tests.Reflect;

namespace CheckUpManager5.Tests
{
    /// <summary>The chief check FrmCMCheckMain, as the main window's 主检录入 opens it when Config/Form/zjlr is 2.</summary>
    public class FrmCMCheckMainTests
    {
        /// <summary>
        /// One QueryBF shared by all tests for raw SQL setup and checks against the same database
        /// the form writes to.
        /// </summary>
        static readonly QueryBF Query = new QueryBF();

        /// <summary>
        /// Writes the tjlr font size into the config before the form exists, then builds it through
        /// Init_FrmCMCheckMain with the admin worker and a ug main window made the same way. The
        /// form is shown so that later handler calls act on a live form, and the caller must close
        /// it.
        /// </summary>
        static FrmCMCheckMain Open()
        {
            new XmlControl().SetNodeValue("Config/FontSize/tjlr", "9");
            ug main = new ug(MainCheckData.Admin(), new Jb_worker_lstBE(), "", "");
            FrmCMCheckMain form = FrmCMCheckMain.Init_FrmCMCheckMain(MainCheckData.Admin(), main, new Jb_worker_lstBE());
            form.Activate();
            form.Show();
            return form;
        }

        /// <summary>Scans the client, gives his first finding the advice and saves with the handler; returns what the message boxes said.</summary>
        static string SaveWithAdvice(FrmCMCheckMain form, string barcode, string advice, string handler)
        {
            // The scan must come first: Advice returns the table of the loaded client, and its row
            // 0 is the first finding that gets the advice.
            Scan(form, barcode);
            Advice(form).Rows[0]["ADVICE"] = advice;
            // All is read inside the using block, so the returned text covers every box the save
            // raised before the capture ends.
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Call(form, handler, null, EventArgs.Empty);
                return boxes.All;
            }
        }



        [Fact]
        public void TheFinalSaveKeepsTheFindingsWithTheirAdviceAndVisit()
        {
            MainCheckData client = new MainCheckData();
            string error = "";
            // A stored advice template for the client's department with the name 高血压 and the
            // advice 低盐饮食。. The scan is expected to fill the first finding row's ADVICE and
            // ADVICENAME from it.
            new Zj_main_checkBF().Ins_zj_m_advice(1, 6, 1, client.KsId, "血压偏高", "高血压", "低盐饮食。", "", "0", ref error, 6);
            FrmCMCheckMain form = Open();
            try
            {
                Scan(form, client.Barcode);
                DataTable advice = Advice(form);
                Assert.Equal(client.Finding, advice.Rows[0]["CHECK_RESULT"].ToString());
                Assert.Equal("低盐饮食。", advice.Rows[0]["ADVICE"].ToString());
                Assert.Equal("高血压", advice.Rows[0]["ADVICENAME"].ToString());
                // Values typed into the grid table before saving must reach the database, and they
                // are read back below through GetAdviceByReg_id.
                advice.Rows[0]["MEDICAL_ADVICE"] = "心内科就诊";
                advice.Rows[0]["CONTACT_DATE"] = new DateTime(2030, 1, 2);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Contains("保存成功", boxes.All);
                }
                // After the final save the registration's check_state_id is 48. The first review
                // in another test leaves 56, and taking the state back leaves 23.
                Assert.Equal("48", Query.GetScalar("select check_state_id from tj_regist where reg_id = ?", client.RegId));
                DataRow saved = new Zj_main_checkBF().GetAdviceByReg_id(client.RegId).Rows[0];
                Assert.Equal("高血压", saved["ADVICENAME"].ToString());
                Assert.Equal("心内科就诊", saved["MEDICAL_ADVICE"].ToString());
                Assert.Equal(new DateTime(2030, 1, 2), (DateTime)saved["CONTACT_DATE"]);
                // Once the save succeeds the form no longer holds an advice table, so Advice
                // returns null.
                Assert.Null(Advice(form));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AHistoryPictureWithNoBytesKeptShowsNoneAndNotThePictureBeforeIt()
        {
            MainCheckData client = new MainCheckData();
            // Adds two history pictures for the client's item. The loaded table must have a byte
            // array in row 0 and DBNull in row 1, so the empty picture is not filled from the row
            // before it.
            AddHistoryPictures(client.RegId, client.ItemId);
            FrmCMCheckMain form = Open();
            try
            {
                Scan(form, client.Barcode);
                DataTable pictures = HistoryPictures(form, "xtraTabPage8");
                Assert.Equal(2, pictures.Rows.Count);
                Assert.IsType<byte[]>(pictures.Rows[0]["Picture"]);
                Assert.Equal(DBNull.Value, pictures.Rows[1]["Picture"]);
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// A client with a picture kept without its bytes (the older of two) loads without an
        /// error and shows no picture for that one, his other picture when it is focused; its
        /// history tile, double-clicked, opens nothing.
        /// </summary>
        [Fact]
        public void AClientWithAPictureKeptWithoutBytesLoadsWithoutAnErrorAndShowsNoneForIt()
        {
            MainCheckData client = new MainCheckData();
            AddHistoryPictures(client.RegId, client.ItemId);
            FrmCMCheckMain form = Open();
            try
            {
                // An empty Texts from the scan means no message box came up while the client with
                // the bytes-less picture loaded.
                Assert.Empty(Scan(form, client.Barcode).Texts);
                ShowsNoPictureWithoutBytes(form, true);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ATemplateDiagnosisIsSavedWithItsOwnRecheckFlag()
        {
            MainCheckData client = new MainCheckData();
            string diagnosis = "血压复查" + client.Barcode;
            // A diagnosis template flagged is_countercheck 1 with 30 days. Its text carries the
            // barcode so that the focus below finds exactly this row.
            Query.execSql("insert into zj_m_diagnose (m_diagnose_id, diagnose_result, is_countercheck, countercheck_days, use_state_id) values (seq_zj_m_diagnose.nextval, ?, 1, 30, 1)", diagnosis);
            FrmCMCheckMain form = Open();
            try
            {
                Scan(form, client.Barcode);
                Advice(form).Rows[0]["ADVICE"] = "低盐饮食";
                // The refresh runs after the insert and before the focus, so the newly inserted
                // template can be found in gvZhenDuan.
                Call(form, "刷新ToolStripMenuItem1_Click", null, EventArgs.Empty);
                Dictionaries.Dialogs.Focus(Field<GridView>(form, "gvZhenDuan"), "DIAGNOSE_RESULT", diagnosis);
                // The double click on the focused template adds it to the client's diagnoses.
                // After the save, zj_mc_diagnose must hold it with is_countercheck 1 copied from
                // the template.
                Call(form, "gvZhenDuan_DoubleClick", null, EventArgs.Empty);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Contains("保存成功", boxes.All);
                }
                Assert.Equal("1", Query.GetScalar("select is_countercheck from zj_mc_diagnose where reg_id = ? and diagnose_result = ?", client.RegId, diagnosis));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AShortNumberWithNoCheckInLeavesTheSaveOnTheLoadedVisit()
        {
            MainCheckData client = new MainCheckData();
            int office = EcgOffice(client.Barcode);
            FrmCMCheckMain form = Open();
            try
            {
                Scan(form, client.Barcode);
                Advice(form).Rows[0]["ADVICE"] = "低盐饮食";
                // The short number 123 has no check-in, so the form warns 该体检短号没有登记信息 and the test
                // answers Yes. The save that follows must still act on the client loaded first.
                Assert.Contains("该体检短号没有登记信息", Scan(form, "123", DialogResult.Yes).All);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Contains("保存成功", boxes.All);
                }
                // After the save, the loaded client's office has no rows in wz_result_bewrite. In
                // the archive-number test the other client's office keeps its one row, which shows
                // the save acted on the visit loaded first.
                Assert.Equal(0, Query.GetInt("select count(*) from wz_result_bewrite where wz_hy_reg_id = ?", office));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void WithArchiveNumbersAShortNumberOfAnotherClientLeavesTheSaveOnTheLoadedVisit()
        {
            MainCheckData client = new MainCheckData(), other = new MainCheckData();
            int office = EcgOffice(client.Barcode), otherOffice = EcgOffice(other.Barcode);
            // Gives the other client a check-in with the number 0901, so that scanning 0901 points
            // at a different registration than the one loaded.
            Query.execSql("insert into tj_check_in (tj_check_in_id, reg_id, barcode, check_in_no, check_in_sn, check_in_date, use_state_id) values (seq_tj_check_in.nextval, ?, ?, ?, '0901', sysdate, 1)",
                other.RegId, other.Barcode, other.Barcode);
            Query_sys_para_lstBF parameters = new Query_sys_para_lstBF();
            // The parameter is switched on here and switched off again in finally. It is stored in
            // the database, so leaving it on would change the other tests.
            parameters.SET_TiJLR_IsPayAddItemsCanCheck(true, 6);
            FrmCMCheckMain form = Open();
            try
            {
                // Scans the client by his archive number ccode from kh_client rather than by
                // barcode.
                Scan(form, Query.GetScalar("select ccode from kh_client where cid = ?", client.Cid));
                Advice(form).Rows[0]["ADVICE"] = "低盐饮食";
                Assert.Contains("该体检号没有登记信息", Scan(form, "0901", DialogResult.Yes).All);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Contains("保存成功", boxes.All);
                }
                Assert.Equal(0, Query.GetInt("select count(*) from wz_result_bewrite where wz_hy_reg_id = ?", office));
                Assert.Equal(1, Query.GetInt("select count(*) from wz_result_bewrite where wz_hy_reg_id = ?", otherOffice));
            }
            finally
            {
                parameters.SET_TiJLR_IsPayAddItemsCanCheck(false, 6);
                form.Close();
            }
        }

        [Fact]
        public void ARedoAfterAShortNumberWithNoCheckInSavesTheLoadedVisit()
        {
            MainCheckData client = new MainCheckData();
            FrmCMCheckMain form = Open();
            try
            {
                Assert.Contains("保存成功", SaveWithAdvice(form, client.Barcode, "低盐饮食", "btnSave_Click"));
                // The ECG office is made only after the first save, so the count below checks the
                // second save alone.
                int office = EcgOffice(client.Barcode);
                Scan(form, client.Barcode);
                Scan(form, "123", DialogResult.Yes);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    // The redo after the unregistered short number repeats the warning 该体检短号没有登记信息
                    // instead of reloading another visit.
                    Call(form, "重做主检ToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Contains("该体检短号没有登记信息", boxes.All);
                }
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Contains("保存成功", boxes.All);
                }
                Assert.Equal(0, Query.GetInt("select count(*) from wz_result_bewrite where wz_hy_reg_id = ?", office));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void TheFirstReviewKeepsTheAdviceAsAReviewAndClearsTheOfficesEcgConclusions()
        {
            MainCheckData client = new MainCheckData();
            int office = EcgOffice(client.Barcode);
            // Adds two conclusion rows of the types 283 and 286 for the office. After the review,
            // group_concat must give only 286, so the review removes the 283 row and keeps the
            // other.
            Query.execSql("insert into wz_result_yc (wz_hy_reg_id, yclx, ycorill_id) values (?, 283, 1)", office);
            Query.execSql("insert into wz_result_yc (wz_hy_reg_id, yclx, ycorill_id) values (?, 286, 1)", office);
            FrmCMCheckMain form = Open();
            try
            {
                // simpleButton5_Click is the first review. It sets check_state_id to 56 and
                // mc_state to 5, and it keeps the advice text as saved.
                Assert.Contains("保存成功", SaveWithAdvice(form, client.Barcode, "三个月后复查血压。", "simpleButton5_Click"));
                Assert.Equal("56", Query.GetScalar("select check_state_id from tj_regist where reg_id = ?", client.RegId));
                Assert.Equal("5", Query.GetScalar("select mc_state from zj_main_check where reg_id = ?", client.RegId));
                Assert.Equal("三个月后复查血压。", new Zj_main_checkBF().GetAdviceByReg_id(client.RegId).Rows[0]["ADVICE"].ToString());
                Assert.Equal(0, Query.GetInt("select count(*) from wz_result_bewrite where wz_hy_reg_id = ?", office));
                Assert.Equal("286", Query.GetScalar("select group_concat(yclx) from wz_result_yc where wz_hy_reg_id = ?", office));
                Assert.Null(Advice(form));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void OnlyTheAbnormalLinesOfTheSummariesBecomeAdviceLinesMarkedAbnormal()
        {
            MainCheckData client = new MainCheckData();
            int summary = Query.GetInt("select ks_summary_id from tj_ks_summary where reg_id = ?", client.RegId);
            // Adds a second line with is_abnormity 1 to the client's department summary. The scan
            // must not report 没有任何异常结果, and the advice must still hold one row: the client's
            // finding, marked 是 in ISSUN.
            Query.execSql("insert into tj_ks_sumary_detail (ks_sumary_detail_id, ks_summary_id, sum_content, is_abnormity) values (seq_tj_ks_sumary_detail.nextval, ?, '心律齐', 1)", summary);
            FrmCMCheckMain form = Open();
            try
            {
                Assert.DoesNotContain("没有任何异常结果", Scan(form, client.Barcode).All);
                DataTable advice = Advice(form);
                Assert.Equal(1, advice.Rows.Count);
                Assert.Equal(client.Finding, advice.Rows[0]["CHECK_RESULT"].ToString());
                Assert.Equal("是", advice.Rows[0]["ISSUN"].ToString());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AFinishedChecksStateIsTakenBack()
        {
            MainCheckData client = new MainCheckData();
            FrmCMCheckMain form = Open();
            try
            {
                // After the save, a second scan warns 已过做主检 and reloads the saved advice 复查.
                // Taking the state back then sets check_state_id from 48 to 23.
                SaveWithAdvice(form, client.Barcode, "复查", "btnSave_Click");
                Assert.Contains("已过做主检", Scan(form, client.Barcode).All);
                Assert.Equal("复查", Advice(form).Rows[0]["ADVICE"].ToString());
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "取消主检状态ToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Contains("操作成功", boxes.All);
                }
                Assert.Equal("23", Query.GetScalar("select check_state_id from tj_regist where reg_id = ?", client.RegId));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void WithForcedSplitOnlyTheDoctorGivenTheClientMayReviewHim()
        {
            MainCheckData client = new MainCheckData();
            Query_sys_para_lstBF parameters = new Query_sys_para_lstBF();
            // With MustSplit on, a client not yet given to any doctor is refused with 没有分配给你, and
            // the form then holds no advice table.
            parameters.SET_ZhuJian_MustSplit(true, 6);
            FrmCMCheckMain form = Open();
            try
            {
                Assert.Contains("没有分配给你", Scan(form, client.Barcode).All);
                Assert.Null(Advice(form));
                // splited_chuShen returns an empty string on success. Here its last argument is 6,
                // the same as the other two, and after that the scan loads the client and his
                // extract_state becomes 1.
                Assert.Equal("", new ZJ_SplitBF().splited_chuShen(client.RegId, 6, 6, 6));
                Scan(form, client.Barcode);
                Assert.Equal(1, Advice(form).Rows.Count);
                Assert.Equal("1", new ZJ_SplitBF().GetConfrimSplitedInfo(client.RegId).Rows[0]["extract_state"].ToString());
            }
            finally
            {
                parameters.SET_ZhuJian_MustSplit(false, 6);
                form.Close();
            }
        }

        [Fact]
        public void WithTheSplitOnADoctorTakesOutOnlyAConfirmedClientGivenToHim()
        {
            MainCheckData[] clients = { new MainCheckData(), new MainCheckData() };
            // Sorted by ordinal barcode, so another is the first of the two by barcode. The test
            // then shows that extraction skips him anyway.
            Array.Sort(clients, (x, y) => string.CompareOrdinal(x.Barcode, y.Barcode));
            MainCheckData another = clients[0], his = clients[1];
            ZJ_SplitBF split = new ZJ_SplitBF();
            // Both clients are confirmed, so only the split tells them apart. another is given
            // with the last argument 7 instead of 6.
            foreach (MainCheckData client in clients) new Tj_finish_confirmBF().Confirm(client.RegId, 6);
            Assert.Equal("", split.splited_chuShen(another.RegId, 6, 6, 7));
            Query_sys_para_lstBF parameters = new Query_sys_para_lstBF();
            parameters.SET_ZhuJian_Split(true, 6);
            FrmCMCheckMain form = Open();
            try
            {
                // Narrows extraction to these two registrations, so no other data in the database
                // can be picked up.
                form.SetSqlCondtion(" and r.reg_id in (" + another.RegId + ", " + his.RegId + ")");
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    // Before his is given to the doctor, extraction finds nothing and warns
                    // 没有可以提取已确认.
                    Call(form, "btnExtractConfirm_Click", null, EventArgs.Empty);
                    Assert.Contains("没有可以提取已确认", boxes.All);
                }
                Assert.Equal("", split.splited_chuShen(his.RegId, 6, 6, 6));
                using (new MessageBoxes())
                {
                    Call(form, "btnExtractConfirm_Click", null, EventArgs.Empty);
                }
                // The second extraction loads his barcode and sets his extract_state to 1, while
                // another stays at 0.
                Assert.Equal(his.Barcode, Field<TextEdit>(form, "txtBarcodeInfo").Text);
                Assert.Equal("1", split.GetConfrimSplitedInfo(his.RegId).Rows[0]["extract_state"].ToString());
                Assert.Equal("0", split.GetConfrimSplitedInfo(another.RegId).Rows[0]["extract_state"].ToString());
            }
            finally
            {
                parameters.SET_ZhuJian_Split(false, 6);
                form.Close();
            }
        }

        [Fact]
        public void SharedAdviceTemplatesAreCopiedIntoTheDoctorsOwn()
        {
            MainCheckData client = new MainCheckData();
            string error = "";
            string finding = "心率偏快" + client.Barcode;
            // The finding text carries the barcode, so the search below matches only this template
            // among the shared ones.
            new Zj_main_checkBF().Ins_zj_m_advice(1, 6, 1, client.KsId, finding, "心动过速", "注意休息。", "", "0", ref error, 6);
            FrmCMCheckMain form = Open();
            try
            {
                FrmSetPAdviceFormC templates = new FrmSetPAdviceFormC(6);
                templates.Owner = form;
                templates.Show();
                GridView shared = Field<GridView>(templates, "gvAdivce_C");
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    // Saving with no row ticked is refused with 请勾选.
                    Call(templates, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Contains("请勾选", boxes.All);
                }
                // Keeps the last matching row. row stays -1 when no row matches, and
                // SetRowCellValue is then given -1.
                int row = -1;
                for (int i = 0; i < shared.DataRowCount; i++)
                {
                    if (shared.GetRowCellValue(i, "FAMILIAR_CHECK_RESULT").ToString() == finding) row = i;
                }
                shared.SetRowCellValue(row, "选择", true);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(templates, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Contains("操作成功", boxes.All);
                }
                // The ticked shared template must now exist once as worker 6's own row in
                // zj_m_advice.
                Assert.Equal(1, Query.GetInt("select count(*) from zj_m_advice where worker_id = 6 and familiar_check_result = ?", finding));
                templates.Close();
                // After the templates window closes, the form's own gdAdivce table must contain
                // the copied finding.
                DataTable own = (DataTable)Field<GridControl>(form, "gdAdivce").DataSource;
                Assert.Contains(own.Select(), r => r["FAMILIAR_CHECK_RESULT"].ToString() == finding);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void TheReportOfAFinishedCheckStopsAtTheLicence()
        {
            MainCheckData client = new MainCheckData();
            FrmCMCheckMain form = Open();
            try
            {
                Scan(form, client.Barcode);
                Advice(form).Rows[0]["ADVICE"] = "低盐饮食";
                using (new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                }
                Scan(form, client.Barcode);
                string licence = "";
                // LimitBF.Check returns false here and puts its message in licence. The report
                // button of the finished check must show that same message.
                Assert.False(new LimitBF().Check(ref licence));
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "simpleButton7_Click", null, EventArgs.Empty);
                    Assert.Contains(licence, boxes.All);
                }
            }
            finally
            {
                form.Close();
            }
        }
    }
}
