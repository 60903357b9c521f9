namespace CheckUpBE
{
    /// <summary>The queue service's yes/no reply (whether a client is queued in a room).</summary>
    public class pdResult2
    {
        public bool success { get; set; }
        public string code { get; set; }
        public string message { get; set; }
    }
}
