// Stand-in for DevExpress (commercial UI suite, not served): what gives a group of controls one
// look (a layout control does); the controls hold it.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
        AppearanceObject Appearance { get; }
    }
}
