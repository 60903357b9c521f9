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

        /// <summary>The template of that id.</summary>
        public DataTable GetDateByID(int id)
        {
            return query.GetTable("select * from tt_ill_sum_m_type where ill_sum_m_type_id = ?", id);
        }

        /// <summary>Deletes the types with that ill sum m type name; errorMessage stays "" on success.</summary>
        public void Delete(Tt_ill_sum_m_typeBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from tt_ill_sum_m_type where ill_sum_m_type_name = ?", item.Ill_sum_m_type_name);
        }
    }
}
