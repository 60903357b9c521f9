namespace CheckUpBE
{
    /// <summary>A row of tj_auditing_state.</summary>
    public class Tj_auditing_stateBE
    {
    }
}
