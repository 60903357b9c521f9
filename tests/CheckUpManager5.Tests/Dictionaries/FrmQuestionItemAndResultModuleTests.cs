/*
 * Seeds a questionnaire type and a check item, then uses both panels of the questionnaire screen.
 * The left panel adds a questionnaire item of that type. The right panel adds an answer template
 * for the item, whose check item is chosen in the FrmSectionItem dialog opened from the button
 * editor. The right panel works on the item focused in grv_wj_qst_item, so the new item is focused
 * before Menu_Add_Right_Click.
 */
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Xunit;

namespace CheckUpManager5.Tests.Dictionaries
{
    /// <summary>
    /// Questionnaire items and their answer templates (问卷项目与结果模板) as the back office opens
    /// them: an item typed in the left panel, an answer tied to a check item picked in the item tree.
    /// </summary>
    public class FrmQuestionItemAndResultModuleTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void AnItemIsSavedAndAnAnswerTiedToTheCheckItemPickedForIt()
        {
            // The type is inserted before the form opens, so its id can be chosen in
            // lookUp_qst_item_type.
            int type = q.GetInt("select seq_wj_qst_item_type.nextval from dual");
            q.execSql("insert into wj_qst_item_type (qst_item_type_id, qst_item_type_name, father, place) values (?, '运动', 0, 1)", type);
            // A check item at the root of xm_item, found later in the picker's tree by its
            // ITEM_ID.
            int item = q.GetInt("select seq_xm_item.nextval from dual");
            q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, place) values (?, '运动频率', 0, 3, 1)", item);
            FrmQuestionItemAndResultModule frm = new FrmQuestionItemAndResultModule(Dialogs.Admin());
            frm.Show();

            // The left panel is put into adding before its editors are filled, and the save that
            // follows reads them.
            Dialogs.Call(frm, "Menu_Add_Left_Click");
            Dialogs.Field<TextEdit>(frm, "txtqst_item_name").Text = "每周运动次数";
            Dialogs.Field<LookUpEdit>(frm, "lookUp_qst_item_type").EditValue = type;
            Dialogs.Field<LookUpEdit>(frm, "lookUp_result_type").EditValue = 1;
            Dialogs.Field<LookUpEdit>(frm, "lookUp_use_State_left").EditValue = 1;
            Dialogs.Field<TextEdit>(frm, "txtShow_unit_name").Text = "次";
            using (new Dialogs(f => { }))
            {
                Dialogs.Call(frm, "btn_Save_Add_left_Click");
            }
            // The new item is found by its name and its unit is read back.
            int qst = q.GetInt("select qst_item_id from wj_qst_item where qst_item_name = '每周运动次数'");
            Assert.Equal("次", q.GetScalar("select show_unit_name from wj_qst_item where qst_item_id = ?", qst));

            GridView items = Dialogs.Field<GridView>(frm, "grv_wj_qst_item");
            // The answer is added to the focused item, so the new item is focused by its id first.
            Dialogs.Focus(items, "QST_ITEM_ID", qst);
            Dialogs.Call(frm, "Menu_Add_Right_Click");
            Dialogs.Field<TextEdit>(frm, "txt_result_name").Text = "三次以上";
            Dialogs.Field<TextEdit>(frm, "txt_result_value").Text = "3";
            Dialogs.Field<LookUpEdit>(frm, "lookUp_use_state_right").EditValue = 1;
            using (new Dialogs(f =>
            {
                // The dialog is cast to FrmSectionItem to reach its treeItem; the seeded item is
                // focused and 确定 confirms it.
                TreeList tree = ((FrmSectionItem)f).treeItem;
                tree.FocusedNode = tree.FindNodeByFieldValue("ITEM_ID", item);
                Dialogs.Press(f, "确定");
            }))
            {
                Dialogs.Call(frm, "btnEdit_item_ButtonClick");
            }
            // The button editor must show the picked item's name.
            Assert.Equal("运动频率", Dialogs.Field<ButtonEdit>(frm, "btnEdit_item").Text);
            using (new Dialogs(f => { }))
            {
                Dialogs.Call(frm, "btn_Save_Add_Right_Click");
            }
            // The answer's item_id must be the check item picked in the tree.
            Assert.Equal(item, q.GetInt("select item_id from wj_qst_item_result_mdl where qst_item_id = ? and result_name = '三次以上'", qst));
            // The focused item lists only this one answer.
            Assert.Equal(1, Dialogs.Field<GridView>(frm, "grv_wj_qst_item_result_mdl").DataRowCount);
            frm.Close();
        }
    }
}
