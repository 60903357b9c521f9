// Stand-in for DevExpress (commercial UI suite, not served): the base of the suite's controls:
// a WinForms control with a style controller, look-and-feel and tool tip.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control, ISupportInitialize
    {
        ToolTip tip;
        string toolTip = "";

        public IStyleController StyleController { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public ToolTipController ToolTipController { get; set; }
        public SuperToolTip SuperTip { get; set; }

        /// <summary>The tip shown when the mouse rests on the control.</summary>
        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value ?? "";
                if (tip == null) tip = new ToolTip();
                SetTip(this);
            }
        }

        /// <summary>Shows the tip on an inner control too.</summary>
        protected void SetTip(Control control)
        {
            if (tip != null) tip.SetToolTip(control, toolTip);
            foreach (Control c in control.Controls) SetTip(c);
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && tip != null) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
