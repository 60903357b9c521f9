/*
 * Drives the client-management window from its search bar against a live database and checks both
 * the grids it shows and the rows left in the tables. Registered creates a client and registration
 * through the business layer. Open shows the window and runs a search through the bar's editor.
 * Page switches tabs and reads a grid's bound table. Each test closes the window itself, inside a
 * MessageBoxes scope that collects the texts shown, so that messages can be asserted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;
using static CheckUpManager5.Tests.Registration.ClientAccessTests;

namespace CheckUpManager5.Tests.Registration
{
    /// <summary>
    /// Client management as the main window opens it (barClientManager): the search, the client's
    /// visits and the full refund of one not checked yet.
    /// </summary>
    public class ClientSearchTests
    {
        /// <summary>
        /// Used for direct SQL checks and setup; xUnit builds a new instance for each test, so this
        /// is never shared between tests.
        /// </summary>
        readonly QueryBF q = new QueryBF();

        /// <summary>A client registered with the seed's meal (a new one unless cid is given); returns the registration.</summary>
        int Registered(string name, int cid = 0)
        {
            string ccode = "", err = "", barcode = "";
            // With cid left at 0 a new client is opened; a given cid adds another registration to
            // that existing client.
            if (cid == 0) cid = new QianTaiBF().OpenAcount(new Kh_clientBE { Name = name, Sex_id = 1, Birthday = new DateTime(1988, 8, 8), Client_class_id = 1 },
                new Kh_client_infoBE { Group_id = 7303, Nation_type_id = 1, Country_type_id = 1, Marriage_type_id = 1 }, ref ccode, ref err, 6, "");
            // Registers the three combos "1,2,3," totalling 60; the tests rely on this through the
            // three tj_person_meal rows and the 60 due.
            int regId = new RegBF().PersonReg("一般检查,内科检查,血常规,", "管理员", "1,1,1,", new Tj_registBE { Cid = cid, Trade_type_id = 1, Discount = 1 }, ref err, 6,
                "1,2,3,", 3, "入职体检套餐", 60, "", "", 60, 60, 1, 1, 60, 0, ref barcode);
            // err is shared by both calls, so a failure in either one surfaces here.
            Assert.Equal("", err);
            return regId;
        }

        /// <summary>Types the text into the bar's search box and presses Enter there.</summary>
        static void Search(ClientSearch form, string condition, string text)
        {
            form.barComCondtion.EditValue = condition;
            // Editors is non-public, so reflection is the only route to the live editor that takes
            // text and keys; the bar item itself does not.
            System.Collections.IList editors = (System.Collections.IList)typeof(BarEditItem).GetProperty("Editors",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form.txtSearch);
            // Assumes the bar has created its editor, which is why Open shows the form and pumps
            // messages before searching.
            BaseEdit editor = (BaseEdit)editors[0];
            editor.Focus();
            // Lets the focus change settle before the value is set and the key handler runs.
            Application.DoEvents();
            editor.EditValue = text;
            Call(form, "barManager1_EditorKeyDown", editor, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>Client management as the main window opens it, the client searched for.</summary>
        static ClientSearch Open(string condition, string text)
        {
            ClientSearch form = ClientSearch.InitClientSearch(Worker());
            form.Show();
            Application.DoEvents();
            Search(form, condition, text);
            return form;
        }

        /// <summary>The client's page of that name chosen; what its grid shows.</summary>
        static DataTable Page(ClientSearch form, string page, string grid)
        {
            // The grid's DataSource is read after DoEvents so that any loading triggered by the
            // tab change has run.
            form.xtraTab_CustInfos.SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(form, page);
            Application.DoEvents();
            return (DataTable)Get<DevExpress.XtraGrid.GridControl>(form, grid).DataSource;
        }

        [Fact]
        public void AClientFoundByNameShowsHisVisitsAndAFullRefundTakesOffHisCombos()
        {
            int regId = Registered("冯查找");
            using (MessageBoxes boxes = new MessageBoxes())
            {
                ClientSearch form = Open("姓名", "冯查找");
                Assert.Equal("冯查找", Get<TextEdit>(form, "txtUserName").Text);
                // One registration was made, so the history grid holds exactly one row.
                Assert.Single(Page(form, "TabPage_TJHistory", "grdTj_Histroy").Rows);

                Call(form, "全额退费ToolStripMenuItem_Click");
                Assert.Contains("该客户全额退费成功！", boxes.All);
                // After a full refund, neither combos nor check items remain for the registration.
                Assert.Equal(0, q.GetInt("select count(*) from tj_person_meal where reg_id = ?", regId));
                Assert.Equal(0, q.GetInt("select count(*) from tj_check_item where reg_id = ?", regId));
                form.Close();
            }
        }

        [Fact]
        public void TheFeeHistoryListsTheChargeHisRegistrationMade()
        {
            int regId = Registered("蒋缴费");
            using (MessageBoxes boxes = new MessageBoxes())
            {
                ClientSearch form = Open("姓名", "蒋缴费");
                DataTable fees = Page(form, "TabPage_PayHistroyList", "grdMoney_Histroy_List");
                Assert.Single(fees.Rows);
                Assert.Equal(q.GetScalar("select barcode from tj_regist where reg_id = ?", regId), fees.Rows[0]["体检号"]);
                Assert.Equal(60m, fees.Rows[0]["应收金额"]);
                Assert.Equal("未缴费", fees.Rows[0]["缴费状态"]);
                form.Close();
            }
        }

        [Fact]
        public void AVisitNotArrangedYetIsArrangedFromTheClient()
        {
            int regId = Registered("沈排检");
            // Closes the arranging dialog as soon as it opens, so that its static selection can be
            // inspected afterwards.
            using (MessageBoxes boxes = new MessageBoxes().On<ClientAccess>(d => d.Close()))
            {
                ClientSearch form = Open("预约单号", q.GetScalar("select barcode from tj_regist where reg_id = ?", regId));
                Call(form, "barSortTime_ItemClick", form, null);
                Assert.DoesNotContain("只有在预约或登记后在可以进行排检操作", boxes.All);
                Assert.Equal(regId.ToString(), ClientAccess.SelectRow["RegId"].ToString());
                // Add is expected because the visit has no arrangement yet.
                Assert.Equal(ClientAccess.SortTimeAccess.Add, ClientAccess.sorttimeAcs);
                form.Close();
            }
        }

        /// <summary>
        /// A visit searched by its barcode and deleted at the desk afterwards, the client's other
        /// visit kept: 排检 asks for a booking or registration instead of failing.
        /// </summary>
        [Fact]
        public void AVisitDeletedAfterItsBarcodeWasSearchedIsNotArranged()
        {
            int regId = Registered("韩删登");
            // A second visit for the same client keeps the client on record once the first visit
            // is deleted.
            Registered("韩删登", q.GetInt("select cid from tj_regist where reg_id = ?", regId));
            using (MessageBoxes boxes = new MessageBoxes())
            {
                ClientSearch form = Open("预约单号", q.GetScalar("select barcode from tj_regist where reg_id = ?", regId));
                string err = "";
                // Deleted after the window has loaded the search, so the window still holds the
                // vanished visit's row.
                new DelRegOrClientBF().delReg(regId, ref err, 6);
                Call(form, "barSortTime_ItemClick", form, null);
                Assert.Contains("只有在预约或登记后在可以进行排检操作", boxes.All);
                form.Close();
            }
        }

        [Fact]
        public void AVisitAlreadyCheckedIsNotRefunded()
        {
            int regId = Registered("陈已检");
            // A single checked item is enough to block the refund; every item of the registration
            // is marked here.
            q.execSql("update tj_check_item set is_checked = 1 where reg_id = ?", regId);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                ClientSearch form = Open("姓名", "陈已检");
                // Opens the history tab first, as the first test does, so the refund has a visit
                // row to act on.
                Page(form, "TabPage_TJHistory", "grdTj_Histroy");
                Call(form, "全额退费ToolStripMenuItem_Click");
                Assert.Contains("该客户已经进行体检，不能进行全额退费！", boxes.All);
                // All three combos are still present after the refused refund.
                Assert.Equal(3, q.GetInt("select count(*) from tj_person_meal where reg_id = ?", regId));
                form.Close();
            }
        }
    }
}
