using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The further information of clients (kh_client_ext_info), by kh_client_info_type.
    /// </summary>
    public class Kh_client_ext_infoBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The client's further information with its type, use state and authors.</summary>
        public DataTable GetDateByCid(int cid)
        {
            return query.GetTable("select k.*, t.info_type_name, u.use_state_name, w1.real_name create_by_name, w2.real_name modify_by_name from kh_client_ext_info k"
                + " left join kh_client_info_type t on t.info_type_id = k.info_type_id left join qt_use_state u on u.use_state_id = k.use_state_id"
                + " left join jb_worker_lst w1 on w1.worker_id = k.create_by left join jb_worker_lst w2 on w2.worker_id = k.modify_by"
                + " where k.cid = ? order by k.place, k.client_ext_info_id", cid);
        }

        /// <summary>Adds the information; errorMessage stays "" on success.</summary>
        public void Insert(Kh_client_ext_infoBE info, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("insert into kh_client_ext_info (client_ext_info_id, cid, info_type_id, ext_info_content, place, use_state_id, memo, create_by, create_time, modify_by, modify_time)"
                + " values (seq_kh_client_ext_info.nextval, ?, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)", info.Cid, info.Info_type_id, info.Ext_info_content, info.Place,
                info.Use_state_id == 0 ? 1 : info.Use_state_id, info.Memo, workID, workID);
        }

        /// <summary>Stores the information; errorMessage stays "" on success.</summary>
        public void UpDate(Kh_client_ext_infoBE info, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("update kh_client_ext_info set info_type_id = ?, ext_info_content = ?, place = ?, use_state_id = ?, memo = ?, modify_by = ?, modify_time = sysdate"
                + " where client_ext_info_id = ?", info.Info_type_id, info.Ext_info_content, info.Place, info.Use_state_id == 0 ? 1 : info.Use_state_id,
                info.Memo, workID, info.Client_ext_info_id);
        }

        /// <summary>Deletes the information; errorMessage stays "" on success.</summary>
        public void Delete(Kh_client_ext_infoBE info, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from kh_client_ext_info where client_ext_info_id = ?", info.Client_ext_info_id);
        }
    }
}
