using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The combos that check for each illness (report_m_iils_coms).
    /// </summary>
    public class Report_m_iils_comsBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The combos of the illness: REPORT_M_IILS_COMS_ID, COM_ID, 组合名称, 组合类型.</summary>
        public DataTable GetDateByREPORT_M_IILS_ID(int illId)
        {
            return query.GetTable("select i.report_m_iils_coms_id, i.com_id, c.com_name 组合名称, t.com_type_name 组合类型 from report_m_iils_coms i"
                + " inner join tc_com c on c.com_id = i.com_id left join tc_com_type t on t.com_type_id = c.com_type_id"
                + " where i.report_m_iils_id = ? order by c.place, c.com_id", illId);
        }

        /// <summary>The combos in use that are not the illness's: COM_ID, COM_TYPE_ID, 组合名称, 组合类型.</summary>
        public DataTable GetMealComByREPORT_M_IILS_ID(int illId)
        {
            return query.GetTable("select c.com_id, c.com_type_id, c.com_name 组合名称, t.com_type_name 组合类型 from tc_com c"
                + " left join tc_com_type t on t.com_type_id = c.com_type_id where nvl(c.use_state_id, 1) = 1"
                + " and not exists (select 1 from report_m_iils_coms i where i.com_id = c.com_id and i.report_m_iils_id = ?)"
                + " order by t.place, c.place, c.com_id", illId);
        }

        /// <summary>Ties the combo to the illness; strErr tells why it could not.</summary>
        public void Insert(Report_m_iils_comsBE be, ref string strErr, int workerId)
        {
            strErr = query.Run("insert into report_m_iils_coms (report_m_iils_coms_id, report_m_iils_id, com_id, create_by, create_time)"
                + " values (seq_report_m_iils_coms.nextval, ?, ?, ?, sysdate)", be.Report_m_iils_id, be.Com_id, workerId);
        }

        /// <summary>Unties a combo from its illness; strErr tells why it could not.</summary>
        public void Delete(Report_m_iils_comsBE be, ref string strErr, int workerId)
        {
            strErr = query.Run("delete from report_m_iils_coms where report_m_iils_coms_id = ?", be.Report_m_iils_coms_id);
        }
    }
}
