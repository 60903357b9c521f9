namespace CheckUpBE
{
    /// <summary>A row of jb_sex_lst.</summary>
    public class Jb_sex_lstBE
    {
    }
}
