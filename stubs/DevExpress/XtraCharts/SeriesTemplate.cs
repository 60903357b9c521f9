// Stand-in for DevExpress (commercial UI suite, not served): the settings a chart gives series
// that it makes itself; held.
namespace DevExpress.XtraCharts
{
    public class SeriesTemplate : SeriesBase
    {
    }
}
