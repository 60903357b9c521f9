namespace CheckUpManager5
{
    /// <summary>
    /// 获取LIS结果: a plain window; what the main window's menu item opens it for is not told by its
    /// callers or neighbours.
    /// </summary>
    public partial class FrmGetLisResultLLr : DevExpress.XtraEditors.XtraForm
    {
        public FrmGetLisResultLLr()
        {
            InitializeComponent();
        }
    }
}
