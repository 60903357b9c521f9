/*
 * Holds one record as auto-properties with no logic. Syjl and Ycsyjl are double, unlike the
 * decimal prices of G_rkmxBE, so fractional amounts carry binary rounding. Each of Syjl, Jldw and
 * Wpbh has a counterpart with the Yc prefix.
 */
using System;

namespace CheckUpBE
{
    /// <summary>A row of g_xmdyhc.</summary>
    public class G_xmdyhcBE
    {
        public string Bz { get; set; }
        public int Create_id { get; set; }
        public DateTime Create_time { get; set; }
        public int G_xmdyhc_id { get; set; }
        public int Is_default_show { get; set; }
        public int Is_show { get; set; }
        public int Jldw { get; set; }
        public string Key { get; set; }
        public int Ksl { get; set; }
        public int Modify_id { get; set; }
        public DateTime Modify_time { get; set; }
        public int Place { get; set; }
        public int RC { get; set; }
        public int Sygzlx { get; set; }
        public double Syjl { get; set; }
        public string Wpbh { get; set; }
        public int Xmbh { get; set; }
        public int Ycjldw { get; set; }
        public double Ycsyjl { get; set; }
        public string Ycwpbh { get; set; }
    }
}
