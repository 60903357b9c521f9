/*
 * Opens the data-sheet category list from the report-template screen and adds a child under a
 * freshly inserted category. The parent is picked in the grid's drop-down tree. It then checks
 * that the parent refuses deletion while it has that child, and that the childless child is
 * deleted. PickParent drives the tree cell's editing control through protected methods, Find walks
 * the tree nodes by their integer Tag, and Choose focuses a grid row by id before the cell-click
 * handler runs. The parent is tried first, while its child still exists; once the child is gone
 * that refusal could no longer be shown.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CheckUpBF;
using Xunit;

namespace CheckUpManager5.Tests.Dictionaries
{
    /// <summary>The data-sheet categories (报表类别 of the report templates): added under the category picked in the drop-down tree, deleted from the bottom up.</summary>
    public class FrmDatasheet_type_lstTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>Paints the form's tree cell, drops its category tree as a click on it does and clicks the category of that id.</summary>
        static void PickParent(FrmDatasheet_type_lst frm, int id)
        {
            DataGridView grid = Dialogs.Field<DataGridView>(frm, "grdTree");
            using (Bitmap painted = new Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(painted, new Rectangle(Point.Empty, grid.Size));
            }
            // The first cell is made current and put into edit mode before the editing control is
            // fetched from the form and clicked.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            grid.BeginEdit(true);
            DataGridViewTreeViewEditingControl edit = Dialogs.Field<DataGridViewTreeViewEditingControl>(frm, "dgvTree");
            // OnClick is protected, so it is raised through Reflect as a user's click would; the
            // tree must be visible afterwards.
            Reflect.Call(edit, "OnClick", System.EventArgs.Empty);
            Assert.True(edit.TreeView.Visible);
            TreeNode node = Find(edit.TreeView.Nodes, id);
            // A left click on the found node is raised the same way, and the control's text must
            // then be that node's text.
            Reflect.Call(edit.TreeView, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
            Assert.Equal(node.Text, edit.Text);
        }

        static TreeNode Find(TreeNodeCollection nodes, int id)
        {
            foreach (TreeNode n in nodes)
            {
                // Tags are unboxed as int, and null tags are skipped. The search is depth first:
                // it returns the first match found in a node or its children, or null when none
                // matches.
                if (n.Tag != null && (int)n.Tag == id) return n;
                TreeNode found = Find(n.Nodes, id);
                if (found != null) return found;
            }
            return null;
        }

        static void Choose(FrmDatasheet_type_lst frm, int id)
        {
            DataGridView grid = Dialogs.Field<DataGridView>(frm, "grd_DataSheet_Type");
            // Ids are compared as strings, so the cell's stored numeric type doesn't matter; each
            // matching row moves the current cell to its name column.
            foreach (DataGridViewRow row in grid.Rows)
                if (row.Cells["datasheet_type_id"].Value.ToString() == id.ToString()) grid.CurrentCell = row.Cells["datasheet_type_name"];
            // The handler runs after the current cell has moved, so it sees the chosen row.
            Dialogs.Call(frm, "grd_Rpt_Type_CellClick");
        }

        [Fact]
        public void ACategoryIsAddedUnderThePickedOneAndOnlyTheLastOfABranchIsDeleted()
        {
            // The parent's id is drawn from the sequence first, so the same value is inserted here
            // and later compared with the child's father.
            int parent = q.GetInt("select seq_bb_datasheet_type_lst.nextval from dual");
            q.execSql("insert into bb_datasheet_type_lst (datasheet_type_id, datasheet_type_name, father, place, can_del, is_show, is_defalt_show, create_by, modify_by) values (?, '统计报表', 1, 2, 1, 0, 0, 6, 6)", parent);
            FrmReportMain templates = new FrmReportMain(Dialogs.Admin());
            templates.Show();
            Dialogs.Call(templates, "btnTypes_Click");
            // btnTypes_Click opens the category list; the last open instance is taken, so an older
            // one still open isn't used.
            FrmDatasheet_type_lst frm = Application.OpenForms.OfType<FrmDatasheet_type_lst>().Last();
            PickParent(frm, parent);
            Dialogs.Field<TextBox>(frm, "txtTypeName").Text = "工作量统计";
            Dialogs saved = new Dialogs(f => { });
            using (saved)
            {
                Dialogs.Call(frm, "btnSave_Click");
            }
            Assert.Contains("保存成功", saved.All);
            // The child is found by its name, and its father must be the parent picked in the
            // tree.
            int child = q.GetInt("select datasheet_type_id from bb_datasheet_type_lst where datasheet_type_name = '工作量统计'");
            Assert.Equal(parent, q.GetInt("select father from bb_datasheet_type_lst where datasheet_type_id = ?", child));

            Choose(frm, parent);
            Dialogs refused = new Dialogs(f => { });
            using (refused)
            {
                Dialogs.Call(frm, "btnDel_Click");
            }
            // With its child still present the parent isn't deleted, and the refusal message must
            // be caught.
            Assert.Contains("请先删除其下的分类", refused.All);
            Choose(frm, child);
            using (new Dialogs(f => { }))
            {
                Dialogs.Call(frm, "btnDel_Click");
            }
            // Deleting the childless child removes its row.
            Assert.Equal(0, q.GetInt("select count(*) from bb_datasheet_type_lst where datasheet_type_id = ?", child));
            frm.Close();
            templates.Close();
        }
    }
}
