namespace CheckUpManager5
{
    /// <summary>
    /// 从文件导入人数: the members of a group read from a file, matched to the meals of one of its
    /// batches and booked, as the group import does it (FrmInputByGroup2).
    /// </summary>
    public class FrmInputExcel : FrmInputByGroup2
    {
        public FrmInputExcel(int groupId, int workID)
            : base(workID, groupId, new CheckUpBF.AccountBF().GetGroupNameByGroupID(groupId), new CheckUpBF.MealBF().GetMealDTByGroupId(groupId))
        {
            Text = "从文件导入人员";
        }
    }
}
