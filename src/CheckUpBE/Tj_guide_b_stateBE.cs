namespace CheckUpBE
{
    /// <summary>A row of tj_guide_b_state.</summary>
    public class Tj_guide_b_stateBE
    {
    }
}
