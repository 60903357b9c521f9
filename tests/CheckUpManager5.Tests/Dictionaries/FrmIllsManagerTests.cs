/*
 * Seeds a department with one chief-check conclusion and one combo, then walks the disease screen
 * through its steps. A disease is added in the dialog opened by simpleButton1 and focused. It is
 * given the conclusion as an other name by double-clicking it, refused deletion because of that
 * name, and tied to the combo by double-clicking the combo. Each step works on the disease focused
 * in gridView1, so that focus has to stay in place for the later double-clicks.
 */
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.Dictionaries
{
    /// <summary>
    /// The diseases (疾病名称管理) as the statistics screen opens them: a disease added, a chief-check
    /// conclusion of a department taken as its other name, a combo tied to it, and deleting refused
    /// while it has other names.
    /// </summary>
    public class FrmIllsManagerTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void ADiseaseTakesAConclusionAsItsOtherNameAndACombo()
        {
            int ks = q.GetInt("select seq_xm_item.nextval from dual");
            q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, place) values (?, '内科', 0, 2, 0)", ks);
            // The conclusion's advicename and check_result are the same text, so either one read
            // back compares equal.
            q.execSql("insert into zj_m_advice (m_advice_id, item_id, advicename, check_result, pym) values (seq_zj_m_advice.nextval, ?, '血压偏高', '血压偏高', 'XYPG')", ks);
            int com = q.GetInt("select seq_tc_com.nextval from dual");
            q.execSql("insert into tc_com (com_id, com_name, com_type_id, ksname_id, place) values (?, '血压测量', 12, ?, 1)", com, ks);
            FrmIllsManager frm = new FrmIllsManager(Dialogs.Admin());
            frm.Show();

            // The callback fills the add dialog's name editor and presses 保存 while the dialog is
            // open.
            using (new Dialogs(f =>
            {
                Dialogs.Find<TextEdit>(f, "ILLS_NAME").Text = "高血压";
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Call(frm, "simpleButton1_Click");
            }
            // The new disease is found by its name; an id of 0 means it wasn't saved.
            int ill = q.GetInt("select report_m_iils_id from report_m_iils where ills_name = '高血压'");
            Assert.NotEqual(0, ill);
            GridView ills = Dialogs.Field<GridView>(frm, "gridView1");
            Dialogs.Focus(ills, "REPORT_M_IILS_ID", ill);

            // Choosing the seeded department in lookUpEdit1 must list its conclusion at row 0 of
            // gridView3.
            Dialogs.Field<LookUpEdit>(frm, "lookUpEdit1").EditValue = ks;
            GridView conclusions = Dialogs.Field<GridView>(frm, "gridView3");
            Assert.Equal("血压偏高", conclusions.GetRowCellValue(0, "CHECK_RESULT"));
            conclusions.FocusedRowHandle = 0;
            // The double-click takes the focused conclusion as an other name of the focused
            // disease.
            Dialogs.Call(frm, "gridView3_DoubleClick");
            Assert.Equal("血压偏高", q.GetScalar("select detial_name from report_m_iils_detial where report_m_iils_id = ?", ill));

            // Yes answers the delete confirmation, so the refusal has to come from the other-name
            // check.
            Dialogs refused = new Dialogs(f => { }, DialogResult.Yes);
            using (refused)
            {
                Dialogs.Call(frm, "simpleButton3_Click");
            }
            Assert.Contains("请先删除此记录下的所有别名", refused.All);

            GridView coms = Dialogs.Field<GridView>(frm, "gridView5");
            // The seeded combo is focused by its id before the double-click ties it to the
            // disease.
            Dialogs.Focus(coms, "COM_ID", com);
            Dialogs.Call(frm, "gridView5_DoubleClick");
            Assert.Equal(com, q.GetInt("select com_id from report_m_iils_coms where report_m_iils_id = ?", ill));
            // gridView4 must list exactly one row after the combo is tied.
            Assert.Equal(1, Dialogs.Field<GridView>(frm, "gridView4").DataRowCount);
            frm.Close();
        }
    }
}
