namespace CheckUpBE
{
    /// <summary>A row of zj_mc_state.</summary>
    public class Zj_mc_stateBE
    {
    }
}
