// Stand-in for DevExpress (commercial UI suite, not served): a line of a rich tool tip.
namespace DevExpress.Utils
{
    public class ToolTipItem
    {
        public string Text { get; set; } = "";
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }
}
