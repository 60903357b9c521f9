/*
 * Builds a department type with two departments, plus a doctor, in the database. It then opens the
 * doctor-department screen and ticks one department for that doctor through the form's
 * TreeCheckUtil. Saving must store the ticked department together with its parent type in
 * xm_worker_item. Repeating the same two clicks and saving again must leave no rows for the
 * doctor. The doctor is focused in the user grid before any click, since the saved rows are read
 * back by that worker's id.
 */
using CheckUpBF;
using Common;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Xunit;

namespace CheckUpManager5.Tests.Dictionaries
{
    /// <summary>Which departments a doctor checks (医生科室权限), ticked in the department tree.</summary>
    public class FrmDoctor2SubjectTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void TheTickedDepartmentAndItsTypeAreSavedForTheDoctorAndUntickingAllTakesThemAway()
        {
            // The type is drawn from the sequence before the departments, so it can be their
            // father.
            int type = q.GetInt("select seq_xm_item.nextval from dual");
            q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, place) values (?, '医技科室', 0, 1, 1)", type);
            int ks = q.GetInt("select seq_xm_item.nextval from dual");
            q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, place) values (?, '心电图室', ?, 2, 1)", ks, type);
            int other = q.GetInt("select seq_xm_item.nextval from dual");
            q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, place) values (?, 'B超室', ?, 2, 2)", other, type);
            int doctor = q.GetInt("select seq_jb_worker_lst.nextval from dual");
            q.execSql("insert into jb_worker_lst (worker_id, worker_name, real_name, password, use_flag, group_id) values (?, 'xdt', '心电图医生', 'xdt', 1, 1)", doctor);

            FrmDoctor2Subject frm = new FrmDoctor2Subject(6);
            frm.Show();
            GridView users = Dialogs.Field<GridView>(frm, "grvUser");
            // The doctor must be focused in grvUser before the tree is edited or saved.
            Dialogs.Focus(users, "WORKER_ID", doctor);
            TreeList tree = Dialogs.Field<TreeList>(frm, "trlItem");
            TreeCheckUtil ticks = Dialogs.Field<TreeCheckUtil>(frm, "treehelp");

            Dialogs.Call(frm, "barLargeButtonItem2_ItemClick");
            // The node is found by its ITEM_ID field value and ticked through the form's own
            // TreeCheckUtil.
            ticks.SetCheckedNode(tree.FindNodeByFieldValue("ITEM_ID", ks));
            Dialogs saved = new Dialogs(f => { });
            using (saved)
            {
                Dialogs.Call(frm, "barLargeButtonItem1_ItemClick");
            }
            Assert.Contains("保存成功", saved.All);
            // group_concat with order by gives a comma list in id order; type was drawn from the
            // sequence before ks, so with ids 501 and 502 the list reads "501,502".
            Assert.Equal(type + "," + ks, q.GetScalar("select group_concat(item_id order by item_id) from xm_worker_item where worker_id = ?", doctor));
            // FindNodeByFieldValue returns null when no node has the value, so B超室 must not appear
            // in the form's tree.
            Assert.Null(tree.FindNodeByFieldValue("ITEM_ID", other));

            Dialogs.Call(frm, "barLargeButtonItem2_ItemClick");
            // The same two clicks as before, followed by a save, must leave no rows for the
            // doctor.
            ticks.SetCheckedNode(tree.FindNodeByFieldValue("ITEM_ID", ks));
            using (new Dialogs(f => { }))
            {
                Dialogs.Call(frm, "barLargeButtonItem1_ItemClick");
            }
            Assert.Equal(0, q.GetInt("select count(*) from xm_worker_item where worker_id = ?", doctor));
            frm.Close();
        }
    }
}
