namespace CheckUpBE
{
    /// <summary>The query for a file of the file service, by its GUID.</summary>
    public class FileServiceReturnBE
    {
        public string FileGuid { get; set; }
    }
}
