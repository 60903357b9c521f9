namespace CheckUpBE
{
    /// <summary>A row of xm_window_type.</summary>
    public class Xm_window_typeBE
    {
        public int Window_type_id { get; set; }
    }
}
