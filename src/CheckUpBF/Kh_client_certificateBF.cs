/*
 * Reads and writes one client's certificates through a shared QueryBF. GetDateByCid lists them
 * with joined names, and Insert, UpDate and Delete run their statements inside query.Try and hand
 * its result back as the error message. UpDatePlace moves a certificate by passing it to
 * query.SetPlace, and values fill the ? marks in order.
 */
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// A client's certificates (kh_client_certificate) of the kinds in kh_client_certificate_type.
    /// </summary>
    public class Kh_client_certificateBF
    {
        QueryBF query = new QueryBF();

        /// <summary>A client's certificates in their order, with the names of their kinds, use states and authors.</summary>
        public DataTable GetDateByCid(int cid)
        {
            // The left join keeps a certificate whose type row is gone, with a null type name; the
            // u, c and m aliases in the select list come from the text query.Authors("t") adds,
            // and ordering by id after place keeps equal places in a fixed order.
            return query.GetTable("select t.client_certificate_id, t.cid, t.client_certificate_type_id, y.client_certificate_type_name, t.certificate_code, t.memo, t.place,"
                + " t.use_state_id, u.use_state_name, t.create_by, t.modify_by, c.real_name create_by_name, m.real_name modify_by_name, t.create_time, t.modify_time"
                + " from kh_client_certificate t left join kh_client_certificate_type y on y.client_certificate_type_id = t.client_certificate_type_id" + query.Authors("t")
                + " where t.cid = ? order by t.place, t.client_certificate_id", cid);
        }

        /// <summary>Adds a certificate at the end of the client's list.</summary>
        public void Insert(Kh_client_certificateBE certificate, ref string errorMessage, int workerId)
        {
            // The id comes from the sequence and place from query.NextPlace for this cid; a
            // Use_state_id of 0, as on a new object, is saved as 1, and the worker is written as
            // both creator and modifier.
            errorMessage = query.Try(() => query.execSql("insert into kh_client_certificate (client_certificate_id, cid, client_certificate_type_id, certificate_code, place, use_state_id,"
                + " memo, create_by, create_time, modify_by, modify_time) values (seq_kh_client_certificate.nextval, ?, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)",
                certificate.Cid, certificate.Client_certificate_type_id, certificate.Certificate_code, query.NextPlace("kh_client_certificate", certificate.Cid),
                certificate.Use_state_id == 0 ? 1 : certificate.Use_state_id, certificate.Memo, workerId, workerId));
        }

        /// <summary>Changes a certificate (certificate.Client_certificate_id).</summary>
        public void UpDate(Kh_client_certificateBE certificate, ref string errorMessage, int workerId)
        {
            // Place is written as given, and a use state of 0 again becomes 1; cid and the create
            // fields stay unchanged.
            errorMessage = query.Try(() => query.execSql("update kh_client_certificate set client_certificate_type_id = ?, certificate_code = ?, place = ?, use_state_id = ?, memo = ?,"
                + " modify_by = ?, modify_time = sysdate where client_certificate_id = ?", certificate.Client_certificate_type_id, certificate.Certificate_code, certificate.Place,
                certificate.Use_state_id == 0 ? 1 : certificate.Use_state_id, certificate.Memo, workerId, certificate.Client_certificate_id));
        }

        /// <summary>Removes a certificate (certificate.Client_certificate_id).</summary>
        public void Delete(Kh_client_certificateBE certificate, ref string errorMessage, int workerId)
        {
            errorMessage = query.Try(() => query.execSql("delete from kh_client_certificate where client_certificate_id = ?", certificate.Client_certificate_id));
        }

        /// <summary>Moves a certificate to a place in the client's list.</summary>
        public void UpDatePlace(int id, int place, int workerId)
        {
            query.SetPlace("kh_client_certificate", "client_certificate_id", id, place, workerId);
        }
    }
}
