using System.Drawing;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>The start-up splash, shown while the program connects and the login opens.</summary>
    public partial class frmSplashScreen : DevExpress.XtraEditors.XtraForm
    {
        public frmSplashScreen()
        {
            InitializeComponent();
        }
    }
}
