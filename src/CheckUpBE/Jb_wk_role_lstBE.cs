/*
 * Role_id, Parent_id and Order_id are ints, and Use_flag reads 0 until set.
 */
namespace CheckUpBE
{
    /// <summary>A row of jb_wk_role_lst.</summary>
    public class Jb_wk_role_lstBE
    {
        public int Order_id { get; set; }
        public int Parent_id { get; set; }
        public int Role_id { get; set; }
        public string Role_name { get; set; }
        public int Use_flag { get; set; }
    }
}
