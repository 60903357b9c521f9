/*
 * Holds one wj_qst_item row as plain settable properties; Is_must_fill, Is_show and Is_defalt_show
 * are int fields rather than bools, and Qst_item_type_id is the same-named id that
 * Wj_qst_item_typeBE carries.
 */
namespace CheckUpBE
{
    /// <summary>A row of wj_qst_item.</summary>
    public class Wj_qst_itemBE
    {
        public int Create_by { get; set; }
        public int Is_defalt_show { get; set; }
        public int Is_must_fill { get; set; }
        public int Is_show { get; set; }
        public string Key { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public int Qst_item_id { get; set; }
        public string Qst_item_name { get; set; }
        public int Qst_item_type_id { get; set; }
        public int Result_type_id { get; set; }
        public string Show_unit_name { get; set; }
        public int Use_state_id { get; set; }
    }
}
