using System;
using System.Data;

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
    }
}
