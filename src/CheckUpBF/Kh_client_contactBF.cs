using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The ways to reach clients (kh_client_contact, by tt_contact_type: 1 telephone, 2 mobile, 3
    /// e-mail, ...); is_defalt_show 1 marks the one the registration screens show.
    /// </summary>
    public class Kh_client_contactBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The client's contacts with their type, use state and authors.</summary>
        public DataTable GetDateByCid(int cid)
        {
            return query.GetTable("select k.*, t.contact_type_name, u.use_state_name, w1.real_name create_by_name, w2.real_name modify_by_name from kh_client_contact k"
                + " left join tt_contact_type t on t.contact_type_id = k.contact_type_id left join qt_use_state u on u.use_state_id = k.use_state_id"
                + " left join jb_worker_lst w1 on w1.worker_id = k.create_by left join jb_worker_lst w2 on w2.worker_id = k.modify_by"
                + " where k.cid = ? order by k.place, k.client_contact_id", cid);
        }

        /// <summary>The client's default contacts (CLIENT_CONTACT_ID, CONTACT_TYPE_ID, CONTENT).</summary>
        public DataTable GetDateForIsDefault(int cid)
        {
            return query.GetTable("select * from kh_client_contact where cid = ? and is_defalt_show = 1 order by contact_type_id", cid);
        }

        /// <summary>Adds the contact; errorMessage stays "" on success.</summary>
        public void Insert(Kh_client_contactBE contact, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("insert into kh_client_contact (client_contact_id, cid, contact_type_id, content, is_defalt_show, place, use_state_id, memo, create_by, create_time, modify_by, modify_time)"
                + " values (seq_kh_client_contact.nextval, ?, ?, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)", contact.Cid, contact.Contact_type_id, contact.Content,
                contact.Is_defalt_show, contact.Place, contact.Use_state_id == 0 ? 1 : contact.Use_state_id, contact.Memo, workID, workID);
        }

        /// <summary>Stores the contact; errorMessage stays "" on success.</summary>
        public void UpDate(Kh_client_contactBE contact, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("update kh_client_contact set contact_type_id = ?, content = ?, is_defalt_show = ?, place = ?, use_state_id = ?, memo = ?, modify_by = ?, modify_time = sysdate"
                + " where client_contact_id = ?", contact.Contact_type_id, contact.Content, contact.Is_defalt_show, contact.Place,
                contact.Use_state_id == 0 ? 1 : contact.Use_state_id, contact.Memo, workID, contact.Client_contact_id);
        }

        /// <summary>Deletes the contact; errorMessage stays "" on success.</summary>
        public void Delete(Kh_client_contactBE contact, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from kh_client_contact where client_contact_id = ?", contact.Client_contact_id);
        }

        /// <summary>Deletes the client's contacts of that type.</summary>
        public void Delete(int contactTypeId, int cid)
        {
            query.execSql("delete from kh_client_contact where contact_type_id = ? and cid = ?", contactTypeId, cid);
        }
    }
}
