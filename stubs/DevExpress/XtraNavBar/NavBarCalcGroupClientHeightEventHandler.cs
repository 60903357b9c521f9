// Stand-in for DevExpress (commercial UI suite, not served): the handler asked a group's client
// height.
namespace DevExpress.XtraNavBar
{
    public delegate void NavBarCalcGroupClientHeightEventHandler(object sender, NavBarCalcGroupClientHeightEventArgs e);
}
