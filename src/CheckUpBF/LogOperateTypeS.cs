namespace CheckUpBF
{
    /// <summary>
    /// The operations of log entries (jb_log.operate_type_id); the registration screens log theirs as 1.
    /// </summary>
    public enum LogOperateTypeS
    {
        修改 = 1
    }
}
