/*
 * Group_id, Parent_id and Order_id are ints, and User_flag reads 0 until set.
 */
namespace CheckUpBE
{
    /// <summary>A row of jb_wk_group_lst.</summary>
    public class Jb_wk_group_lstBE
    {
        public int Group_id { get; set; }
        public string Group_name { get; set; }
        public int Order_id { get; set; }
        public int Parent_id { get; set; }
        public int User_flag { get; set; }
    }
}
