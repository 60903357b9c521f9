namespace CheckUpBE
{
    /// <summary>xm_item.note_type_id: the levels of the item tree.</summary>
    public enum Xm_note_typeE
    {
        科室类型 = 1,
        科室 = 2,
        科室项目 = 9
    }
}
