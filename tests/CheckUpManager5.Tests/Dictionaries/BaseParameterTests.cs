/*
 * Drives the basic-parameter form as its menu handlers run it. Each test selects a tab, loads that
 * tab's data source and shows the form, then invokes private handlers by name through
 * Dialogs.Call. A Dialogs instance fills or answers the modal forms each handler opens. Results
 * are checked in the database through QueryBF and, for departments, in the in-memory tree too. The
 * department test chains add, refused delete, level-up and delete on one parent row it inserts, so
 * each step depends on the rows the previous step left.
 */
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace CheckUpManager5.Tests.Dictionaries
{
    /// <summary>
    /// The basic parameters (基本参数设置) as the back office opens them: the department tree and
    /// the groups of people that reference ranges are given for.
    /// </summary>
    public class BaseParameterTests
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so each test gets its own QueryBF over the
        /// same database.
        /// </summary>
        readonly QueryBF q = new QueryBF();

        /// <summary>
        /// Nodes are looked up again by their DEPA_ID value before each step instead of being kept,
        /// so the lookup still works after the handlers reload the tree.
        /// </summary>
        static TreeListNode NodeOf(TreeList tree, int depaId)
        {
            return tree.FindNodeByFieldValue("DEPA_ID", depaId);
        }

        [Fact]
        public void ADepartmentIsAddedUnderTheFocusedOneRaisedALevelAndDeletedOnlyWithoutChildren()
        {
            int parent = q.GetInt("select seq_jb_department_lst.nextval from dual");
            // Inserts the parent with father 0, a root department, so the later level-up of its
            // child is expected to land at root as well.
            q.execSql("insert into jb_department_lst (depa_id, depa_name, father, place) values (?, '体检中心', 0, 90)", parent);
            BaseParameter frm = new BaseParameter(Dialogs.Admin());
            frm.SetXtraTabPageShow(8);
            frm.SetDataSource_Department(new Jb_department_lstBF().GetAll());
            frm.Show();
            TreeList tree = Dialogs.Field<TreeList>(frm, "treeDepartment");
            // The add-child handler works on the focused node, so the parent must be focused
            // before the call for the father check below to hold.
            tree.FocusedNode = NodeOf(tree, parent);
            using (new Dialogs(f =>
            {
                Dialogs.Find<TextEdit>(f, "DEPA_NAME").Text = "内科诊室";
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Call(frm, "barAddChildDepart_ItemClick");
            }
            // The new row is found by its name alone, so this relies on no other department
            // already carrying that name.
            int child = q.GetInt("select depa_id from jb_department_lst where depa_name = '内科诊室'");
            Assert.Equal(parent, q.GetInt("select father from jb_department_lst where depa_id = ?", child));
            // Checks the tree as well as the table: the new node must sit under the node whose
            // DEPA_ID is the parent's id.
            Assert.Equal(parent, StaticTool.ToInt(NodeOf(tree, child).ParentNode.GetValue(tree.Columns["DEPA_ID"])));

            tree.FocusedNode = NodeOf(tree, parent);
            // The confirmation is answered Yes so that the handler reaches its child check; the
            // message it then shows is collected in All.
            Dialogs refused = new Dialogs(f => { }, DialogResult.Yes);
            using (refused)
            {
                Dialogs.Call(frm, "barDelete_Depart_ItemClick");
            }
            Assert.Contains("请先删除子节点", refused.All);

            tree.FocusedNode = NodeOf(tree, child);
            // Raising the only child one level moves it from under the parent to the root, where
            // father is 0.
            using (new Dialogs(f => { }))
            {
                Dialogs.Call(frm, "barLevelUp_Depart_ItemClick");
            }
            Assert.Equal(0, q.GetInt("select father from jb_department_lst where depa_id = ?", child));

            // With its child moved away the parent has no children, so the same delete that was
            // refused before now removes the row.
            tree.FocusedNode = NodeOf(tree, parent);
            using (new Dialogs(f => { }, DialogResult.Yes))
            {
                Dialogs.Call(frm, "barDelete_Depart_ItemClick");
            }
            Assert.Equal(0, q.GetInt("select count(*) from jb_department_lst where depa_id = ?", parent));
            frm.Close();
        }

        [Fact]
        public void MovingADepartmentWithNoneFocusedAsksForOne()
        {
            BaseParameter frm = new BaseParameter(Dialogs.Admin());
            frm.SetXtraTabPageShow(8);
            frm.SetDataSource_Department(new Jb_department_lstBF().GetAll());
            frm.Show();
            // Clears the focus so that both move handlers take their no-selection path.
            Dialogs.Field<TreeList>(frm, "treeDepartment").FocusedNode = null;
            // Both handlers run inside one Dialogs, so their message texts are joined, and the
            // Contains check passes if either of them showed the prompt.
            Dialogs asked = new Dialogs(f => { });
            using (asked)
            {
                Dialogs.Call(frm, "barMoveUp_Depart_ItemClick");
                Dialogs.Call(frm, "barMoveDown_Depart_ItemClick");
            }
            Assert.Contains("请先选择节点再进行操作！", asked.All);
            frm.Close();
        }

        [Fact]
        public void AGroupOfPeopleIsSavedWithItsSexAndAges()
        {
            BaseParameter frm = new BaseParameter(Dialogs.Admin());
            frm.SetXtraTabPageShow(1);
            frm.SetDataSource_PersonType(new Xm_personBF().GetAll());
            frm.Show();
            using (new Dialogs(f =>
            {
                Dialogs.Find<TextEdit>(f, "PERSON_NAME").Text = "中年女性";
                Dialogs.Find<LookUpEdit>(f, "SEX_ID").EditValue = 2;
                Dialogs.Find<SpinEdit>(f, "AGE_DOWN").EditValue = 40;
                Dialogs.Find<SpinEdit>(f, "AGE_UP").EditValue = 60;
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Call(frm, "barPersons_Type_Add_ItemClick");
            }
            // Four columns are joined into one scalar. With sex 2 and ages 40 to 60 the expected
            // text is "2|2|40|60", so the test expects the sex column to be saved with the same
            // value as sex_id.
            Assert.Equal("2|2|40|60", q.GetScalar("select sex_id || '|' || sex || '|' || age_down || '|' || age_up from xm_person where person_name = '中年女性'"));
            frm.Close();
        }
    }
}
