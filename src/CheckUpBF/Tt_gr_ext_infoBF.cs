using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The further information of groups (tt_gr_ext_info).
    /// </summary>
    public class Tt_gr_ext_infoBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Adds the information of the group; errorMessage stays "" on success.</summary>
        public void Insert(Tt_gr_ext_infoBE info, out string errorMessage, int workID)
        {
            errorMessage = query.Run("insert into tt_gr_ext_info (gr_ext_info_id, group_id, info_type_id, ext_info_content, create_by, create_time) values (seq_tt_gr_ext_info.nextval, ?, ?, ?, ?, sysdate)",
                info.Group_id, info.Info_type_id, info.Ext_info_content, workID);
        }

        /// <summary>Changes the information's type and content; errorMessage stays "" on success.</summary>
        public void UpDate(Tt_gr_ext_infoBE info, out string errorMessage, int workID)
        {
            errorMessage = query.Run("update tt_gr_ext_info set info_type_id = ?, ext_info_content = ?, modify_by = ?, modify_time = sysdate where gr_ext_info_id = ?",
                info.Info_type_id, info.Ext_info_content, workID, info.Gr_ext_info_id);
        }
    }
}
