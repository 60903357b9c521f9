/*
 * Tests the guide-sheet print form opened for one barcode. The printer is chosen by name in
 * comPrint_Direction and preview is turned on. One test presses Enter in the barcode box and
 * expects a preview message. The other presses the print button first with no printer and then
 * with an unknown barcode, and expects a refusal for each.
 */
using System;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using Xunit;

namespace CheckUpManager5.Tests.FrontDeskServices
{
    /// <summary>打印指引单 as the main window's list opens it for the client chosen.</summary>
    public class FrmPrintBillTests
    {
        static FrmPrintBill Open(string barcode, string printer)
        {
            FrmPrintBill f = new FrmPrintBill(Desk.Worker(), barcode);
            f.Show();
            Application.DoEvents();
            Desk.Get<ComboBoxEdit>(f, "comPrint_Direction").Text = printer;
            Desk.Get<CheckEdit>(f, "chePerviewBill").Checked = true;
            return f;
        }

        [Fact]
        public void PreviewsTheGuideSheetOfTheClient()
        {
            string barcode = Desk.Register("指引甲");
            using (FrmPrintBill f = Open(barcode, "指引单打印机"))
            using (var boxes = new MessageBoxes())
            {
                Desk.Enter(f, "txtBarCode_KeyDown");
                Assert.Contains("预览", boxes.All);
            }
        }

        [Fact]
        public void NeedsAPrinterAndARegistration()
        {
            using (var boxes = new MessageBoxes())
            {
                using (FrmPrintBill f = Open(Desk.Register("指引乙"), ""))
                {
                    Desk.Call(f, "btnPrint_Bill_Click");
                }
                // A barcode built from the clock's ticks has no registration, so printing must be
                // refused even with a printer chosen.
                using (FrmPrintBill f = Open("NOSUCH" + DateTime.Now.Ticks, "指引单打印机"))
                {
                    Desk.Call(f, "btnPrint_Bill_Click");
                }
                Assert.Contains("请选择指引单打印机", boxes.All);
                Assert.Contains("没有该体检号的人员信息，无法打印", boxes.All);
            }
        }
    }
}
