/*
 * Exercises the chief check form FrmCheckMain on clients seeded by MainCheckData. Each test opens
 * the form as the administrator and scans a barcode through the barcode box's Enter handler. It
 * then invokes the form's button and menu handlers directly, with the MessageBoxes helper
 * recording and answering any messages. Results are checked three ways: on the bound advice and
 * diagnosis tables, in tj_regist and zj_main_check through the shared Query, and through the
 * business classes that read advice and diagnoses back. Every test closes its form in finally.
 */
using System;
using System.Data;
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
    /// <summary>The chief check FrmCheckMain, as the main window's 主检录入 opens it when Config/Form/zjlr is not 2.</summary>
    public class FrmCheckMainTests
    {
        /// <summary>
        /// One QueryBF serves every test, both to change seeded rows and to read back saved state.
        /// </summary>
        static readonly QueryBF Query = new QueryBF();

        /// <summary>The chief check opened from the main window, as the administrator with the second doctor given (none if not).</summary>
        static FrmCheckMain Open(Jb_worker_lstBE second = null)
        {
            // Written before the form is built, as ConfirmedClient also does for the web form.
            new XmlControl().SetNodeValue("Config/FontSize/tjlr", "9");
            // A missing second doctor becomes an empty worker, and the same object is handed to
            // both ug and the form.
            second = second ?? new Jb_worker_lstBE();
            ug main = new ug(MainCheckData.Admin(), second, "", "");
            FrmCheckMain form = new FrmCheckMain(MainCheckData.Admin(), main, second);
            form.Show();
            return form;
        }



        /// <summary>
        /// Stores an advice template for the client's department, pairing a finding with its
        /// advice; the error passed by ref must come back empty.
        /// </summary>
        static void AddAdviceTemplate(MainCheckData client, string finding, string advice)
        {
            string error = "";
            new Zj_main_checkBF().Ins_zj_m_advice(1, 6, 1, client.KsId, finding, advice, "", "0", ref error, 6);
            Assert.Equal("", error);
        }

        [Fact]
        public void ACheckedClientLoadsWithHisFindingsAndTheirAdvice()
        {
            // The summary's finding is longer than the template's finding, yet the loaded line
            // must carry the template's advice.
            MainCheckData client = new MainCheckData("血压偏高，建议复查");
            AddAdviceTemplate(client, "血压偏高", "低盐饮食，定期监测血压。");
            FrmCheckMain form = Open();
            try
            {
                Scan(form, client.Barcode);
                DataTable advice = Advice(form);
                // One department summary gives exactly one advice line, tagged with the
                // department's id in KSNAMEID.
                Assert.Equal(1, advice.Rows.Count);
                Assert.Equal("血压偏高，建议复查", advice.Rows[0]["CHECK_RESULT"].ToString());
                Assert.Equal("低盐饮食，定期监测血压。", advice.Rows[0]["ADVICE"].ToString());
                Assert.Equal(client.KsId.ToString(), advice.Rows[0]["KSNAMEID"].ToString());
                TreeView tree = Field<TreeView>(form, "treeView1");
                // The tree's third level holds the seeded item and its result, 血压 with 150/95.
                Assert.Contains("血压:150/95", tree.Nodes[0].Nodes[0].Nodes[0].Text);
                // The window held in frmian shows the client's name in its title.
                Assert.Contains(client.Name, Field<ug>(form, "frmian").Text);
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// A client with a picture kept without its bytes (the older of two) loads whole, without
        /// an error, and shows no picture for that one, his other picture when it is focused.
        /// </summary>
        [Fact]
        public void AClientWithAPictureKeptWithoutBytesLoadsWithoutAnErrorAndShowsNoneForIt()
        {
            MainCheckData client = new MainCheckData();
            AddHistoryPictures(client.RegId, client.ItemId);
            FrmCheckMain form = Open();
            try
            {
                // Scan returns the recorder, so an empty Texts means loading the client raised no
                // message.
                Assert.Empty(Scan(form, client.Barcode).Texts);
                ShowsNoPictureWithoutBytes(form, false);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AClientNotCheckedYetIsRefusedAndAnUnknownBarcodeToo()
        {
            MainCheckData client = new MainCheckData();
            // With his only item marked unchecked, the client is refused with 还没有体检, and no advice
            // table is bound.
            Query.execSql("update tj_check_item set is_checked = 0 where reg_id = ?", client.RegId);
            FrmCheckMain form = Open();
            try
            {
                Assert.Contains("还没有体检", Scan(form, client.Barcode).All);
                Assert.Null(Advice(form));
                // A barcode no registration has gets 条码号不存在.
                Assert.Contains("条码号不存在", Scan(form, "NOSUCHCODE").All);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void TheFinalSaveKeepsTheAdviceAndDiagnosesAndEndsTheCheck()
        {
            MainCheckData client = new MainCheckData();
            FrmCheckMain form = Open();
            try
            {
                Scan(form, client.Barcode);
                DataTable advice = Advice(form);
                advice.Rows[0]["ADVICE"] = "低盐饮食";
                advice.Rows[0]["CLASS"] = "B";
                // The add-diagnosis menu handler puts a new row at the top of gdCheckdiagnose's
                // table, which is filled below before saving.
                Call(form, "添加诊断ToolStripMenuItem1_Click", null, EventArgs.Empty);
                DataTable diagnoses = (DataTable)Field<GridControl>(form, "gdCheckdiagnose").DataSource;
                diagnoses.Rows[0]["DIAGNOSE_RESULT"] = "高血压";
                diagnoses.Rows[0]["ISRECHECK"] = true;
                diagnoses.Rows[0]["COUNTERCHECK_DAYS"] = 30;
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Contains("保存成功", boxes.All);
                }
                // After the final save tj_regist must hold state 48 and zj_main_check an mc_state
                // of 1.
                Assert.Equal("48", Query.GetScalar("select check_state_id from tj_regist where reg_id = ?", client.RegId));
                Assert.Equal("1", Query.GetScalar("select mc_state from zj_main_check where reg_id = ?", client.RegId));
                DataTable saved = new Zj_main_checkBF().GetAdviceByReg_id(client.RegId);
                Assert.Equal("低盐饮食", saved.Rows[0]["ADVICE"].ToString());
                Assert.Equal("B", saved.Rows[0]["CLASS"].ToString());
                DataTable savedDiagnoses = new Zj_main_checkBF().Getzj_mc_diagnoseByReg_id(client.RegId);
                Assert.Equal("高血压", savedDiagnoses.Rows[0]["DIAGNOSE_RESULT"].ToString());
                Assert.True((bool)savedDiagnoses.Rows[0]["ISRECHECK"]);
                Assert.Equal("30", savedDiagnoses.Rows[0]["COUNTERCHECK_DAYS"].ToString());
                // A successful save unbinds the advice grid, clearing the screen.
                Assert.Null(Advice(form));

                // "Object reference" is how .NET's null-reference message begins, so scanning a
                // finished client again must not fail that way.
                Assert.DoesNotContain("Object reference", Scan(form, client.Barcode).All);
                Assert.Equal("低盐饮食", Advice(form).Rows[0]["ADVICE"].ToString());
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    // Once the final save is done, the first-review button must refuse with
                    // 已主检完，不能进行初审保存.
                    Call(form, "simpleButton5_Click", null, EventArgs.Empty);
                    Assert.Contains("已主检完，不能进行初审保存", boxes.All);
                }
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AFirstReviewIsSavedAndItsStateCanBeTakenBack()
        {
            MainCheckData client = new MainCheckData();
            FrmCheckMain form = Open();
            try
            {
                Scan(form, client.Barcode);
                // Yes answers the question 有未添加的建议, which appears because the advice line has no
                // advice, and the save then goes on.
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
                {
                    Call(form, "simpleButton5_Click", null, EventArgs.Empty);
                    Assert.Contains("有未添加的建议", boxes.All);
                    Assert.Contains("保存成功", boxes.All);
                }
                // The first review leaves state 56 and mc_state 5, and stores the line with the
                // finding as its CHECK_RESULT though its advice is empty.
                Assert.Equal("56", Query.GetScalar("select check_state_id from tj_regist where reg_id = ?", client.RegId));
                Assert.Equal("5", Query.GetScalar("select mc_state from zj_main_check where reg_id = ?", client.RegId));
                Assert.Equal(client.Finding, new Zj_main_checkBF().GetAdviceByReg_id(client.RegId).Rows[0]["CHECK_RESULT"].ToString());

                Scan(form, client.Barcode);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "取消主检状态ToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Contains("操作成功", boxes.All);
                }
                // Taking the state back returns tj_regist to 23, the state the seed started with.
                Assert.Equal("23", Query.GetScalar("select check_state_id from tj_regist where reg_id = ?", client.RegId));
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "取消主检状态ToolStripMenuItem_Click", null, EventArgs.Empty);
                    // A second take-back finds nothing to undo and answers 还没有主检.
                    Assert.Contains("还没有主检", boxes.All);
                }
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AFirstReviewWithItsAdviceLineDeletedIsSavedAndTheScreenCleared()
        {
            MainCheckData client = new MainCheckData();
            // This test opens the form with a second doctor, worker 7.
            FrmCheckMain form = Open(new Jb_worker_lstBE { Worker_id = 7, Worker_name = "ywy", Real_name = "业务员" });
            try
            {
                Scan(form, client.Barcode);
                Field<GridView>(form, "gvAdviceCheck").SelectRow(0);
                // Deleting the only advice line leaves nothing to ask about, so the save must
                // raise exactly one message.
                Call(form, "删除主检建议ToolStripMenuItem_Click", null, EventArgs.Empty);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "simpleButton5_Click", null, EventArgs.Empty);
                    Assert.Contains("保存成功", Assert.Single(boxes.Texts));
                }
                Assert.Equal("56", Query.GetScalar("select check_state_id from tj_regist where reg_id = ?", client.RegId));
                // No detail rows are kept for a review without advice lines, yet the state still
                // moves to 56.
                Assert.Equal(0, Query.GetInt("select count(*) from zj_mc_detail where reg_id = ?", client.RegId));
                Assert.Null(Advice(form));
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
            // The template's text ends with the barcode, so the focus below finds exactly this
            // row; it is stored with is_countercheck 1.
            Query.execSql("insert into zj_m_diagnose (m_diagnose_id, diagnose_result, is_countercheck, countercheck_days, use_state_id) values (seq_zj_m_diagnose.nextval, ?, 1, 30, 1)", diagnosis);
            FrmCheckMain form = Open();
            try
            {
                Scan(form, client.Barcode);
                Advice(form).Rows[0]["ADVICE"] = "低盐饮食";
                Dictionaries.Dialogs.Focus(Field<GridView>(form, "gvZhenDuan"), "DIAGNOSE_RESULT", diagnosis);
                Call(form, "gvZhenDuan_DoubleClick", null, EventArgs.Empty);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Contains("保存成功", boxes.All);
                }
                // The flag in zj_mc_diagnose must come from the template, since the form never
                // sets it here.
                Assert.Equal("1", Query.GetScalar("select is_countercheck from zj_mc_diagnose where reg_id = ? and diagnose_result = ?", client.RegId, diagnosis));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void RedoingTheCheckStartsAgainFromTheFindings()
        {
            MainCheckData client = new MainCheckData();
            FrmCheckMain form = Open();
            try
            {
                Scan(form, client.Barcode);
                Advice(form).Rows[0]["ADVICE"] = "复查";
                // Save, rescan and redo all run under one recorder, so none of their messages
                // stops the sequence.
                using (new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Scan(form, client.Barcode);
                    Call(form, "重做主检ToolStripMenuItem_Click", null, EventArgs.Empty);
                }
                // Redoing returns the registration to state 23, removes every kept advice line and
                // reloads the findings with empty advice.
                Assert.Equal("23", Query.GetScalar("select check_state_id from tj_regist where reg_id = ?", client.RegId));
                Assert.Equal(0, Query.GetInt("select count(*) from zj_mc_detail where reg_id = ?", client.RegId));
                Assert.Equal("", Advice(form).Rows[0]["ADVICE"].ToString());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void MergingAdviceLinesMakesOneLineUnderTheChosenDepartment()
        {
            MainCheckData client = new MainCheckData();
            FrmCheckMain form = Open();
            try
            {
                Scan(form, client.Barcode);
                DataTable advice = Advice(form);
                // A second line for the same department is added straight to the bound table, with
                // its own finding and advice.
                DataRow second = advice.NewRow();
                second["KSNAMEID"] = client.KsId;
                second["ITEM_NAME"] = advice.Rows[0]["ITEM_NAME"];
                second["ITEM_NAMES"] = "心率";
                second["CHECK_RESULT"] = "心率偏快";
                second["ADVICE"] = "注意休息。";
                advice.Rows.Add(second);
                advice.Rows[0]["ADVICE"] = "低盐饮食。";
                GridView view = Field<GridView>(form, "gvAdviceCheck");
                view.SelectRow(0);
                view.SelectRow(1);
                // OK answers the merge's question.
                using (new MessageBoxes(DialogResult.OK))
                {
                    Call(form, "合并主检建议ToolStripMenuItem_Click", null, EventArgs.Empty);
                }
                DataTable merged = Advice(form);
                // Select() returns only current rows and skips those marked deleted, so a merge
                // that deletes the source lines still counts as one.
                DataRow[] rows = merged.Select();
                Assert.Single(rows);
                Assert.Equal(client.KsId.ToString(), rows[0]["KSNAMEID"].ToString());
                // The findings are joined with a space, while the advice texts are joined with
                // nothing between them: 低盐饮食。 + 注意休息。
                Assert.Contains("血压偏高 心率偏快", rows[0]["CHECK_RESULT"].ToString());
                Assert.Equal("低盐饮食。注意休息。", rows[0]["ADVICE"].ToString());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ThePreviewOfAFinishedCheckStopsAtTheLicence()
        {
            MainCheckData client = new MainCheckData();
            FrmCheckMain form = Open();
            try
            {
                Scan(form, client.Barcode);
                Advice(form).Rows[0]["ADVICE"] = "低盐饮食";
                using (new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Scan(form, client.Barcode);
                }
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
                {
                    Call(form, "simpleButton7_Click", null, EventArgs.Empty);
                    // The preview must stop with the very message the licence check gives, taken
                    // from LicenceMessage.
                    Assert.Contains(LicenceMessage(), boxes.All);
                }
                DataTable chosen = new DataTable();
                chosen.Columns.Add("cid");
                chosen.Columns.Add("regid");
                chosen.Rows.Add(client.Cid, client.RegId);
                // The report's tables are built directly for the chosen cid and regid, without the
                // preview, to show the data is there: the client's name and the seeded result
                // 150/95.
                DataSet report = new Tj_Report_TJ_ZJ(chosen, 1, 1, false, false).CreateTjZjTable();
                Assert.Equal(client.Name, report.Tables["UserInfo"].Rows[0]["姓名"].ToString());
                Assert.Equal("150/95", report.Tables["Item"].Rows[0]["检查结果"].ToString());
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// The test asserts that LimitBF.Check fails here, and returns the text it wrote into
        /// error.
        /// </summary>
        static string LicenceMessage()
        {
            string error = "";
            Assert.False(new LimitBF().Check(ref error));
            return error;
        }
    }
}
