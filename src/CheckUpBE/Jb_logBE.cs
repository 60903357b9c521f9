/*
 * Keeps the before and after content as free strings, together with the worker's id, name and IP;
 * no property checks or formats them.
 */
namespace CheckUpBE
{
    /// <summary>A row of jb_log.</summary>
    public class Jb_logBE
    {
        public string Content_after_operate { get; set; }
        public string Content_before_operate { get; set; }
        public int Log_type_id { get; set; }
        public int Operate_type_id { get; set; }
        public int Wks_id { get; set; }
        public int Worker_id { get; set; }
        public string Worker_ip { get; set; }
        public string Worker_name { get; set; }
    }
}
