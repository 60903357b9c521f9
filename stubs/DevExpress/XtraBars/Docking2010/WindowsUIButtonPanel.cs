// Stand-in for DevExpress (commercial UI suite, not served): a row of large buttons. A click raises
// ButtonClick; a check button also raises ButtonChecked or ButtonUnchecked.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010
{
    public class WindowsUIButtonPanel : FlowLayoutPanel
    {
        readonly Dictionary<BaseButton, Control> controls = new Dictionary<BaseButton, Control>();

        public WindowsUIButtonPanel()
        {
            Buttons = new WindowsUIButtonCollection(Show, Remove);
        }

        public WindowsUIButtonCollection Buttons { get; }
        public bool AllowGlyphSkinning { get; set; }
        /// <summary>
        /// ButtonInterval is only stored, so buttons keep FlowLayoutPanel's default margins, while
        /// DevExpress spaces buttons by it; AppearanceButton is likewise never applied to the
        /// buttons.
        /// </summary>
        public int ButtonInterval { get; set; }
        public BarItemAppearances AppearanceButton { get; } = new BarItemAppearances();

        public bool WrapButtons
        {
            get { return WrapContents; }
            set { WrapContents = value; }
        }

        public event ButtonEventHandler ButtonClick;
        public event ButtonEventHandler ButtonChecked;
        public event ButtonEventHandler ButtonUnchecked;

        void Show(BaseButton button)
        {
            Control control = button.CreateControl(Clicked);
            controls[button] = control;
            Controls.Add(control);
            Controls.SetChildIndex(control, Buttons.IndexOf(button));
        }

        void Remove(BaseButton button)
        {
            Control control;
            if (controls.TryGetValue(button, out control))
            {
                controls.Remove(button);
                control.Dispose();
            }
        }

        void Clicked(BaseButton button)
        {
            ButtonEventArgs e = new ButtonEventArgs(button);
            if (button.Properties.Style == ButtonStyle.CheckButton)
            {
                if (button.Properties.Checked) ButtonChecked?.Invoke(this, e);
                else ButtonUnchecked?.Invoke(this, e);
            }
            ButtonClick?.Invoke(this, e);
        }
    }
}
