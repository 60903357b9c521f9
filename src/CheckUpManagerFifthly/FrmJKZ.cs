namespace CheckUpManagerFifthly
{
    /// <summary>
    /// 健康证: a plain window; what the main window's menu item opens it for is not told by its
    /// callers or neighbours.
    /// </summary>
    public partial class FrmJKZ : DevExpress.XtraEditors.XtraForm
    {
        public FrmJKZ()
        {
            InitializeComponent();
        }
    }
}
