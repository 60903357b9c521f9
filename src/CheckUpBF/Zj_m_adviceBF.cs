using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The chief check's advice templates (zj_m_advice), each under a department; those of worker 0
    /// are everyone's, the others a doctor's own.
    /// </summary>
    public class Zj_m_adviceBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Zj_m_adviceBF()
            : base("zj_m_advice", "m_advice_id")
        {
        }

        /// <summary>Everyone's templates in their order, with the name of their department and use state.</summary>
        public DataTable GetCommon()
        {
            return query.GetTable("select a.m_advice_id, i.item_name 科室, a.advicename 建议名称, a.advice 建议内容, a.check_result 检查结果,"
                + " decode(a.is_countercheck, 1, '是', '否') 是否复查, u.use_state_name 使用状态 from zj_m_advice a left join xm_item i on i.item_id = a.item_id"
                + " left join qt_use_state u on u.use_state_id = a.use_state_id where nvl(a.worker_id, 0) = 0 order by i.place, a.place, a.m_advice_id");
        }

        /// <summary>Deletes the template; "" when done, else why not.</summary>
        public string Delete(int adviceId)
        {
            return query.Run("delete from zj_m_advice where m_advice_id = ?", adviceId);
        }
    }
}
