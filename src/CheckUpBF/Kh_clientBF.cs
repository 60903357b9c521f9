namespace CheckUpBF
{
    /// <summary>
    /// The clients' table (kh_client); the screens create it, and QianTaiBF does the work on it.
    /// </summary>
    public class Kh_clientBF
    {
    }
}
