namespace CheckUpBE
{
    /// <summary>A row of jj_plus_minus_kind.</summary>
    public class Jj_plus_minus_kindBE
    {
    }
}
