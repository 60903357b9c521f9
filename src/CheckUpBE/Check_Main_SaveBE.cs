using System.Collections.Generic;

namespace CheckUpBE
{
    /// <summary>The main check's findings and diagnoses, as sent back to the web main-check service.</summary>
    public class Check_Main_SaveBE
    {
        public string check_main_state { get; set; }
        public int fid { get; set; }
        public List<Bewrite> list_Bewrite { get; set; }
        public List<Diagnose> list_Diagnose { get; set; }
        public string operator_code { get; set; }
        public string operator_name { get; set; }
    }
}
