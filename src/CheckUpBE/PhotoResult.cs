namespace CheckUpBE
{
    /// <summary>An image read from the image service, with the call's outcome.</summary>
    public class PhotoResult
    {
        public Opt_resultP opt_resultP { get; set; }
        public FileServiceBE fileServiceBE { get; set; }
    }
}
