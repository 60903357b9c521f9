namespace CheckUpBE
{
    /// <summary>The codes the check screens store in the log and result tables.</summary>
    public static class EnumType
    {
        /// <summary>jb_log.operate_type_id.</summary>
        public enum LogOperateType
        {
            Save = 1
        }

        /// <summary>jb_log.log_type_id: the check screens log their saves as operation logs.</summary>
        public enum LogType
        {
            Tijian = 5
        }

        /// <summary>wz_result_yc.yclx: the kind of an abnormal result.</summary>
        public enum RegResultYCType
        {
            FirstAuditResultBewrite = 283
        }
    }
}
