/*
 * Holds one tt_groups row; Father is a plain int, so the 0 of an unset object looks the same as a
 * stored 0.
 */
namespace CheckUpBE
{
    /// <summary>A row of tt_groups.</summary>
    public class Tt_groupsBE
    {
        public int Client_class_id { get; set; }
        public int Father { get; set; }
        public int Group_id { get; set; }
        public string Group_name { get; set; }
        public string Key { get; set; }
        public string Memo { get; set; }
        public int Use_state_id { get; set; }
    }
}
