using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The ways to reach a group (tt_gr_contact).
    /// </summary>
    public class Tt_gr_contactBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Adds the contact of the group; errorMessage stays "" on success.</summary>
        public void Insert(Tt_gr_contactBE contact, out string errorMessage, int workID)
        {
            errorMessage = query.Run("insert into tt_gr_contact (gr_contact_id, group_id, contact_type_id, content, create_by, create_time) values (seq_tt_gr_contact.nextval, ?, ?, ?, ?, sysdate)",
                contact.Group_id, contact.Contact_type_id, contact.Content, workID);
        }

        /// <summary>Changes the contact's type and content; errorMessage stays "" on success.</summary>
        public void UpDate(Tt_gr_contactBE contact, out string errorMessage, int workID)
        {
            errorMessage = query.Run("update tt_gr_contact set contact_type_id = ?, content = ?, modify_by = ?, modify_time = sysdate where gr_contact_id = ?",
                contact.Contact_type_id, contact.Content, workID, contact.Gr_contact_id);
        }
    }
}
