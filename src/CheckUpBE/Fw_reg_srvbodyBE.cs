/*
 * Links a Body_id to a Reg_id under its own Reg_srvbody_id.
 */
namespace CheckUpBE
{
    /// <summary>A row of fw_reg_srvbody.</summary>
    public class Fw_reg_srvbodyBE
    {
        public int Body_id { get; set; }
        public int Reg_id { get; set; }
        public int Reg_srvbody_id { get; set; }
    }
}
