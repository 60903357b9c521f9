/*
 * Walks FrmInputByGroup, the older import window, through its steps for a client on record:
 * choosing from data, setting meals, the format check and inserting. Inserting before the check is
 * refused with a message. The row is booked only after meal setting and the check have both run.
 */
using System.Data;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using DevExpress.XtraEditors;
using Xunit;

namespace CheckUpManager5.Tests.GroupCheckUps
{
    /// <summary>分组条件导入人员, the earlier import window: members matched, checked and booked step by step.</summary>
    public class FrmInputByGroupTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void ClientsOnRecordAreMatchedCheckedAndBooked()
        {
            int group = Desk.Group("旧导入团体");
            int batch = Groups.BatchWithMeal(group, "旧导入套餐");
            string ccode = q.GetScalar("select c.ccode from kh_client c join tj_regist r on r.cid = c.cid where r.barcode = ?", Desk.Register("旧导入甲"));
            // A kh_client_info row with an identity card is added for the client before the record
            // is chosen.
            q.execSql("insert into kh_client_info (cid, identity_card) select cid, '320583198003015179' from kh_client where ccode = ?", ccode);
            int imported = 0;
            using (var boxes = new MessageBoxes())
            using (FrmInputByGroup f = FrmInputByGroup.Init_FrmInputByGroup(Desk.Worker().Worker_id, group, "旧导入团体", new MealBF().GetMealDTByGroupId(group)))
            {
                f.EvenImport += (rows, form) => imported = rows;
                f.Show();
                Desk.Get<LookUpEdit>(f, "lookUp_Gr_Batch").EditValue = batch;
                Desk.Call(f, "barFromDB_ItemClick", f, null);
                Groups.ChooseOnRecord(FrmGroupImportFromData_New.Init_FrmGroupImportFromData_New(0), ccode);
                // Tried before step 3 on purpose, to get the refusal.
                Desk.Call(f, "barInsertUser_ItemClick", f, null);
                Assert.Contains("请先执行 3、格式校验 的操作", boxes.All);
                // Meal setting, check and insert run in that order, with Groups.Matched after each
                // of the first two.
                Desk.Call(f, "barAutoSetMeal_ItemClick", f, null);
                Groups.Matched(f);
                Desk.Call(f, "barCheck_ItemClick", f, null);
                Groups.Matched(f);
                DataTable users = (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdUserList").DataSource;
                Assert.Equal("校验正确", users.Rows[0]["校验结果"]);
                Assert.Equal("旧导入套餐", users.Rows[0]["套餐名称"]);
                Desk.Call(f, "barInsertUser_ItemClick", f, null);
            }
            Assert.Equal(1, imported);
            // Exactly one registration of the client lands in the group and batch.
            Assert.Equal(1, q.GetInt("select count(*) from tj_regist r join kh_client c on c.cid = r.cid where c.ccode = ? and r.reg_group_code = ? and r.gr_batch_id = ?", ccode, group, batch));
        }
    }
}
