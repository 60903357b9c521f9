using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The certificates of clients (kh_client_certificate).
    /// </summary>
    public class Kh_client_certificateBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The client's certificates with their type, use state and authors.</summary>
        public DataTable GetDateByCid(int cid)
        {
            return query.GetTable("select k.*, t.client_certificate_type_name, u.use_state_name, w1.real_name create_by_name, w2.real_name modify_by_name from kh_client_certificate k"
                + " left join kh_client_certificate_type t on t.client_certificate_type_id = k.client_certificate_type_id left join qt_use_state u on u.use_state_id = k.use_state_id"
                + " left join jb_worker_lst w1 on w1.worker_id = k.create_by left join jb_worker_lst w2 on w2.worker_id = k.modify_by"
                + " where k.cid = ? order by k.place, k.client_certificate_id", cid);
        }

        /// <summary>Adds the certificate; errorMessage stays "" on success.</summary>
        public void Insert(Kh_client_certificateBE certificate, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("insert into kh_client_certificate (client_certificate_id, cid, client_certificate_type_id, certificate_code, place, use_state_id, memo, create_by, create_time, modify_by, modify_time)"
                + " values (seq_kh_client_certificate.nextval, ?, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)", certificate.Cid, certificate.Client_certificate_type_id,
                certificate.Certificate_code, certificate.Place, certificate.Use_state_id == 0 ? 1 : certificate.Use_state_id, certificate.Memo, workID, workID);
        }

        /// <summary>Stores the certificate; errorMessage stays "" on success.</summary>
        public void UpDate(Kh_client_certificateBE certificate, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("update kh_client_certificate set client_certificate_type_id = ?, certificate_code = ?, place = ?, use_state_id = ?, memo = ?, modify_by = ?, modify_time = sysdate"
                + " where client_certificate_id = ?", certificate.Client_certificate_type_id, certificate.Certificate_code, certificate.Place,
                certificate.Use_state_id == 0 ? 1 : certificate.Use_state_id, certificate.Memo, workID, certificate.Client_certificate_id);
        }

        /// <summary>Deletes the certificate; errorMessage stays "" on success.</summary>
        public void Delete(Kh_client_certificateBE certificate, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from kh_client_certificate where client_certificate_id = ?", certificate.Client_certificate_id);
        }
    }
}
