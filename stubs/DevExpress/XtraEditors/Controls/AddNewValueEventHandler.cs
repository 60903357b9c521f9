// Stand-in for DevExpress (commercial UI suite, not served): handles a lookup's request for a new value.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void AddNewValueEventHandler(object sender, AddNewValueEventArgs e);
}
