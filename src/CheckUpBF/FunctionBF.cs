using System;
using System.Collections.Generic;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The controls that functions open (jb_fun_ctrl over the control tree jb_ctrl_model).
    /// </summary>
    public class FunctionBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The whole control tree.</summary>
        public DataTable GetJbCtrlModelAll()
        {
            return query.GetTable("select * from jb_ctrl_model order by ctrl_mdl_id");
        }

        /// <summary>The controls (CTRL_MDL_ID) that the function opens.</summary>
        public DataTable GetJbFunCtrlByFunID(int functionId)
        {
            return query.GetTable("select * from jb_fun_ctrl where function_id = ?", functionId);
        }

        /// <summary>Makes the function open those controls and no others (ctrlIds "3,7," names them too).</summary>
        public void InsOrUpdFunCtrl(int functionId, ref string errStr, int workID, string ctrlIds, int count, IList<int> controls)
        {
            errStr = query.Try(() =>
            {
                query.execSql("delete from jb_fun_ctrl where function_id = ?", functionId);
                foreach (int ctrlId in controls)
                {
                    query.execSql("insert into jb_fun_ctrl (function_id, ctrl_mdl_id) values (?, ?)", functionId, ctrlId);
                }
                return count;
            });
        }
    }
}
