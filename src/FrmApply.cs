namespace CheckUpManager5
{
    /// <summary>
    /// 申请: a plain window; what the main window's menu item opens it for is not told by its
    /// callers or neighbours.
    /// </summary>
    public partial class FrmApply : DevExpress.XtraEditors.XtraForm
    {
        public FrmApply()
        {
            InitializeComponent();
        }
    }
}
