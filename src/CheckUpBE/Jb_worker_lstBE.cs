/*
 * Plain properties with no logic. Password and the other strings are held as given, and Use_flag,
 * Group_id and Depa_id read 0 until set.
 */
namespace CheckUpBE
{
    /// <summary>A worker (jb_worker_lst): who logs in and checks.</summary>
    public class Jb_worker_lstBE
    {
        public int Worker_id { get; set; }
        public string Worker_name { get; set; }
        public string Real_name { get; set; }
        public string Password { get; set; }
        public string Worker_ip { get; set; }
        public int Group_id { get; set; }
        public int Depa_id { get; set; }
        public int Use_flag { get; set; }
    }
}
