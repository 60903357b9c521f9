/*
 * Drives four back-office screens against the database: combos moved between barcode groups, the
 * centre's name and address, hand-over steps, and advice templates. Each test makes its own rows
 * from fresh sequence values. It opens the form with 6 or Dialogs.Admin(), works its controls by
 * name through Dialogs and Grids, and then reads the tables back with q. Any step that can bring
 * up another window runs inside a using block around a Dialogs object. The handler given to that
 * object names the fields to fill and the button to press, and its All text is searched for the
 * screen's messages.
 */
using System.Linq;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.Dictionaries;
using CheckUpManagerFifthly;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.BackOffice
{
    /// <summary>The back office's screens that src/ names but does not hold, as its items open them.</summary>
    public class BackOfficeScreensTests
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own
        /// QueryBF.
        /// </summary>
        readonly QueryBF q = new QueryBF();

        /// <summary>
        /// Sets every item of lstMembers: checked when its value is among those given, unchecked
        /// otherwise. Tick(frm, com) therefore leaves only com ticked in the focused group. Each
        /// item's Value is unboxed as int, so an item holding another type throws
        /// InvalidCastException.
        /// </summary>
        static void Tick(Form frm, params int[] values)
        {
            foreach (CheckedListBoxItem item in Dialogs.Find<CheckedListBoxControl>(frm, "lstMembers").Items)
                item.CheckState = values.Contains((int)item.Value) ? CheckState.Checked : CheckState.Unchecked;
        }

        [Fact]
        public void TheCombosTickedForABarcodeGroupGoInItsTubeAndLeaveTheGroupTheyWereIn()
        {
            // Two new groups, so the combo can start in the first and be moved to the second. Each
            // name ends in its id, so every run makes new names.
            int[] groups = { q.GetInt("select seq_cx_bar_group.nextval from dual"), q.GetInt("select seq_cx_bar_group.nextval from dual") };
            foreach (int g in groups)
                q.execSql("insert into cx_bar_group (bar_gr_id, bar_gr_name, place, use_state_id) values (?, ?, 90, 1)", g, "紫管" + g);
            int com = q.GetInt("select seq_tc_com.nextval from dual");
            // The combo is put in groups[0] through its own bar_gr_id column, which is the link
            // the screen must show and change.
            q.execSql("insert into tc_com (com_id, com_name, place, use_state_id, bar_gr_id) values (?, ?, 90, 1, ?)", com, "血常规" + com, groups[0]);

            FrmBarCode2Com frm = new FrmBarCode2Com(6);
            frm.Show();
            // With the first group focused, the combo must already show as ticked, because its
            // bar_gr_id points there.
            Grids.Focus(Dialogs.Find<DevExpress.XtraGrid.GridControl>(frm, "grdOwners").MainView as GridView, "BAR_GR_ID", groups[0]);
            Assert.Equal(CheckState.Checked, Dialogs.Find<CheckedListBoxControl>(frm, "lstMembers").Items.First(i => (int)i.Value == com).CheckState);
            // Ticking it under the second group and saving must move it. The final check reads the
            // single bar_gr_id column, so the combo can only be in one group.
            Grids.Focus(Dialogs.Find<DevExpress.XtraGrid.GridControl>(frm, "grdOwners").MainView as GridView, "BAR_GR_ID", groups[1]);
            Tick(frm, com);
            Dialogs saved = new Dialogs(f => { });
            using (saved)
            {
                Dialogs.Press(frm, "保存");
            }
            Assert.Contains("保存成功", saved.All);
            Assert.Equal(groups[1], q.GetInt("select bar_gr_id from tc_com where com_id = ?", com));
            frm.Close();
        }

        [Fact]
        public void TheCentresNameAndAddressAreKeptForTheReports()
        {
            // The centre's current row is read before anything changes, so the finally block can
            // write it back. Rows[0] throws if the table is empty.
            System.Data.DataRow before = new Kh_hospitalBF().GetHospital().Rows[0];
            FrmHospital frm = new FrmHospital(6);
            frm.Show();
            try
            {
                Assert.Equal(before["HOSPITAL_NAME"].ToString(), Dialogs.Find<TextEdit>(frm, "txtName").Text);
                Dialogs.Find<TextEdit>(frm, "txtName").Text = "滨江体检中心";
                Dialogs.Find<TextEdit>(frm, "txtAddress").Text = "滨江路1号";
                Dialogs.Press(frm, "保存");
                // Both saved values are read back through v_kh_hospital, the same place the
                // reports are checked against.
                Assert.Equal("滨江路1号", q.GetScalar("select address from v_kh_hospital"));
                Assert.Equal("滨江体检中心", q.GetScalar("select hospital_name from v_kh_hospital"));
            }
            finally
            {
                // Writes back code, name, address and phone as read, whether the asserts passed or
                // not.
                new Kh_hospitalBF().Save(before["HOSPITAL_CODE"].ToString(), before["HOSPITAL_NAME"].ToString(), before["ADDRESS"].ToString(), before["PHONE"].ToString());
            }
        }

        [Fact]
        public void AHandOverStepIsAddedAndOneThatWasUsedIsNotDeleted()
        {
            // The sequence value only makes the name unique; the step's real id is looked up by
            // that name after saving.
            string name = "报告交接" + q.GetInt("select seq_ex_hand_type.nextval from dual");
            FrmHandType frm = new FrmHandType(6);
            frm.Show();
            // The handler fills txtName and presses 保存 on the form it is given while 增加 is
            // pressed.
            using (new Dialogs(f =>
            {
                Dialogs.Field<TextEdit>(f, "txtName").Text = name;
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Press(frm, "增加");
            }
            int type = q.GetInt("select hand_type_id from ex_hand_type where hand_type_name = ?", name);
            // A hand-over row (reg_id 0) that uses the new step makes the step count as used,
            // which the delete must refuse.
            q.execSql("insert into ex_hand (hand_id, reg_id, hand_type_id, hand_time) values (seq_ex_hand.nextval, 0, ?, sysdate)", type);
            GridView view = Dialogs.Find<DevExpress.XtraGrid.GridControl>(frm, "grdList").MainView as GridView;
            Grids.Focus(view, "HAND_TYPE_ID", type);
            // DialogResult.Yes answers any question with Yes, so the refusal has to come from the
            // use check and not from a No. The count then proves the row is still there.
            Dialogs refused = new Dialogs(f => { }, DialogResult.Yes);
            using (refused)
            {
                Dialogs.Press(frm, "删除");
            }
            Assert.Contains("已有交接记录", refused.All);
            Assert.Equal(1, q.GetInt("select count(*) from ex_hand_type where hand_type_id = ?", type));
            frm.Close();
        }

        [Fact]
        public void AnAdviceTemplateIsAddedUnderItsDepartmentChangedAndDeleted()
        {
            // The department is an xm_item row with father 0 and note_type_id 2. Its id comes from
            // the item sequence, so it clashes with no existing item.
            int depa = q.GetInt("select seq_xm_item.nextval from dual");
            q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, place) values (?, ?, 0, 2, 1)", depa, "内科" + depa);
            FrmCheckMainModuleManager frm = new FrmCheckMainModuleManager(Dialogs.Admin());
            frm.Show();
            using (new Dialogs(f =>
            {
                Dialogs.Find<LookUpEdit>(f, "ITEM_ID").EditValue = depa;
                Dialogs.Find<TextEdit>(f, "ADVICENAME").Text = "血压偏高";
                Dialogs.Find<MemoEdit>(f, "ADVICE").Text = "低盐饮食，定期复查血压。";
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Press(frm, "增加");
            }
            // The template is found by its department alone; this works because the department was
            // just made and has no other template.
            int id = q.GetInt("select m_advice_id from zj_m_advice where item_id = ?", depa);
            Assert.Equal(0, q.GetInt("select worker_id from zj_m_advice where m_advice_id = ?", id));
            GridView view = Dialogs.Find<DevExpress.XtraGrid.GridControl>(frm, "grdList").MainView as GridView;
            Grids.Focus(view, "M_ADVICE_ID", id);
            using (new Dialogs(f =>
            {
                Dialogs.Find<CheckEdit>(f, "IS_COUNTERCHECK").Checked = true;
                Dialogs.Press(f, "保存");
            }))
            {
                // Only the recheck box changes in the edit dialog. The name is then checked to be
                // unchanged and is_countercheck to be stored as 1.
                Dialogs.Press(frm, "修改");
            }
            Assert.Equal("血压偏高", q.GetScalar("select advicename from zj_m_advice where m_advice_id = ?", id));
            Assert.Equal(1, q.GetInt("select is_countercheck from zj_m_advice where m_advice_id = ?", id));
            // The row is focused again before deleting, since the list may have been reloaded by
            // the edit. Yes answers the delete confirmation.
            Grids.Focus(view, "M_ADVICE_ID", id);
            using (new Dialogs(f => { }, DialogResult.Yes))
            {
                Dialogs.Press(frm, "删除");
            }
            Assert.Equal(0, q.GetInt("select count(*) from zj_m_advice where m_advice_id = ?", id));
            frm.Close();
        }
    }
}
