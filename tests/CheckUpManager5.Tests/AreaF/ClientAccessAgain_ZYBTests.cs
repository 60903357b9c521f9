using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Xunit;
using static CheckUpManager5.Tests.AreaB.ClientAccessTests;

namespace CheckUpManager5.Tests.AreaF
{
    /// <summary>The occupational registration screen as the workstation's 职业病登记 opens it.</summary>
    public class ClientAccessAgain_ZYBTests
    {
        readonly ZybData data = new ZybData();

        /// <summary>What the workstation does for 职业病登记.</summary>
        static ClientAccessAgain_ZYB Open()
        {
            ClientAccessAgain_ZYB form = ClientAccessAgain_ZYB.Init_ClientAccessAgain(Worker());
            form.Show();
            Application.DoEvents();
            return form;
        }

        static void Press(ClientAccessAgain_ZYB form, string caption)
        {
            WindowsUIButtonPanel panel = Get<WindowsUIButtonPanel>(form, "winUIBtnPanel");
            Call(form, "winUIBtnPanel_ButtonClick", panel, new ButtonEventArgs(panel.Buttons[caption]));
        }

        /// <summary>The meal double-clicked in the meal dialog.</summary>
        static void PickMeal(ClientAccess_SelectMeal d)
        {
            TreeList tree = Get<TreeList>(d, "treeMealGroup");
            tree.FocusedNode = Find(tree.Nodes, "入职体检套餐");
            Call(d, "treeMealGroup_DoubleClick");
        }

        /// <summary>A new worker's name, sex, birthday and mobile, and the meal picked.</summary>
        static void FillClient(ClientAccessAgain_ZYB form, string name, string mobile)
        {
            Get<TextEdit>(form, "txtUserName_All").Text = name;
            Get<LookUpEdit>(form, "lookUp_Sex").EditValue = 1;
            Get<DateEdit>(form, "txtBirthday").DateTime = new DateTime(1982, 4, 1);
            Get<ButtonEdit>(form, "btnMobile").Text = mobile;
            Call(form, "btnSelectMeal_ButtonClick", form, null);
        }

        [Fact]
        public void RegisteringAWorkerKeepsHisWorkAndHazardsUnderTheOccupationalTrade()
        {
            int welder = data.Entry(10001, "电焊工"), shop = data.Entry(10002, "焊接车间"), trade = data.Entry(10003, "制造业");
            int fume = data.Entry(10004, "电焊烟尘"), noise = data.Entry(10004, "噪声");
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On<ClientAccess_SelectMeal>(PickMeal))
            {
                ClientAccessAgain_ZYB form = Open();
                FillClient(form, "孙焊工", "13922220001");
                Assert.Equal(new Kh_client_zybBF().ExistZybType(), Convert.ToInt32(Get<LookUpEdit>(form, "lookUp_TraceType").EditValue));
                Get<TextEdit>(form, "txtWorkerCode").Text = "G-017";
                Get<TextEdit>(form, "txtWorkYears").Text = "12";
                Get<TextEdit>(form, "txtHarmfulYears").Text = "8";
                Get<LookUpEdit>(form, "lookUp_WorkerType").EditValue = welder;
                Get<LookUpEdit>(form, "lookUp_Workshop").EditValue = shop;
                Get<LookUpEdit>(form, "lookUp_IndustryType").EditValue = trade;
                Get<CheckedComboBoxEdit>(form, "chkHarmfulFactors").EditValue = fume + ";" + noise;
                Press(form, "保存登记");

                string barcode = Get<TextEdit>(form, "txtBarCode").Text;
                Assert.NotEqual("", barcode);
                DataTable reg = data.Q.GetTable("select r.reg_id, r.trade_type_id, c.name from tj_regist r join kh_client c on c.cid = r.cid where r.barcode = ?", barcode);
                Assert.Equal("孙焊工", reg.Rows[0]["name"].ToString());
                Assert.True(new Kh_client_zybBF().IsZYB(Convert.ToInt32(reg.Rows[0]["reg_id"])));
                DataTable zyb = new Kh_client_zybBF().GetDataByRegId(Convert.ToInt32(reg.Rows[0]["reg_id"]));
                Assert.Equal("G-017", zyb.Rows[0]["workercode"]);
                Assert.Equal("12", zyb.Rows[0]["workyears"]);
                Assert.Equal("8", zyb.Rows[0]["harmfulyears"]);
                Assert.Equal(welder.ToString(), zyb.Rows[0]["workertype"]);
                Assert.Equal(shop.ToString(), zyb.Rows[0]["workshop"]);
                Assert.Equal(trade.ToString(), zyb.Rows[0]["industrytype"]);
                Assert.Equal(fume + ";" + noise, zyb.Rows[0]["harmfulfactors"]);
                Assert.Equal(3, data.Q.GetInt("select count(*) from tj_person_meal where reg_id = ? and meal_id = 1", reg.Rows[0]["reg_id"]));
                Assert.DoesNotContain("失败", boxes.All);
                form.Close();
            }
        }
    }
}
