// Stand-in for DevExpress (commercial UI suite, not served): a button of a button panel or of a
// document's or panel's header.
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Docking2010
{
    public interface IButton : IBaseButton
    {
    }
}
