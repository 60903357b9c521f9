// Stand-in for DevExpress (commercial UI suite, not served): the handler raised before a series is
// drawn.
namespace DevExpress.XtraCharts
{
    public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);
}
