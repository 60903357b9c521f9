/*
 * Father is an int, so a record without one reads 0 rather than null.
 */
namespace CheckUpBE
{
    /// <summary>A row of jb_ctrl_model.</summary>
    public class Jb_ctrl_modelBE
    {
        public int Ctrl_mdl_id { get; set; }
        public string Ctrl_name { get; set; }
        public int Father { get; set; }
        public string Name_on_ctrl { get; set; }
    }
}
