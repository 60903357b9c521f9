/*
 * Holds one tt_analyse_m row; it shares the Analyse_m_type_id property with Tt_analyse_m_typeBE.
 */
namespace CheckUpBE
{
    /// <summary>A row of tt_analyse_m.</summary>
    public class Tt_analyse_mBE
    {
        public int Analyse_m_id { get; set; }
        public int Analyse_m_type_id { get; set; }
        public string Content { get; set; }
    }
}
