// Stand-in for DevExpress (commercial UI suite, not served): handles a press of a panel or header button.
namespace DevExpress.XtraBars.Docking2010
{
    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}
