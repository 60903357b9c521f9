using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 欢迎：the form whose look-and-feel component holds the program's skin; the local settings
    /// set its skin when a theme is picked.
    /// </summary>
    public class FrmWelcome : XtraForm
    {
        private IContainer components = new Container();
        public DefaultLookAndFeel defaultLookAndFeel1;

        public FrmWelcome()
        {
            defaultLookAndFeel1 = new DefaultLookAndFeel(components);
            Text = "欢迎";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
