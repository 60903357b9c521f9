using System;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The lines of department summaries (tj_ks_sumary_detail), each with its flag (is_abnormity:
    /// an id of xm_check_result_state).
    /// </summary>
    public class Tj_ks_sumary_detailBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Removes every line of a summary (before the lines are written again).</summary>
        public void DeleteBySummary_id(int summaryID)
        {
            query.execSql("delete from tj_ks_sumary_detail where ks_summary_id = ?", summaryID);
        }

        /// <summary>The id of a result flag by its name (正常, 异常, 未知); 3 (未知) for a name it does not know.</summary>
        public int GetCheck_Result_Flag_IDByName(string name)
        {
            int id = query.GetInt("select check_result_flag_id from xm_check_result_state where check_result_flag_name = ?", (name ?? "").Trim());
            return id == 0 ? 3 : id;
        }

        /// <summary>Adds a line to a summary.</summary>
        public void Insert(Tj_ks_sumary_detailBE be, ref string error, int workID)
        {
            try
            {
                query.execSql("insert into tj_ks_sumary_detail (ks_sumary_detail_id, ks_summary_id, ks_summary_hst_id, sum_content, is_abnormity,"
                    + " memo, jb_zyyxzb_type_id, select_diagnosis, create_by, create_time, modify_by, modify_time)"
                    + " values (seq_tj_ks_sumary_detail.nextval, ?, ?, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)",
                    be.Ks_summary_id, be.Ks_summary_hst_id, be.Sum_content, be.Is_abnormity, be.Memo,
                    be.JB_ZYYXZB_TYPE_ID, be.SELECT_DIAGNOSIS, be.Create_by, be.Modify_by);
                error = "";
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }
    }
}
