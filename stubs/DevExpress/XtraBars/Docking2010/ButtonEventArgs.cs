// Stand-in for DevExpress (commercial UI suite, not served): the data of a panel button's click.
namespace DevExpress.XtraBars.Docking2010
{
    public class ButtonEventArgs : BaseButtonEventArgs
    {
        public ButtonEventArgs(IButton button) : base(button)
        {
        }

        public new IButton Button { get { return (IButton)base.Button; } }
    }
}
