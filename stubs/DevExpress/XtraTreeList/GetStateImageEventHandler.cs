// Stand-in for DevExpress (commercial UI suite, not served): handles the choice of a node's state image.
namespace DevExpress.XtraTreeList
{
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
}
