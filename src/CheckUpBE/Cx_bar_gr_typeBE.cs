namespace CheckUpBE
{
    /// <summary>A row of cx_bar_gr_type.</summary>
    public class Cx_bar_gr_typeBE
    {
    }
}
