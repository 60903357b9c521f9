/*
 * Drives the 打印相关 form's bar-group-type tab and checks the rows it writes. The test seeds its own
 * rule type and adds a group type that points at it through the add dialog. It then checks that
 * the grid shows the rule's name for that type, and changes the width through the modify dialog.
 */
using CheckUpBF;
using CheckUpManager5.Tests.Dictionaries;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.BackOffice
{
    /// <summary>打印相关 as the back office opens it: the tube labels' dictionaries.</summary>
    public class PrintWithTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void ABarGroupTypeIsAddedWithItsRuleAndChangedInPlace()
        {
            // One sequence value n names both the seeded rule (规则n) and the new type (咽拭子n), which
            // ties them together for the lookups.
            int n = q.GetInt("select seq_cx_bar_rule_type.nextval from dual");
            // The rule's id n is the value that the dialog's BAR_RULE_TYPE_ID lookup selects
            // below.
            q.execSql("insert into cx_bar_rule_type (bar_rule_type_id, bar_rule_type_name, place) values (?, ?, 90)", n, "规则" + n);
            PrintWith frm = new PrintWith(Dialogs.Admin());
            frm.Show();
            frm.SetXtraTabPageShow(1);
            frm.SetDataSource_Cx_bar_gr_type(new Cx_bar_gr_typeBF().GetAll());
            using (new Dialogs(f =>
            {
                Dialogs.Find<TextEdit>(f, "BAR_GR_TYPE_NAME").Text = "咽拭子" + n;
                Dialogs.Find<LookUpEdit>(f, "BAR_RULE_TYPE_ID").EditValue = n;
                Dialogs.Find<SpinEdit>(f, "BAR_WIDTH").EditValue = 40m;
                Dialogs.Press(f, "保存");
            }))
            {
                // The add handler is reached by its designer name, barButtonItem1_ItemClick.
                Dialogs.Call(frm, "barButtonItem1_ItemClick");
            }
            int id = q.GetInt("select bar_gr_type_id from cx_bar_gr_type where bar_gr_type_name = ?", "咽拭子" + n);
            Assert.Equal(n, q.GetInt("select bar_rule_type_id from cx_bar_gr_type where bar_gr_type_id = ?", id));

            GridView types = Dialogs.Field<GridView>(frm, "grv_BarGroup_Type");
            Grids.Focus(types, "BAR_GR_TYPE_ID", id);
            // The grid shows the rule's name beside the type, not only its id, so this checks the
            // join from BAR_RULE_TYPE_ID.
            Assert.Equal("规则" + n, types.GetFocusedRowCellValue("BAR_RULE_TYPE_NAME"));
            using (new Dialogs(f =>
            {
                Dialogs.Find<SpinEdit>(f, "BAR_WIDTH").EditValue = 50m;
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Call(frm, "barBarGroup_Type_Modify_ItemClick");
            }
            // There is still one row of that name, so the change updated the row in place instead
            // of adding another, and the width went from 40 to 50.
            Assert.Equal(1, q.GetInt("select count(*) from cx_bar_gr_type where bar_gr_type_name = ?", "咽拭子" + n));
            Assert.Equal(50, q.GetInt("select bar_width from cx_bar_gr_type where bar_gr_type_id = ?", id));
            frm.Close();
        }
    }
}
