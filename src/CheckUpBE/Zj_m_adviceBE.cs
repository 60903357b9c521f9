/*
 * Holds one zj_m_advice row: Advice text and AdviceName, an int Advice_type_id, and
 * Familiar_check_result text for an Item_id.
 */
namespace CheckUpBE
{
    /// <summary>A row of zj_m_advice.</summary>
    public class Zj_m_adviceBE
    {
        public string Advice { get; set; }
        public int Advice_type_id { get; set; }
        public string AdviceName { get; set; }
        public string Familiar_check_result { get; set; }
        public int Item_id { get; set; }
        public string Key { get; set; }
        public int M_advice_id { get; set; }
        public int Place { get; set; }
        public int Use_state_id { get; set; }
    }
}
