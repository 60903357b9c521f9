namespace CheckUpManager5
{
    /// <summary>
    /// 个人模板设置: the doctor's own result and summary templates (xm_wk_result_disc), kept as
    /// FrmSummaryResult keeps the public ones.
    /// </summary>
    public class FrmWKSummaryRes : FrmSummaryResult
    {
        public FrmWKSummaryRes(int workID) : base(workID, true)
        {
        }
    }
}
