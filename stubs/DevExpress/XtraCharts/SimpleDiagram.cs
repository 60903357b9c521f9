// Stand-in for DevExpress (commercial UI suite, not served): the diagram of pies: each series in
// its own part of the area, inside the margins.
namespace DevExpress.XtraCharts
{
    public class SimpleDiagram : Diagram
    {
        public ChartIndents Margins { get; } = new ChartIndents();
    }
}
