/*
 * Opens the chief-check parameter screen on tab 3 with the advice types bound, adds a type through
 * the add dialog and deletes it again. The tab and its data source are set before Show, as the
 * back office does. The new row is focused before the delete, and the delete confirmation is
 * answered with Yes.
 */
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.Dictionaries
{
    /// <summary>The chief-check parameters (主检参数) as the back office opens them.</summary>
    public class FrmMainCheckParameterTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void AnAdviceTypeIsAddedAndDeleted()
        {
            FrmMainCheckParameter frm = new FrmMainCheckParameter(Dialogs.Admin());
            frm.SetXtraTabPageShow(3);
            frm.SetDataSource_Zj_advice_type(new Zj_advice_typeBF().GetAll());
            frm.Show();
            // The callback types the name into the dialog's ADVICE_TYPE_NAME editor and presses
            // 保存.
            using (new Dialogs(f =>
            {
                Dialogs.Find<TextEdit>(f, "ADVICE_TYPE_NAME").Text = "饮食建议";
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Call(frm, "barMaindvice_Type_Add_ItemClick");
            }
            int id = q.GetInt("select advice_type_id from zj_advice_type where advice_type_name = '饮食建议'");
            Assert.NotEqual(0, id);
            GridView view = Dialogs.Field<GridView>(frm, "grv_Maindvice_Type");
            // The delete acts on the focused row, so the new type is focused by its id first.
            Dialogs.Focus(view, "ADVICE_TYPE_ID", id);
            using (new Dialogs(f => { }, DialogResult.Yes))
            {
                Dialogs.Call(frm, "barMaindvice_Type_Delete_ItemClick");
            }
            // A count of 0 shows the row is gone.
            Assert.Equal(0, q.GetInt("select count(*) from zj_advice_type where advice_type_id = ?", id));
            frm.Close();
        }
    }
}
