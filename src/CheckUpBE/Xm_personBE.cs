namespace CheckUpBE
{
    /// <summary>A row of xm_person.</summary>
    public class Xm_personBE
    {
        public int Person_id { get; set; }
    }
}
