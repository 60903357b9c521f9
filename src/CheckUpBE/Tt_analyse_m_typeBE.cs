/*
 * Holds one tt_analyse_m_type row: an int id and its name.
 */
namespace CheckUpBE
{
    /// <summary>A row of tt_analyse_m_type.</summary>
    public class Tt_analyse_m_typeBE
    {
        public int Analyse_m_type_id { get; set; }
        public string Analyse_m_type_name { get; set; }
    }
}
