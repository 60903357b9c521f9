namespace CheckUpBE
{
    /// <summary>A row of tj_record_type.</summary>
    public class Tj_record_typeBE
    {
        public int Record_type_id { get; set; }
    }
}
