/*
 * Holds one xm_range row for an Item_id and Person_id, with three decimal down/up pairs and an int
 * Type.
 */
namespace CheckUpBE
{
    /// <summary>A row of xm_range.</summary>
    public class Xm_rangeBE
    {
        public decimal Ck_down { get; set; }
        public decimal Ck_up { get; set; }
        public int Create_by { get; set; }
        public decimal Fw_down { get; set; }
        public decimal Fw_up { get; set; }
        public int Item_id { get; set; }
        /// <summary>
        /// Each down/up pair is two separate properties set on their own, and every decimal reads 0
        /// until set.
        /// </summary>
        public decimal Lj_down { get; set; }
        public decimal Lj_up { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public int Person_id { get; set; }
        public int Place { get; set; }
        public int Range_id { get; set; }
        public int Type { get; set; }
        public int Use_state_id { get; set; }
    }
}
