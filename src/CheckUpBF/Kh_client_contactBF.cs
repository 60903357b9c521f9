using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// A client's contacts (kh_client_contact): contact_type_id 1 mobile, 2 telephone, 3 e-mail;
    /// is_defalt_show marks the ones the front desk shows with the client.
    /// </summary>
    public class Kh_client_contactBF
    {
        QueryBF query = new QueryBF();

        /// <summary>A client's contacts in their order, with the names of their kinds, use states and authors.</summary>
        public DataTable GetDateByCid(int cid)
        {
            return query.GetTable("select t.client_contact_id, t.contact_type_id, y.contact_type_name, t.cid, t.content, t.memo, t.place, t.use_state_id, u.use_state_name,"
                + " t.create_by, t.modify_by, c.real_name create_by_name, m.real_name modify_by_name, t.create_time, t.modify_time, t.is_defalt_show"
                + " from kh_client_contact t left join tt_contact_type y on y.contact_type_id = t.contact_type_id" + query.Authors("t")
                + " where t.cid = ? order by t.place, t.client_contact_id", cid);
        }

        /// <summary>A client's contacts shown with him (CONTACT_TYPE_ID, CLIENT_CONTACT_ID, CONTENT, PLACE).</summary>
        public DataTable GetDateForIsDefault(int cid)
        {
            return query.GetTable("select client_contact_id, contact_type_id, content, place from kh_client_contact where cid = ? and is_defalt_show = 1 order by place", cid);
        }

        /// <summary>Adds a contact at the end of the client's list.</summary>
        public void Insert(Kh_client_contactBE contact, ref string errorMessage, int workerId)
        {
            errorMessage = query.Try(() => query.execSql("insert into kh_client_contact (client_contact_id, cid, contact_type_id, content, is_defalt_show, place, use_state_id, memo,"
                + " create_by, create_time, modify_by, modify_time) values (seq_kh_client_contact.nextval, ?, ?, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)",
                contact.Cid, contact.Contact_type_id, contact.Content, contact.Is_defalt_show, query.NextPlace("kh_client_contact", contact.Cid),
                contact.Use_state_id == 0 ? 1 : contact.Use_state_id, contact.Memo, workerId, workerId));
        }

        /// <summary>Changes a contact (contact.Client_contact_id).</summary>
        public void UpDate(Kh_client_contactBE contact, ref string errorMessage, int workerId)
        {
            errorMessage = query.Try(() => query.execSql("update kh_client_contact set contact_type_id = ?, content = ?, is_defalt_show = ?, place = ?, use_state_id = ?, memo = ?,"
                + " modify_by = ?, modify_time = sysdate where client_contact_id = ?", contact.Contact_type_id, contact.Content, contact.Is_defalt_show, contact.Place,
                contact.Use_state_id == 0 ? 1 : contact.Use_state_id, contact.Memo, workerId, contact.Client_contact_id));
        }

        /// <summary>Changes a contact shown with the client, as UpDate.</summary>
        public void UpDateNew(Kh_client_contactBE contact, ref string errorMessage, int workerId)
        {
            UpDate(contact, ref errorMessage, workerId);
        }

        /// <summary>Removes a contact (contact.Client_contact_id).</summary>
        public void Delete(Kh_client_contactBE contact, ref string errorMessage, int workerId)
        {
            errorMessage = query.Try(() => query.execSql("delete from kh_client_contact where client_contact_id = ?", contact.Client_contact_id));
        }

        /// <summary>Removes the client's contact of that kind shown with him.</summary>
        public void Delete(int contactTypeId, int cid)
        {
            query.execSql("delete from kh_client_contact where cid = ? and contact_type_id = ? and is_defalt_show = 1", cid, contactTypeId);
        }

        /// <summary>Moves a contact to a place in the client's list.</summary>
        public void UpDatePlace(int id, int place, int workerId)
        {
            query.SetPlace("kh_client_contact", "client_contact_id", id, place, workerId);
        }
    }
}
