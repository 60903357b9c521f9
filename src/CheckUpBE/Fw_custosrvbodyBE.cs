/*
 * Isdefault and Isuse are ints, not bools, so any integer can be stored in them.
 */
namespace CheckUpBE
{
    /// <summary>A row of fw_custosrvbody.</summary>
    public class Fw_custosrvbodyBE
    {
        public int Body_id { get; set; }
        public int Cid { get; set; }
        public int Isdefault { get; set; }
        public int Isuse { get; set; }
    }
}
