namespace CheckUpBE
{
    /// <summary>A row of jj_plus_minus_item_type.</summary>
    public class Jj_plus_minus_item_typeBE
    {
    }
}
