namespace CheckUpBF
{
    /// <summary>
    /// The workstations of log entries (jb_log.wks_id); the registration screens log theirs as 3.
    /// </summary>
    public enum WksS
    {
        检查管理 = 3
    }
}
