namespace CheckUpBE
{
    /// <summary>A row of kh_marriage_type.</summary>
    public class Kh_marriage_typeBE
    {
        public int Marriage_type_id { get; set; }
    }
}
