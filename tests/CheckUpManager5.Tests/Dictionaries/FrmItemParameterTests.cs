/*
 * Opens the item-parameter screen on its item-nature tab, with the tab and its list set before
 * Show as the back office does. It adds a nature through its dialog, then sets that row's PLACE to
 * 0 in the grid and submits. The submit must write the typed place to xm_item_kind. Afterwards the
 * new nature must be the grid's first row.
 */
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.Dictionaries
{
    /// <summary>The item parameters (项目参数) as the back office opens them.</summary>
    public class FrmItemParameterTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void AnItemNatureIsAddedAndThePlacesTypedInTheListAreSubmitted()
        {
            FrmItemParameter frm = new FrmItemParameter(Dialogs.Admin());
            // The tab and its data source are set before Show.
            frm.SetXtraTabPageShow(1);
            frm.SetDataSource_ItemChara(new Xm_item_kindBF().GetAll());
            frm.Show();
            using (new Dialogs(f =>
            {
                Dialogs.Find<TextEdit>(f, "ITEM_KIND_NAME").Text = "计算";
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Call(frm, "barItemCharacter_Add_ItemClick");
            }
            int id = q.GetInt("select item_kind_id from xm_item_kind where item_kind_name = '计算'");
            Assert.NotEqual(0, id);

            GridView view = Dialogs.Field<GridView>(frm, "grv_Item_Character");
            for (int i = 0; i < view.DataRowCount; i++)
                if (view.GetRowCellValue(i, "ITEM_KIND_ID").ToString() == id.ToString()) view.SetRowCellValue(i, "PLACE", 0);
            // The submit writes the places typed into the grid.
            Dialogs.Call(frm, "barItemCharacter_Submit_ItemClick");
            Assert.Equal(0, q.GetInt("select place from xm_item_kind where item_kind_id = ?", id));
            // After the submit the grid's row 0 must be the nature just given place 0.
            Assert.Equal(id.ToString(), view.GetRowCellValue(0, "ITEM_KIND_ID").ToString());
            frm.Close();
        }
    }
}
