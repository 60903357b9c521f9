namespace CheckUpBE
{
    /// <summary>A row of tj_item_type.</summary>
    public class Tj_item_typeBE
    {
    }
}
