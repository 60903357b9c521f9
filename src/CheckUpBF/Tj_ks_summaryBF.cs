using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The department summaries (tj_ks_summary): one a registration and department.
    /// </summary>
    public class Tj_ks_summaryBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The summary of the registration and department, made when there is none yet; its id, 0 with errorMessage set on failure.</summary>
        public int Insert(Tj_ks_summaryBE summary, ref string errorMessage, int workID)
        {
            errorMessage = "";
            int id = query.GetInt("select max(ks_summary_id) from tj_ks_summary where reg_id = ? and item_id = ?", summary.Reg_id, summary.Item_id);
            if (id != 0)
            {
                errorMessage = query.Run("update tj_ks_summary set modify_by = ?, modify_time = sysdate where ks_summary_id = ?", workID, id);
                return errorMessage == "" ? id : 0;
            }
            id = query.GetInt("select seq_tj_ks_summary.nextval from dual");
            errorMessage = query.Run("insert into tj_ks_summary (ks_summary_id, reg_id, item_id, create_by, create_time, modify_by, modify_time) values (?, ?, ?, ?, sysdate, ?, sysdate)",
                id, summary.Reg_id, summary.Item_id, workID, workID);
            return errorMessage == "" ? id : 0;
        }
    

        /// <summary>The lines of the summaries of the registration with that barcode: 科室, 小结 and whether abnormal (异常).</summary>
        public DataTable GetDetailByBarcode(string barcode)
        {
            return query.GetTable("select d.ks_sumary_detail_id, k.item_name 科室, d.sum_content 小结, case when d.is_abnormity = 2 then '是' else '否' end 异常"
                + " from tj_ks_summary s inner join tj_regist r on r.reg_id = s.reg_id inner join tj_ks_sumary_detail d on d.ks_summary_id = s.ks_summary_id"
                + " left join xm_item k on k.item_id = s.item_id where r.barcode = ? order by k.place, d.ks_sumary_detail_id", barcode);
        }

        /// <summary>Changes the text of a line of a summary.</summary>
        public void UpdateDetail(int detailId, string content, int workerId)
        {
            query.execSql("update tj_ks_sumary_detail set sum_content = ?, modify_by = ?, modify_time = sysdate where ks_sumary_detail_id = ?", content, workerId, detailId);
        }
    }
}
