namespace CheckUpBE
{
    /// <summary>The move of a client to the next department, as sent to the queue service.</summary>
    public class pdReqeustNext
    {
        public string barcode { get; set; }
        public int depa_id { get; set; }
        public bool is_check { get; set; }
    }
}
