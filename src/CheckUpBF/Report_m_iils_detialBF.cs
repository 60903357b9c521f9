using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The other names of illnesses (report_m_iils_detial): conclusions that count as the illness.
    /// </summary>
    public class Report_m_iils_detialBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The other names of the illness.</summary>
        public DataTable GetDateByID(int illId)
        {
            return query.GetTable("select * from report_m_iils_detial where report_m_iils_id = ? order by report_m_iils_detial_id", illId);
        }

        /// <summary>Deletes every other name of the illness; "" on success, else why not.</summary>
        public string DeleteAllByIll_Id(int illId)
        {
            try
            {
                query.execSql("delete from report_m_iils_detial where report_m_iils_id = ?", illId);
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
