/*
 * Photo is a byte array held by reference, so later changes to that array show through the
 * property; it is null until set.
 */
namespace CheckUpBE
{
    /// <summary>A row of kh_photo.</summary>
    public class Kh_photoBE
    {
        public int Cid { get; set; }
        public int Create_by { get; set; }
        public int Modify_by { get; set; }
        public byte[] Photo { get; set; }
        public string Photo_memo { get; set; }
    }
}
