// Stand-in for DevExpress (commercial UI suite, not served): the handler of a header button's click.
namespace DevExpress.XtraBars.Docking2010
{
    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}
