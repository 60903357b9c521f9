namespace CheckUpBE
{
    /// <summary>A failed record of the web main-check service.</summary>
    public class EorrorRecordsReturnBE
    {
        public int fid { get; set; }
    }
}
