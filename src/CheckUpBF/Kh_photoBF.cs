using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The photos of clients (kh_photo), one a client.
    /// </summary>
    public class Kh_photoBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The client's photo (PHOTO, PHOTO_MEMO).</summary>
        public DataTable GetDateByID(int cid)
        {
            return query.GetTable("select * from kh_photo where cid = ?", cid);
        }

        /// <summary>Stores the client's photo as his only one; errorMessage stays "" on success.</summary>
        public void Insert(Kh_photoBE photo, ref string errorMessage, int workID)
        {
            query.execSql("delete from kh_photo where cid = ?", photo.Cid);
            errorMessage = query.Run("insert into kh_photo (cid, photo, photo_memo, create_by, create_time, modify_by, modify_time) values (?, ?, ?, ?, sysdate, ?, sysdate)",
                photo.Cid, photo.Photo, photo.Photo_memo, workID, workID);
        }

        /// <summary>Replaces the client's photo; errorMessage stays "" on success.</summary>
        public void UpDate(Kh_photoBE photo, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("update kh_photo set photo = ?, photo_memo = ?, modify_by = ?, modify_time = sysdate where cid = ?", photo.Photo, photo.Photo_memo, workID, photo.Cid);
        }
    }
}
