// Stand-in for DevExpress (commercial UI suite, not served): what a series and the chart's series
// template share: the view, the label and how arguments are read.
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class SeriesBase
    {
        SeriesViewBase view;
        SeriesLabelBase label;

        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;

        /// <summary>How the series is drawn; bars side by side unless set.</summary>
        public SeriesViewBase View
        {
            get { return view ?? (view = new SideBySideBarSeriesView()); }
            set { view = value; label = null; Changed(); }
        }

        /// <summary>The series' point label, of the kind its view shows.</summary>
        public SeriesLabelBase Label
        {
            get { return label ?? (label = View.CreateLabel()); }
            set { label = value; Changed(); }
        }

        /// <summary>Whether point labels are drawn.</summary>
        internal bool ShowsLabels
        {
            get { return LabelsVisibility == DefaultBoolean.True || (LabelsVisibility == DefaultBoolean.Default && label != null && label.Visible); }
        }

        protected virtual void Changed() { }
    }
}
