/*
 * Holds one finished client's result header, plus SubList for the per-item results, as plain
 * properties. Age and BirthDay are stored separately, and nothing here keeps them in step. The
 * DateTime fields read DateTime.MinValue and SubList reads null until set.
 */
using System;
using System.Collections.Generic;

namespace CheckUpBE
{
    /// <summary>A client whose main check is finished, with their item results, for the results upload.</summary>
    public class ClinetCheckResultBE
    {
        public int Age { get; set; }
        public string BhkAdv { get; set; }
        public string BhkCode { get; set; }
        public DateTime BhkDate { get; set; }
        public int BhkRst { get; set; }
        public DateTime BirthDay { get; set; }
        public string CrptNam { get; set; }
        public string EmpNam { get; set; }
        public string Idc { get; set; }
        public int Isxmrd { get; set; }
        public int Sex { get; set; }
        public List<CheckResultBE> SubList { get; set; }
        public int TradeSort { get; set; }
        public string Uuid { get; set; }
        public string WrkNam { get; set; }
    }
}
