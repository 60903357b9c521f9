namespace CheckUpBE
{
    /// <summary>The query for the web main-check service's failed records.</summary>
    public class EorrorRecordsBE
    {
        public string hospital_code { get; set; }
    }
}
