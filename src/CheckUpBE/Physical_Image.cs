namespace CheckUpBE
{
    /// <summary>A check image, as the web main-check service sends it.</summary>
    public class Physical_Image
    {
        public string imgagepath { get; set; }
        public string pathtype { get; set; }
        public string memo { get; set; }
        public string sj { get; set; }
        public string jg { get; set; }
        public string hit { get; set; }
        public string check_date { get; set; }
        public string operator_code { get; set; }
        public string operator_name { get; set; }
    }
}
