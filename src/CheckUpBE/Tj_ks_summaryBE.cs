/*
 * Holds one tj_ks_summary row: Reg_id, Item_id and the Create_by and Modify_by ints.
 */
namespace CheckUpBE
{
    /// <summary>A row of tj_ks_summary.</summary>
    public class Tj_ks_summaryBE
    {
        public int Create_by { get; set; }
        public int Item_id { get; set; }
        public int Modify_by { get; set; }
        public int Reg_id { get; set; }
    }
}
