/*
 * Holds one tj_dirbillphoto row; Photo holds raw bytes, and SaveType is a plain int beside the
 * File_Name and three Ftp string fields.
 */
namespace CheckUpBE
{
    /// <summary>A row of tj_dirbillphoto.</summary>
    public class tj_dirbillphotoBE
    {
        public string BarCode { get; set; }
        public int Create_By { get; set; }
        public string File_Name { get; set; }
        public string FtpCatalogue { get; set; }
        public string FtpPassWord { get; set; }
        public string FtpUserId { get; set; }
        public byte[] Photo { get; set; }
        public int Reg_Id { get; set; }
        public int SaveType { get; set; }
    }
}
