// Stand-in for DevExpress (commercial UI suite, not served): the handler raised before an axis
// label is drawn.
namespace DevExpress.XtraCharts
{
    public delegate void CustomDrawAxisLabelEventHandler(object sender, CustomDrawAxisLabelEventArgs e);
}
