using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 主检合并设置：the back office opens it by Init_FrmJoinMainCheck with no more than the worker;
    /// nothing in the program tells what it merges, so it is the plainest window its caller needs,
    /// one at a time.
    /// </summary>
    public class FrmJoinMainCheck : XtraForm
    {
        static FrmJoinMainCheck instance;

        FrmJoinMainCheck()
        {
            Text = "主检合并设置";
        }

        /// <summary>The open window, or a new one.</summary>
        public static FrmJoinMainCheck Init_FrmJoinMainCheck(int workID)
        {
            if (instance == null || instance.IsDisposed) instance = new FrmJoinMainCheck();
            return instance;
        }
    }
}
