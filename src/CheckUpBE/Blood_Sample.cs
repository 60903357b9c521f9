namespace CheckUpBE
{
    /// <summary>A blood sample of the client, as the web main-check service sends it.</summary>
    public class Blood_Sample
    {
        public string sample_name { get; set; }
        public string exception_description { get; set; }
    }
}
