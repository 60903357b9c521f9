using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The departments of the centre (jb_department_lst), a tree by father.
    /// </summary>
    public class Jb_department_lstBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Jb_department_lstBF()
            : base("jb_department_lst", "depa_id")
        {
        }

        /// <summary>
        /// Every department in its order, with the names of its use state and of its authors, and
        /// the tree's names of its place (ORDER_ID), parent (PARENT_ID) and being in use (USE_FLAG).
        /// </summary>
        public DataTable GetAll()
        {
            return query.GetTable("select t.*, t.place order_id, t.father parent_id, case when nvl(t.use_state_id, 1) = 1 then 1 else 0 end use_flag,"
                + " u.use_state_name, c.real_name create_by_name, m.real_name modify_by_name from jb_department_lst t" + query.Authors("t")
                + " order by t.place, t.depa_id");
        }

        /// <summary>The departments in use: DEPA_ID and DEPA_NAME.</summary>
        public DataTable GetAllNamesAndID()
        {
            return query.GetTable("select depa_id, depa_name from jb_department_lst where nvl(use_state_id, 1) = 1 order by place, depa_id");
        }

        /// <summary>Deletes the department; strErr tells why it could not.</summary>
        public void Delete(Jb_department_lstBE be, ref string strErr, int workerId)
        {
            strErr = query.Run("delete from jb_department_lst where depa_id = ?", be.Depa_id);
        }

        /// <summary>Moves the department under another parent (0: the root).</summary>
        public void UpdateParentId(int id, int fatherId)
        {
            query.execSql("update jb_department_lst set father = ? where depa_id = ?", fatherId, id);
        }

        /// <summary>The department of that id: DEPA_ID and DEPA_NAME (no row when there is none).</summary>
        public DataTable GetAllNameAndIDInDepaID(int depaId)
        {
            return query.GetTable("select depa_id, depa_name from jb_department_lst where depa_id = ?", depaId);
        }

        /// <summary>The department of the item tree (ksnameid) whose items are checked in the room; 0 when none is.</summary>
        public int GetSecondKsCode(int depaId)
        {
            return query.GetInt("select min(item_id) from xm_item where depa_id = ? and note_type_id = 2", depaId);
        }
    }
}
