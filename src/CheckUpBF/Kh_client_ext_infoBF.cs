using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// A client's further information (kh_client_ext_info) of the kinds in kh_client_info_type.
    /// </summary>
    public class Kh_client_ext_infoBF
    {
        QueryBF query = new QueryBF();

        /// <summary>A client's further information in its order, with the names of its kinds, use states and authors.</summary>
        public DataTable GetDateByCid(int cid)
        {
            return query.GetTable("select t.client_ext_info_id, t.info_type_id, y.info_type_name, t.cid, t.ext_info_content, t.memo, t.place, t.use_state_id, u.use_state_name,"
                + " t.create_by, t.modify_by, c.real_name create_by_name, m.real_name modify_by_name, t.create_time, t.modify_time"
                + " from kh_client_ext_info t left join kh_client_info_type y on y.info_type_id = t.info_type_id" + query.Authors("t")
                + " where t.cid = ? order by t.place, t.client_ext_info_id", cid);
        }

        /// <summary>Adds further information at the end of the client's list.</summary>
        public void Insert(Kh_client_ext_infoBE info, ref string errorMessage, int workerId)
        {
            errorMessage = query.Try(() => query.execSql("insert into kh_client_ext_info (client_ext_info_id, cid, info_type_id, ext_info_content, place, use_state_id, memo,"
                + " create_by, create_time, modify_by, modify_time) values (seq_kh_client_ext_info.nextval, ?, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)",
                info.Cid, info.Info_type_id, info.Ext_info_content, query.NextPlace("kh_client_ext_info", info.Cid),
                info.Use_state_id == 0 ? 1 : info.Use_state_id, info.Memo, workerId, workerId));
        }

        /// <summary>Changes further information (info.Client_ext_info_id).</summary>
        public void UpDate(Kh_client_ext_infoBE info, ref string errorMessage, int workerId)
        {
            errorMessage = query.Try(() => query.execSql("update kh_client_ext_info set info_type_id = ?, ext_info_content = ?, place = ?, use_state_id = ?, memo = ?,"
                + " modify_by = ?, modify_time = sysdate where client_ext_info_id = ?", info.Info_type_id, info.Ext_info_content, info.Place,
                info.Use_state_id == 0 ? 1 : info.Use_state_id, info.Memo, workerId, info.Client_ext_info_id));
        }

        /// <summary>Removes further information (info.Client_ext_info_id).</summary>
        public void Delete(Kh_client_ext_infoBE info, ref string errorMessage, int workerId)
        {
            errorMessage = query.Try(() => query.execSql("delete from kh_client_ext_info where client_ext_info_id = ?", info.Client_ext_info_id));
        }

        /// <summary>Moves further information to a place in the client's list.</summary>
        public void UpDatePlace(int id, int place, int workerId)
        {
            query.SetPlace("kh_client_ext_info", "client_ext_info_id", id, place, workerId);
        }
    }
}
