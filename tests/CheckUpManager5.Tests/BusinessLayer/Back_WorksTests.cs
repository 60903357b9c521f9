/*
 * Shows that a worker's power over a control comes from the chain control, function, role, with
 * the control hung under a form. It uses fresh sequence ids and names, so the rows cannot clash
 * with existing ones. Worker 6 has no power at first and gains it once role 1 holds a function
 * linked to the button.
 */
using CheckUpBF;
using Xunit;

namespace CheckUpManager5.Tests.BusinessLayer
{
    public class Back_WorksTests
    {
        [Fact]
        public void AWorkerUsesTheControlsThatHisGroupsRolesGrant()
        {
            QueryBF q = new QueryBF();
            int form = q.GetInt("select seq_jb_ctrl_model.nextval from dual");
            int button = q.GetInt("select seq_jb_ctrl_model.nextval from dual");
            // The form row has father 0 and the button's father is the form, so the form name can
            // be used to list the button.
            q.execSql("insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, father) values (?, ?, 0)", form, "FrmTest" + form);
            q.execSql("insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, father) values (?, ?, ?)", button, "btnTest" + button, form);
            Back_Works works = new Back_Works();
            // The control exists but no function grants it yet, so worker 6 lacks the power.
            Assert.False(works.IsHavePower("btnTest" + button, 6));

            int function = q.GetInt("select seq_jb_function_lst.nextval from dual");
            q.execSql("insert into jb_function_lst (function_id, function_name) values (?, '测试')", function);
            q.execSql("insert into jb_fun_ctrl (function_id, ctrl_mdl_id) values (?, ?)", function, button);
            // Granting the function to role 1 is the only change, so the True that follows shows
            // worker 6 reaches the button through role 1.
            q.execSql("insert into jb_worker_role_function (role_id, function_id) values (1, ?)", function);
            Assert.True(works.IsHavePower("btnTest" + button, 6));
            Assert.Equal("btnTest" + button, works.GetFunctionListByWorkerID(6, "FrmTest" + form).Rows[0]["CTRL_NAME"]);
        }
    }
}
