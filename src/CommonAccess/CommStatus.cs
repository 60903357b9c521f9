namespace CommonAccess
{
    /// <summary>The states of a main check (zj_main_check).</summary>
    public static class CommStatus
    {
        /// <summary>The first review (初审; 1 is the finished chief check).</summary>
        public const int ChuShen = 5;
    }
}
