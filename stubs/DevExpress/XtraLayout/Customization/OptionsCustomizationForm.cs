// Stand-in for DevExpress (commercial UI suite, not served): the settings of a layout control's customization form.
using System.Drawing;

namespace DevExpress.XtraLayout.Customization
{
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowPropertyGrid { get; set; }
    }
}
