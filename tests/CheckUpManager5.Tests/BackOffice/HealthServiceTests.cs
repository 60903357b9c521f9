/*
 * Drives the 健康服务 form the way a clerk would, and checks the tables behind it through QueryBF.
 * Each test shows the form, picks a tab by index and loads that tab's grid from its business
 * class. It then calls the form's private click handlers by name inside a Dialogs scope, whose
 * callback fills and saves the editor dialog that the click opens. Names carry a fresh sequence
 * value, so no run reuses one.
 */
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.Dictionaries;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.BackOffice
{
    /// <summary>健康服务 as the back office opens it, a tab for each navigation item.</summary>
    public class HealthServiceTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void ARecordTypeIsAddedOnceByItsNameAndDeleted()
        {
            // Every record type is removed before the grid is loaded, so the grid holds only what
            // this test adds.
            q.execSql("delete from tj_record_type");
            // Appending the sequence value, e.g. 随访记录57, gives a name that no earlier run used.
            string name = "随访记录" + q.GetInt("select seq_tj_record_type.nextval from dual");
            HealthService frm = new HealthService(Dialogs.Admin());
            frm.Show();
            frm.SetXtraTabPageShow(0);
            frm.SetDataSource_Tj_Record_Type(new Tj_record_typeBF().GetAll());
            // The callback types the name into the add dialog and presses 保存. The click runs
            // inside the using block, where that callback is in place.
            using (new Dialogs(f =>
            {
                Dialogs.Find<TextEdit>(f, "RECORD_TYPE_NAME").Text = name;
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Call(frm, "barRecord_Type_Add_ItemClick");
            }
            int id = q.GetInt("select record_type_id from tj_record_type where record_type_name = ?", name);
            Assert.NotEqual(0, id);
            // create_time is compared by day only, formatted yyyy-mm-dd, against the date the
            // server reports.
            Assert.Equal(q.GetServerDateShortString(), q.GetScalar("select to_char(create_time, 'yyyy-mm-dd') from tj_record_type where record_type_id = ?", id));

            // The same name is offered a second time. The Dialogs object is kept in taken so that
            // the text it gathered can be read after the scope ends.
            Dialogs taken = new Dialogs(f =>
            {
                Dialogs.Find<TextEdit>(f, "RECORD_TYPE_NAME").Text = name;
                Dialogs.Press(f, "保存");
            });
            using (taken)
            {
                Dialogs.Call(frm, "barRecord_Type_Add_ItemClick");
            }
            Assert.Contains("已存在", taken.All);
            // The refusal leaves exactly one row of that name.
            Assert.Equal(1, q.GetInt("select count(*) from tj_record_type where record_type_name = ?", name));

            // The grid row is focused by RECORD_TYPE_ID so that the delete handler acts on this
            // record.
            Grids.Focus(Dialogs.Field<GridView>(frm, "grv_RecordType"), "RECORD_TYPE_ID", id);
            // DialogResult.Yes is handed in for the question the delete raises, and the callback
            // does nothing.
            using (new Dialogs(f => { }, DialogResult.Yes))
            {
                Dialogs.Call(frm, "barRecord_Type_Delete_ItemClick");
            }
            Assert.Equal(0, q.GetInt("select count(*) from tj_record_type where record_type_id = ?", id));
            frm.Close();
        }

        [Fact]
        public void AClientLevelAddedIsOpenedForChangeFromItsChineseColumns()
        {
            string name = "钻石会员" + q.GetInt("select seq_ka_client_class.nextval from dual");
            HealthService frm = new HealthService(Dialogs.Admin());
            frm.Show();
            // Tab index 4 is the client-level page, and GetAll1 is the loader its grid is given.
            frm.SetXtraTabPageShow(4);
            frm.SetDataSource_ClientLevel(new Ka_client_classBF().GetAll1());
            using (new Dialogs(f =>
            {
                Dialogs.Find<TextEdit>(f, "CLASS_NAME").Text = name;
                Dialogs.Find<SpinEdit>(f, "DISCOUNT").EditValue = 0.8m;
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Call(frm, "barClinetLevel_Add_ItemClick");
            }
            int id = q.GetInt("select client_class_id from ka_client_class where class_name = ?", name);
            // The discount comes back as text with four decimals, so 0.8m reads as 0.8000.
            Assert.Equal("0.8000", q.GetScalar("select discount from ka_client_class where client_class_id = ?", id));

            // This grid names its id column 编号 rather than CLIENT_CLASS_ID, so the row is found by
            // that Chinese column name.
            Grids.Focus(Dialogs.Field<GridView>(frm, "grvClientLevel"), "编号", id);
            string shown = null;
            using (new Dialogs(f =>
            {
                // The name is captured so the test can check that the change dialog opened on the
                // focused row before 0.7 is saved.
                shown = Dialogs.Find<TextEdit>(f, "CLASS_NAME").Text;
                Dialogs.Find<SpinEdit>(f, "DISCOUNT").EditValue = 0.7m;
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Call(frm, "barClinetLevel_Modify_ItemClick");
            }
            Assert.Equal(name, shown);
            Assert.Equal("0.7000", q.GetScalar("select discount from ka_client_class where client_class_id = ?", id));
            frm.Close();
        }
    }
}
