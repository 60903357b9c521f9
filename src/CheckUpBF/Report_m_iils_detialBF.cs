using System;
using System.Data;
using CheckUpBE;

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

        /// <summary>
        /// The conclusions of the chief check's advices (CHECK_RESULT) that are not yet other names
        /// of the illness, among those that the condition picks from zj_m_advice a.
        /// </summary>
        DataTable CheckResults(int illId, string condition, object value)
        {
            return query.GetTable("select distinct a.check_result from zj_m_advice a where a.check_result is not null and " + condition
                + " and not exists (select 1 from report_m_iils_detial d where d.report_m_iils_id = ? and d.detial_name = a.check_result)"
                + " order by a.check_result", value, illId);
        }

        /// <summary>The conclusions of the department's advices that are not other names of the illness.</summary>
        public DataTable GetM_AdviceByIlls_IDAndKsNameId(int illId, int ksNameId)
        {
            return CheckResults(illId, "a.item_id = ?", ksNameId);
        }

        /// <summary>The conclusions of the advices whose pinyin contains the text.</summary>
        public DataTable GetM_AdviceByIlls_IDAndPym(int illId, string pym)
        {
            return CheckResults(illId, "upper(a.pym) like ?", "%" + pym + "%");
        }

        /// <summary>The conclusions that contain the text.</summary>
        public DataTable GetM_AdviceByIlls_IDAndMc(int illId, string text)
        {
            return CheckResults(illId, "a.check_result like ?", "%" + text + "%");
        }

        /// <summary>Adds an other name of the illness; strErr tells why it could not.</summary>
        public void Insert(Report_m_iils_detialBE be, ref string strErr, int workerId)
        {
            strErr = query.Run("insert into report_m_iils_detial (report_m_iils_detial_id, report_m_iils_id, detial_name, create_by, create_time)"
                + " values (seq_report_m_iils_detial.nextval, ?, ?, ?, sysdate)", be.Report_m_iils_id, be.Detial_name, workerId);
        }

        /// <summary>Renames an other name; strErr tells why it could not.</summary>
        public void UpDate(Report_m_iils_detialBE be, ref string strErr, int workerId)
        {
            strErr = query.Run("update report_m_iils_detial set detial_name = ? where report_m_iils_detial_id = ?", be.Detial_name, be.Report_m_iils_detial_id);
        }

        /// <summary>Deletes an other name; strErr tells why it could not.</summary>
        public void Delete(Report_m_iils_detialBE be, ref string strErr, int workerId)
        {
            strErr = query.Run("delete from report_m_iils_detial where report_m_iils_detial_id = ?", be.Report_m_iils_detial_id);
        }
    }
}
