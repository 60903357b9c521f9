namespace CheckUpBE
{
    /// <summary>A row of cx_tube_clour_type.</summary>
    public class Cx_tube_clour_typeBE
    {
        public int Tube_clour_type_id { get; set; }
    }
}
