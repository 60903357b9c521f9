namespace CheckUpBE
{
    /// <summary>A file's bytes, as the file service sends and takes them.</summary>
    public class FileServiceBE
    {
        public byte[] FileBytes { get; set; }
    }
}
