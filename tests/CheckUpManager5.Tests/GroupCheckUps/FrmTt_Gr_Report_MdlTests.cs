/*
 * Works the group report template screen, with templates on the left grid and their lines on the
 * right. FocusLast moves a grid to its last row and runs its click handler, so the Menu_*_Right
 * actions act on that template or line. The first test adds, changes and deletes a line and then
 * the template, checking the tables after each step. The second checks that a change typed into
 * one template is saved to it even after the grid's focus moves to another row.
 */
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.GroupCheckUps
{
    /// <summary>团检报表模板档案: the group reports' templates and their lines.</summary>
    public class FrmTt_Gr_Report_MdlTests
    {
        readonly QueryBF q = new QueryBF();

        static void FocusLast(Form f, string view)
        {
            // MoveLast only moves the focus; the _Click handler is then run so the form takes up
            // the focused row.
            GridView v = Desk.Get<GridView>(f, view);
            v.MoveLast();
            Desk.Call(f, view + "_Click");
        }

        [Fact]
        public void ATemplateGetsLinesThatAreChangedAndDeleted()
        {
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (var f = new FrmTt_Gr_Report_Mdl(Desk.Worker()))
            {
                f.Show();
                Desk.Call(f, "Menu_Add_Left_Click");
                Desk.Get<TextEdit>(f, "txtCover_title").Text = "年度团检报告";
                Desk.Get<TextEdit>(f, "txtCover_content").Text = "某公司";
                Desk.Get<LookUpEdit>(f, "lookUp_Use_State_Left").EditValue = 1;
                Desk.Call(f, "btn_Save_Add_left_Click");
                Assert.Contains("团检报告模板保存成功", boxes.All);
                // The new template is found as the highest id carrying its title.
                int mdl = q.GetInt("select max(gr_report_mdl_id) from tt_gr_report_mdl where cover_title = '年度团检报告'");

                // The new template is the last row, so focusing it makes the line added next
                // belong to it.
                FocusLast(f, "grvGr_Report_Mdl");
                Desk.Call(f, "Menu_Add_Right_Click");
                Desk.Get<TextEdit>(f, "txtMdl_Content").Text = "本次体检共检出疾病";
                Desk.Get<TextEdit>(f, "txtMdl_Content_Explain").Text = "开头";
                Desk.Get<LookUpEdit>(f, "lookUp_Use_State_Right").EditValue = 1;
                Desk.Call(f, "btn_Save_Add_Right_Click");
                Assert.Equal("本次体检共检出疾病", q.GetScalar("select content from tt_gr_report_mdl_dtl where gr_report_mdl_id = ?", mdl));
                Assert.NotEqual(0, q.GetInt("select gr_report_mdl_dtl_id from tt_gr_report_mdl_dtl where gr_report_mdl_id = ?", mdl));

                FocusLast(f, "grvGr_Report_Mdl_Dtl");
                Desk.Call(f, "Menu_Modify_Right_Click");
                Desk.Get<TextEdit>(f, "txtMdl_Content").Text = "本次体检共检出以下疾病";
                Desk.Call(f, "btn_Save_Exit_Right_Click");
                Assert.Equal("本次体检共检出以下疾病", q.GetScalar("select content from tt_gr_report_mdl_dtl where gr_report_mdl_id = ?", mdl));

                // Line first, then template, each delete checked on its own table.
                Desk.Call(f, "Menu_Delete_Right_Click");
                Assert.Equal(0, q.GetInt("select count(*) from tt_gr_report_mdl_dtl where gr_report_mdl_id = ?", mdl));
                Desk.Call(f, "Menu_Delete_Left_Click");
                Assert.Equal(0, q.GetInt("select count(*) from tt_gr_report_mdl where gr_report_mdl_id = ?", mdl));
            }
        }

        [Fact]
        public void ATemplateBeingChangedKeepsItsChangeWhenTheFocusMovesOnByKeyboard()
        {
            // Two templates are inserted directly, so the grid has two adjacent rows to move
            // between.
            string error = "";
            foreach (string title in new[] { "甲年度报告", "乙年度报告" })
                new Tt_gr_report_mdlBF().Insert(new CheckUpBE.Tt_gr_report_mdlBE { Cover_title = title, Use_state_id = 1 }, ref error, 6);
            int first = q.GetInt("select max(gr_report_mdl_id) from tt_gr_report_mdl where cover_title = '甲年度报告'");
            int second = q.GetInt("select max(gr_report_mdl_id) from tt_gr_report_mdl where cover_title = '乙年度报告'");
            using (new MessageBoxes())
            using (var f = new FrmTt_Gr_Report_Mdl(Desk.Worker()))
            {
                f.Show();
                GridView v = Desk.Get<GridView>(f, "grvGr_Report_Mdl");
                // The last two rows are the two just inserted, 甲 before 乙, so MovePrev focuses 甲
                // before the change starts.
                v.MoveLast();
                v.MovePrev();
                Desk.Call(f, "grvGr_Report_Mdl_Click");
                Desk.Call(f, "Menu_Modify_Left_Click");
                Desk.Get<TextEdit>(f, "txtCover_title").Text = "甲年度报告二稿";
                // The focus moves on to 乙 before saving. The change must still go to 甲, the row
                // being changed, and 乙 must keep its title.
                v.MoveNext();
                Desk.Call(f, "btn_Save_Exit_Left_Click");
            }
            Assert.Equal("甲年度报告二稿", q.GetScalar("select cover_title from tt_gr_report_mdl where gr_report_mdl_id = ?", first));
            Assert.Equal("乙年度报告", q.GetScalar("select cover_title from tt_gr_report_mdl where gr_report_mdl_id = ?", second));
        }
    }
}
