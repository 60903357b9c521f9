// Stand-in for DevExpress (commercial UI suite, not served): the text drawn at each point of a
// series when its labels are shown. TextPattern takes {A} (argument), {V} (value), {S} (series
// name) and {VP} (share of the total), each with an optional format after a colon.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public abstract class SeriesLabelBase : ISupportInitialize
    {
        public ChartBorder Border { get; } = new ChartBorder();
        public Font Font { get; set; } = new Font("Tahoma", 8f);
        public Color TextColor { get; set; } = Color.Empty;
        public string TextPattern { get; set; } = "";
        public int LineLength { get; set; } = 10;
        public DefaultBoolean LineVisibility { get; set; } = DefaultBoolean.Default;
        public bool Visible { get; set; }

        /// <summary>The text shown for a point: its pattern filled in, or the value.</summary>
        internal virtual string GetText(Series series, SeriesPoint point, double total)
        {
            string pattern = string.IsNullOrEmpty(TextPattern) ? DefaultPattern : TextPattern;
            return ChartText.Fill(pattern, point.Argument, point.Value, series.Name, total);
        }

        internal virtual string DefaultPattern { get { return "{V}"; } }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
