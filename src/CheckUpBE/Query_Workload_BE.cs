namespace CheckUpBE
{
    /// <summary>The query for a doctor's main-check workload at the web main-check service.</summary>
    public class Query_Workload_BE
    {
        public string check_out_main_state { get; set; }
        public string end_date { get; set; }
        public string hospital_code { get; set; }
        public string operator_code { get; set; }
        public string star_date { get; set; }
    }
}
