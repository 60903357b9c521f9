/*
 * Books members into a group batch through FrmInputByGroup2. A client already on record is chosen
 * in the import-from-data dialog, matched to the batch's meal and checked, then inserted; the
 * EvenImport event reports how many rows were booked. Open hands the group's meals in and picks
 * the batch before any import. The second test bends a row so its check fails, and nothing is
 * booked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using DevExpress.XtraEditors;
using Xunit;

namespace CheckUpManager5.Tests.GroupCheckUps
{
    /// <summary>分组导入人员 as the group manager opens it for a group with a meal: members matched to the meals of a batch and booked.</summary>
    public class FrmInputByGroup2Tests
    {
        readonly QueryBF q = new QueryBF();

        static FrmInputByGroup2 Open(int group, string name, int batch)
        {
            // The worker id, the group and its name and the group's meal table are handed in; the
            // batch is chosen on the lookup once the form is shown.
            FrmInputByGroup2 f = FrmInputByGroup2.Init_FrmInputByGroup2(Desk.Worker().Worker_id, group, name, new MealBF().GetMealDTByGroupId(group));
            f.Show();
            Desk.Get<LookUpEdit>(f, "lookUp_Gr_Batch").EditValue = batch;
            return f;
        }

        [Fact]
        public void ClientsOnRecordAreMatchedToTheBatchsMealAndBooked()
        {
            int group = Desk.Group("导入团体");
            int batch = Groups.BatchWithMeal(group, "导入男士套餐");
            string barcode = Desk.Register("导入甲");
            // The client's ccode is found through the registration just made, and it is the key
            // the record is chosen by in the dialog.
            string ccode = q.GetScalar("select c.ccode from kh_client c join tj_regist r on r.cid = c.cid where r.barcode = ?", barcode);
            int imported = 0;
            using (var boxes = new MessageBoxes())
            using (FrmInputByGroup2 f = Open(group, "导入团体", batch))
            {
                // EvenImport hands over the number of rows booked; 1 is expected.
                f.EvenImport += (rows, form) => imported = rows;
                Desk.Call(f, "barFromDB_ItemClick", f, null);
                Groups.ChooseOnRecord(FrmGroupImportFromData_New2.Init_FrmGroupImportFromData_New(0), ccode);
                Groups.Matched(f);
                DataTable users = (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdUserList").DataSource;
                Assert.Equal("导入男士套餐", users.Rows[0]["套餐名称"]);
                Assert.Equal("校验正确", users.Rows[0]["校验结果"]);
                Desk.Get<DevExpress.XtraBars.BarEditItem>(f, "barEditRadioGroup").EditValue = 0;
                Desk.Call(f, "barInsertUser_ItemClick", f, null);
            }
            Assert.Equal(1, imported);
            // max(meal_name) gives the meal booked for this client in this group and batch, or
            // null if none was booked.
            Assert.Equal("导入男士套餐", q.GetScalar("select max(m.meal_name) from tj_regist r join kh_client c on c.cid = r.cid join tj_person_meal m on m.reg_id = r.reg_id"
                + " where c.ccode = ? and r.reg_group_code = ? and r.gr_batch_id = ?", ccode, group, batch));
        }

        [Fact]
        public void ARowThatFailsItsCheckIsNotBooked()
        {
            int group = Desk.Group("导入规则团体");
            int batch = Groups.BatchWithMeal(group, "导入规则套餐");
            using (var boxes = new MessageBoxes())
            using (FrmInputByGroup2 f = Open(group, "导入规则团体", batch))
            {
                // GetGroupClients gives the client's row as it stands on record; changing NAME to
                // 别人 makes the name check fail against the recorded 导入乙.
                DataTable clients = new Tt_groupsQueryBF().GetGroupClients(0, q.GetScalar("select c.ccode from kh_client c join tj_regist r on r.cid = c.cid where r.barcode = ?", Desk.Register("导入乙")));
                clients.Rows[0]["NAME"] = "别人";
                string exist = "";
                f.InsertFromDB(clients, ref exist);
                Groups.Matched(f);
                DataTable users = (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdUserList").DataSource;
                Assert.Contains("姓名与原数据库中的姓名[导入乙]不一致", users.Rows[0]["校验结果"].ToString());
                // With one failing row, the insert is refused and the group gets no registration.
                Desk.Call(f, "barInsertUser_ItemClick", f, null);
                Assert.Contains("记录中存在校验未通过的记录", boxes.All);
            }
            Assert.Equal(0, q.GetInt("select count(*) from tj_regist where reg_group_code = ?", group));
        }
    }
}
