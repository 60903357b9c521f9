namespace CheckUpBE
{
    /// <summary>A client as sent to the HIS link.</summary>
    public class STHisBE_Input
    {
        public string GRBH { get; set; }
        public string SFZH { get; set; }
        public string TJBH { get; set; }
        public string XM { get; set; }
    }
}
