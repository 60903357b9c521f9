/*
 * Checks the reference-range tab of the base-settings window. Two ranges are added for a new item
 * through the add dialog. The first is then moved down and committed, and the stored place values
 * must then be in the swapped order. SetXtraTabPageShow(1) is called before Show, so the window
 * opens on that tab.
 */
using CheckUpBF;
using CheckUpManager5.Tests.Dictionaries;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.BackOffice
{
    /// <summary>参考范围 (基本设置's second tab) as the back office opens it.</summary>
    public class FrmBaseTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void ARangeIsAddedForAnItemAndItsPeopleAndTheOrderMovedIsCommitted()
        {
            int item = q.GetInt("select seq_xm_item.nextval from dual");
            q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, place) values (?, ?, 0, 9, 1)", item, "血糖" + item);
            FrmBase frm = new FrmBase(Dialogs.Admin());
            frm.SetXtraTabPageShow(1);
            frm.Show();
            // Two ranges for the same item and person 1. The upper bound is 6.1 on the first pass
            // and 7.1 on the second, so the two rows differ.
            for (int k = 0; k < 2; k++)
            {
                using (new Dialogs(f =>
                {
                    Dialogs.Find<LookUpEdit>(f, "ITEM_ID").EditValue = item;
                    Dialogs.Find<LookUpEdit>(f, "PERSON_ID").EditValue = 1;
                    Dialogs.Find<SpinEdit>(f, "CK_DOWN").EditValue = 3.9m;
                    Dialogs.Find<SpinEdit>(f, "CK_UP").EditValue = 6.1m + k;
                    Dialogs.Press(f, "保存");
                }))
                {
                    Dialogs.Call(frm, "barAdd_Range_ItemClick");
                }
            }
            // Ordered by place, so Rows[0] is the range placed first. Its ck_down must read back
            // as the text 3.9000, four decimals for the 3.9 entered.
            System.Data.DataTable ranges = q.GetTable("select range_id, place from xm_range where item_id = ? order by place", item);
            Assert.Equal(2, ranges.Rows.Count);
            Assert.Equal("3.9000", q.GetScalar("select ck_down from xm_range where range_id = ?", ranges.Rows[0]["RANGE_ID"]));
            int first = System.Convert.ToInt32(ranges.Rows[0]["RANGE_ID"]), second = System.Convert.ToInt32(ranges.Rows[1]["RANGE_ID"]);

            GridView view = Dialogs.Field<GridView>(frm, "grv_Range");
            Grids.Focus(view, "RANGE_ID", first);
            // The place values are read only after both the move and the commit handler. The first
            // range's place must now be larger than the second's.
            Dialogs.Call(frm, "barMoveDown_Range_ItemClick");
            Dialogs.Call(frm, "barCommit_Range_ItemClick");
            Assert.True(q.GetInt("select place from xm_range where range_id = ?", first) > q.GetInt("select place from xm_range where range_id = ?", second));
            frm.Close();
        }
    }
}
