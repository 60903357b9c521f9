// Stand-in for DevExpress (commercial UI suite, not served): the enumerations of
// DevExpress.XtraBars.Docking2010.
namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }
}
