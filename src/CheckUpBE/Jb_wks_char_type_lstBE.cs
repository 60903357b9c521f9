namespace CheckUpBE
{
    /// <summary>A row of jb_wks_char_type_lst.</summary>
    public class Jb_wks_char_type_lstBE
    {
        public int Wks_char_type_id { get; set; }
    }
}
