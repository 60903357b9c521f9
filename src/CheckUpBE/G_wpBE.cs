/*
 * Holds one record as auto-properties with no logic. Chj and Jhj are decimal. Create_time and
 * Modify_time are DateTime, while Pzrq, Xgrq and Wpyxq are strings, so only the first two are
 * typed as dates here.
 */
using System;

namespace CheckUpBE
{
    /// <summary>A row of g_wp.</summary>
    public class G_wpBE
    {
        public string Bz { get; set; }
        public string Bzbh { get; set; }
        public decimal Chj { get; set; }
        public string Ckfw { get; set; }
        public int Create_by { get; set; }
        public DateTime Create_time { get; set; }
        /// <summary>
        /// Dwsl is an int, as in G_ckmxBE and G_rkmxBE.
        /// </summary>
        public int Dwsl { get; set; }
        public int G_wp_id { get; set; }
        public string Gg { get; set; }
        public int Is_default_show { get; set; }
        public int Is_show { get; set; }
        public decimal Jhj { get; set; }
        public string Key { get; set; }
        public int Modify_by { get; set; }
        public DateTime Modify_time { get; set; }
        public int Place { get; set; }
        public string Pzrq { get; set; }
        public string Scqy { get; set; }
        public string Scxkz { get; set; }
        public string Symc { get; set; }
        /// <summary>
        /// Syyq, Xhgzr, Zdkc and Zdlyl are ints and read 0 until set.
        /// </summary>
        public int Syyq { get; set; }
        public string Tymc { get; set; }
        public string Wpbh { get; set; }
        public int Wpczlx { get; set; }
        public int Wpdw { get; set; }
        public string Wpmc { get; set; }
        public string Wpph { get; set; }
        public int Wpsylb { get; set; }
        public int Wpsyytfl { get; set; }
        public int Wpxdw { get; set; }
        public int Wpxzzl { get; set; }
        public string Wpyxq { get; set; }
        public string Xgrq { get; set; }
        public int Xhgzr { get; set; }
        public string Ys { get; set; }
        public string Ywmc { get; set; }
        public int Zdkc { get; set; }
        public int Zdlyl { get; set; }
        public string Zsbh { get; set; }
        public string Zysx { get; set; }
    }
}
