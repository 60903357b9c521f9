/*
 * Holds one tj_ks_summary_hst row, shaped like Tj_ks_summaryBE without Modify_by.
 */
namespace CheckUpBE
{
    /// <summary>A row of tj_ks_summary_hst.</summary>
    public class Tj_ks_summary_hstBE
    {
        public int Create_by { get; set; }
        public int Item_id { get; set; }
        public int Reg_id { get; set; }
    }
}
