using System;

namespace CheckUpBE
{
    /// <summary>One item result of a finished client, for the results upload.</summary>
    public class CheckResultBE
    {
        public string BhkRst { get; set; }
        public DateTime Chkdat { get; set; }
        public string Chkdoc { get; set; }
        public int IsMiss { get; set; }
        public string ItemCode { get; set; }
        public int Rgltag { get; set; }
        public string Uuid { get; set; }
    }
}
