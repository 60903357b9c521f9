// Stand-in for DevExpress (commercial UI suite, not served): how a panel button behaves: pushed, or checked and unchecked.
namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { Default, PushButton, CheckButton }
}
