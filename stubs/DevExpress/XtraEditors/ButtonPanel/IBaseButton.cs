// Stand-in for DevExpress (commercial UI suite, not served): a button of a button panel or of a
// panel's header.
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
        ButtonProperties Properties { get; }
    }
}
