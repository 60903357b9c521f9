namespace CheckUpBF
{
    /// <summary>
    /// The further information of workers (jb_wk_extend_info_lst); JBBusiness reads it.
    /// </summary>
    public class Jb_wk_extend_info_lstBF
    {
    }
}
