/*
 * Carries one item result from the web main-check service; xm_result, the xm_ckfw, xm_ckfw_down
 * and xm_ckfw_up bounds and xm_check_date are all strings, so the service's text is kept as sent
 * and must be parsed before any numeric or date comparison. is_checked and is_giveup are the only
 * ints.
 */
namespace CheckUpBE
{
    /// <summary>An item result, as the web main-check service sends it.</summary>
    public class Xm
    {
        public string ks_code { get; set; }
        public string ks_name { get; set; }
        public string ks_place { get; set; }
        public string ks_type_name { get; set; }
        public string xm_code { get; set; }
        public string xm_name { get; set; }
        public string xm_place { get; set; }
        public string xm_result { get; set; }
        public string xm_state { get; set; }
        public string xm_ckfw { get; set; }
        public string xm_ckfw_down { get; set; }
        public string xm_ckfw_up { get; set; }
        public string xm_sfyc { get; set; }
        public string xm_describe { get; set; }
        public string xm_unit { get; set; }
        public string xm_check_date { get; set; }
        public string memo { get; set; }
        public int is_checked { get; set; }
        public int is_giveup { get; set; }
        public string modify_by_code { get; set; }
        public string modify_by_name { get; set; }
    }
}
