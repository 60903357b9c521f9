namespace CheckUpBE
{
    /// <summary>A row of jb_wk_group_role.</summary>
    public class Jb_wk_group_roleBE
    {
    }
}
