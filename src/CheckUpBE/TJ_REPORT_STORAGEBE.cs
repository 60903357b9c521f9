/*
 * Carries one tj_report_storage row as plain get/set properties with no checks; unset strings stay
 * null and ints 0, and the IN_TIME and OUT_TIME dates read DateTime.MinValue, so an unset time
 * looks the same as that value.
 */
using System;

namespace CheckUpBE
{
    /// <summary>A row of tj_report_storage.</summary>
    public class TJ_REPORT_STORAGEBE
    {
        public string GET_CODE { get; set; }
        public string GET_NAME { get; set; }
        public string GET_PHONE { get; set; }
        public string IN_BATCH { get; set; }
        public string IN_MEMO { get; set; }
        public DateTime IN_TIME { get; set; }
        public string OUT_NAME { get; set; }
        public string OUT_OPER { get; set; }
        public DateTime OUT_TIME { get; set; }
        public string REC_NAME { get; set; }
        public string REC_OPER { get; set; }
        public int REG_ID { get; set; }
        public int STORAGE_ID { get; set; }
    }
}
