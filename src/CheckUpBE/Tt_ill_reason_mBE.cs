/*
 * Holds one tt_ill_reason_m row: Ill_name, its Content text and an int id.
 */
namespace CheckUpBE
{
    /// <summary>A row of tt_ill_reason_m.</summary>
    public class Tt_ill_reason_mBE
    {
        public string Content { get; set; }
        public string Ill_name { get; set; }
        public int Ill_reason_m_id { get; set; }
    }
}
