namespace CheckUpBF
{
    /// <summary>
    /// The kinds of log entries (jb_log.log_type_id).
    /// </summary>
    public enum LogTypeS
    {
        登记 = 1,
        增加 = 2,
        更改客户信息日志 = 3,
        操作日志 = 4,
        系统日志管理 = 5,
        预约信息 = 6,
        预约LisTodo = 7,
        OtherInfo = 8
    }
}
