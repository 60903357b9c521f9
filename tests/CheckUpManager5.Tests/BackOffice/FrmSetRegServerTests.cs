/*
 * Checks the registration-service screen. A service double-clicked in the tree is stored in
 * fw_reg_srvbody for the registration and drops out of the tree. Double-clicking it in the list
 * deletes it and puts it back in the tree. The registration id is only drawn from its sequence,
 * and is handed over through the static regId before the form is made.
 */
using CheckUpBF;
using CheckUpManager5.Tests.Dictionaries;
using DevExpress.XtraTreeList;
using Xunit;

namespace CheckUpManager5.Tests.BackOffice
{
    /// <summary>客户登记服务 as the front desk opens it for a registration.</summary>
    public class FrmSetRegServerTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void AServiceDoubleClickedInTheTreeIsTheRegistrationsAndLeavesItWhenDoubleClickedInItsList()
        {
            int reg = q.GetInt("select seq_tj_regist.nextval from dual");
            // regId is static, so it must be set before the constructor, and it stays set for any
            // later FrmSetRegServer in the same run.
            FrmSetRegServer.regId = reg;
            FrmSetRegServer frm = new FrmSetRegServer(Dialogs.Admin());
            frm.Show();
            TreeList services = Dialogs.Field<TreeList>(frm, "treeBodyType");
            services.FocusedNode = services.FindNodeByFieldValue("BODY_ID", 1);
            Dialogs.Call(frm, "treeBodyType_DoubleClick");
            Assert.Equal(1, q.GetInt("select body_id from fw_reg_srvbody where reg_id = ?", reg));
            // The tree is looked up again through the field, and body 1 must no longer be found in
            // it.
            Assert.Null(Dialogs.Field<TreeList>(frm, "treeBodyType").FindNodeByFieldValue("BODY_ID", 1));

            // The list double-click is called without focusing a row; the service just added is
            // the only one in the list, and the count must drop to 0.
            Dialogs.Call(frm, "gridView2_DoubleClick");
            Assert.Equal(0, q.GetInt("select count(*) from fw_reg_srvbody where reg_id = ?", reg));
            Assert.NotNull(services.FindNodeByFieldValue("BODY_ID", 1));
            frm.Close();
        }
    }
}
