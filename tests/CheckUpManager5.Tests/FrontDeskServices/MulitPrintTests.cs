/*
 * Tests the batch print window against a live database through its private handlers and the Desk
 * helpers. Find opens the window, clears the date filter and lists every client with the given
 * name. Each test registers its own clients under a name with a tick-based suffix, so only they
 * match. The tests then untick rows or set printer choices and check the messages and tables that
 * follow: check-in, date moves, guide-sheet previews, tube labels, audit-gated printing and the
 * refusal of an empty query.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.FrontDeskServices
{
    /// <summary>批量打印 as the main window opens it (item 50).</summary>
    public class MulitPrintTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>The window listing the clients of that name, every row ticked.</summary>
        static MulitPrint Find(string name)
        {
            // Opening inside a short-lived MessageBoxes scope keeps any startup message from
            // blocking. DoEvents runs queued load work before the filters are touched.
            MulitPrint f = new MulitPrint(Desk.Worker());
            using (new MessageBoxes())
            {
                f.Show();
                Application.DoEvents();
            }
            Desk.Get<TextEdit>(f, "txtName_Q").Text = name;
            // Unticking the date box leaves the name as the only filter, so clients registered on
            // any day match.
            Desk.Get<CheckEdit>(f, "cheDate").Checked = false;
            // An empty name skips the query, so the empty-conditions test can press the button
            // itself.
            if (name != "")
            {
                Desk.Call(f, "btnAllCustomer_Click");
            }
            return f;
        }

        [Fact]
        public void AGroupTickedInTheGroupTreeIsTheUnitChosen()
        {
            // Ticks modulo 100000 keeps the last five digits: 638412345678901234 gives 1234, so
            // the name becomes 选团体1234.
            string name = "选团体" + DateTime.Now.Ticks % 100000;
            int groupId = Desk.Group(name);
            using (MulitPrint f = Find(""))
            using (new MessageBoxes().On<FrmCZTree>(d =>
            {
                // Inside the dialog the tree is lwDevTree1's first child control. Only the node
                // whose text equals the new group's name is ticked before Confirm.
                TreeView tree = (TreeView)d.lwDevTree1.Controls[0];
                foreach (TreeNode n in tree.Nodes)
                {
                    n.Checked = n.Text == name;
                }
                d.lwDevTree1.Confirm();
            }))
            {
                ButtonEdit group = Desk.Get<ButtonEdit>(f, "btnEditDw");
                // Show_Group is called with the ButtonEdit as sender; the chosen group's id is
                // expected in Tag and its name in Text.
                Desk.Call(f, "Show_Group", group, null);
                Assert.Equal(groupId.ToString(), group.Tag);
                Assert.Equal(name, group.Text);
            }
        }

        [Fact]
        public void ListsTheClientsAndSignsTheTickedInAtOnce()
        {
            string name = "批量" + DateTime.Now.Ticks % 100000;
            // Two clients share the name, so the list has two rows; b is unticked below and must
            // stay out of check-in.
            string a = Desk.Register(name), b = Desk.Register(name);
            using (MulitPrint f = Find(name))
            using (var boxes = new MessageBoxes())
            {
                GridView grv = Desk.Get<GridView>(f, "grvQuery");
                Assert.Equal(2, grv.DataRowCount);
                for (int i = 0; i < grv.DataRowCount; i++)
                {
                    // Rows are matched by the 预约单号 column rather than by position.
                    if (grv.GetRowCellValue(i, "预约单号").ToString() == b)
                    {
                        CommonAccess.GridClass.DeSetRowCellValue(grv, i, "选择", false);
                    }
                }
                // simpleButton8 checks in every row still ticked and reports 批量签到完毕.
                Desk.Call(f, "simpleButton8_Click");
                Assert.Contains("批量签到完毕", boxes.All);
            }
            // Only a is checked in, and its check-in is logged exactly once in his_change with
            // change_type checkin.
            Assert.Equal(1, q.GetInt("select count(*) from tj_check_in where reg_id = ?", Desk.RegId(a)));
            Assert.Equal(0, q.GetInt("select count(*) from tj_check_in where reg_id = ?", Desk.RegId(b)));
            Assert.Equal(1, q.GetInt("select count(*) from his_change where barcode = ? and change_type = 'checkin'", a));
        }

        [Fact]
        public void PreviewsTheGuideSheetsOfTheTickedAndMovesTheirDay()
        {
            string name = "改期" + DateTime.Now.Ticks % 100000;
            string a = Desk.Register(name);
            using (MulitPrint f = Find(name))
            {
                // The guide-sheet printer with preview ticked is expected to produce a preview
                // reported through a message containing 预览.
                Desk.Get<ComboBoxEdit>(f, "comPrint_Direction").Text = "指引单打印机";
                Desk.Get<CheckEdit>(f, "chkPrintView").Checked = true;
                using (var boxes = new MessageBoxes())
                {
                    Desk.Call(f, "btnMulPrint_Click");
                    Assert.Contains("预览", boxes.All);
                }
                MessageBoxes after = null;
                // WhenShown hooks the date dialog that simpleButton9 opens. Its handler sets
                // Today+2 and starts a fresh MessageBoxes before OK, so the completion message is
                // collected there.
                using (Desk.WhenShown<FrmSimpleArrageSet>(d =>
                {
                    Desk.Get<DateEdit>(d, "datePJ").DateTime = DateTime.Today.AddDays(2);
                    after = new MessageBoxes();
                    Desk.Call(d, "btnOk_Click");
                }))
                {
                    Desk.Call(f, "simpleButton9_Click");
                }
                Assert.Contains("批量改期完毕", after.All);
                // after is disposed by hand because it was created inside the dialog callback
                // rather than in a using.
                after.Dispose();
            }
            // The moved day is read from v_llr_paijian's state_time as yyyy-MM-dd.
            Assert.Equal(DateTime.Today.AddDays(2).ToString("yyyy-MM-dd"), q.GetScalar("select to_char(state_time, 'yyyy-mm-dd') from v_llr_paijian where barcode = ?", a));
        }

        [Fact]
        public void ThePreviewOfTwoGuideSheetsGivesEachClientHisOwnPageWithHisOwnItems()
        {
            string name = "分页" + DateTime.Now.Ticks % 100000;
            string a = Desk.Register(name), b = Desk.Register(name);
            Desk.AddItem(a, name + "甲项");
            Desk.AddItem(b, name + "乙项");
            using (MulitPrint f = Find(name))
            {
                Desk.Get<ComboBoxEdit>(f, "comPrint_Direction").Text = "指引单打印机";
                Desk.Get<CheckEdit>(f, "chkPrintView").Checked = true;
                using (var boxes = new MessageBoxes())
                {
                    Desk.Call(f, "btnMulPrint_Click");
                    // Each preview page shows up as a line containing 体检号：. Splitting the
                    // collected text on newlines and filtering therefore gives one entry per
                    // client, two here.
                    string[] pages = boxes.All.Split('\n').Where(line => line.Contains("体检号：")).ToArray();
                    Assert.Equal(2, pages.Length);
                    // Single both finds each client's page and proves no other page mentions that
                    // barcode. a's page must carry only a's item.
                    string pageOfA = pages.Single(p => p.Contains(a)), pageOfB = pages.Single(p => p.Contains(b));
                    Assert.Contains(name + "甲项", pageOfA);
                    Assert.DoesNotContain(name + "乙项", pageOfA);
                    Assert.Contains(name + "乙项", pageOfB);
                    // b's one item fits on a single page, so its page reads 第1页/共1页.
                    Assert.Contains("第1页/共1页", pageOfB);
                }
            }
        }

        [Fact]
        public void TheTubeLabelsOfTheTickedGoToTheLabelPrinterAndAMissingOneIsReported()
        {
            string name = "管标" + DateTime.Now.Ticks % 100000;
            using (new MessageBoxes())
            {
                // Unlike the other tests, this client is saved through the registration window's
                // meal-register handler. Its messages are discarded with the scope.
                ClientAccess form = Registration.ClientAccessTests.Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                Registration.ClientAccessTests.FillClient(form, name, "13900000006");
                Desk.Call(form, "btnMealRegister_Save_Click");
                form.Close();
            }
            using (MulitPrint f = Find(name))
            using (var boxes = new MessageBoxes())
            {
                Desk.Get<ComboBoxEdit>(f, "comPrint_BarCode").Text = "条码打印机";
                Desk.Get<CheckEdit>(f, "chkPrintBQ").Checked = true;
                // The label count box is expected to default to 1.
                Assert.Equal("1", Desk.Get<TextEdit>(f, "txtBarcodeNum").Text);
                Desk.Get<TextEdit>(f, "textEdit1").Text = "1";
                Desk.Call(f, "btnMulPrintBarcode_Click");
                // This machine has no printer of that name: the printing system refuses it once the labels are laid out.
                Assert.Contains("System.Drawing.Printing", boxes.All);
            }
        }

        [Fact]
        public void WithTheAuditOnTheFocusedClientWithoutTubeLabelsIsPrinted()
        {
            string name = "审核打印" + DateTime.Now.Ticks % 100000;
            string a = Desk.Register(name);
            // The registration is marked audited and the audit switch turned on. The switch's old
            // value is read first so finally restores it whatever the test does.
            q.execSql("update tj_regist set auditing_state_id = 1 where barcode = ?", a);
            Query_sys_para_lstBF para = new Query_sys_para_lstBF();
            bool audit = para.ShenH_IsHaiShenHe();
            para.SET_ShenH_IsHaiShenHe(true, 1);
            try
            {
                using (MulitPrint f = Find(name))
                using (new MessageBoxes())
                {
                    Desk.Get<ComboBoxEdit>(f, "comPrint_BarCode").Text = "条码打印机";
                    Desk.Get<CheckEdit>(f, "chkPrintBQ").Checked = true;
                    Desk.Call(f, "打印条形码ToolStripMenuItem_Click");
                }
            }
            finally
            {
                para.SET_ShenH_IsHaiShenHe(audit, 1);
            }
            // Printing is confirmed through tj_reg_time: exactly one row for the registration with
            // check_state_id 100.
            Assert.Equal(1, q.GetInt("select count(*) from tj_reg_time where reg_id = ? and check_state_id = 100", Desk.RegId(a)));
        }

        [Fact]
        public void AQueryWithoutConditionsIsRefused()
        {
            using (MulitPrint f = Find(""))
            using (var boxes = new MessageBoxes())
            {
                Desk.Call(f, "btnAllCustomer_Click");
                // With no name and the date box unticked, the query is refused with 未选定任何条件.
                Assert.Contains("未选定任何条件", boxes.All);
            }
        }
    }
}
