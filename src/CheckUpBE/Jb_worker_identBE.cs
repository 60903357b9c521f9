namespace CheckUpBE
{
    /// <summary>A row of jb_worker_ident.</summary>
    public class Jb_worker_identBE
    {
    }
}
