using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The types of summary templates of group reports (tt_ill_sum_m_type).
    /// </summary>
    public class Tt_ill_sum_m_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every type (ILL_SUM_M_TYPE_ID, ILL_SUM_M_TYPE_NAME).</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select ill_sum_m_type_id, ill_sum_m_type_name from tt_ill_sum_m_type order by ill_sum_m_type_id");
        }

        /// <summary>The template of that id.</summary>
        public DataTable GetDateByID(int id)
        {
            return query.GetTable("select * from tt_ill_sum_m_type where ill_sum_m_type_id = ?", id);
        }

        /// <summary>Deletes the type; errorMessage stays "" on success.</summary>
        public void Delete(Tt_ill_sum_m_typeBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from tt_ill_sum_m_type where ill_sum_m_type_id = ?", item.Ill_sum_m_type_id);
        }

        /// <summary>Adds the type; errorMessage stays "" on success.</summary>
        public void Insert(Tt_ill_sum_m_typeBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("insert into tt_ill_sum_m_type (ill_sum_m_type_id, ill_sum_m_type_name, create_by, create_time) values (seq_tt_ill_sum_m_type.nextval, ?, ?, sysdate)", item.Ill_sum_m_type_name, workID);
        }

        /// <summary>Changes the type; errorMessage stays "" on success.</summary>
        public void UpDate(Tt_ill_sum_m_typeBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("update tt_ill_sum_m_type set ill_sum_m_type_name = ? where ill_sum_m_type_id = ?", item.Ill_sum_m_type_name, item.Ill_sum_m_type_id);
        }
    }
}
