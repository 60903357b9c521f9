namespace CommonAccess
{
    /// <summary>The kinds of setting a worker keeps among their extended information.</summary>
    public enum InfoType
    {
        /// <summary>The conditions the main check takes its next clients by.</summary>
        检查提取设置 = 3
    }
}
