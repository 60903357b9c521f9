using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The types of analysis templates of group reports (tt_analyse_m_type).
    /// </summary>
    public class Tt_analyse_m_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The template of that id.</summary>
        public DataTable GetDateByID(int id)
        {
            return query.GetTable("select * from tt_analyse_m_type where analyse_m_type_id = ?", id);
        }
    }
}
