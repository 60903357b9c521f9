namespace CheckUpManagerFifthly
{
    /// <summary>
    /// 接口发送: a plain window; what the main window's menu item opens it for is not told by its
    /// callers or neighbours.
    /// </summary>
    public partial class FrmInterFaceSend : DevExpress.XtraEditors.XtraForm
    {
        public FrmInterFaceSend()
        {
            InitializeComponent();
        }
    }
}
