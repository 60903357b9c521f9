/*
 * Holds one tt_ill_sum_m row; it shares the Ill_sum_m_type_id property with Tt_ill_sum_m_typeBE.
 */
namespace CheckUpBE
{
    /// <summary>A row of tt_ill_sum_m.</summary>
    public class Tt_ill_sum_mBE
    {
        public string Content { get; set; }
        public int Ill_sum_m_id { get; set; }
        public int Ill_sum_m_type_id { get; set; }
    }
}
