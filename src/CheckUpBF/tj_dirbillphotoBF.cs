using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The pictures of returned guide sheets (tj_dirbillphoto), kept in the database, a shared
    /// folder, on FTP or with the photo service (savetype 0 to 3).
    /// </summary>
    public class tj_dirbillphotoBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Keeps a picture of the registration's guide sheet; error stays "" on success.</summary>
        public void Insert(tj_dirbillphotoBE photo, ref string error, int workID)
        {
            error = query.Run("insert into tj_dirbillphoto (dirbillphoto_id, reg_id, barcode, photo, file_name, savetype, ftpcatalogue, ftpuserid, ftppassword,"
                + " create_by, create_time) values (seq_tj_dirbillphoto.nextval, ?, ?, ?, ?, ?, ?, ?, ?, ?, sysdate)", photo.Reg_Id, photo.BarCode,
                photo.Photo, photo.File_Name, photo.SaveType, photo.FtpCatalogue, photo.FtpUserId, photo.FtpPassWord, photo.Create_By == 0 ? workID : photo.Create_By);
        }

        /// <summary>Drops the pictures kept of the registration's guide sheet; "" when done, else why not.</summary>
        public string Delete(int regId)
        {
            return query.Run("delete from tj_dirbillphoto where reg_id = ?", regId);
        }

        /// <summary>
        /// The pictures with their registration, newest first, that a condition selects (over
        /// barcode, sex_id, client_class_id, group_id, CHECKDATE the sign-in, REG_DATE the
        /// registration and CREATE_TIME the picture's time).
        /// </summary>
        public DataTable GetPhotoByCondtion(string condition)
        {
            return query.GetTable(Photos + condition + " order by create_time desc");
        }

        /// <summary>As GetPhotoByCondtion, of the registrations in the batches named (joined by commas).</summary>
        public DataTable GetPhotoByCondtionPiCi(string condition, string batchNames)
        {
            string[] names = batchNames.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string marks = string.Join(", ", Array.ConvertAll(names, n => "?"));
            return query.GetTable(Photos + condition + " and gr_batch_id in (select gr_batch_id from tt_gr_batch where batch_name in (" + marks + "))"
                + " order by create_time desc", Array.ConvertAll(names, n => (object)n.Trim()));
        }

        const string Photos = "select * from (select p.dirbillphoto_id, p.reg_id, p.barcode, p.photo, p.file_name, p.savetype, p.ftpcatalogue, p.ftpuserid,"
            + " p.ftppassword, p.create_time, c.name, c.sex_id, c.client_class_id, r.reg_group_code group_id, r.gr_batch_id, r.create_time reg_date,"
            + " (select max(i.check_in_date) from tj_check_in i where i.reg_id = r.reg_id) checkdate from tj_dirbillphoto p"
            + " inner join tj_regist r on r.reg_id = p.reg_id inner join kh_client c on c.cid = r.cid) t where 1 = 1 ";
    }
}
