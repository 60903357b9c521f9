/*
 * Holds one zj_m_diagnose row; Is_countercheck is an int held apart from Countercheck_days and
 * Countercheck_content, and Can_del, Is_show and Is_defalt_show are ints too, all reading 0 until
 * set.
 */
namespace CheckUpBE
{
    /// <summary>A row of zj_m_diagnose.</summary>
    public class Zj_m_diagnoseBE
    {
        public int Can_del { get; set; }
        public string Countercheck_content { get; set; }
        public int Countercheck_days { get; set; }
        public string Diagnose_result { get; set; }
        public string Direction_medicine { get; set; }
        public int Is_countercheck { get; set; }
        public int Is_defalt_show { get; set; }
        public int Is_show { get; set; }
        public string Key { get; set; }
        public int M_diagnose_id { get; set; }
        public int Modify_by { get; set; }
        public int Place { get; set; }
        public int Use_state_id { get; set; }
    }
}
