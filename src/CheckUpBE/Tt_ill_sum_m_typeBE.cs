/*
 * Holds one tt_ill_sum_m_type row: an int id and its name.
 */
namespace CheckUpBE
{
    /// <summary>A row of tt_ill_sum_m_type.</summary>
    public class Tt_ill_sum_m_typeBE
    {
        public int Ill_sum_m_type_id { get; set; }
        public string Ill_sum_m_type_name { get; set; }
    }
}
