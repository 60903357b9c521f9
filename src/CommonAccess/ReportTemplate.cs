namespace CommonAccess
{
    /// <summary>The check-up report templates by their id in bb_rpt_template_lst, one for each trade type.</summary>
    public enum ReportTemplate
    {
        常规体检报告 = 26,
        工作证安全体检报告 = 182,
        入职体检报告 = 200,
        在岗体检报告 = 201,
        健康证体检报告 = 202,
        增补体检报告 = 203
    }
}
