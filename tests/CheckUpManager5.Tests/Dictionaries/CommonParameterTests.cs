/*
 * Opens the general parameter window and works its trade and use-state pages. Data is loaded into
 * each page before it is driven. The use-state name is written back at the end, because that row
 * is shared with other tests.
 */
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.Dictionaries
{
    /// <summary>The general parameters (通用参数) as the back office opens them.</summary>
    public class CommonParameterTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void ATradeIsAddedWithItsShortcutAndAUseStateRenamed()
        {
            CommonParameter frm = new CommonParameter(Dialogs.Admin());
            frm.SetXtraTabPageShow(7);
            frm.SetDataSource_TraceType(new Tj_trade_typeBF().GetAll());
            frm.Show();
            using (new Dialogs(f =>
            {
                Dialogs.Find<TextEdit>(f, "TRADE_TYPE_NAME").Text = "健康证";
                // The key editor is found by the column name with its quotes, as the KEY column is
                // written quoted.
                Dialogs.Find<TextEdit>(f, "\"KEY\"").Text = "JKZ";
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Call(frm, "barTraceType_Add_ItemClick");
            }
            Assert.Equal("JKZ", new Tj_trade_typeBF().GetKeyById(q.GetInt("select trade_type_id from tj_trade_type where trade_type_name = '健康证'")));

            frm.SetXtraTabPageShow(5);
            frm.SetDataSource_UseState(new Qt_use_stateBF().GetAll());
            GridView view = Dialogs.Field<GridView>(frm, "grv_Use_State");
            // Row handle 1 is expected to be use state 2, which the assertion below reads by id.
            view.FocusedRowHandle = 1;
            using (new Dialogs(f =>
            {
                Dialogs.Find<TextEdit>(f, "USE_STATE_NAME").Text = "暂停使用";
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Call(frm, "barUse_State_Modify_ItemClick");
            }
            Assert.Equal("暂停使用", q.GetScalar("select use_state_name from qt_use_state where use_state_id = 2"));
            // Writing the old name back leaves use state 2 as later runs expect it.
            q.execSql("update qt_use_state set use_state_name = '停用' where use_state_id = 2");
            frm.Close();
        }
    }
}
