/*
 * Holds one xm_wk_result_disc row; it has Xm_result_discBE's shape without CREATE_SUMMARY and
 * SELECT_DIAGNOSIS, and adds a Worker_id int. Create_time and Modify_time read DateTime.MinValue
 * and AGE_DOWN and AGE_UP read 0 until set.
 */
using System;

namespace CheckUpBE
{
    /// <summary>A row of xm_wk_result_disc.</summary>
    public class Xm_wk_result_discBE
    {
        public int AGE_DOWN { get; set; }
        public int AGE_UP { get; set; }
        public int Can_del { get; set; }
        public int Check_result_flag_id { get; set; }
        public int Create_by { get; set; }
        public DateTime Create_time { get; set; }
        public string Describe { get; set; }
        public int Is_defalt_show { get; set; }
        public int Is_show { get; set; }
        public int IS_ZYYXZB { get; set; }
        public int Item_id { get; set; }
        public int JB_ZYYXZB_TYPE_ID { get; set; }
        public string Key { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public DateTime Modify_time { get; set; }
        public int Place { get; set; }
        public string Pym { get; set; }
        public string Result { get; set; }
        public int Result_disc_id { get; set; }
        public int Use_state_id { get; set; }
        public int Worker_id { get; set; }
    }
}
