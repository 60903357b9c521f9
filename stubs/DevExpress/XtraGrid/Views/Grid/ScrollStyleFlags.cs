// Stand-in for DevExpress (commercial UI suite, not served): how a grid view scrolls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2 }
}
