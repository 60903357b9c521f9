/*
 * Sets up registrations through Menu and plain SQL rows, opens each examination screen and enters
 * the barcode through txtBarcode's KeyDown handler. It then calls the screen's button handlers and
 * checks both the grid's DataTable and the tables written. The screens cover recording a sample, a
 * department visit, confirming for the chief check, editing a summary line and counting checked
 * combos.
 */
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using Xunit;

namespace CheckUpManager5.Tests.MenuScreens
{
    /// <summary>
    /// 留样登记, 体检流程录入, 主检确认, 修改科室小结 and 科室核对 as the main window opens them (items 57,
    /// barTJProcessRecord, barItem_MainCheckConfirm, barUpdateKsSummary, 76).
    /// </summary>
    public class ExaminationTests
    {
        readonly QueryBF q = new QueryBF();

        static DataTable Grid(Form f)
        {
            // The cast throws if the grid's DataSource is not a DataTable.
            return (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdList").DataSource;
        }

        static void Barcode(Form f, string barcode)
        {
            Desk.Get<Control>(f, "txtBarcode").Text = barcode;
            Desk.Enter(f, "txtBarcode_KeyDown");
        }

        [Fact]
        public void RecordsTheUrineSampleOfAClientButNotHisBlood()
        {
            int urine = q.GetInt("select seq_cx_bar_group.nextval from dual");
            // A new bar group of type 2 is made; group 1 is added to the registration too, and
            // only the new group may be listed and recorded.
            q.execSql("insert into cx_bar_group (bar_gr_id, bar_gr_name, bar_gr_type_id, place) values (?, '尿常规', 2, 98)", urine);
            int reg = Menu.Register("留样甲", System.DateTime.Now);
            foreach (int group in new[] { urine, 1 })
            {
                q.execSql("insert into cx_lis_barcode (lis_barcode, reg_id, bar_gr_id, create_time) values (seq_cx_lis_barcode.nextval, ?, ?, sysdate)", reg, group);
            }
            using (var f = new FrmLetPee(Desk.Worker()))
            {
                f.Show();
                Barcode(f, Menu.Barcode(reg));
                // Only one row appears: of the two groups, the screen lists just the new one.
                Assert.Single(Grid(f).Rows);
                Desk.Call(f, "btnOK_Click");
                Assert.NotEqual(System.DBNull.Value, Grid(f).Rows[0]["BLOOD_REC_ID"]);
                Assert.Equal(1, q.GetInt("select count(*) from cx_blood_record where reg_id = ?", reg));
                // The sample record points at the new group through reg_bar_gr_id, not at group 1.
                Assert.Equal(urine, q.GetInt("select reg_bar_gr_id from cx_blood_record where reg_id = ?", reg));
            }
        }

        [Fact]
        public void NotesTheDepartmentsAClientReached()
        {
            int reg = Menu.Register("流程甲", System.DateTime.Now);
            FrmTJProcessRecord f = FrmTJProcessRecord.Init_FrmTJProcessRecord();
            using (f)
            {
                f.Show();
                Barcode(f, Menu.Barcode(reg));
                // Department 2 is chosen; the grid's first row must name it, and tj_process_record
                // must keep it as curr_ksid.
                Desk.Get<DevExpress.XtraEditors.LookUpEdit>(f, "lkpKs").EditValue = 2;
                Desk.Call(f, "btnAdd_Click");
                Assert.Equal("内科", Grid(f).Rows[0]["科室"]);
                Assert.Equal(2, q.GetInt("select curr_ksid from tj_process_record where reg_id = ?", reg));
            }
        }

        [Fact]
        public void ConfirmsAFinishedRegistrationForTheChiefCheck()
        {
            int reg = Menu.Register("确认甲", System.DateTime.Now);
            // The test expects tj_state 4, set before the form opens, to bring the registration
            // into the list the form loads.
            q.execSql("update tj_regist set tj_state = 4 where reg_id = ?", reg);
            FrmCheckMainConfirm f = FrmCheckMainConfirm.Init_FrmCheckMainConfirm(Desk.Worker());
            using (f)
            {
                f.Show();
                DevExpress.XtraGrid.Views.Grid.GridView view = Desk.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList");
                // The row handle comes from the DataTable index, so the confirm acts on this
                // registration.
                view.FocusedRowHandle = view.GetRowHandle(Grid(f).Rows.IndexOf(Menu.Row(Grid(f), "REG_ID", reg)));
                Desk.Call(f, "btnConfirm_Click");
                Assert.Equal(6, q.GetInt("select confirm_by from tj_finish_confirm where reg_id = ?", reg));
                // Select on REG_ID shows that the confirmed row has left the loaded table.
                Assert.Empty(Grid(f).Select("REG_ID = " + reg));
                Assert.Equal(Menu.Barcode(reg), new Tj_finish_confirmBF().GetCanMainCheckBracode("and r.reg_id = " + reg, 1, 6));
            }
        }

        [Fact]
        public void RewritesALineOfADepartmentsSummary()
        {
            int reg = Menu.Register("小结甲", System.DateTime.Now);
            int summary = q.GetInt("select seq_tj_ks_summary.nextval from dual");
            // A summary for item 2 with one detail line flagged 2, which the grid shows in its 异常
            // column as 是.
            q.execSql("insert into tj_ks_summary (ks_summary_id, reg_id, item_id) values (?, ?, 2)", summary, reg);
            q.execSql("insert into tj_ks_sumary_detail (ks_sumary_detail_id, ks_summary_id, sum_content, is_abnormity) values (seq_tj_ks_sumary_detail.nextval, ?, '心律不齐', 2)", summary);
            using (var f = new FrmUpdateKSSummary())
            {
                f.Show();
                Barcode(f, Menu.Barcode(reg));
                Assert.Equal("心律不齐", Desk.Get<Control>(f, "txtContent").Text);
                Assert.Equal("是", ((DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdList").DataSource).Rows[0]["异常"]);
                Desk.Get<Control>(f, "txtContent").Text = "窦性心律不齐";
                // Saving overwrites sum_content of the same detail row, found by the summary id.
                Desk.Call(f, "btnSave_Click");
                Assert.Equal("窦性心律不齐", q.GetScalar("select sum_content from tj_ks_sumary_detail where ks_summary_id = ?", summary));
            }
        }

        [Fact]
        public void CountsTheCombosCheckedAndListsWhoTakesOne()
        {
            int a = Menu.Register("核对甲", Menu.Day(17));
            int b = Menu.Register("核对乙", Menu.Day(17));
            foreach (int reg in new[] { a, b })
            {
                // Both clients take combo 2, with check_state 1 for a and 0 for b, so the day's
                // row counts one checked and one not.
                q.execSql("insert into tj_person_meal (person_meal_id, reg_id, com_id, com_name, check_state) values (seq_tj_person_meal.nextval, ?, 2, '内科检查', ?)", reg, reg == a ? 1 : 0);
            }
            FrmComCheckedInfo f = FrmComCheckedInfo.Init_FrmComCheckedInfo(6);
            using (f)
            {
                DataRow row = Menu.List(f, Menu.Day(17)).Rows[0];
                Assert.Equal("1", row["已检"].ToString());
                Assert.Equal("1", row["未检"].ToString());
                Desk.Call(f, "grvList_DoubleClick");
                // After the double-click, the test takes the user list through
                // Init_FrmComCheckedUserList with the combo's name; both clients must be listed.
                FrmComCheckedUserList users = FrmComCheckedUserList.Init_FrmComCheckedUserList("内科检查");
                using (users)
                {
                    DataTable list = (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(users, "grdComUserList").DataSource;
                    Assert.Equal("已检", Menu.Row(list, "姓名", "核对甲")["检查状态"]);
                    Assert.Equal(2, list.Rows.Count);
                }
            }
        }
    }
}
