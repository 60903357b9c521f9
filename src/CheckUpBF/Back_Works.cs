using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The rights of workers over the controls of screens (jb_ctrl_model, jb_worker_ctrl).
    /// </summary>
    public class Back_Works
    {
        QueryBF query = new QueryBF();

        /// <summary>The controls of the screen (by its name) that the worker is given: CTRL_NAME, NAME_ON_CTRL.</summary>
        public DataTable GetFunctionListByWorkerID(int workerID, string screen)
        {
            return query.GetTable("select c.ctrl_name, c.name_on_ctrl from jb_ctrl_model c"
                + " join jb_ctrl_model f on f.ctrl_mdl_id = c.father join jb_worker_ctrl w on w.ctrl_mdl_id = c.ctrl_mdl_id"
                + " where f.ctrl_name = ? and w.worker_id = ? order by c.ctrl_mdl_id", screen, workerID);
        }
    }
}
