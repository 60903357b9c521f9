namespace CheckUpBE
{
    /// <summary>The kinds of abnormal results the laboratory interface (wz_result_yc.yclx) keeps.</summary>
    public enum LisResultTypeEmun
    {
        科室 = 286
    }
}
