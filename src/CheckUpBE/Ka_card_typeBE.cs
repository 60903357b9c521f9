namespace CheckUpBE
{
    /// <summary>A row of ka_card_type.</summary>
    public class Ka_card_typeBE
    {
        public int Card_type_id { get; set; }
    }
}
