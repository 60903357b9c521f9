namespace CheckUpManager5
{
    /// <summary>
    /// SARS: a plain window; what the main window's menu item opens it for is not told by its
    /// callers or neighbours.
    /// </summary>
    public partial class FrmSars : DevExpress.XtraEditors.XtraForm
    {
        public FrmSars()
        {
            InitializeComponent();
        }
    }
}
