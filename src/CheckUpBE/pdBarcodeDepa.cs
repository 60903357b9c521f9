namespace CheckUpBE
{
    /// <summary>A client and a room, as sent to the queue service.</summary>
    public class pdBarcodeDepa
    {
        public string barcode { get; set; }
        public int depa_id { get; set; }
    }
}
