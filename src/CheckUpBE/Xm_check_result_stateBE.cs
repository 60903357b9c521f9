namespace CheckUpBE
{
    /// <summary>A row of xm_check_result_state.</summary>
    public class Xm_check_result_stateBE
    {
        public int Check_result_flag_id { get; set; }
    }
}
