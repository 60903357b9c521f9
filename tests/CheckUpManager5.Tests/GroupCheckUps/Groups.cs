using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace CheckUpManager5.Tests.GroupCheckUps
{
    /// <summary>What the tests of the group screens share: groups with charges, and a click on a group of a tree.</summary>
    static class Groups
    {
        static readonly QueryBF q = new QueryBF();

        /// <summary>A new group under the group father; its id.</summary>
        internal static int Child(string name, int father)
        {
            int id = FrontDeskServices.Desk.Group(name);
            q.execSql("update tt_groups set father = ? where group_id = ?", father, id);
            return id;
        }

        /// <summary>An unpaid charge of that much, of the group (regId null) or of a registration; its id.</summary>
        internal static int Charge(object groupId, object regId, decimal money)
        {
            int id = q.GetInt("select seq_sf_check_pay.nextval from dual");
            q.execSql("insert into sf_check_pay (check_pay_id, reg_id, group_id, pay_type_id, should_pay, pay_price, is_pay_all, create_by, create_time) values (?, ?, ?, 1, ?, 0, 0, 1, sysdate)",
                id, regId, groupId, money);
            return id;
        }

        /// <summary>A left click on the name of the group (its key) in the tree.</summary>
        internal static void Click(Form form, TreeList tree, object groupId, string handler)
        {
            TreeListNode node = tree.FindNodeByKeyID(groupId);
            for (TreeListNode up = node.ParentNode; up != null; up = up.ParentNode) up.Expanded = true;
            tree.FocusedNode = node;
            Application.DoEvents();
            DataGridView grid = (DataGridView)typeof(TreeList).GetField("grid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
            int row = ((List<TreeListNode>)typeof(TreeList).GetField("visible", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree)).IndexOf(node);
            Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns.Count - 1, row, false);
            FrontDeskServices.Desk.Call(form, handler, tree, new MouseEventArgs(MouseButtons.Left, 1, cell.Right - 3, cell.Top + cell.Height / 2, 0));
        }

        /// <summary>A batch of the group with a meal for men (or the sex given, as the meal editor stores it: 3 通用) of 18 to 60, of any marriage, of the grade 普通 (the combo 一般检查 at 10); the batch's id.</summary>
        internal static int BatchWithMeal(int group, string meal, int sex = 1)
        {
            int batch = q.GetInt("select seq_tt_gr_batch.nextval from dual");
            q.execSql("insert into tt_gr_batch (gr_batch_id, group_id, batch_name, start_time, end_time) values (?, ?, ?, sysdate, sysdate + 30)", batch, group, meal + "批");
            int mealId = q.GetInt("select seq_tc_meal.nextval from dual");
            q.execSql("insert into tc_meal (meal_id, meal_name, applysex, marriage_type_id, client_class_id, age_start, age_end, group_id, gr_batch_id, price) values (?, ?, ?, 0, 1, 18, 60, ?, ?, 10)",
                mealId, meal, sex, group, batch);
            q.execSql("insert into tc_meal_com (meal_id, com_id, price, pay_price) values (?, 1, 10, 10)", mealId);
            return batch;
        }

        /// <summary>Waits until the matching that runs behind the form has enabled its buttons again.</summary>
        internal static void Matched(Form f)
        {
            DateTime until = DateTime.Now.AddSeconds(30);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            while (!FrontDeskServices.Desk.Get<DevExpress.XtraBars.BarLargeButtonItem>(f, "barInsertUser").Enabled && DateTime.Now < until);
            Application.DoEvents();
        }

        /// <summary>The client of that archive number found and handed to the import window in the window that finds clients on record.</summary>
        internal static void ChooseOnRecord(FrmGroupImportFromData_New2 f, string ccode)
        {
            FrontDeskServices.Desk.Get<DevExpress.XtraEditors.TextEdit>(f, "txtFind").Text = ccode;
            typeof(FrmGroupImportFromData_New2).GetMethod("btnQuery_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
            FrontDeskServices.Desk.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList").SelectRow(0);
            typeof(FrmGroupImportFromData_New2).GetMethod("btnImport_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
        }
    }
}
