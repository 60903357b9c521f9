using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The summary templates of group reports (tt_ill_sum_m).
    /// </summary>
    public class Tt_ill_sum_mBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The template of that id.</summary>
        public DataTable GetDateByID(int id)
        {
            return query.GetTable("select * from tt_ill_sum_m where ill_sum_m_id = ?", id);
        }

        /// <summary>Deletes the template; errorMessage stays "" on success.</summary>
        public void Delete(Tt_ill_sum_mBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from tt_ill_sum_m where ill_sum_m_id = ?", item.Ill_sum_m_id);
        }

        /// <summary>Adds the template; errorMessage stays "" on success.</summary>
        public void Insert(Tt_ill_sum_mBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("insert into tt_ill_sum_m (ill_sum_m_id, ill_sum_m_type_id, content, create_by, create_time) values (seq_tt_ill_sum_m.nextval, ?, ?, ?, sysdate)", item.Ill_sum_m_type_id, item.Content, workID);
        }

        /// <summary>Changes the template; errorMessage stays "" on success.</summary>
        public void UpDate(Tt_ill_sum_mBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("update tt_ill_sum_m set ill_sum_m_type_id = ?, content = ? where ill_sum_m_id = ?", item.Ill_sum_m_type_id, item.Content, item.Ill_sum_m_id);
        }
    }
}
