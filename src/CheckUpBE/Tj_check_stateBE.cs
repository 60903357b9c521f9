namespace CheckUpBE
{
    /// <summary>A row of tj_check_state.</summary>
    public class Tj_check_stateBE
    {
    }
}
