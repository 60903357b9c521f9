/*
 * Wpbh is the only string; Ksbh, Ts and Xhl are ints that read 0 until set.
 */
namespace CheckUpBE
{
    /// <summary>A row of g_wpksgx.</summary>
    public class G_wpksgxBE
    {
        public int Create_by { get; set; }
        public int G_wpksgx_id { get; set; }
        public int Ksbh { get; set; }
        public int Modify_by { get; set; }
        public int Ts { get; set; }
        public string Wpbh { get; set; }
        public int Xhl { get; set; }
    }
}
