namespace CheckUpBE
{
    /// <summary>A department's finding and advice, as the web main-check service sends and takes them.</summary>
    public class Bewrite
    {
        public string Class { get; set; }
        public string illcode { get; set; }
        public string item_name { get; set; }
        public string kscode { get; set; }
        public string ksname { get; set; }
        public string place { get; set; }
        public string warning { get; set; }
        public string zjjy { get; set; }
        public string zjzs { get; set; }
    }
}
