/*
 * Holds one tj_ks_sumary_detail row: Sum_content text plus the Ks_summary_id and Ks_summary_hst_id
 * ids; Is_abnormity and SELECT_DIAGNOSIS are int fields that read 0 until set.
 */
namespace CheckUpBE
{
    /// <summary>A row of tj_ks_sumary_detail.</summary>
    public class Tj_ks_sumary_detailBE
    {
        public int Create_by { get; set; }
        public int Is_abnormity { get; set; }
        public int JB_ZYYXZB_TYPE_ID { get; set; }
        public int Ks_summary_hst_id { get; set; }
        public int Ks_summary_id { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public int SELECT_DIAGNOSIS { get; set; }
        public string Sum_content { get; set; }
    }
}
