namespace CommonAccess
{
    /// <summary>The steps the client tracking (tj_reg_time) records by their check state id.</summary>
    public enum TrackReg
    {
        打印危机单 = 101
    }
}
