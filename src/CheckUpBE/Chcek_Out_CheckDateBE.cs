namespace CheckUpBE
{
    /// <summary>The conditions for checking out the next client from the web main-check service.</summary>
    public class Chcek_Out_CheckDateBE
    {
        public string age_end { get; set; }
        public string age_star { get; set; }
        public string check_out_main_state { get; set; }
        public string check_out_operator_code { get; set; }
        public string check_out_operator_name { get; set; }
        public string customer_level_name { get; set; }
        public string hospital_code { get; set; }
        public string marriage { get; set; }
        public string sex { get; set; }
    }
}
