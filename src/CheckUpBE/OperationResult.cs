namespace CheckUpBE
{
    /// <summary>The outcome of a call to the web main-check service.</summary>
    public class OperationResult
    {
        public string result { get; set; }
        public string retDesc { get; set; }
    }
}
