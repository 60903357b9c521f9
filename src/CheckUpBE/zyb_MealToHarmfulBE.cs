namespace CheckUpBE
{
    /// <summary>The harmful factors a group's meal checks for.</summary>
    public class zyb_MealToHarmfulBE
    {
        public int BatchId { get; set; }
        public int GroupId { get; set; }
        public string Harmful_idList { get; set; }
        public int MealId { get; set; }
        public int SexId { get; set; }
    }
}
