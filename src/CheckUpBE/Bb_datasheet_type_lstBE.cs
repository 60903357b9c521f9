/*
 * Holds one record as settable auto-properties with no logic. A new instance reads 0 for every int
 * and null for every string until a caller fills it.
 */
namespace CheckUpBE
{
    /// <summary>A row of bb_datasheet_type_lst.</summary>
    public class Bb_datasheet_type_lstBE
    {
        public int Can_del { get; set; }
        public int Create_by { get; set; }
        public int Datasheet_type_id { get; set; }
        public string Datasheet_type_name { get; set; }
        public int Father { get; set; }
        public int Is_defalt_show { get; set; }
        public int Is_show { get; set; }
        public string Key { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public int Place { get; set; }
        public string Pym { get; set; }
        public int Use_state_id { get; set; }
    }
}
