namespace CheckUpBE
{
    /// <summary>A diagnosis, as the web main-check service sends and takes it.</summary>
    public class Diagnose
    {
        public string countercheck_content { get; set; }
        public string countercheck_days { get; set; }
        public string diagnose_result { get; set; }
        public string direction_medicine { get; set; }
        public string is_countercheck { get; set; }
    }
}
