using CheckUpBE;
using DevExpress.XtraEditors;

namespace CheckUpManagerFifthly
{
    /// <summary>
    /// 检查结果维护：named by a back-office handler that no menu item raises; nothing tells what it
    /// keeps, so it is the plainest window its caller needs.
    /// </summary>
    public class FrmCheckResultManager : XtraForm
    {
        public FrmCheckResultManager(Jb_worker_lstBE jb_worker)
        {
            Text = "检查结果维护";
        }
    }
}
