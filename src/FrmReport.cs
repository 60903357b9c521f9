using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 体检报告: a plain window; what the main window's menu item opens it for is not told by its
    /// callers or neighbours.
    /// </summary>
    public partial class FrmReport : DevExpress.XtraEditors.XtraForm
    {
        public FrmReport(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
        }
    }
}
