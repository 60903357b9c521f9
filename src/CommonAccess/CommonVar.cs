using CheckUpBE;

namespace CommonAccess
{
    /// <summary>What the whole program shares: the worker who logged in.</summary>
    public static class CommonVar
    {
        /// <summary>The logged-in worker; the login sets it.</summary>
        public static Jb_worker_lstBE GetWorkerBE { get; set; }
    }
}
