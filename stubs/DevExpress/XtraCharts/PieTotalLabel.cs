// Stand-in for DevExpress (commercial UI suite, not served): the text in a doughnut's hole; {TV}
// in its pattern stands for the sum of the values.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class PieTotalLabel
    {
        public bool Visible { get; set; }
        public string TextPattern { get; set; } = "{TV}";
        public Font Font { get; set; } = new Font("Tahoma", 12f);
        public Color TextColor { get; set; } = Color.Empty;
        public int MaxLineCount { get; set; }
    }
}
