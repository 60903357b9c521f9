using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The templates of group reports (tt_gr_report_mdl); their lines are kept by
    /// Tt_gr_report_mdl_dtlBF.
    /// </summary>
    public class Tt_gr_report_mdlBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every template with the name of its use state.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select m.gr_report_mdl_id, m.cover_title, m.cover_content, m.is_show_time, m.place, m.use_state_id, u.use_state_name, m.memo,"
                + " m.create_by, m.create_time, m.modify_by, m.modify_time from tt_gr_report_mdl m left join qt_use_state u on u.use_state_id = m.use_state_id"
                + " order by m.place, m.gr_report_mdl_id");
        }

        /// <summary>Adds the template at the end; errorMessage stays "" on success.</summary>
        public void Insert(Tt_gr_report_mdlBE mdl, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("insert into tt_gr_report_mdl (gr_report_mdl_id, cover_title, cover_content, is_show_time, place, use_state_id, memo, create_by, create_time)"
                + " values (seq_tt_gr_report_mdl.nextval, ?, ?, ?, (select nvl(max(place), 0) + 1 from tt_gr_report_mdl), ?, ?, ?, sysdate)",
                mdl.Cover_title, mdl.Cover_content, mdl.Is_show_time, mdl.Use_state_id, mdl.Memo, workID);
        }

        /// <summary>Changes the template; errorMessage stays "" on success.</summary>
        public void UpDate(Tt_gr_report_mdlBE mdl, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("update tt_gr_report_mdl set cover_title = ?, cover_content = ?, is_show_time = ?, use_state_id = ?, memo = ?, modify_by = ?, modify_time = sysdate"
                + " where gr_report_mdl_id = ?", mdl.Cover_title, mdl.Cover_content, mdl.Is_show_time, mdl.Use_state_id, mdl.Memo, workID, mdl.Gr_report_mdl_id);
        }

        /// <summary>Deletes the template with its lines; errorMessage stays "" on success.</summary>
        public void Delete(Tt_gr_report_mdlBE mdl, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from tt_gr_report_mdl_dtl where gr_report_mdl_id = ?", mdl.Gr_report_mdl_id);
            if (errorMessage == "")
            {
                errorMessage = query.Run("delete from tt_gr_report_mdl where gr_report_mdl_id = ?", mdl.Gr_report_mdl_id);
            }
        }
    }
}
