// Stand-in for DevExpress (commercial UI suite, not served): the looks of a button panel's buttons
// in their states; held.
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010
{
    public class WindowsUIButtonAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }
}
