/*
 * Regid is the only int. Every other field is a string, year counts included, so values such as
 * WorkYears are kept as text and never parsed here.
 */
namespace CheckUpBE
{
    /// <summary>A row of kh_client_zyb.</summary>
    public class Kh_client_zybBE
    {
        public string HarmfulFactors { get; set; }
        public string HarmfulYears { get; set; }
        public string IndustryType { get; set; }
        public int Regid { get; set; }
        public string Remark { get; set; }
        public string Result { get; set; }
        public string Taboo { get; set; }
        public string WorkerCode { get; set; }
        public string WorkerType { get; set; }
        public string Workshop { get; set; }
        public string WorkYears { get; set; }
        public string Creator { get; set; }
    }
}
