namespace CheckUpBE
{
    /// <summary>A row of jb_department_lst.</summary>
    public class Jb_department_lstBE
    {
        public int Depa_id { get; set; }
    }
}
