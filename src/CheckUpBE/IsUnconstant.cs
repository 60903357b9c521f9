namespace CheckUpBE
{
    /// <summary>xm_item.is_result_uncon: whether an item's result need not be entered.</summary>
    public enum IsUnconstant
    {
        No = 0,
        Yes = 1
    }
}
