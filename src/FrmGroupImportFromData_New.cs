namespace CheckUpManager5
{
    /// <summary>
    /// 从数据库导入 as the earlier import window FrmInputByGroup opens it: the window of
    /// FrmGroupImportFromData_New2.
    /// </summary>
    public class FrmGroupImportFromData_New : FrmGroupImportFromData_New2
    {
        static FrmGroupImportFromData_New frmObj;

        public FrmGroupImportFromData_New(int workID)
            : base(workID)
        {
        }

        /// <summary>Keeps one window open; a later call shows the open one.</summary>
        public static new FrmGroupImportFromData_New Init_FrmGroupImportFromData_New(int workID)
        {
            if (frmObj == null || frmObj.IsDisposed)
            {
                frmObj = new FrmGroupImportFromData_New(workID);
            }
            return frmObj;
        }
    }
}
