/*
 * Birthday is a plain DateTime, so an unset value reads DateTime.MinValue. Cid, Sex_id and the
 * class and state ids read 0 until set.
 */
using System;

namespace CheckUpBE
{
    /// <summary>A row of kh_client.</summary>
    public class Kh_clientBE
    {
        public DateTime Birthday { get; set; }
        public string Ccode { get; set; }
        public int Cid { get; set; }
        public int Client_class_id { get; set; }
        public int Client_use_state_id { get; set; }
        public int Create_by { get; set; }
        public string Mobile_code { get; set; }
        public int Modify_by { get; set; }
        public string Name { get; set; }
        public int Sex_id { get; set; }
    }
}
