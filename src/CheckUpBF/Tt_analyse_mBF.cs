using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The analysis templates of group reports (tt_analyse_m).
    /// </summary>
    public class Tt_analyse_mBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The template of that id.</summary>
        public DataTable GetDateByID(int id)
        {
            return query.GetTable("select * from tt_analyse_m where analyse_m_id = ?", id);
        }

        /// <summary>Deletes the templates with that content; errorMessage stays "" on success.</summary>
        public void Delete(Tt_analyse_mBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from tt_analyse_m where content = ?", item.Content);
        }
    }
}
