/*
 * One worker-to-role link with a Use_flag; all three ints read 0 until set.
 */
namespace CheckUpBE
{
    /// <summary>A row of jb_worker_role_function.</summary>
    public class Jb_worker_role_functionBE
    {
        public int Role_id { get; set; }
        public int Use_flag { get; set; }
        public int Worker_id { get; set; }
    }
}
