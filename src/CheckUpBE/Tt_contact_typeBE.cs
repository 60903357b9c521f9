namespace CheckUpBE
{
    /// <summary>A row of tt_contact_type.</summary>
    public class Tt_contact_typeBE
    {
        public int Contact_type_id { get; set; }
    }
}
