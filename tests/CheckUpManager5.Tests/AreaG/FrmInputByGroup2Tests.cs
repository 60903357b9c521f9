using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.AreaC;
using DevExpress.XtraEditors;
using Xunit;

namespace CheckUpManager5.Tests.AreaG
{
    /// <summary>分组导入人员 as the group manager opens it for a group with a meal: members matched to the meals of a batch and booked.</summary>
    public class FrmInputByGroup2Tests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>A batch of the group with a meal for men of 18 to 60 of the grade 普通 (the combo 一般检查); the batch's id.</summary>
        int BatchWithMeal(int group, string meal)
        {
            int batch = q.GetInt("select seq_tt_gr_batch.nextval from dual");
            q.execSql("insert into tt_gr_batch (gr_batch_id, group_id, batch_name, start_time, end_time) values (?, ?, ?, sysdate, sysdate + 30)", batch, group, meal + "批");
            int mealId = q.GetInt("select seq_tc_meal.nextval from dual");
            q.execSql("insert into tc_meal (meal_id, meal_name, applysex, marriage_type_id, client_class_id, age_start, age_end, group_id, gr_batch_id, price) values (?, ?, 1, 1, 1, 18, 60, ?, ?, 10)",
                mealId, meal, group, batch);
            q.execSql("insert into tc_meal_com (meal_id, com_id, price, pay_price) values (?, 1, 10, 10)", mealId);
            return batch;
        }

        static FrmInputByGroup2 Open(int group, string name, int batch)
        {
            FrmInputByGroup2 f = FrmInputByGroup2.Init_FrmInputByGroup2(Desk.Worker().Worker_id, group, name, new MealBF().GetMealDTByGroupId(group));
            f.Show();
            Desk.Get<LookUpEdit>(f, "lookUp_Gr_Batch").EditValue = batch;
            return f;
        }

        /// <summary>Waits until the matching that runs behind the form has enabled its buttons again.</summary>
        static void Matched(Form f)
        {
            DateTime until = DateTime.Now.AddSeconds(30);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            while (!Desk.Get<DevExpress.XtraBars.BarLargeButtonItem>(f, "barInsertUser").Enabled && DateTime.Now < until);
            Application.DoEvents();
        }

        /// <summary>A button of the window that finds clients on record.</summary>
        static void Click(FrmGroupImportFromData_New f, string handler)
        {
            typeof(FrmGroupImportFromData_New).GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
        }

        [Fact]
        public void ClientsOnRecordAreMatchedToTheBatchsMealAndBooked()
        {
            int group = Desk.Group("导入团体");
            int batch = BatchWithMeal(group, "导入男士套餐");
            string barcode = Desk.Register("导入甲");
            string ccode = q.GetScalar("select c.ccode from kh_client c join tj_regist r on r.cid = c.cid where r.barcode = ?", barcode);
            int imported = 0;
            using (var boxes = new MessageBoxes())
            using (FrmInputByGroup2 f = Open(group, "导入团体", batch))
            {
                f.EvenImport += (rows, form) => imported = rows;
                Desk.Call(f, "barFromDB_ItemClick", f, null);
                FrmGroupImportFromData_New2 choose = FrmGroupImportFromData_New2.Init_FrmGroupImportFromData_New(0);
                Desk.Get<TextEdit>(choose, "txtQuery").Text = ccode;
                Click(choose, "btnQuery_Click");
                Desk.Get<DevExpress.XtraGrid.Views.Grid.GridView>(choose, "grvClient").SelectRow(0);
                Click(choose, "btnImport_Click");
                Matched(f);
                DataTable users = (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdUserList").DataSource;
                Assert.Equal("导入男士套餐", users.Rows[0]["套餐名称"]);
                Assert.Equal("校验正确", users.Rows[0]["校验结果"]);
                Desk.Get<DevExpress.XtraBars.BarEditItem>(f, "barEditRadioGroup").EditValue = 0;
                Desk.Call(f, "barInsertUser_ItemClick", f, null);
            }
            Assert.Equal(1, imported);
            Assert.Equal("导入男士套餐", q.GetScalar("select max(m.meal_name) from tj_regist r join kh_client c on c.cid = r.cid join tj_person_meal m on m.reg_id = r.reg_id"
                + " where c.ccode = ? and r.reg_group_code = ? and r.gr_batch_id = ?", ccode, group, batch));
        }

        [Fact]
        public void ARowThatFailsItsCheckIsNotBooked()
        {
            int group = Desk.Group("导入规则团体");
            int batch = BatchWithMeal(group, "导入规则套餐");
            using (var boxes = new MessageBoxes())
            using (FrmInputByGroup2 f = Open(group, "导入规则团体", batch))
            {
                DataTable clients = new Kh_clientBF().GetClientsForImport(q.GetScalar("select c.ccode from kh_client c join tj_regist r on r.cid = c.cid where r.barcode = ?", Desk.Register("导入乙")));
                clients.Rows[0]["NAME"] = "别人";
                string exist = "";
                f.InsertFromDB(clients, ref exist);
                Matched(f);
                DataTable users = (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdUserList").DataSource;
                Assert.Contains("姓名与原数据库中的姓名[导入乙]不一致", users.Rows[0]["校验结果"].ToString());
                Desk.Call(f, "barInsertUser_ItemClick", f, null);
                Assert.Contains("记录中存在校验未通过的记录", boxes.All);
            }
            Assert.Equal(0, q.GetInt("select count(*) from tj_regist where reg_group_code = ?", group));
        }
    }
}
