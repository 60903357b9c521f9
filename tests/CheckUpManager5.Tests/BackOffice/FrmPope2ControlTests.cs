/*
 * Checks the screen that ties rights in jb_function_lst to the controls they open in
 * jb_ctrl_model, a tree of forms and their child controls. The first test adds a form row and a
 * right, then adds a child control under the form through the add dialog. It ticks that control
 * for the right, saves, and reads jb_fun_ctrl back. It then checks that the tick returns when the
 * right is focused again, and that a form with a child is not deleted. The second test moves the
 * first right up and the last right down and checks no order_id changed.
 */
using CheckUpBF;
using CheckUpManager5.Tests.Dictionaries;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Xunit;

namespace CheckUpManager5.Tests.BackOffice
{
    /// <summary>权限对应控件 as the back office opens it: the controls each right (function) opens.</summary>
    public class FrmPope2ControlTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void TheControlsTickedForARightAreTheOnesItOpensAndAreTickedAgainWhenItIsFocused()
        {
            int form = q.GetInt("select seq_jb_ctrl_model.nextval from dual");
            // father 0 puts the form at the top level of the control tree, so the new control can
            // be added under it.
            q.execSql("insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) values (?, ?, '登记', 0)", form, "FrmP" + form);
            int function = q.GetInt("select seq_jb_function_lst.nextval from dual");
            q.execSql("insert into jb_function_lst (function_id, function_name, parent_id, order_id) values (?, ?, 0, 99)", function, "登记" + function);
            FrmPope2Control frm = new FrmPope2Control(6);
            // The form is shown inside a Dialogs scope, and opened.All must stay empty, so loading
            // gives no message.
            Dialogs opened = new Dialogs(f => { });
            using (opened)
            {
                frm.Show();
            }
            Assert.Equal("", opened.All);
            TreeList controls = Dialogs.Field<TreeList>(frm, "trlControl");
            // The form's node is focused so the control added next becomes its child; the father
            // check below proves it.
            controls.FocusedNode = controls.FindNodeByFieldValue("CTRL_MDL_ID", form);
            using (new Dialogs(f =>
            {
                Dialogs.Find<TextEdit>(f, "txtName").Text = "btnP" + form;
                Dialogs.Find<TextEdit>(f, "txtText").Text = "登记保存";
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Call(frm, "添加子控件ToolStripMenuItem_Click");
            }
            int button = q.GetInt("select ctrl_mdl_id from jb_ctrl_model where ctrl_name = ?", "btnP" + form);
            Assert.Equal(form, q.GetInt("select father from jb_ctrl_model where ctrl_mdl_id = ?", button));

            TreeList rights = Dialogs.Field<TreeList>(frm, "trlPope");
            rights.FocusedNode = rights.FindNodeByFieldValue("FUNCTION_ID", function);
            // The tree is fetched again after the add, and only the new button is ticked.
            controls = Dialogs.Field<TreeList>(frm, "trlControl");
            new TreeCheckUtil(controls).SetCheckedNode(controls.FindNodeByFieldValue("CTRL_MDL_ID", button));
            using (new Dialogs(f => { }))
            {
                Dialogs.Call(frm, "barLargeButtonItem1_ItemClick");
            }
            // Ticking the button alone must store both the button and its parent form. The
            // expected text puts the button first in descending order, so its id is the larger of
            // the two.
            Assert.Equal(button + "," + form, q.GetScalar("select group_concat(ctrl_mdl_id order by ctrl_mdl_id desc) from jb_fun_ctrl where function_id = ?", function));

            // Focusing another right and then this one again makes the screen show that right's
            // controls afresh; the button must come back ticked.
            rights.FocusedNode = rights.Nodes[0];
            rights.FocusedNode = rights.FindNodeByFieldValue("FUNCTION_ID", function);
            Assert.Equal(System.Windows.Forms.CheckState.Checked, new TreeCheckUtil(controls).GetCheckState(controls.FindNodeByFieldValue("CTRL_MDL_ID", button).Tag));

            controls.FocusedNode = controls.FindNodeByFieldValue("CTRL_MDL_ID", form);
            // Deleting the form while it still has the button must give the 请先删除子节点 message and
            // leave the row in place.
            Dialogs refused = new Dialogs(f => { });
            using (refused)
            {
                Dialogs.Call(frm, "删除ToolStripMenuItem_Click");
            }
            Assert.Contains("请先删除子节点", refused.All);
            Assert.Equal(1, q.GetInt("select count(*) from jb_ctrl_model where ctrl_mdl_id = ?", form));
            frm.Close();
        }

        /// <summary>Moving the first right up or the last one down leaves the rights as they were.</summary>
        [Fact]
        public void TheFirstRightMovedUpAndTheLastMovedDownStayWhereTheyAre()
        {
            FrmPope2Control frm = new FrmPope2Control(6);
            frm.Show();
            TreeList rights = Dialogs.Field<TreeList>(frm, "trlPope");
            // One string of every function_id:order_id pair. || joins text and group_concat orders
            // by function_id, so any changed order_id gives a different string.
            string before = q.GetScalar("select group_concat(function_id || ':' || order_id order by function_id) from jb_function_lst");
            int first = System.Convert.ToInt32(rights.Nodes[0].GetValue("FUNCTION_ID"));
            rights.FocusedNode = rights.Nodes[0];
            // Handler 12 is the move up and handler 13 the move down, as this test uses them. Each
            // is tried on the end where no move is possible.
            Dialogs.Call(frm, "toolStripMenuItem12_Click");
            Assert.Equal(first, System.Convert.ToInt32(rights.Nodes[0].GetValue("FUNCTION_ID")));
            int last = System.Convert.ToInt32(rights.Nodes[rights.Nodes.Count - 1].GetValue("FUNCTION_ID"));
            rights.FocusedNode = rights.Nodes[rights.Nodes.Count - 1];
            Dialogs.Call(frm, "toolStripMenuItem13_Click");
            Assert.Equal(last, System.Convert.ToInt32(rights.Nodes[rights.Nodes.Count - 1].GetValue("FUNCTION_ID")));
            Assert.Equal(before, q.GetScalar("select group_concat(function_id || ':' || order_id order by function_id) from jb_function_lst"));
            frm.Close();
        }
    }
}
