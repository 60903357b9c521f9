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

        /// <summary>Deletes the template; errorMessage stays "" on success.</summary>
        public void Delete(Tt_analyse_mBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from tt_analyse_m where analyse_m_id = ?", item.Analyse_m_id);
        }

        /// <summary>Adds the template; errorMessage stays "" on success.</summary>
        public void Insert(Tt_analyse_mBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("insert into tt_analyse_m (analyse_m_id, analyse_m_type_id, content, create_by, create_time) values (seq_tt_analyse_m.nextval, ?, ?, ?, sysdate)", item.Analyse_m_type_id, item.Content, workID);
        }

        /// <summary>Changes the template; errorMessage stays "" on success.</summary>
        public void UpDate(Tt_analyse_mBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("update tt_analyse_m set analyse_m_type_id = ?, content = ? where analyse_m_id = ?", item.Analyse_m_type_id, item.Content, item.Analyse_m_id);
        }
    }
}
