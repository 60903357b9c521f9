// Stand-in for DevExpress (commercial UI suite, not served): a diagram with a plot pane.
namespace DevExpress.XtraCharts
{
    public abstract class XYDiagram2D : Diagram
    {
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
    }
}
