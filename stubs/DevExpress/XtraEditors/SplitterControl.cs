// Stand-in for DevExpress (commercial UI suite, not served): a splitter that resizes the docked control before it, a WinForms Splitter.
namespace DevExpress.XtraEditors
{
    public class SplitterControl : System.Windows.Forms.Splitter
    {
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
    }
}
