/*
 * Holds one tj_zyb_wxys_result row, carrying Whys_id together with the Whys_name and Whystype_name
 * strings.
 */
namespace CheckUpBE
{
    /// <summary>A row of tj_zyb_wxys_result.</summary>
    public class Tj_zyb_wxys_resultBE
    {
        public int Creat_by { get; set; }
        public int Group_id { get; set; }
        public int Reg_id { get; set; }
        public int Whys_id { get; set; }
        public string Whys_name { get; set; }
        public string Whystype_name { get; set; }
    }
}
