namespace CheckUpBE
{
    /// <summary>The call of the next client at a department, as sent to the queue service.</summary>
    public class callnextBE
    {
        public string barcode { get; set; }
        public int depa_id { get; set; }
        public string ksName { get; set; }
    }
}
