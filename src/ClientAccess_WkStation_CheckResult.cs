namespace CheckUpManager5
{
    /// <summary>
    /// 客户体检结果: the items of a registration with their results and state, grouped by department.
    /// </summary>
    public class ClientAccess_WkStation_CheckResult : FrmGridList
    {
        public ClientAccess_WkStation_CheckResult(int regId) : base("客户体检结果", 800, 500)
        {
            Fill(new CheckUpBF.Illstat().getPersonByCheckItemState(regId, ""), new[] { "REG_ID", "KS_PLACE", "ITEM_PLACE" }, "科室名称");
        }
    }
}
