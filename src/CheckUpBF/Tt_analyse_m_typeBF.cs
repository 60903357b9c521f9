using System;
using System.Data;
using CheckUpBE;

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

        /// <summary>Deletes the types with that analyse m type name; errorMessage stays "" on success.</summary>
        public void Delete(Tt_analyse_m_typeBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from tt_analyse_m_type where analyse_m_type_name = ?", item.Analyse_m_type_name);
        }
    }
}
