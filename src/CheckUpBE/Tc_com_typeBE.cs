namespace CheckUpBE
{
    /// <summary>A row of tc_com_type.</summary>
    public class Tc_com_typeBE
    {
        public int Com_type_id { get; set; }
    }
}
