using System;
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
            Dialogs.Call(frm, "barItemCharacter_Submit_ItemClick");
            Assert.Equal(0, q.GetInt("select place from xm_item_kind where item_kind_id = ?", id));
            Assert.Equal(id.ToString(), view.GetRowCellValue(0, "ITEM_KIND_ID").ToString());
            frm.Close();
        }

        /// <summary>
        /// The type lists' change buttons (修改右键类型, 修改体检项目类型, 修改项目结果类型 and the
        /// 修改 of the plus-minus natures and types, node types and check result types) open the
        /// focused row and save what is typed over it, adding no row.
        /// </summary>
        [Fact]
        public void TheTypeListsChangeTheFocusedRowAndAddNone()
        {
            Renamed(2, "xm_right_key_type", "RIGHT_KEY_TYPE", "grv_RightKey_Type", "barRightType_Modify_ItemClick", f => f.SetDataSource_RightKeyType(new Xm_right_key_typeBF().GetAll()));
            Renamed(3, "tj_item_type", "ITEM_TYPE", "grv_TJ_Item_Type", "barTjItemType_Add_ItemClick", f => f.SetDataSource_TjItemType(new Tj_item_typeBF().GetAll()));
            Renamed(4, "xm_result_type", "RESULT_TYPE", "grv_Item_Result_Type", "barItem_Result_Type_Add_ItemClick", f => f.SetDataSource_Item_Result_Type(new Xm_result_typeBF().GetAll()));
            Renamed(5, "jj_plus_minus_kind", "PLUS_MINUS_KIND", "grv_Add_Subtract_Item_Pro", "barAdd_Subtract_Character_Modify_ItemClick", f => f.SetDataSource_Add_Subtract_Item_Pro(new Jj_plus_minus_kindBF().GetAll()));
            Renamed(6, "jj_plus_minus_item_type", "PLUS_MINUS_ITEM_TYPE", "grv_Add_Subtract_Item_Type", "barAdd_Subtract_Type_Modify_ItemClick", f => f.SetDataSource_Add_Subtract_Type(new Jj_plus_minus_item_typeBF().GetAll()));
            Renamed(7, "xm_note_type", "NOTE_TYPE", "grv_NodesType", "barNodeType_Modify_ItemClick", f => f.SetDataSource_NodeType(new Xm_note_typeBF().GetAll()));
            Renamed(8, "xm_result_type", "RESULT_TYPE", "grv_Che_Result_Type", "barCheck_Result_Type_Modify_ItemClick", f => f.SetDataSource_Che_Result_Type(new Xm_result_typeBF().GetAll()));
        }

        /// <summary>
        /// Dialogs.Renamed on the list of the tab as FrmBackManagerMain opens it (the check result
        /// types' tab, which no menu entry opens, loaded the same way).
        /// </summary>
        static void Renamed(int tab, string table, string key, string grid, string handler, Action<FrmItemParameter> load)
        {
            Dialogs.Renamed(table, key, () =>
            {
                FrmItemParameter frm = new FrmItemParameter(Dialogs.Admin());
                frm.SetXtraTabPageShow(tab);
                load(frm);
                frm.Show();
                return frm;
            }, grid, handler);
        }
    }
}
