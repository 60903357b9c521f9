// Stand-in for DevExpress (commercial UI suite, not served): the base of the button items. A check
// button goes down and up with each click.
namespace DevExpress.XtraBars
{
    public class BarBaseButtonItem : BarItem
    {
        bool down;

        public BarButtonStyle ButtonStyle { get; set; }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }

        public bool Down
        {
            get { return down; }
            set { down = value; UpdateLinks(); }
        }

        protected internal override void OnClick(BarItemLink link)
        {
            if (Enabled && (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)) Down = !down;
            base.OnClick(link);
        }

        protected internal override BarItemLink CreateLink()
        {
            return new BarButtonItemLink(this);
        }
    }
}
