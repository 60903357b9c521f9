namespace CheckUpBE
{
    /// <summary>Where the queue service sends the client next, in a pdResult.</summary>
    public class pdNextDepartment
    {
        public string depa_name { get; set; }
        public string depa_num { get; set; }
        public string info { get; set; }
    }
}
