/*
 * Reads, inserts, updates and deletes a client's photo row in kh_photo, keyed by cid. Each write
 * stamps the worker and the database time and passes the result of query.Try back through
 * errorMessage.
 */
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// A client's photo (kh_photo).
    /// </summary>
    public class Kh_photoBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The client's photo row; none when he has no photo.</summary>
        public DataTable GetDateByID(int cid)
        {
            return query.GetTable("select * from kh_photo where cid = ?", cid);
        }

        /// <summary>
        /// Writes cid, the photo and its memo, with workerId as both creator and modifier and
        /// sysdate as both times.
        /// </summary>
        public void Insert(Kh_photoBE photo, ref string errorMessage, int workerId)
        {
            errorMessage = query.Try(() => query.execSql("insert into kh_photo (cid, photo, photo_memo, create_by, create_time, modify_by, modify_time) values (?, ?, ?, ?, sysdate, ?, sysdate)",
                photo.Cid, photo.Photo, photo.Photo_memo, workerId, workerId));
        }

        public void UpDate(Kh_photoBE photo, ref string errorMessage, int workerId)
        {
            // cid is the only condition, so every photo row of the client changes; cid itself is
            // never changed.
            errorMessage = query.Try(() => query.execSql("update kh_photo set photo = ?, photo_memo = ?, modify_by = ?, modify_time = sysdate where cid = ?",
                photo.Photo, photo.Photo_memo, workerId, photo.Cid));
        }

        /// <summary>Removes the client's photo.</summary>
        public void Delete(Kh_photoBE photo, ref string errorMessage, int workerId)
        {
            errorMessage = query.Try(() => query.execSql("delete from kh_photo where cid = ?", photo.Cid));
        }
    }
}
