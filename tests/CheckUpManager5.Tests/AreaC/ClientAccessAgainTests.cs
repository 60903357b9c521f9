using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Xunit;
using static CheckUpManager5.Tests.AreaB.ClientAccessTests;

namespace CheckUpManager5.Tests.AreaC
{
    /// <summary>The second registration screen as the workstation's 新登记 opens it.</summary>
    public class ClientAccessAgainTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>What the workstation does for 新登记.</summary>
        internal static ClientAccessAgain Open()
        {
            ClientAccessAgain form = ClientAccessAgain.Init_ClientAccessAgain(Desk.Worker());
            Assert.True(form.IsCoverData("登记"));
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>A button of the screen's bottom panel pressed.</summary>
        internal static void Press(ClientAccessAgain form, string caption)
        {
            WindowsUIButtonPanel panel = Get<WindowsUIButtonPanel>(form, "winUIBtnPanel");
            Call(form, "winUIBtnPanel_ButtonClick", panel, new ButtonEventArgs(panel.Buttons[caption]));
        }

        /// <summary>The meal of that name double-clicked in the meal dialog.</summary>
        internal static Action<ClientAccess_SelectMeal> PickMeal(string name)
        {
            return d =>
            {
                TreeList tree = Get<TreeList>(d, "treeMealGroup");
                tree.FocusedNode = Find(tree.Nodes, name);
                Call(d, "treeMealGroup_DoubleClick");
            };
        }

        /// <summary>A new client's name, sex, birthday and mobile.</summary>
        internal static void FillClient(ClientAccessAgain form, string name, string mobile)
        {
            Get<TextEdit>(form, "txtUserName_All").Text = name;
            Get<LookUpEdit>(form, "lookUp_Sex").EditValue = 1;
            Get<DateEdit>(form, "txtBirthday").DateTime = new DateTime(1985, 6, 1);
            Get<ButtonEdit>(form, "btnMobile").Text = mobile;
        }

        [Fact]
        public void RegisteringAPersonOpensHisAccountAndGivesABarcodeWithTheMealsCombosAndItems()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On(PickMeal("入职体检套餐")))
            {
                ClientAccessAgain form = Open();
                FillClient(form, "赵再登", "13911110001");
                Call(form, "btnSelectMeal_ButtonClick", form, null);
                Assert.Equal("入职体检套餐", Get<ButtonEdit>(form, "btnSelectMeal").Text);
                Press(form, "保存登记");

                string barcode = Get<TextEdit>(form, "txtBarCode").Text;
                Assert.NotEqual("", barcode);
                DataTable reg = q.GetTable("select r.reg_id, r.check_state_id, c.name, c.ccode from tj_regist r join kh_client c on c.cid = r.cid where r.barcode = ?", barcode);
                Assert.Equal(23, Convert.ToInt32(reg.Rows[0]["check_state_id"]));
                Assert.Equal("赵再登", reg.Rows[0]["name"].ToString());
                Assert.Equal(Get<TextEdit>(form, "txtUserCode").Text, reg.Rows[0]["ccode"].ToString());
                int regId = Convert.ToInt32(reg.Rows[0]["reg_id"]);
                Assert.Equal(3, q.GetInt("select count(*) from tj_person_meal where reg_id = ? and meal_id = 1", regId));
                Assert.Equal(7, q.GetInt("select count(*) from tj_check_item where reg_id = ?", regId));
                Assert.False(Get<WindowsUIButtonPanel>(form, "winUIBtnPanel").Buttons["保存登记"].Properties.Visible);
                form.Close();
            }
        }
    }
}
