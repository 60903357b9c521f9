using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The control tree (jb_ctrl_model): the forms and, under them, their controls whose use is granted.
    /// </summary>
    public class Jb_ctrl_modelBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every control.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select * from jb_ctrl_model order by ctrl_mdl_id");
        }

        /// <summary>Adds the control; its new id goes in the entity.</summary>
        public void Insert(Jb_ctrl_modelBE ctrl, ref string estr, int workerId)
        {
            ctrl.Ctrl_mdl_id = query.GetInt("select seq_jb_ctrl_model.nextval from dual");
            estr = query.Run("insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) values (?, ?, ?, ?)",
                ctrl.Ctrl_mdl_id, ctrl.Ctrl_name, ctrl.Name_on_ctrl, ctrl.Father);
        }

        /// <summary>Changes the control's name, caption and parent.</summary>
        public void UpDate(Jb_ctrl_modelBE ctrl, ref string estr, int workerId)
        {
            estr = query.Run("update jb_ctrl_model set ctrl_name = ?, name_on_ctrl = ?, father = ? where ctrl_mdl_id = ?",
                ctrl.Ctrl_name, ctrl.Name_on_ctrl, ctrl.Father, ctrl.Ctrl_mdl_id);
        }

        /// <summary>Deletes the control and its place in the functions; estr tells why not when controls are under it.</summary>
        public void Delete(Jb_ctrl_modelBE ctrl, ref string estr, int workerId)
        {
            if (query.GetInt("select count(*) from jb_ctrl_model where father = ?", ctrl.Ctrl_mdl_id) > 0)
            {
                estr = "请先删除子节点！";
                return;
            }
            query.execSql("delete from jb_fun_ctrl where ctrl_mdl_id = ?", ctrl.Ctrl_mdl_id);
            estr = query.Run("delete from jb_ctrl_model where ctrl_mdl_id = ?", ctrl.Ctrl_mdl_id);
        }
    }
}
