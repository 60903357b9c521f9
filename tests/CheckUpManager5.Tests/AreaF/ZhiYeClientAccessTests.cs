using System;
using System.Data;
using CheckUpManager5.Tests.AreaD;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace CheckUpManager5.Tests.AreaF
{
    /// <summary>
    /// The occupational registration (ZhiYeClientAccess) as the main window opens it when
    /// Config/zyb/usezyb is on: a new client registered for his combos with his check category
    /// and years of exposure.
    /// </summary>
    public class ZhiYeClientAccessTests
    {
        readonly ZybData data = new ZybData();

        internal static ZhiYeClientAccess Open()
        {
            foreach (string k in new[] { "cId", "RegId", "meal_Name", "barCode", "Trade_Id", "Trade_Name", "bus_Id", "bus_Name" })
            {
                ZhiYeClientAccess.SelectRow.Remove(k);
                ZhiYeClientAccess.SelectRow.Add(k, "");
            }
            ZhiYeClientAccess.qAcs = ZhiYeClientAccess.QueryAcs.register;
            ZhiYeClientAccess.bOr = ZhiYeClientAccess.BookOrReg.reg;
            ZhiYeClientAccess frm = new ZhiYeClientAccess(EntryData.Admin(), ZhiYeClientAccess.ShowArea.登记预约);
            frm.Show();
            return frm;
        }

        /// <summary>Types the new client's particulars and chooses the combo, as the desk does.</summary>
        internal static void Fill(ZhiYeClientAccess frm, string name, int comId)
        {
            EntryData.Field<TextEdit>(frm, "txtUserName_All").Text = name;
            EntryData.Field<LookUpEdit>(frm, "lookUp_Sex").EditValue = 1;
            EntryData.Field<DateEdit>(frm, "txtBirthday").EditValue = new DateTime(1985, 5, 6);
            DataTable combos = new DataTable();
            combos.Columns.Add("COM_ID");
            combos.Columns.Add("COM_NAME");
            combos.Columns.Add("PRICE");
            combos.Columns.Add("DISCOUNT");
            combos.Rows.Add(comId, "一般检查", "10", "1");
            EntryData.Field<GridControl>(frm, "grdMeal_Select").DataSource = combos;
        }

        [Fact]
        public void ANewClientIsRegisteredWithHisCheckCategoryAndYearsOfExposure()
        {
            ZhiYeClientAccess frm = Open();
            string name = "王工" + data.Q.GetInt("select seq_kh_client.nextval from dual");
            Fill(frm, name, 1);
            LookUpEdit trades = EntryData.Field<LookUpEdit>(frm, "lookUp_TraceType");
            trades.EditValue = ((DataTable)trades.Properties.DataSource).Select("TRADE_TYPE_NAME = '职业病'")[0]["TRADE_TYPE_ID"];
            EntryData.Field<LookUpEdit>(frm, "lookUp_jclb").EditValue = 2;
            EntryData.Field<TextEdit>(frm, "txtJhgl").Text = "6";
            using (MessageBoxes boxes = new MessageBoxes())
            {
                EntryData.Call(frm, "btnMealRegister_Save_Click", null, null);
            }
            int regId = data.Q.GetInt("select max(r.reg_id) from tj_regist r inner join kh_client c on c.cid = r.cid where c.name = ?", name);
            Assert.NotEqual(0, regId);
            Assert.Equal(23, data.Q.GetInt("select check_state_id from tj_regist where reg_id = ?", regId));
            Assert.Equal(1, data.Q.GetInt("select count(*) from tj_person_meal where reg_id = ? and com_id = 1", regId));
            Assert.Equal(2, data.Q.GetInt("select jclb from kh_client_zyb where regid = ?", regId));
            Assert.Equal("6", data.Q.GetScalar("select harmfulyears from kh_client_zyb where regid = ?", regId));
            Assert.True(new CheckUpBF.Kh_client_zybBF().IsZYB(regId));
            Assert.Equal("1985-05-06", data.Q.GetScalar("select to_char(c.birthday, 'yyyy-mm-dd') from kh_client c join tj_regist r on r.cid = c.cid where r.reg_id = ?", regId));
            Assert.Equal("10.00", data.Q.GetScalar("select should_pay from sf_check_pay where reg_id = ? and pay_type_id = 1", regId));
            frm.Close();
        }

        [Fact]
        public void TodaysRegistrationsAreListedWithTheirApprovalStateWhereApprovalControlsPrinting()
        {
            ZhiYeClientAccess frm = Open();
            string name = "赵工" + data.Q.GetInt("select seq_kh_client.nextval from dual");
            Fill(frm, name, 1);
            EntryData.Field<TextEdit>(frm, "txtJhgl").Text = "2";
            using (new MessageBoxes())
            {
                EntryData.Call(frm, "btnMealRegister_Save_Click", null, null);
            }
            frm.GetType().GetField("isHaiShenHe", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(frm, true);
            EntryData.Field<SimpleButton>(frm, "btnQuery_BorR").Text = "今日登记";
            EntryData.Call(frm, "btnQuery_BorR_Click", null, null);
            DataRow[] rows = ((DataTable)EntryData.Field<GridControl>(frm, "grdQuery").DataSource).Select("姓名 = '" + name + "'");
            Assert.Single(rows);
            Assert.Equal("未审核", rows[0]["审核状态"].ToString());
            frm.Close();
        }

        [Fact]
        public void AClientWithoutYearsOfExposureIsNotRegistered()
        {
            ZhiYeClientAccess frm = Open();
            string name = "李工" + data.Q.GetInt("select seq_kh_client.nextval from dual");
            Fill(frm, name, 1);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                EntryData.Call(frm, "btnMealRegister_Save_Click", null, null);
                Assert.Contains("接害工龄必须填写", boxes.All);
            }
            Assert.Equal(0, data.Q.GetInt("select count(*) from tj_regist r inner join kh_client c on c.cid = r.cid where c.name = ?", name));
            frm.Close();
        }
    }
}
