/*
 * Tests guide-sheet return by scanning barcodes into the return form, and then undoing, voiding
 * and restoring a return in the history list. Open sets three options: cheGpy takes a picture,
 * cheAutoLost gives up items left after a confirmation, and the confirm option is cleared.
 * Desk.WhenShown answers the dialogs a scan raises by running its action on any dialog of the
 * given type while its scope lasts. The tests read guide_b_state_id of tj_regist and expect 2
 * after a return, 1 when the sheet stays out or the return is undone, and 3 after voiding. They
 * also read the process step, the stored photo and each item's is_giveup flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using Xunit;

namespace CheckUpManager5.Tests.FrontDeskServices
{
    /// <summary>指引单回收 as the main window opens it (item 27), and its history.</summary>
    public class FrmDirBillBackTests
    {
        readonly QueryBF q = new QueryBF();

        internal static FrmDirBillBack Open(bool camera, bool autoLost)
        {
            FrmDirBillBack f = new FrmDirBillBack(Desk.Worker(), "");
            f.Show();
            Application.DoEvents();
            Desk.Get<CheckEdit>(f, "cheGpy").Checked = camera;
            Desk.Get<CheckEdit>(f, "cheConfirm").Checked = false;
            Desk.Get<CheckEdit>(f, "cheAutoLost").Checked = autoLost;
            return f;
        }

        internal static void Scan(FrmDirBillBack f, string barcode)
        {
            Desk.Get<TextEdit>(f, "txtTjCode").Text = barcode;
            Desk.Enter(f, "txtTjCode_KeyDown");
        }

        [Fact]
        public void TakesTheSheetBackWithItsPictureAndNotesTheStep()
        {
            string barcode = Desk.Register("回收甲");
            int regId = Desk.RegId(barcode);
            // A 60 by 40 bitmap is saved to the temp folder, and its path is put in CHECKUP_CAMERA
            // before the form opens.
            string picture = Path.Combine(Path.GetTempPath(), "guide-sheet.png");
            using (Bitmap b = new Bitmap(60, 40)) b.Save(picture);
            Environment.SetEnvironmentVariable("CHECKUP_CAMERA", picture);
            try
            {
                using (FrmDirBillBack f = Open(true, false))
                using (Desk.WhenShown<FrmSaveDirBillImage2>(d => { Desk.Call(d, "btnCarme_Click"); Desk.Call(d, "btnOk_Click"); }))
                using (var boxes = new MessageBoxes())
                {
                    // The scan opens the picture dialog, and the WhenShown action presses its
                    // camera and OK buttons so the scan can finish.
                    Scan(f, barcode);
                    Assert.Equal(barcode, ((DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdCheckList").DataSource).Rows[0]["barCode"]);
                }
            }
            finally
            {
                // The variable and the SaveDirBillImage config node are reset even when an
                // assertion fails, so other tests start without them.
                Environment.SetEnvironmentVariable("CHECKUP_CAMERA", null);
                new XmlControl().SetNodeValue("Config/zydBack/SaveDirBillImage", "0");
            }
            Assert.Equal(2, q.GetInt("select guide_b_state_id from tj_regist where reg_id = ?", regId));
            Assert.Equal(1, q.GetInt("select count(*) from tj_process_record where reg_id = ? and node_name = '指引单回收'", regId));
            // The photo is stored with savetype 0 and must not be empty.
            Assert.True(q.GetInt("select length(photo) from tj_dirbillphoto where reg_id = ? and savetype = 0", regId) > 0);
        }

        [Fact]
        public void ItemsLeftAreGivenUpWhenTheDeskGivesUpWhatIsLeft()
        {
            string barcode = Desk.Register("回收乙");
            // AddItem gives the registration one more item, and its id is kept to read its
            // is_giveup flag.
            int item = Desk.AddItem(barcode, "听力");
            using (FrmDirBillBack f = Open(false, true))
            using (Desk.WhenShown<FrmDirBillBackConfirm>(d => d.DialogResult = DialogResult.OK))
            {
                // The confirmation dialog closes with OK, so the item left over is given up and
                // the sheet is returned.
                Scan(f, barcode);
            }
            Assert.Equal(1, q.GetInt("select is_giveup from tj_check_item where check_item_id = ?", item));
            Assert.Equal(2, q.GetInt("select guide_b_state_id from tj_regist where barcode = ?", barcode));
        }

        [Fact]
        public void CancellingTheConfirmationLeavesTheSheetOut()
        {
            string barcode = Desk.Register("回收丙");
            int item = Desk.AddItem(barcode, "视力");
            using (FrmDirBillBack f = Open(false, true))
            using (Desk.WhenShown<FrmDirBillBackConfirm>(d => d.DialogResult = DialogResult.Cancel))
            {
                // Cancel on the confirmation stops the return. The item's flag, read through nvl
                // because it may be null, stays 0 and the state stays 1.
                Scan(f, barcode);
            }
            Assert.Equal(0, q.GetInt("select nvl(is_giveup, 0) from tj_check_item where check_item_id = ?", item));
            Assert.Equal(1, q.GetInt("select guide_b_state_id from tj_regist where barcode = ?", barcode));
        }

        [Fact]
        public void AVoidedOrReturnedSheetIsRefused()
        {
            string voided = Desk.Register("回收丁"), back = Desk.Register("回收戊");
            new GuideBackBF().BlankOut(voided, 1);
            // The second sheet is returned beforehand, so its scan meets a sheet that was already
            // returned.
            new GuideBackBF().Back(back, 1, 0);
            using (FrmDirBillBack f = Open(false, false))
            using (var boxes = new MessageBoxes())
            {
                Scan(f, voided);
                Scan(f, back);
                Assert.Contains("此体检号已经作废，不能进行回收", boxes.All);
                Assert.Contains("此体检号已经回收过", boxes.All);
            }
            // Neither refused scan may add a process step for either barcode.
            Assert.Equal(0, q.GetInt("select count(*) from tj_process_record r inner join tj_regist t on t.reg_id = r.reg_id where t.barcode in (?, ?)", voided, back));
        }

        [Fact]
        public void TheHistoryTakesTheReturnBackAndVoidsAndRestoresASheet()
        {
            string barcode = Desk.Register("回收己");
            new GuideBackBF().Back(barcode, 1, 1);
            using (FrmDirBillList f = new FrmDirBillList(Desk.Worker()))
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            {
                // The boxes scope answers Yes to each question, so the undo, the void and the
                // restore all go ahead.
                f.Show();
                Desk.Get<TextEdit>(f, "txtTJ_Code").Text = barcode;
                Desk.Call(f, "btnQuery_Click");
                DevExpress.XtraGrid.Views.Grid.GridView grv = Desk.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvCheck_List");
                Assert.Equal("邮寄", grv.GetRowCellValue(0, "报告领取方式"));
                grv.SelectRow(0);
                // Undoing the return puts the state back to 1.
                Desk.Call(f, "取消回收ToolStripMenuItem_Click");
                Assert.Equal(1, q.GetInt("select guide_b_state_id from tj_regist where barcode = ?", barcode));

                // The sheet is returned again so that it can be voided.
                new GuideBackBF().Back(barcode, 1, 0);
                // The query runs again so the grid shows the new state before the row is selected.
                Desk.Call(f, "btnQuery_Click");
                grv.SelectRow(0);
                Desk.Call(f, "作废ToolStripMenuItem_Click");
                Assert.Equal(3, q.GetInt("select guide_b_state_id from tj_regist where barcode = ?", barcode));
                // Voiding also writes one his_change row of type delete for the barcode.
                Assert.Equal(1, q.GetInt("select count(*) from his_change where barcode = ? and change_type = 'delete'", barcode));
                grv.SelectRow(0);
                // Restoring the voided sheet leaves it at 1, not at the returned state 2.
                Desk.Call(f, "取消作废ToolStripMenuItem_Click");
                Assert.Equal(1, q.GetInt("select guide_b_state_id from tj_regist where barcode = ?", barcode));
            }
        }
    }
}
