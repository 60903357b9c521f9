using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace CheckUpManager5.Tests.AreaG
{
    /// <summary>What the tests of the group screens share: groups with charges, and a click on a group of a tree.</summary>
    static class Groups
    {
        static readonly QueryBF q = new QueryBF();

        /// <summary>A new group under the group father; its id.</summary>
        internal static int Child(string name, int father)
        {
            int id = AreaC.Desk.Group(name);
            q.execSql("update tt_groups set father = ? where group_id = ?", father, id);
            return id;
        }

        /// <summary>An unpaid charge of that much, of the group (regId null) or of a registration; its id.</summary>
        internal static int Charge(object groupId, object regId, decimal money)
        {
            int id = q.GetInt("select seq_sf_check_pay.nextval from dual");
            q.execSql("insert into sf_check_pay (check_pay_id, reg_id, group_id, pay_type_id, should_pay, pay_price, is_pay_all, create_by, create_time) values (?, ?, ?, 2, ?, 0, 0, 1, sysdate)",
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
            AreaC.Desk.Call(form, handler, tree, new MouseEventArgs(MouseButtons.Left, 1, cell.Right - 3, cell.Top + cell.Height / 2, 0));
        }
    }
}
