namespace CheckUpBE
{
    /// <summary>The queue service's reply to a join, a call or a move to the next department.</summary>
    public class pdResult
    {
        public bool success { get; set; }
        public string code { get; set; }
        public string message { get; set; }
        public pdNextDepartment result { get; set; }
    }
}
