namespace CheckUpBE
{
    /// <summary>xm_item.is_important_flag: whether an item's abnormal result is an important finding.</summary>
    public enum IsImportant
    {
        No = 0,
        Yes = 1
    }
}
