/*
 * Parent_id and Order_id are ints that read 0 until set; no ordering is applied here.
 */
namespace CheckUpBE
{
    /// <summary>A row of jb_function_lst.</summary>
    public class Jb_function_lstBE
    {
        public int Function_id { get; set; }
        public string Function_name { get; set; }
        public int Order_id { get; set; }
        public int Parent_id { get; set; }
    }
}
