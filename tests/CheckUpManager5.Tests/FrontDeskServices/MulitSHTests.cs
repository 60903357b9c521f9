/*
 * Tests the batch audit window through its private handlers. Open shows the window, lets it finish
 * loading and lists registrations for one name. Each test uses a tick-suffixed name, so only its
 * own clients appear. The tests check the per-group amount summary, that only ticked rows are
 * audited after a Yes, that the date range narrows the list, and that a No audits nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.FrontDeskServices
{
    /// <summary>批量审核 as the main window opens it (item 75).</summary>
    public class MulitSHTests
    {
        readonly QueryBF q = new QueryBF();

        static MulitSH Open(string name)
        {
            MulitSH f = new MulitSH(Desk.Worker());
            f.Show();
            Application.DoEvents();
            Desk.Get<TextEdit>(f, "txtName_Q").Text = name;
            Desk.Call(f, "btnAllCustomer_Click");
            return f;
        }

        [Fact]
        public void AuditsTheTickedRegistrationsAndSumsWhatTheGroupOwes()
        {
            string name = "审核" + DateTime.Now.Ticks % 100000;
            int group = Desk.Group("审核公司" + name);
            // Both clients belong to the same group. Only a gets a meal row below, priced 120 with
            // 100 payable.
            string a = Desk.Register(name, group);
            Desk.Register(name, group);
            q.execSql("insert into tj_person_meal (person_meal_id, reg_id, meal_name, com_name, price, pay_price) values (seq_tj_person_meal.nextval, ?, '入职套餐', '血常规', 120, 100)", Desk.RegId(a));
            using (MulitSH f = Open(name))
            {
                GridView grv = Desk.Get<GridView>(f, "grvQuery");
                Assert.Equal(2, grv.DataRowCount);
                // The summary counts both members but sums only a's pay_price: 2 people and 100,
                // giving 2人，应收100.00元.
                Assert.Contains("审核公司" + name + "：2人，应收100.00元", Desk.Get<MemoEdit>(f, "memPayCount").Text);
                // Row handle 1 is unticked, so exactly one registration is audited after the Yes.
                CommonAccess.GridClass.DeSetRowCellValue(grv, 1, "选择", false);
                using (var boxes = new MessageBoxes(DialogResult.Yes))
                {
                    Desk.Call(f, "btnMulPrint_Click");
                    Assert.Contains("审核成功 1人", boxes.All);
                }
            }
            // An audited registration has auditing_state_id 1 and a non-null auditing_time.
            Assert.Equal(1, q.GetInt("select count(*) from tj_regist r inner join kh_client c on c.cid = r.cid where c.name = ? and r.auditing_state_id = 1 and r.auditing_time is not null", name));
            using (MulitSH f = Open(name))
            {
                // Relisting shows one row, because the audited registration no longer appears.
                Assert.Equal(1, Desk.Get<GridView>(f, "grvQuery").DataRowCount);
            }
        }

        /// <summary>
        /// The date box ticked and today picked at both ends: the unaudited list holds the client
        /// registered today and not the one registered a week ago.
        /// </summary>
        [Fact]
        public void TheDatesListTheUnauditedRegistrationsOfTheirDays()
        {
            string name = "日审" + DateTime.Now.Ticks % 100000;
            string today = Desk.Register(name);
            // The second registration's create_time is pushed back seven days so the date range
            // can tell the two apart.
            q.execSql("update tj_regist set create_time = ? where reg_id = ?", DateTime.Today.AddDays(-7), Desk.RegId(Desk.Register(name)));
            using (MulitSH f = Open(name))
            {
                GridView grv = Desk.Get<GridView>(f, "grvQuery");
                Assert.Equal(2, grv.DataRowCount);
                Desk.Get<CheckEdit>(f, "cheDate").Checked = true;
                Desk.Get<DateEdit>(f, "starRegTime").DateTime = DateTime.Today;
                Desk.Get<DateEdit>(f, "endRegTime").DateTime = DateTime.Today;
                Desk.Call(f, "btnAllCustomer_Click");
                // With both ends set to today, only the first registration is left; its 预约编号
                // equals its barcode.
                Assert.Equal(1, grv.DataRowCount);
                Assert.Equal(today, grv.GetRowCellValue(0, "预约编号"));
            }
        }

        [Fact]
        public void NoLeavesTheListUnaudited()
        {
            string name = "不审" + DateTime.Now.Ticks % 100000;
            Desk.Register(name);
            using (MulitSH f = Open(name))
            using (var boxes = new MessageBoxes(DialogResult.No))
            {
                Desk.Call(f, "btnMulPrint_Click");
            }
            // Answering No must leave no registration of this name with auditing_state_id 1.
            Assert.Equal(0, q.GetInt("select count(*) from tj_regist r inner join kh_client c on c.cid = r.cid where c.name = ? and r.auditing_state_id = 1", name));
        }
    }
}
