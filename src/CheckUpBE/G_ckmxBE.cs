/*
 * Holds one record as auto-properties with no logic. Cksl and Dwsl are whole numbers, and SCPH and
 * Wpbh are text. Neither Create_time nor Modify_time is nullable, so both read DateTime.MinValue
 * until set.
 */
using System;

namespace CheckUpBE
{
    /// <summary>A row of g_ckmx.</summary>
    public class G_ckmxBE
    {
        public string Bz { get; set; }
        public int Ckid { get; set; }
        public int Cksl { get; set; }
        public int Create_id { get; set; }
        public DateTime Create_time { get; set; }
        public int Dw { get; set; }
        public int Dwsl { get; set; }
        public int G_ck_id { get; set; }
        public int G_ckmx_id { get; set; }
        public string Gg { get; set; }
        public int Is_default_show { get; set; }
        public int Is_show { get; set; }
        public string Key { get; set; }
        public int Modify_id { get; set; }
        public DateTime Modify_time { get; set; }
        public int Place { get; set; }
        public string SCPH { get; set; }
        public string Wpbh { get; set; }
    }
}
