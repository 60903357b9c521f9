/*
 * Holds one tj_zyb_zyjj_result row, carrying Zyjj_id and Zyjj_name alongside the Whys_name string.
 */
namespace CheckUpBE
{
    /// <summary>A row of tj_zyb_zyjj_result.</summary>
    public class Tj_zyb_zyjj_resultBE
    {
        public int Creat_by { get; set; }
        public int Group_id { get; set; }
        public int Reg_id { get; set; }
        public string Whys_name { get; set; }
        public int Zyjj_id { get; set; }
        public string Zyjj_name { get; set; }
    }
}
