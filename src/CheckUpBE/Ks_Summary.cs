/*
 * Every field is a string, so modify_time and is_abnormity arrive as text, and nothing here parses
 * them.
 */
namespace CheckUpBE
{
    /// <summary>A department's summary, as the web main-check service sends it.</summary>
    public class Ks_Summary
    {
        public string ks_code { get; set; }
        public string ks_name { get; set; }
        public string ks_place { get; set; }
        public string ks_type_name { get; set; }
        public string sum_content { get; set; }
        /// <summary>
        /// advice is free text kept apart from sum_content.
        /// </summary>
        public string advice { get; set; }
        public string is_abnormity { get; set; }
        public string modify_time { get; set; }
        public string modify_by_code { get; set; }
        public string modify_by_name { get; set; }
    }
}
