/*
 * Holds one xm_item row as plain settable properties: Price and Discount as decimals, Father as an
 * int, and many int type, place and flag fields that read 0 until set, with text fields such as
 * After_report and Defaul_value left null until set.
 */
namespace CheckUpBE
{
    /// <summary>A row of xm_item.</summary>
    public class Xm_itemBE
    {
        public string After_report { get; set; }
        public int Create_by { get; set; }
        public string Defaul_value { get; set; }
        public decimal Discount { get; set; }
        public int Father { get; set; }
        public int Is_Important_Flag { get; set; }
        public int Is_result_uncon { get; set; }
        public string Item_Code { get; set; }
        public int Item_id { get; set; }
        public int Item_kind_id { get; set; }
        public string Item_name { get; set; }
        public string Memo { get; set; }
        public int Note_type_id { get; set; }
        public int Place { get; set; }
        /// <summary>
        /// A plain int; nothing in this class rounds Price or any value by it.
        /// </summary>
        public int Precision_value { get; set; }
        public decimal Price { get; set; }
        public string Pro_name { get; set; }
        public string Pym { get; set; }
        public int Report_place { get; set; }
        public int Result_type_id { get; set; }
        public int Right_key_type_id { get; set; }
        public string Short_name { get; set; }
        public string Unit { get; set; }
        public int Use_state_id { get; set; }
        public int Window_place { get; set; }
        public int Window_type_id { get; set; }
    }
}
