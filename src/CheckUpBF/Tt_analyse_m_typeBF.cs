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

        /// <summary>Deletes the type; errorMessage stays "" on success.</summary>
        public void Delete(Tt_analyse_m_typeBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from tt_analyse_m_type where analyse_m_type_id = ?", item.Analyse_m_type_id);
        }

        /// <summary>Adds the type; errorMessage stays "" on success.</summary>
        public void Insert(Tt_analyse_m_typeBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("insert into tt_analyse_m_type (analyse_m_type_id, analyse_m_type_name, create_by, create_time) values (seq_tt_analyse_m_type.nextval, ?, ?, sysdate)", item.Analyse_m_type_name, workID);
        }

        /// <summary>Changes the type; errorMessage stays "" on success.</summary>
        public void UpDate(Tt_analyse_m_typeBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("update tt_analyse_m_type set analyse_m_type_name = ? where analyse_m_type_id = ?", item.Analyse_m_type_name, item.Analyse_m_type_id);
        }
    }
}
