namespace CheckUpManager5
{
    /// <summary>
    /// 选择团体: the group tree of FrmCZTree, to choose the groups (units) a query is limited to;
    /// the choice is left in SelectedGroupId and SelectedGroupName.
    /// </summary>
    public class FrmCommonTree : FrmCZTree
    {
    }
}
