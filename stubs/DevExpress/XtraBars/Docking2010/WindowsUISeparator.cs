// Stand-in for DevExpress (commercial UI suite, not served): a gap between the buttons of a button
// panel, drawn as a thin line.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010
{
    public class WindowsUISeparator : BaseButton
    {
        public WindowsUISeparator() : this(null, false, -1) { }

        public WindowsUISeparator(object tag, bool isLeft, int groupIndex)
            : base("", false, null, ButtonStyle.PushButton, "", -1, true, true, false, false, tag, groupIndex)
        {
        }

        public override Control CreateControl(Action<BaseButton> clicked)
        {
            Label line = new Label { AutoSize = false, Width = 2, Height = 40, BorderStyle = BorderStyle.Fixed3D, Margin = new Padding(6, 3, 6, 3) };
            line.Visible = Properties.Visible;
            Properties.Changed += (s, e) => line.Visible = Properties.Visible;
            return line;
        }
    }
}
