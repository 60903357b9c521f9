using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The lines of the group reports' templates (tt_gr_report_mdl_dtl).
    /// </summary>
    public class Tt_gr_report_mdl_dtlBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The template's lines with the names of their use state and of who wrote and changed them.</summary>
        public DataTable GetDateByGrReportMdlID(int mdlId)
        {
            return query.GetTable("select d.gr_report_mdl_dtl_id, d.gr_report_mdl_id, d.content, d.content_explain, d.is_model, d.place, d.use_state_id, u.use_state_name, d.memo,"
                + " d.create_by, c.real_name create_by_name, d.create_time, d.modify_by, m.real_name modify_by_name, d.modify_time from tt_gr_report_mdl_dtl d"
                + query.Authors("d") + " where d.gr_report_mdl_id = ? order by d.place, d.gr_report_mdl_dtl_id", mdlId);
        }

        /// <summary>Adds the line at the end of its template; errorMessage stays "" on success.</summary>
        public void Insert(Tt_gr_report_mdl_dtlBE dtl, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("insert into tt_gr_report_mdl_dtl (gr_report_mdl_dtl_id, gr_report_mdl_id, content, content_explain, is_model, place, use_state_id, memo, create_by, create_time)"
                + " values (seq_tt_gr_report_mdl_dtl.nextval, ?, ?, ?, ?, (select nvl(max(place), 0) + 1 from tt_gr_report_mdl_dtl where gr_report_mdl_id = ?), ?, ?, ?, sysdate)",
                dtl.Gr_report_mdl_id, dtl.Content, dtl.Content_explain, dtl.Is_model, dtl.Gr_report_mdl_id, dtl.Use_state_id, dtl.Memo, workID);
        }

        /// <summary>Changes the line; errorMessage stays "" on success.</summary>
        public void UpDate(Tt_gr_report_mdl_dtlBE dtl, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("update tt_gr_report_mdl_dtl set content = ?, content_explain = ?, is_model = ?, use_state_id = ?, memo = ?, modify_by = ?, modify_time = sysdate"
                + " where gr_report_mdl_dtl_id = ?", dtl.Content, dtl.Content_explain, dtl.Is_model, dtl.Use_state_id, dtl.Memo, workID, dtl.Gr_report_mdl_dtl_id);
        }

        /// <summary>Deletes the line; errorMessage stays "" on success.</summary>
        public void Delete(Tt_gr_report_mdl_dtlBE dtl, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from tt_gr_report_mdl_dtl where gr_report_mdl_dtl_id = ?", dtl.Gr_report_mdl_dtl_id);
        }
    }
}
