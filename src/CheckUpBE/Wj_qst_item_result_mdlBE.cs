/*
 * Holds one wj_qst_item_result_mdl row; Result_name and Result_value are both strings, so a value
 * is kept as text, and Qst_item_id is the same-named id that Wj_qst_itemBE carries.
 */
namespace CheckUpBE
{
    /// <summary>A row of wj_qst_item_result_mdl.</summary>
    public class Wj_qst_item_result_mdlBE
    {
        public int Create_by { get; set; }
        public int Is_defalt_show { get; set; }
        public int Is_show { get; set; }
        public int Item_id { get; set; }
        public string Key { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public int Qst_item_id { get; set; }
        public int Qst_item_result_mdl_id { get; set; }
        public string Result_name { get; set; }
        public string Result_value { get; set; }
        public int Use_state_id { get; set; }
    }
}
