// Stand-in for DevExpress (commercial UI suite, not served): the enumerations of
// DevExpress.XtraCharts.
namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, StackedBar, Line, Area, Pie, Pie3D, Doughnut, Point, Spline }
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }
    public enum BarSeriesLabelPosition { Auto, Top, Center, TopInside, BottomInside }
    public enum FillMode { Empty, Solid, Gradient, Hatch }
    public enum LegendAlignmentVertical { Top, TopOutside, Center, Bottom, BottomOutside }
    public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right, RightOutside }
}
