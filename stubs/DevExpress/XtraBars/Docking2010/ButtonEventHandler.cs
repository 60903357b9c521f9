// Stand-in for DevExpress (commercial UI suite, not served): the handler of a panel button's click.
namespace DevExpress.XtraBars.Docking2010
{
    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);
}
