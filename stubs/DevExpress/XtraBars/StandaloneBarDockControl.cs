// Stand-in for DevExpress (commercial UI suite, not served): a dock control placed anywhere on a
// form, holding the bars that name it.
namespace DevExpress.XtraBars
{
    public class StandaloneBarDockControl : BarDockControl
    {
        internal override bool Holds(Bar bar)
        {
            return bar.DockStyle == BarDockStyle.Standalone && bar.StandaloneBarDockControl == this;
        }
    }
}
