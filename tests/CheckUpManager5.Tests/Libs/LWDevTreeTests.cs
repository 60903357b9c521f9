/*
 * Drives LWDevTree as the picker forms use it. Each test builds a four-group tree in a shown
 * window, ticks or unticks nodes, then calls Confirm or Cancel and reads LWStrIds, LWStrNames or
 * LWTreeSelectRow. The ids passed in when the tree is built are the earlier choice, and the tree
 * shows them ticked when it loads.
 */
using System.Data;
using System.Windows.Forms;
using MyDevTree;
using Xunit;

namespace CheckUpManager5.Tests.Libs
{
    /// <summary>
    /// The group and meal pickers (FrmCZTree, FrmCZMeal, FrmZYBYSTree) read the chosen ids and names
    /// from the tree when their window closes.
    /// </summary>
    public class LWDevTreeTests
    {
        /// <summary>公司 with its two departments, and 其他 on its own.</summary>
        static DataTable Groups()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("GROUP_ID");
            dt.Columns.Add("GROUP_NAME");
            dt.Columns.Add("FATHER");
            dt.Rows.Add("1", "公司", "0");
            dt.Rows.Add("2", "一部", "1");
            dt.Rows.Add("3", "二部", "1");
            dt.Rows.Add("4", "其他", "0");
            return dt;
        }

        /// <summary>A tree set up as FrmCZTree's designer does, shown in its own window.</summary>
        static LWDevTree ShownTree(LWDevTree.SelectMode mode, string ids)
        {
            // The tree sits on a form that is shown before Init_TreeDate loads the data.
            Form host = new Form();
            LWDevTree tree = new LWDevTree();
            // The key and parent field names are given in lower case, while the code and name
            // columns match the table's upper-case column names.
            tree.LWKeyFiledName = "group_id";
            tree.LWParentFieldName = "father";
            tree.LWTreeKeyFiledCode = "GROUP_ID";
            tree.LWTreeKeyFiledName = "GROUP_NAME";
            tree.LWStrIds = ids;
            tree.LWTreeSelectMode = mode;
            tree.LWIsSelectFatherForSelectMode = true;
            host.Controls.Add(tree);
            host.Show();
            tree.Init_TreeDate(Groups());
            return tree;
        }

        static TreeNode Node(LWDevTree tree, params int[] path)
        {
            // The first child control is cast to a TreeView, and each index in path picks a child
            // of the node before it; for example, (0, 1) is 二部 under 公司.
            TreeNodeCollection nodes = ((TreeView)tree.Controls[0]).Nodes;
            TreeNode node = null;
            foreach (int i in path)
            {
                node = nodes[i];
                nodes = node.Nodes;
            }
            return node;
        }

        [Fact]
        public void TickingACompanyChoosesItWithItsDepartments()
        {
            LWDevTree tree = ShownTree(LWDevTree.SelectMode.Multiple, "");
            // Ticking 公司 alone gives ids 1,2,3, so its two departments are taken with it.
            Node(tree, 0).Checked = true;
            Assert.True(tree.Confirm());
            Assert.Equal("1,2,3", tree.LWStrIds);
            Assert.Equal("公司,一部,二部", tree.LWStrNames);
            Assert.True(tree.IsClosed());
        }

        [Fact]
        public void EarlierIdsComeBackTickedAndUnchanged()
        {
            LWDevTree tree = ShownTree(LWDevTree.SelectMode.MultiSelect, "3,4");
            // The earlier ids 3,4 tick 二部 (path 0,1) but not 一部 (path 0,0).
            Assert.True(Node(tree, 0, 1).Checked);
            Assert.False(Node(tree, 0, 0).Checked);
            tree.Confirm();
            Assert.Equal("3,4", tree.LWStrIds);
        }

        [Fact]
        public void SameFatherModeRefusesNodesUnderTwoFathers()
        {
            // Ids 2 and 4 sit under different fathers, 1 and 0, so this mode must refuse them.
            LWDevTree tree = ShownTree(LWDevTree.SelectMode.R_IsMulSelectSameFather, "2,4");
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Assert.False(tree.Confirm());
                Assert.Contains("同一上级", boxes.All);
            }
            // A refused Confirm leaves the window open so the user can change the ticks.
            Assert.False(tree.IsClosed());
            // Unticking 其他 and ticking 二部 leaves 2 and 3, which share father 1, so Confirm then
            // succeeds.
            Node(tree, 1).Checked = false;
            Node(tree, 0, 1).Checked = true;
            Assert.True(tree.Confirm());
            Assert.Equal("2,3", tree.LWStrIds);
        }

        [Fact]
        public void SingleModeGivesTheSelectedRowAndCancelGivesNothing()
        {
            // SINGLE and Single are separate enum members, and each is tested on its own.
            LWDevTree tree = ShownTree(LWDevTree.SelectMode.SINGLE, "2");
            tree.Confirm();
            Assert.Equal("2", tree.LWStrIds);
            Assert.Equal("一部", tree.LWTreeSelectRow["GROUP_NAME"]);

            tree = ShownTree(LWDevTree.SelectMode.Single, "2");
            // Cancel empties both the ids and the names, including the 2 given at start, and still
            // closes the window.
            tree.Cancel();
            Assert.Equal("", tree.LWStrIds);
            Assert.Equal("", tree.LWStrNames);
            Assert.True(tree.IsClosed());
        }
    }
}
