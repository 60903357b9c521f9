using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The rights of workers. A worker belongs to an administrative group (jb_wk_group_lst); the
    /// group has roles (jb_wk_group_role); a role has functions (jb_worker_role_function); a function
    /// opens controls (jb_fun_ctrl) of the control tree jb_ctrl_model, whose top nodes are the
    /// forms ("MainForm", "FrmKsCheck", ...) and whose children their controls.
    /// </summary>
    public class Back_Works
    {
        QueryBF query = new QueryBF();

        /// <summary>The worker's controls (jb_ctrl_model.ctrl_mdl_id, ctrl_name) whose function one of his roles holds.</summary>
        const string WorkerControls = "select distinct c.ctrl_mdl_id, c.ctrl_name, c.name_on_ctrl, c.father from jb_ctrl_model c"
            + " inner join jb_fun_ctrl f on f.ctrl_mdl_id = c.ctrl_mdl_id"
            + " inner join jb_worker_role_function rf on rf.function_id = f.function_id and nvl(rf.use_flag, 1) = 1"
            + " inner join jb_wk_group_role gr on gr.role_id = rf.role_id"
            + " inner join jb_worker_lst w on w.group_id = gr.group_id"
            + " where w.worker_id = ?";

        /// <summary>The controls (CTRL_NAME) of the form of that name that the worker may use.</summary>
        public DataTable GetFunctionListByWorkerID(int workerId, string formName)
        {
            return query.GetTable(WorkerControls + " and c.father in (select ctrl_mdl_id from jb_ctrl_model where ctrl_name = ?)", workerId, formName);
        }

        /// <summary>Whether the worker may use the control of that name.</summary>
        public bool IsHavePower(string ctrlName, int workerId)
        {
            return query.GetTable(WorkerControls + " and c.ctrl_name = ?", workerId, ctrlName).Rows.Count > 0;
        }

        /// <summary>Whether the worker may set the meals of groups in the group manager (control 自由套餐设置).</summary>
        public bool IsSetMealRole(int workerId)
        {
            return IsHavePower("自由套餐设置", workerId);
        }

        /// <summary>Whether the worker may change a client's basic and extended information (control 修改客户信息).</summary>
        public bool GetModifyCustomerInfo(int workerId)
        {
            return IsHavePower("修改客户信息", workerId);
        }

        /// <summary>Whether the worker may change the settled money (结算金额) of a card made already (control 修改卡结算金额).</summary>
        public bool IsCanModifyCardRealMoeny(int workerId)
        {
            return IsHavePower("修改卡结算金额", workerId);
        }
    }
}
