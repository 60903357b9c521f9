/*
 * Every property is a string, Cage and Csex included, so values are kept as text and never parsed
 * here.
 */
namespace CheckUpBE
{
    /// <summary>A row of cx_lis_blood_record.</summary>
    public class Cx_lis_blood_recordBE
    {
        public string Accountcode { get; set; }
        public string Barcode { get; set; }
        public string Batch { get; set; }
        public string Cage { get; set; }
        public string Cname { get; set; }
        public string Content { get; set; }
        public string Csex { get; set; }
        public string Lisbarcode { get; set; }
        public string Name { get; set; }
    }
}
