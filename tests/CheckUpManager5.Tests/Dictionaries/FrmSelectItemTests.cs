/*
 * Opens the disease-summary screen and clicks its item-picking button. In the picker dialog the
 * node with key 1 is ticked and confirmed. The summary's itemStr must then hold an item_id clause
 * listing the items under that node rather than the node's own id.
 */
using System.Windows.Forms;
using Common;
using DevExpress.XtraTreeList;
using Xunit;

namespace CheckUpManager5.Tests.Dictionaries
{
    /// <summary>The items picked for a client's disease summary (选择项目): ticking a department picks its items, not the department.</summary>
    public class FrmSelectItemTests
    {
        [Fact]
        public void TickingADepartmentPicksItsItemsForTheSummary()
        {
            FrmPersonIllSum sum = new FrmPersonIllSum(Dialogs.Admin());
            sum.Show();
            using (new Dialogs(f =>
            {
                TreeList tree = Dialogs.Field<TreeList>(f, "trlItem");
                // A new TreeCheckUtil over the picker's tree ticks the node found by key 1, then
                // btnOk_Click confirms it.
                new TreeCheckUtil(tree).SetCheckedNode(tree.FindNodeByKeyID(1));
                Dialogs.Call(f, "btnOk_Click");
            }))
            {
                // The button is searched for by name one level below the form's controls and
                // clicked with PerformClick, which opens the picker.
                foreach (Control c in sum.Controls)
                    foreach (Control b in c.Controls)
                        if (b.Name == "btnSelectItem") ((DevExpress.XtraEditors.SimpleButton)b).PerformClick();
            }
            // The clause lists the three items in the order 11, 12, 13.
            Assert.Equal("and item_id in(11,12,13)", sum.itemStr);
            sum.Close();
        }
    }
}
