/*
 * Reports one failed record: errMessage carries the reason and the rest identify the client. The
 * names are lower case, as in CheckMainInputParameterBE, and fid is the only int.
 */
namespace CheckUpBE
{
    /// <summary>A failed record of the web main-check service.</summary>
    public class EorrorRecordsReturnBE
    {
        public int fid { get; set; }
        public string errMessage { get; set; }
        public string check_code { get; set; }
        public string kh_code { get; set; }
        public string hospital_code { get; set; }
        public string hospital_name { get; set; }
        public string group_name { get; set; }
        public string name { get; set; }
        public string sex { get; set; }
        public string check_age { get; set; }
        public string phone { get; set; }
        public string sfz { get; set; }
        public string customer_level_name { get; set; }
    }
}
