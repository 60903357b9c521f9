namespace CheckUpBE
{
    /// <summary>A row of tj_origin.</summary>
    public class Tj_originBE
    {
        public int Origin_id { get; set; }
    }
}
