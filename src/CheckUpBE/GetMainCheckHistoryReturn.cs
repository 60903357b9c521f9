using System.Collections.Generic;

namespace CheckUpBE
{
    /// <summary>One earlier visit of the client, as the web main-check service sends it.</summary>
    public class GetMainCheckHistoryReturn
    {
        public string Main_Start_Name { get; set; }
        public string Main_End_Name { get; set; }
        public string Main_End_Date { get; set; }
        public List<Bewrite> List_Bewrite { get; set; }
        public List<Diagnose> List_Diagnose { get; set; }
        public List<Xm> List_Tj_Data { get; set; }
        public List<Physical_Image> List_Physical_Image { get; set; }
    }
}
