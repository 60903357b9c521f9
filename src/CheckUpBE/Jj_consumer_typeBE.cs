namespace CheckUpBE
{
    /// <summary>A row of jj_consumer_type.</summary>
    public class Jj_consumer_typeBE
    {
        public int Consumer_type_id { get; set; }
    }
}
