/*
 * Runs the occupational chief-check window FrmCMCheckMain_ZYB against seeded check-ups. Each test
 * builds a finished check-up with MainCheckData, marks it occupational through Worker, and opens
 * the window through the main window's item80 handler. It then scans the barcode and drives the
 * grids and menus through their private handlers. Results are checked in kh_client_zyb, tj_regist,
 * zj_mc_detail and the library tables through QueryBF. Tests show that a save before
 * btnZYBYSH_Click is refused, and every window is closed in a finally.
 */
using System;
using System.Data;
using System.Linq;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static CheckUpManager5.Tests.MainCheckData;
using static CheckUpManager5.Tests.Reflect;

namespace CheckUpManager5.Tests.Occupational
{
    /// <summary>
    /// The occupational chief check FrmCMCheckMain_ZYB, as the main window's item80 opens it: a
    /// worker's check-up with his harmful factors, concluded and saved.
    /// </summary>
    public class FrmCMCheckMain_ZYBTests
    {
        /// <summary>
        /// q runs the seeding and checking SQL; zyb's Entry adds a dictionary entry and returns its
        /// id.
        /// </summary>
        readonly QueryBF q = new QueryBF();
        readonly ZybData zyb = new ZybData();

        static FrmCMCheckMain_ZYB Open()
        {
            // Sets the tjlr font size to 9 first, so every test opens the window with the same
            // setting.
            new XmlControl().SetNodeValue("Config/FontSize/tjlr", "9");
            ug main = new ug(Admin(), new Jb_worker_lstBE(), "", "");
            Call(main, "barLargeButtonItem80_ItemClick", main, null);
            // The last FrmCMCheckMain_ZYB among the open forms is returned, so a window left open
            // earlier is not picked.
            return System.Windows.Forms.Application.OpenForms.OfType<FrmCMCheckMain_ZYB>().Last();
        }

        /// <summary>A finished check-up in the occupational trade with the particulars of its worker.</summary>
        MainCheckData Worker(int factor, string finding = "听力下降")
        {
            MainCheckData client = new MainCheckData(finding);
            // Sets the registration's trade type to the value ExistZybType returns. The
            // kh_client_zyb row gives worker code G01, 5 harmful years and the single factor id as
            // text.
            q.execSql("update tj_regist set trade_type_id = ? where reg_id = ?", new Kh_client_zybBF().ExistZybType(), client.RegId);
            q.execSql("insert into kh_client_zyb (regid, workercode, harmfulyears, harmfulfactors) values (?, 'G01', '5', ?)", client.RegId, factor.ToString());
            return client;
        }

        [Fact]
        public void AWorkersFactorsAreShownAndHisConclusionAndContraindicationSavedWithTheChiefCheck()
        {
            int noise = zyb.Entry(10004, "噪声");
            // deaf, under category 10005, is the entry picked from gridView2 and later saved as
            // the taboo.
            int deaf = zyb.Entry(10005, "永久性听阈位移");
            MainCheckData client = Worker(noise);
            FrmCMCheckMain_ZYB form = Open();
            try
            {
                Scan(form, client.Barcode);
                Assert.Equal("噪声", ((DataTable)Field<GridControl>(form, "gridControl2").DataSource).Rows[0]["名称"]);
                // Focuses the gridView2 row with that WZ_ZDB_ID, then double-clicks it to take it
                // as the worker's contraindication.
                Dictionaries.Dialogs.Focus(Field<GridView>(form, "gridView2"), "WZ_ZDB_ID", deaf);
                Call(form, "gridView2_DoubleClick", null, EventArgs.Empty);
                // The conclusion button fills gridControl5, whose first row must read 疑似职业病.
                Call(form, "btnZYBYSH_Click", Field<SimpleButton>(form, "btnZYBYS"), EventArgs.Empty);
                Assert.Equal("疑似职业病", ((DataTable)Field<GridControl>(form, "gridControl5").DataSource).Rows[0]["名称"]);
                // The advice is edited directly in the table behind the advice grid, and the save
                // must store it against the 听力下降 finding.
                Advice(form).Rows[0]["ADVICE"] = "脱离噪声作业，复查听力。";
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Contains("保存成功", boxes.All);
                }
                Assert.Equal("疑似职业病", q.GetScalar("select result from kh_client_zyb where regid = ?", client.RegId));
                Assert.Equal(deaf.ToString(), q.GetScalar("select taboo from kh_client_zyb where regid = ?", client.RegId));
                // After the save, check_state_id must read 48.
                Assert.Equal("48", q.GetScalar("select check_state_id from tj_regist where reg_id = ?", client.RegId));
                Assert.Equal("脱离噪声作业，复查听力。", q.GetScalar("select advice from zj_mc_detail where reg_id = ? and check_result = '听力下降'", client.RegId));
                // Report 201 is rendered with the occupational print data. Both the conclusion and
                // the taboo's name must appear, compared through Rtf.
                string report = Reports.ReportQueryTests.ReportText(201, client.RegId, client.Cid, new Kh_client_zybBF().GetZYBPrintData(client.Cid, client.RegId, null));
                Assert.Contains(Reports.ReportQueryTests.Rtf("职业检查结论：疑似职业病"), report);
                Assert.Contains(Reports.ReportQueryTests.Rtf("永久性听阈位移"), report);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AnAutomaticDiagnosisWithoutDiseasesKeepsTheDiagnosesGiven()
        {
            MainCheckData client = Worker(zyb.Entry(10004, "噪声"));
            FrmCMCheckMain_ZYB form = Open();
            try
            {
                Scan(form, client.Barcode);
                // A diagnosis row is added and given a result by hand.
                Call(form, "添加诊断ToolStripMenuItem1_Click", null, EventArgs.Empty);
                DataTable diagnoses = (DataTable)Field<GridControl>(form, "gdCheckdiagnose").DataSource;
                diagnoses.Rows[0]["DIAGNOSE_RESULT"] = "高血压";
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    // With no disease linked, the automatic diagnosis only shows its message and
                    // leaves the manual diagnosis as it was.
                    Call(form, "自动诊断ToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Contains("未设置对应的疾病", boxes.All);
                }
                Assert.Equal("高血压", diagnoses.Rows[0]["DIAGNOSE_RESULT"].ToString());
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// Two advice lines merged into one, with the right to their diseases (ShowILL): the
        /// automatic diagnosis says no line names a disease, and a disease deleted from the
        /// library says it is deleted, instead of both failing on the lines the merge took off.
        /// </summary>
        [Fact]
        public void AfterTwoAdviceLinesAreMergedTheAutomaticDiagnosisAndADiseaseDeletedFromTheLibraryFinish()
        {
            MainCheckData client = Worker(zyb.Entry(10004, "噪声"));
            // Adds a library disease whose name carries the barcode, so the name is unique per
            // run.
            int ill = new Report_m_iilsBF().Insert("噪声聋" + client.Barcode, "", 0, "", 6);
            // The administrator's right to the advice lines' diseases (ShowILL, of the chief check's controls), taken back after.
            int showIll = q.GetInt("select seq_jb_ctrl_model.nextval from dual"), function = q.GetInt("select seq_jb_function_lst.nextval from dual");
            // Hangs ShowILL under FrmCheckMain's control row and grants it to role 1 through a new
            // function. Only the role grant is removed in finally.
            q.execSql("insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, father) select ?, 'ShowILL', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'FrmCheckMain'", showIll);
            q.execSql("insert into jb_function_lst (function_id, function_name) values (?, '疾病')", function);
            q.execSql("insert into jb_fun_ctrl (function_id, ctrl_mdl_id) values (?, ?)", function, showIll);
            q.execSql("insert into jb_worker_role_function (role_id, function_id) values (1, ?)", function);
            // form starts as null because Open runs inside the try, so the finally closes it only
            // if it was opened.
            FrmCMCheckMain_ZYB form = null;
            try
            {
                form = Open();
                Scan(form, client.Barcode);
                DataTable advice = Advice(form);
                // A second advice line is built for the same department and item as the first,
                // with its own finding, so the two lines can be merged.
                DataRow second = advice.NewRow();
                second["KSNAMEID"] = client.KsId;
                second["ITEM_NAME"] = advice.Rows[0]["ITEM_NAME"];
                second["ITEM_NAMES"] = "心率";
                second["CHECK_RESULT"] = "心率偏快";
                advice.Rows.Add(second);
                GridView view = Field<GridView>(form, "gvAdviceCheck");
                // Both rows are selected before the merge menu runs; its confirmation is answered
                // OK.
                view.SelectRow(0);
                view.SelectRow(1);
                using (new MessageBoxes(System.Windows.Forms.DialogResult.OK))
                {
                    Call(form, "合并主检建议ToolStripMenuItem_Click", null, EventArgs.Empty);
                }
                // One line is left after the merge. The automatic diagnosis and the delete below
                // must finish on that table.
                Assert.Single(Advice(form).Select());
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "自动诊断ToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Contains("未设置对应的疾病", boxes.All);
                }
                // Focuses the inserted disease in grvIllAdvice and deletes it; the confirmation is
                // answered OK.
                Dictionaries.Dialogs.Focus(Field<GridView>(form, "grvIllAdvice"), "疾病ID", ill);
                using (MessageBoxes boxes = new MessageBoxes(System.Windows.Forms.DialogResult.OK))
                {
                    Call(form, "删除ToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Contains("删除成功", boxes.All);
                }
            }
            finally
            {
                q.execSql("delete from jb_worker_role_function where function_id = ?", function);
                form?.Close();
            }
        }

        /// <summary>
        /// A disease of the library taken as a diagnosis and the diagnosis taken off again, then
        /// the disease changed in the library; taken and taken off again, then deleted: each to
        /// its end, without the right to the advice lines' diseases.
        /// </summary>
        [Fact]
        public void ADiseaseOfADiagnosisTakenOffIsChangedAndDeletedInTheLibrary()
        {
            MainCheckData client = Worker(zyb.Entry(10004, "噪声"));
            int ill = new Report_m_iilsBF().Insert("噪声聋" + client.Barcode, "", 0, "", 6);
            FrmCMCheckMain_ZYB form = Open();
            try
            {
                Scan(form, client.Barcode);
                Dictionaries.Dialogs.Focus(Field<GridView>(form, "grvIllAdvice"), "疾病ID", ill);
                // Double-clicking the disease takes it as a diagnosis whose ILL_ID is the disease
                // id. Double-clicking that diagnosis then takes it off again, leaving the table
                // empty.
                Call(form, "grvIllAdvice_DoubleClick", null, EventArgs.Empty);
                DataTable diagnoses = (DataTable)Field<GridControl>(form, "gdCheckdiagnose").DataSource;
                Assert.Equal(ill.ToString(), diagnoses.Rows[0]["ILL_ID"].ToString());
                Call(form, "gvCheckdiagnose_DoubleClick", null, EventArgs.Empty);
                Assert.Empty(diagnoses.Select());
                // The modify menu opens FrmRiilsAdd_Only, whose save the handler runs at once.
                using (MessageBoxes boxes = new MessageBoxes().On<FrmRiilsAdd_Only>(f => Call(f, "btnSave_Click", null, EventArgs.Empty)))
                {
                    Call(form, "修改ToolStripMenuItem_Click", null, EventArgs.Empty);
                }
                // Takes the disease and takes it off again after the change, then deletes it; this
                // test grants no rights.
                Dictionaries.Dialogs.Focus(Field<GridView>(form, "grvIllAdvice"), "疾病ID", ill);
                Call(form, "grvIllAdvice_DoubleClick", null, EventArgs.Empty);
                Call(form, "gvCheckdiagnose_DoubleClick", null, EventArgs.Empty);
                Assert.Empty(diagnoses.Select());
                using (MessageBoxes boxes = new MessageBoxes(System.Windows.Forms.DialogResult.OK))
                {
                    Dictionaries.Dialogs.Focus(Field<GridView>(form, "grvIllAdvice"), "疾病ID", ill);
                    Call(form, "删除ToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Contains("删除成功", boxes.All);
                }
                // The library row must be gone.
                Assert.Equal(0, q.GetInt("select count(*) from report_m_iils where report_m_iils_id = ?", ill));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AHistoryPictureWithNoBytesKeptShowsNoneAndNotThePictureBeforeIt()
        {
            MainCheckData client = Worker(zyb.Entry(10004, "噪声"));
            // Gives the item two history pictures; the table must list both.
            AddHistoryPictures(client.RegId, client.ItemId);
            FrmCMCheckMain_ZYB form = Open();
            try
            {
                Scan(form, client.Barcode);
                DataTable pictures = HistoryPictures(form, "xtraTabPage8");
                Assert.Equal(2, pictures.Rows.Count);
                Assert.IsType<byte[]>(pictures.Rows[0]["Picture"]);
                // The second row, kept without bytes, must hold no byte array rather than the
                // bytes of the row before it.
                Assert.False(pictures.Rows[1]["Picture"] is byte[]);
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// A worker with a picture kept without its bytes (the older of two) loads without an
        /// error and shows no picture for that one, his other picture when it is focused; its
        /// history tile, double-clicked, opens nothing.
        /// </summary>
        [Fact]
        public void AWorkerWithAPictureKeptWithoutBytesLoadsWithoutAnErrorAndShowsNoneForIt()
        {
            MainCheckData client = Worker(zyb.Entry(10004, "噪声"));
            AddHistoryPictures(client.RegId, client.ItemId);
            FrmCMCheckMain_ZYB form = Open();
            try
            {
                // Scan returns what the scan showed; empty Texts means loading the worker raised
                // no message.
                Assert.Empty(Scan(form, client.Barcode).Texts);
                ShowsNoPictureWithoutBytes(form, true);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AWorkerIsNotSavedWithoutAConclusionNorWithThoseOfTheWorkerBefore()
        {
            int deaf = zyb.Entry(10005, "噪声聋");
            MainCheckData before = Worker(zyb.Entry(10004, "噪声"));
            MainCheckData client = Worker(zyb.Entry(10004, "苯"));
            FrmCMCheckMain_ZYB form = Open();
            try
            {
                // The first worker gets a taboo and a conclusion but is not saved; scanning the
                // second worker must not carry them over.
                Scan(form, before.Barcode);
                Dictionaries.Dialogs.Focus(Field<GridView>(form, "gridView2"), "WZ_ZDB_ID", deaf);
                Call(form, "gridView2_DoubleClick", null, EventArgs.Empty);
                Call(form, "btnZYBYSH_Click", Field<SimpleButton>(form, "btnZYBYS"), EventArgs.Empty);
                Scan(form, client.Barcode);
                // gridControl4 has no data source after the second scan.
                Assert.Null(Field<GridControl>(form, "gridControl4").DataSource);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    // Without his own conclusion the save is refused. The state must then read 23,
                    // and neither a taboo nor a result may be stored.
                    Assert.Contains("请先保存职业病信息", boxes.All);
                }
                Assert.Equal("23", q.GetScalar("select check_state_id from tj_regist where reg_id = ?", client.RegId));
                Assert.Equal("", q.GetScalar("select concat(taboo, result) from kh_client_zyb where regid = ?", client.RegId));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ATemplateDiagnosisIsSavedWithItsOwnRecheckFlag()
        {
            MainCheckData client = Worker(zyb.Entry(10004, "噪声"));
            string diagnosis = "听力复查" + client.Barcode;
            // Inserts a diagnosis template flagged for recheck (is_countercheck 1, 30 days), named
            // with the barcode so it is unique.
            q.execSql("insert into zj_m_diagnose (m_diagnose_id, diagnose_result, is_countercheck, countercheck_days, use_state_id) values (seq_zj_m_diagnose.nextval, ?, 1, 30, 1)", diagnosis);
            FrmCMCheckMain_ZYB form = Open();
            try
            {
                Scan(form, client.Barcode);
                Call(form, "btnZYBYSH_Click", Field<SimpleButton>(form, "btnZYBYS"), EventArgs.Empty);
                // The refresh menu reloads gvZhenDuan, so the template inserted after the window
                // opened is listed there.
                Call(form, "刷新ToolStripMenuItem1_Click", null, EventArgs.Empty);
                Dictionaries.Dialogs.Focus(Field<GridView>(form, "gvZhenDuan"), "DIAGNOSE_RESULT", diagnosis);
                // Double-clicking the template takes it as a diagnosis, and the saved
                // zj_mc_diagnose row must keep its recheck flag of 1.
                Call(form, "gvZhenDuan_DoubleClick", null, EventArgs.Empty);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Contains("保存成功", boxes.All);
                }
                Assert.Equal("1", q.GetScalar("select is_countercheck from zj_mc_diagnose where reg_id = ? and diagnose_result = ?", client.RegId, diagnosis));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AShortNumberWithNoCheckInLeavesTheSaveOnTheLoadedWorker()
        {
            MainCheckData client = Worker(zyb.Entry(10004, "噪声"));
            // EcgOffice is set up from the barcode before the window opens. It returns the id
            // checked against wz_hy_reg_id at the end.
            int office = EcgOffice(client.Barcode);
            FrmCMCheckMain_ZYB form = Open();
            try
            {
                Scan(form, client.Barcode);
                Call(form, "btnZYBYSH_Click", Field<SimpleButton>(form, "btnZYBYS"), EventArgs.Empty);
                // Scanning a short number with no registration reports it, and the following save
                // still applies to the loaded worker. No wz_result_bewrite row may exist for the
                // EcgOffice id.
                Assert.Contains("该体检短号没有登记信息", Scan(form, "123").All);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Contains("保存成功", boxes.All);
                }
                Assert.Equal(0, q.GetInt("select count(*) from wz_result_bewrite where wz_hy_reg_id = ?", office));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ARedoAfterAShortNumberWithNoCheckInSavesTheLoadedWorker()
        {
            MainCheckData client = Worker(zyb.Entry(10004, "噪声"));
            FrmCMCheckMain_ZYB form = Open();
            try
            {
                Scan(form, client.Barcode);
                Call(form, "btnZYBYSH_Click", Field<SimpleButton>(form, "btnZYBYS"), EventArgs.Empty);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Contains("保存成功", boxes.All);
                }
                // Here EcgOffice runs only after a first successful save. The worker is then
                // scanned again, and '123' fails as before.
                int office = EcgOffice(client.Barcode);
                Scan(form, client.Barcode);
                Scan(form, "123");
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    // Redoing after the failed short number reports the missing registration once
                    // more. A new conclusion and save must then succeed for the loaded worker.
                    Call(form, "重做主检ToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Contains("该体检短号没有登记信息", boxes.All);
                }
                Call(form, "btnZYBYSH_Click", Field<SimpleButton>(form, "btnZYBYS"), EventArgs.Empty);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Contains("保存成功", boxes.All);
                }
                Assert.Equal(0, q.GetInt("select count(*) from wz_result_bewrite where wz_hy_reg_id = ?", office));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// Three workers scanned one after another, each concluded and saved: each shows and saves
        /// his own advice line, not that of the worker before him.
        /// </summary>
        [Fact]
        public void WorkersScannedOneAfterAnotherShowAndSaveTheirOwnAdvice()
        {
            int noise = zyb.Entry(10004, "噪声");
            // Three workers share the same factor but have different findings, so each advice line
            // shows whose it is.
            MainCheckData[] workers = { Worker(noise, "血压偏高"), Worker(noise, "白细胞升高"), Worker(noise, "心动过缓") };
            FrmCMCheckMain_ZYB form = Open();
            try
            {
                foreach (MainCheckData worker in workers)
                {
                    Scan(form, worker.Barcode);
                    // The joined CHECK_RESULT values must equal this worker's single finding. For
                    // the second worker, a leftover line from the first would make the joined text
                    // 血压偏高 plus 白细胞升高 instead of 白细胞升高 alone.
                    Assert.Equal(worker.Finding, string.Join(",", Advice(form).Rows.Cast<DataRow>().Select(r => r["CHECK_RESULT"])));
                    Call(form, "btnZYBYSH_Click", Field<SimpleButton>(form, "btnZYBYS"), EventArgs.Empty);
                    using (MessageBoxes boxes = new MessageBoxes())
                    {
                        Call(form, "btnSave_Click", null, EventArgs.Empty);
                        Assert.Contains("保存成功", boxes.All);
                    }
                    // The saved details, joined with group_concat, must equal the same single
                    // finding.
                    Assert.Equal(worker.Finding, q.GetScalar("select group_concat(check_result) from zj_mc_detail where reg_id = ?", worker.RegId));
                }
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AWorkerRegisteredOnTheOccupationalScreenIsConcludedAsAnOccupationalCheckUp()
        {
            ZhiYeClientAccess desk = ZhiYeClientAccessTests.Open();
            // The worker is registered on ZhiYeClientAccess rather than through Worker. A sequence
            // value makes his name unique, so his registration can be found by name.
            string name = "孙工" + q.GetInt("select seq_kh_client.nextval from dual");
            ZhiYeClientAccessTests.Fill(desk, name, 1);
            Field<TextEdit>(desk, "txtJhgl").Text = "3";
            using (new MessageBoxes())
            {
                Call(desk, "btnMealRegister_Save_Click", null, null);
            }
            desk.Close();
            DataRow reg = q.GetTable("select r.reg_id, r.barcode from tj_regist r inner join kh_client c on c.cid = r.cid where c.name = ?", name).Rows[0];
            // Every check item of the registration is marked checked before the chief check loads
            // it.
            q.execSql("update tj_check_item set is_checked = 1 where reg_id = ?", reg["reg_id"]);
            FrmCMCheckMain_ZYB form = Open();
            try
            {
                Scan(form, reg["barcode"].ToString());
                // The first save, before any conclusion, is refused. After btnZYBYSH_Click the
                // save succeeds and stores 疑似职业病 as the result.
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Contains("请先保存职业病信息", boxes.All);
                }
                Call(form, "btnZYBYSH_Click", Field<SimpleButton>(form, "btnZYBYS"), EventArgs.Empty);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Contains("保存成功", boxes.All);
                }
                Assert.Equal("疑似职业病", q.GetScalar("select result from kh_client_zyb where regid = ?", reg["reg_id"]));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void OccupationalAdviceTemplatesAreKeptApartFromTheOthers()
        {
            // A plain check-up with no occupational rows; only its department id and barcode are
            // used.
            MainCheckData client = new MainCheckData();
            FrmCMCheckMain_ZYB form = Open();
            try
            {
                Field<LookUpEdit>(form, "lueKSName").EditValue = client.KsId;
                // The template is tied to the department chosen in lueKSName, and the barcode in
                // the result text keeps it unique.
                Field<MemoEdit>(form, "txtCheckResult").Text = "听阈升高" + client.Barcode;
                Field<MemoEdit>(form, "txtAdvice").Text = "调离噪声岗位。";
                using (new MessageBoxes())
                {
                    Call(form, "btnAddM_Advice_Click", null, EventArgs.Empty);
                }
                // The occupational lookup for the department must yield this advice. Exactly one
                // zj_m_advice row with is_zyb = 1 must exist for that id.
                DataTable own = new Zj_main_checkBF().GetM_AdviceByKsNameId_ZYB(client.KsId);
                Assert.Equal("调离噪声岗位。", own.Rows[0]["ADVICE"].ToString());
                Assert.Equal(1, q.GetInt("select count(*) from zj_m_advice where item_id = ? and is_zyb = 1", client.KsId));
            }
            finally
            {
                form.Close();
            }
        }
    }
}
