namespace CheckUpBE
{
    /// <summary>The outcome of a call to the image service.</summary>
    public class Opt_resultP
    {
        public bool IsSucess { get; set; }
        public string RetCode { get; set; }
        public string RetMessage { get; set; }
    }
}
