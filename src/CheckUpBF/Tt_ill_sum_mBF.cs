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

        /// <summary>Deletes the templates with that content; errorMessage stays "" on success.</summary>
        public void Delete(Tt_ill_sum_mBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from tt_ill_sum_m where content = ?", item.Content);
        }
    }
}
