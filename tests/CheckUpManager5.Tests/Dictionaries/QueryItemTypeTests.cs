/*
 * Drives the questionnaire item type editor by setting its controls and calling its private
 * handlers, checking wj_qst_item_type after each step. One test adds a child under a seeded type,
 * renames it and deletes it. The other checks that saving with no name shows a message and leaves
 * the edit panel open.
 */
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Xunit;

namespace CheckUpManager5.Tests.Dictionaries
{
    /// <summary>The questionnaire-type tree edited in its own panel (问卷项目类型).</summary>
    public class QueryItemTypeTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void AChildTypeIsSavedUnderTheFocusedTypeRenamedAndDeleted()
        {
            // A fresh id from the sequence keeps the seeded root apart from rows already in the
            // table.
            int root = q.GetInt("select seq_wj_qst_item_type.nextval from dual");
            q.execSql("insert into wj_qst_item_type (qst_item_type_id, qst_item_type_name, father, place, memo, \"KEY\") values (?, '既往病史', 0, 1, '', '')", root);
            QueryItemType frm = new QueryItemType(Dialogs.Admin());
            frm.Show();
            TreeList tree = Dialogs.Field<TreeList>(frm, "treeQestionType");
            // Focus decides the parent: the child added next is expected under this node, as the
            // father check below asserts.
            tree.FocusedNode = tree.FindNodeByFieldValue("QST_ITEM_TYPE_ID", root);
            Dialogs.Call(frm, "barAddChildrenNode_ItemClick");
            Dialogs.Field<TextEdit>(frm, "txtName").Text = "手术史";
            Dialogs.Field<LookUpEdit>(frm, "lookUpUseState").EditValue = 1;
            // It is created before the save so the message shown during it is recorded in All and
            // can be checked after the block.
            Dialogs saved = new Dialogs(f => { });
            using (saved)
            {
                Dialogs.Call(frm, "btnSaveAndExit_Click");
            }
            Assert.Contains("保存成功", saved.All);
            // The child is looked up by name alone, so the test relies on 手术史 being the only row
            // with that name.
            int child = q.GetInt("select qst_item_type_id from wj_qst_item_type where qst_item_type_name = '手术史'");
            Assert.Equal(root, q.GetInt("select father from wj_qst_item_type where qst_item_type_id = ?", child));

            // The child is focused again by id so that 修改 opens it rather than another node.
            tree.FocusedNode = tree.FindNodeByFieldValue("QST_ITEM_TYPE_ID", child);
            Dialogs.Call(frm, "barModify_ItemClick");
            Dialogs.Field<TextEdit>(frm, "txtName").Text = "手术外伤史";
            using (new Dialogs(f => { }))
            {
                Dialogs.Call(frm, "btnSaveAndExit_Click");
            }
            Assert.Equal("手术外伤史", q.GetScalar("select qst_item_type_name from wj_qst_item_type where qst_item_type_id = ?", child));
            // Renaming must leave the parent link unchanged.
            Assert.Equal(root, q.GetInt("select father from wj_qst_item_type where qst_item_type_id = ?", child));

            tree.FocusedNode = tree.FindNodeByFieldValue("QST_ITEM_TYPE_ID", child);
            // Yes is the answer given to any box shown while the delete runs.
            using (new Dialogs(f => { }, DialogResult.Yes))
            {
                Dialogs.Call(frm, "barDelete_ItemClick");
            }
            Assert.Equal(0, q.GetInt("select count(*) from wj_qst_item_type where qst_item_type_id = ?", child));
            frm.Close();
        }

        [Fact]
        public void SaveAndExitWithoutANameKeepsThePanelOpen()
        {
            QueryItemType frm = new QueryItemType(Dialogs.Admin());
            frm.Show();
            // A same-level node is started and txtName is left empty.
            Dialogs.Call(frm, "barAddSameLeverNode_ItemClick");
            using (Dialogs boxes = new Dialogs(f => { }))
            {
                Dialogs.Call(frm, "btnSaveAndExit_Click");
                Assert.Contains("请输入问卷类型名称", boxes.All);
            }
            // groupBottom still being visible shows that the refused save did not close the edit
            // panel.
            Assert.True(Dialogs.Field<Control>(frm, "groupBottom").Visible);
            frm.Close();
        }
    }
}
