/*
 * Keeps tri-state ticks on a department tree through TreeCheckUtil. States are looked up by each
 * node's Tag. A parent turns partly ticked when some children are ticked and fully ticked when all
 * are. InitDate(false) clears the ticks, and NodeChecked re-ticks the nodes whose key appears in a
 * saved table.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace CheckUpManager5.Tests.Common
{
    public class TreeCheckUtilTests
    {
        [Fact]
        public void TickingNodesSetsTheNodeOverThemToPartlyAndThenFullyTicked()
        {
            // The department tree of the doctor-to-department screen: a department type over two departments.
            DataTable dt = new DataTable();
            dt.Columns.Add("ITEM_ID", typeof(int));
            dt.Columns.Add("FATHER", typeof(int));
            dt.Columns.Add("ITEM_NAME", typeof(string));
            dt.Rows.Add(1, 0, "临床科室");
            dt.Rows.Add(2, 1, "内科");
            dt.Rows.Add(3, 1, "外科");
            // FATHER 0 matches no key, so 临床科室 becomes the only root and the two departments
            // become its children.
            TreeList tree = new TreeList { KeyFieldName = "ITEM_ID", ParentFieldName = "FATHER" };
            TreeListColumn id = new TreeListColumn { FieldName = "ITEM_ID" };
            tree.Columns.Add(id);
            tree.DataSource = dt;
            global::Common.TreeCheckUtil util = new global::Common.TreeCheckUtil(tree);
            util.InitDate(false);
            TreeListNode type = tree.Nodes[0];

            util.SetCheckedNode(type.Nodes[0]);
            // One of two children ticked leaves the department type partly ticked.
            Assert.Equal(CheckState.Indeterminate, util.GetCheckState(type.Tag));

            util.SetCheckedNode(type.Nodes[1]);
            Assert.Equal(CheckState.Checked, util.GetCheckState(type.Tag));

            // The doctor's saved departments are ticked again after the tree is reset.
            util.InitDate(false);
            DataTable saved = new DataTable();
            saved.Columns.Add("ITEM_ID", typeof(int));
            saved.Rows.Add(3);
            // Only 外科 (id 3) is in the saved table, so it is ticked and its parent comes back as
            // partly ticked.
            util.NodeChecked(saved, "ITEM_ID", id);
            Assert.Equal(CheckState.Checked, util.GetCheckState(type.Nodes[1].Tag));
            Assert.Equal(CheckState.Indeterminate, util.GetCheckState(type.Tag));
        }
    }
}
