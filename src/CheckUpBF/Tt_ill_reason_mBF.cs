using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The templates of causes of illnesses in group reports (tt_ill_reason_m).
    /// </summary>
    public class Tt_ill_reason_mBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The template of that id.</summary>
        public DataTable GetDateByID(int id)
        {
            return query.GetTable("select * from tt_ill_reason_m where ill_reason_m_id = ?", id);
        }

        /// <summary>Deletes the templates with that ill name; errorMessage stays "" on success.</summary>
        public void Delete(Tt_ill_reason_mBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from tt_ill_reason_m where ill_name = ?", item.Ill_name);
        }
    }
}
