namespace CheckUpBE
{
    /// <summary>tj_check_state ids that the desk notes in tj_reg_time.</summary>
    public enum CheckState3
    {
        /// <summary>A guide sheet printed again, counted as the desk takes stock of its sheets.</summary>
        盘点 = 59
    }
}
