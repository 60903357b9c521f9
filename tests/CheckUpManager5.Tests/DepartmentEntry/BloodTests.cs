/*
 * Covers the blood-draw room and the laboratory forms for EntryData's client. The constructor
 * moves the client's combo into a new bar group, and the lab barcode the desk reports for that
 * group is kept in lisBarcode. Draw scans the client in FrmLetBlood and completes the draw, and
 * Draws counts the bar groups with a recorded draw. Laboratory opens FrmBloodLis with a batch name
 * and, if asked, two blank signature images. SignOnPad signs through the form's handlers using a
 * picture file named by an environment variable. Tests check what the forms show and what
 * cx_lis_blood_record keeps.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.DepartmentEntry
{
    /// <summary>
    /// The blood-draw room (FrmLetBlood) draws the tubes whose labels were printed at the desk, and
    /// the laboratory (FrmBloodLis) receives the drawn tubes in signed batches.
    /// </summary>
    public class BloodTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own client and bar
        /// group.
        /// </summary>
        readonly EntryData d = new EntryData();
        readonly string lisBarcode;

        public BloodTests()
        {
            // The new bar group is given bar_gr_type_id 1. The no-blood test changes it to 2, and
            // the room then reports 无抽血项目.
            int group = d.Q.GetInt("select seq_cx_bar_group.nextval from dual");
            d.Q.execSql("insert into cx_bar_group (bar_gr_id, bar_gr_name, bar_gr_type_id) values (?, '生化', 1)", group);
            d.Q.execSql("update tc_com set bar_gr_id = ? where com_id = ?", group, d.ComId);
            // The first barcode row the desk reports for the client becomes the lab barcode
            // scanned at the laboratory, while d.Barcode is what the draw room scans.
            lisBarcode = new Tj_Barcode_InfoBF().GetBarcodeInfoAllByDataTable(d.Barcode).Rows[0]["barcode"].ToString();
        }

        int Draws()
        {
            // A bar group counts as drawn once its row in the view has a blood_rec_id.
            return d.Q.GetInt("select count(*) from v_cx_reg_bar_gr where reg_id = ? and blood_rec_id is not null", d.RegId);
        }

        /// <summary>
        /// Runs inside the caller's MessageBoxes, which answers whatever dialogs the scan and the
        /// save show.
        /// </summary>
        void Draw(MessageBoxes boxes)
        {
            FrmLetBlood f = new FrmLetBlood(EntryData.Admin());
            f.Show();
            EntryData.Field<Control>(f, "txtBarCode").Text = d.Barcode;
            // Enter sent to the KeyPress handler runs the lookup. Exactly one bar group must be
            // listed before the draw is completed.
            EntryData.Call(f, "textEdit2_KeyPress", f, new KeyPressEventArgs((char)Keys.Enter));
            Assert.Equal(1, EntryData.Field<GridView>(f, "grvBarGroup").RowCount);
            EntryData.Call(f, "btnComplant_Click", f, EventArgs.Empty);
            f.Close();
        }

        [Fact]
        public void TheDrawRoomRecordsTheClientsTubeAndListsItAmongTodaysDraws()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
            {
                Draw(boxes);
                Assert.Contains("保存成功！", boxes.All);
            }
            Assert.Equal(1, Draws());
            // The same draw must also be found among today's draws by blood time, narrowed by an
            // extra condition to this registration.
            Assert.Equal(1, new Tj_CxBF().GetBloodRecordDetailByBloodTime(DateTime.Today.ToShortDateString(), DateTime.Today.ToShortDateString(), " and reg_id = " + d.RegId).Rows.Count);
        }

        [Fact]
        public void AClientWithoutBloodTubesIsNotDrawn()
        {
            // Moving the combo's bar group to another type leaves the client without a blood tube.
            // The complete button stays disabled, the room reports 无抽血项目, and no draw is recorded.
            d.Q.execSql("update cx_bar_group set bar_gr_type_id = 2 where bar_gr_id = (select bar_gr_id from tc_com where com_id = ?)", d.ComId);
            FrmLetBlood f = new FrmLetBlood(EntryData.Admin());
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
            {
                f.Show();
                EntryData.Field<Control>(f, "txtBarCode").Text = d.Barcode;
                EntryData.Call(f, "textEdit2_KeyPress", f, new KeyPressEventArgs((char)Keys.Enter));
                Assert.False(EntryData.Field<SimpleButton>(f, "btnComplant").Enabled);
                f.Close();
                Assert.Contains("无抽血项目", boxes.All);
            }
            Assert.Equal(0, Draws());
        }

        FrmBloodLis Laboratory(bool signed)
        {
            FrmBloodLis l = new FrmBloodLis(EntryData.Admin());
            l.Show();
            EntryData.Field<Control>(l, "textEdit3").Text = "上午第一批";
            if (signed)
            {
                // Blank bitmaps in both signature boxes count as a signed batch for the checks the
                // scan makes.
                EntryData.Field<PictureEdit>(l, "picture1").Image = new Bitmap(20, 10);
                EntryData.Field<PictureEdit>(l, "picture2").Image = new Bitmap(20, 10);
            }
            return l;
        }

        /// <summary>Both signatures of the batch written on the pad (the picture file CHECKUP_SIGNPAD names) and taken.</summary>
        static void SignOnPad(FrmBloodLis l)
        {
            // The current pad variable is kept so finally can restore it. The temporary PNG the
            // variable points at meanwhile is deleted afterwards.
            string pad = Environment.GetEnvironmentVariable(SignHelper.PPSignHelper.Variable);
            string signature = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap written = new Bitmap(40, 20))
            {
                written.Save(signature, ImageFormat.Png);
            }
            Environment.SetEnvironmentVariable(SignHelper.PPSignHelper.Variable, signature);
            try
            {
                // Each signature is taken by its sign button and confirmed with btnOk, in that
                // order, both reading the PNG named by the variable.
                foreach (string button in new[] { "btnSign1_Click", "btnOk_Click", "btnSign2_Click", "btnOk_Click" })
                {
                    EntryData.Call(l, button, l, EventArgs.Empty);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable(SignHelper.PPSignHelper.Variable, pad);
                File.Delete(signature);
            }
        }

        [Fact]
        public void TheLaboratoryReceivesADrawnTubeUnderTheBatchsSignaturesAndFindsItByBatch()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
            {
                Draw(boxes);
                FrmBloodLis l = Laboratory(false);
                SignOnPad(l);
                // After the draw and both signatures, scanning the lab barcode lists the tube as
                // row 1 with the client's barcode. A batch query by the same name must then find
                // it again.
                EntryData.Scan(l, "txtBarCode", lisBarcode, "txtBarCode_KeyDown");
                DataTable batch = (DataTable)EntryData.Field<DevExpress.XtraGrid.GridControl>(l, "gridControl1").DataSource;
                Assert.Equal("1", batch.Rows[0]["'序号'"]);
                Assert.Equal(d.Barcode, batch.Rows[0]["体检号"]);
                EntryData.Field<DevExpress.XtraEditors.CheckEdit>(l, "checkEdit3").Checked = true;
                EntryData.Field<Control>(l, "textEdit2").Text = "上午第一批";
                EntryData.Call(l, "btnQuery_Click", l, EventArgs.Empty);
                Assert.Contains(d.Barcode, ((DataTable)EntryData.Field<DevExpress.XtraGrid.GridControl>(l, "gridControl2").DataSource).Rows.Cast<DataRow>().Select(r => r["客户体检号"].ToString()));
                l.Close();
            }
            // The stored record must carry the batch name, the client barcode, the admin account
            // code and a first signature that is not null.
            DataTable rec = d.Q.GetTable("select r.batch, r.barcode, r.accountcode, s.sign1 from cx_lis_blood_record r join cx_lis_blood_sign s on s.sign_id = r.sign_id where r.lisbarcode = ?", lisBarcode);
            Assert.Equal("上午第一批", rec.Rows[0]["BATCH"]);
            Assert.Equal(d.Barcode, rec.Rows[0]["BARCODE"]);
            Assert.Equal("admin", rec.Rows[0]["ACCOUNTCODE"]);
            Assert.NotEqual(DBNull.Value, rec.Rows[0]["SIGN1"]);
        }

        [Fact]
        public void TheLaboratoryRefusesAnUnsignedBatchAndATubeNotDrawn()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
            {
                // An unsigned batch is refused with 请先签名！. The signed one then finds no draw
                // record, since this test draws nothing, so no laboratory record is written.
                FrmBloodLis l = Laboratory(false);
                EntryData.Scan(l, "txtBarCode", lisBarcode, "txtBarCode_KeyDown");
                l.Close();
                l = Laboratory(true);
                EntryData.Scan(l, "txtBarCode", lisBarcode, "txtBarCode_KeyDown");
                l.Close();
                Assert.Contains("请先签名！", boxes.All);
                Assert.Contains("未查到此客户信息（此客户可能未在抽血室保存记录），请重新输入！", boxes.All);
            }
            Assert.Equal(0, d.Q.GetInt("select count(*) from cx_lis_blood_record where lisbarcode = ?", lisBarcode));
        }

        [Fact]
        public void TheLaboratoryAsksAgainForAMistypedBarcode()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
            {
                FrmBloodLis l = Laboratory(true);
                // A barcode with the letter o among its digits fails the format check and is asked
                // for again.
                EntryData.Scan(l, "txtBarCode", "1234567o8", "txtBarCode_KeyDown");
                l.Close();
                Assert.Contains("条码格式不正确，请重新输入！", boxes.All);
            }
        }
    }
}
