using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The lines of department summaries (tj_ks_sumary_detail); each line also belongs to the
    /// history entry (tj_ks_summary_hst) of the save that wrote it.
    /// </summary>
    public class Tj_ks_sumary_detailBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Adds the line to its summary (and its history entry); errorMessage stays "" on success.</summary>
        public void Insert(Tj_ks_sumary_detailBE detail, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("insert into tj_ks_sumary_detail (ks_sumary_detail_id, ks_summary_id, ks_summary_hst_id, sum_content, is_abnormity, jb_zyyxzb_type_id,"
                + " select_diagnosis, memo, create_by, create_time, modify_by, modify_time) values (seq_tj_ks_sumary_detail.nextval, ?, ?, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)",
                detail.Ks_summary_id, detail.Ks_summary_hst_id, detail.Sum_content, detail.Is_abnormity, detail.JB_ZYYXZB_TYPE_ID, detail.SELECT_DIAGNOSIS,
                detail.Memo, workID, workID);
        }

        /// <summary>Takes every line out of the summary; a line of a history entry stays there, the others go.</summary>
        public void DeleteBySummary_id(int ksSummaryId)
        {
            query.execSql("delete from tj_ks_sumary_detail where ks_summary_id = ? and nvl(ks_summary_hst_id, 0) = 0", ksSummaryId);
            query.execSql("update tj_ks_sumary_detail set ks_summary_id = null where ks_summary_id = ?", ksSummaryId);
        }

        /// <summary>The id of the result flag of that name (正常, 异常, ...); 0 when there is none.</summary>
        public int GetCheck_Result_Flag_IDByName(string flagName)
        {
            return query.GetInt("select min(check_result_flag_id) from xm_check_result_state where check_result_flag_name = ?", flagName);
        }
    }
}
