/*
 * Holds one record as auto-properties with no logic. Dj and XSJ are decimal, so prices keep exact
 * decimal places. YXQ is a string, not a DateTime, so nothing here checks it as a date.
 * Create_time and Modify_time read DateTime.MinValue until set.
 */
using System;

namespace CheckUpBE
{
    /// <summary>A row of g_rkmx.</summary>
    public class G_rkmxBE
    {
        public string Bz { get; set; }
        public string Cgr { get; set; }
        public int Ckid { get; set; }
        public int Create_id { get; set; }
        public DateTime Create_time { get; set; }
        public decimal Dj { get; set; }
        public int Dw { get; set; }
        public int Dwsl { get; set; }
        public int G_rk_id { get; set; }
        public int G_rkmx_id { get; set; }
        public string Gg { get; set; }
        public string Ghdw { get; set; }
        public int Is_default_show { get; set; }
        public int Is_show { get; set; }
        public string Key { get; set; }
        public int Modify_id { get; set; }
        public DateTime Modify_time { get; set; }
        public int Place { get; set; }
        public string Rkr { get; set; }
        public int Rksl { get; set; }
        /// <summary>
        /// SCPH is text, matching the field of the same name in G_ckmxBE.
        /// </summary>
        public string SCPH { get; set; }
        public string Wpbh { get; set; }
        public decimal XSJ { get; set; }
        public string Yhr { get; set; }
        public string YXQ { get; set; }
    }
}
