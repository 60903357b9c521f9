/*
 * Drives the paperless chief check form against the web service. ConfirmedClient seeds a client
 * confirmed as finished, puts him in a grade of his own, and sets worker 6 to take that grade out.
 * Each test then turns the paperless switch on for worker 6, builds the form through
 * Init_FrmCMCheckMainWeb and invokes its handlers directly. It checks the result on the form, or
 * as the service reports the registration back by fid. Each finally turns the switch off and
 * closes the form, so a failed assertion leaves neither behind.
 */
using System;
using System.Data;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;
using Xunit;
using static CheckUpManager5.Tests.MainCheckData;
using static CheckUpManager5.Tests.Reflect;

namespace CheckUpManager5.Tests
{
    /// <summary>The paperless chief check FrmCMCheckMainWeb, as the main window's 网络主检 opens it.</summary>
    public class FrmCMCheckMainWebTests
    {
        /// <summary>
        /// A client confirmed as finished, in a grade of his own that worker 6 is set to take out,
        /// with the paperless service in use.
        /// </summary>
        static MainCheckData ConfirmedClient()
        {
            WebCheckMainErrorTests.UseWebService();
            new XmlControl().SetNodeValue("Config/FontSize/tjlr", "9");
            MainCheckData client = new MainCheckData();
            QueryBF query = new QueryBF();
            // The finding is the seed's 内科's, known to the service by that department's code.
            query.execSql("update xm_item set father = 2 where item_id = ?", client.ItemId);
            query.execSql("update tj_ks_summary set item_id = 2 where reg_id = ?", client.RegId);
            // The grade's name carries the barcode, so each call makes a grade no other client
            // shares, and its id is drawn from the sequence rather than fixed.
            string grade = "网" + client.Barcode;
            int classId = query.GetInt("select seq_ka_client_class.nextval from dual");
            query.execSql("insert into ka_client_class (client_class_id, class_name, place) values (?, ?, 90)", classId, grade);
            query.execSql("update kh_client set client_class_id = ? where cid = ?", classId, client.Cid);
            // The confirmation is written by worker 6, the same worker whose info content below
            // names the grade.
            query.execSql("insert into tj_finish_confirm (finish_confirm_id, reg_id, create_by, create_time) values (seq_tj_finish_confirm.nextval, ?, 6, sysdate)", client.RegId);
            // The info content is a list of key = value pairs separated by colons; only
            // Client_Class_Id and the hospital pair are filled, and Client_Class_Id is given the
            // grade's name, not classId.
            new JBBusiness().SetWorkerInfoContent(6, 4, "Sex_Id = :Marriage_Type_Id = :Client_Class_Id = " + grade + ":age_start = :age_end = :Hospital_Code = H0001:Hospital_Name = 健康体检中心");
            return client;
        }

        [Fact]
        public void AConfirmedClientIsTakenOutCheckedAndKeptByTheService()
        {
            MainCheckData client = ConfirmedClient();

            Query_sys_para_lstBF parameters = new Query_sys_para_lstBF();
            // The switch is set before the form is built.
            parameters.SET_ZhuJian_NoPaper_Web(true, 6);
            ug main = new ug(Admin(), new Jb_worker_lstBE(), "", "");
            FrmCMCheckMainWeb form = FrmCMCheckMainWeb.Init_FrmCMCheckMainWeb(Admin(), main, new Jb_worker_lstBE());
            form.Show();
            try
            {
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    // Extraction must raise no message at all: an empty All means nothing was
                    // shown.
                    Call(form, "btnExtractConfirm_Click", null, EventArgs.Empty);
                    Assert.Equal("", boxes.All);
                }
                // The client taken out is loaded into the form, so his barcode fills the barcode
                // box.
                Assert.Equal(client.Barcode, Field<TextEdit>(form, "txtBarcodeInfo").Text);
                DataTable advice = Advice(form);
                // The advice line's CHECK_RESULT comes from the department summary the seed wrote,
                // now under item 2.
                Assert.Equal(client.Finding, advice.Rows[0]["CHECK_RESULT"].ToString());
                // The advice is edited directly in the table bound to the grid, as typing into the
                // grid would leave it.
                advice.Rows[0]["ADVICE"] = "低盐饮食";
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                }
                // Reads the registration back from the service by fid = RegId; its first list
                // entry must show 主检完 and carry the edited advice as zjjy.
                BaseBody<CheckMainInputParameterBE> kept = new WebBF().GetWorkInfoByFid(new Check_Main_SaveBE { fid = client.RegId }, "127.0.0.1:8216", "checkup", "checkup");
                Assert.Equal("主检完", kept.data.list[0].check_main_state);
                Assert.Equal("低盐饮食", kept.data.list[0].list_Bewrite[0].zjjy);
            }
            finally
            {
                parameters.SET_ZhuJian_NoPaper_Web(false, 6);
                form.Close();
            }
        }

        [Fact]
        public void ATemplateDiagnosisIsKeptWithItsOwnRecheckFlag()
        {
            MainCheckData client = ConfirmedClient();
            string diagnosis = "血压复查" + client.Barcode;
            // The template's text ends with the barcode, so the focus below finds exactly this
            // row; it is stored with is_countercheck 1, countercheck_days 30 and use_state_id 1.
            new QueryBF().execSql("insert into zj_m_diagnose (m_diagnose_id, diagnose_result, is_countercheck, countercheck_days, use_state_id) values (seq_zj_m_diagnose.nextval, ?, 1, 30, 1)", diagnosis);

            Query_sys_para_lstBF parameters = new Query_sys_para_lstBF();
            parameters.SET_ZhuJian_NoPaper_Web(true, 6);
            ug main = new ug(Admin(), new Jb_worker_lstBE(), "", "");
            FrmCMCheckMainWeb form = FrmCMCheckMainWeb.Init_FrmCMCheckMainWeb(Admin(), main, new Jb_worker_lstBE());
            form.Show();
            try
            {
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnExtractConfirm_Click", null, EventArgs.Empty);
                }
                Advice(form).Rows[0]["ADVICE"] = "低盐饮食";
                // The refresh handler runs after the advice is set and before the diagnosis list
                // is searched.
                Call(form, "刷新ToolStripMenuItem1_Click", null, EventArgs.Empty);
                Dictionaries.Dialogs.Focus(Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvZhenDuan"), "DIAGNOSE_RESULT", diagnosis);
                // Focusing the template's row and invoking the double-click handler adds that
                // diagnosis to the client's check.
                Call(form, "gvZhenDuan_DoubleClick", null, EventArgs.Empty);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                }
                BaseBody<CheckMainInputParameterBE> kept = new WebBF().GetWorkInfoByFid(new Check_Main_SaveBE { fid = client.RegId }, "127.0.0.1:8216", "checkup", "checkup");
                // The kept diagnosis must carry the template's flag as the string "1", though
                // nothing on the form set it.
                Assert.Equal(diagnosis, kept.data.list[0].list_Diagnose[0].diagnose_result);
                Assert.Equal("1", kept.data.list[0].list_Diagnose[0].is_countercheck);
            }
            finally
            {
                parameters.SET_ZhuJian_NoPaper_Web(false, 6);
                form.Close();
            }
        }

        /// <summary>
        /// A client with a picture kept without its bytes (the older of two, which the file
        /// service refuses): his pictures' page says so and opens without an error, showing no
        /// picture for that one and his other picture when it is focused.
        /// </summary>
        [Fact]
        public void AClientWithAPictureKeptWithoutBytesShowsItsPicturesWithoutAnErrorAndNoneForIt()
        {
            MainCheckData client = ConfirmedClient();
            // Adds two pictures for the item: one holding the bytes of a 2 x 2 bitmap, and one a
            // day older with no photo at all.
            AddHistoryPictures(client.RegId, client.ItemId);

            Query_sys_para_lstBF parameters = new Query_sys_para_lstBF();
            parameters.SET_ZhuJian_NoPaper_Web(true, 6);
            ug main = new ug(Admin(), new Jb_worker_lstBE(), "", "");
            FrmCMCheckMainWeb form = FrmCMCheckMainWeb.Init_FrmCMCheckMainWeb(Admin(), main, new Jb_worker_lstBE());
            form.Show();
            try
            {
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "btnExtractConfirm_Click", null, EventArgs.Empty);
                }
                // The tab page is selected and then its click handler invoked, the same two steps
                // MainCheckData.HistoryPictures takes for other pages.
                Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage6");
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "xtraTabControl1_Click", null, EventArgs.Empty);
                    // Exactly one message is allowed while the page opens, and it must contain
                    // 没有这个文件.
                    Assert.Contains("没有这个文件", Assert.Single(boxes.Texts));
                }
                PictureEdit picture = Field<PictureEdit>(form, "pictureEdit1");
                // By these assertions gvPhoto's row 1 is the picture with bytes and row 0 the one
                // without. Moving focus both ways, then running the click handler, must leave the
                // editor empty for row 0. This is the same sequence ShowsNoPictureWithoutBytes
                // runs with tiles off.
                Assert.Null(picture.Image);
                DevExpress.XtraGrid.Views.Grid.GridView photos = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvPhoto");
                photos.FocusedRowHandle = 1;
                Assert.NotNull(picture.Image);
                photos.FocusedRowHandle = 0;
                Assert.Null(picture.Image);
                Call(form, "gvPhoto_Click", null, EventArgs.Empty);
                Assert.Null(picture.Image);
            }
            finally
            {
                parameters.SET_ZhuJian_NoPaper_Web(false, 6);
                form.Close();
            }
        }
    }
}
