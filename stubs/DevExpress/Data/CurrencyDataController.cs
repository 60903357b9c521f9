// Stand-in for DevExpress (commercial UI suite, not served): the data controller's switch for
// cross-thread checks. The stand-in's grids bind on the UI thread; the switch is held.
namespace DevExpress.Data
{
    public class CurrencyDataController
    {
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}
