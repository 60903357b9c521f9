namespace CheckUpManager5
{
    /// <summary>
    /// 从数据库导入人员 as FrmInputByGroup2 and FrmInputByGroup_ZYB open it: the window of
    /// FrmGroupImportFromData_New.
    /// </summary>
    public class FrmGroupImportFromData_New2 : FrmGroupImportFromData_New
    {
        private static FrmGroupImportFromData_New2 frmImport;

        /// <summary>The one window open; a new one when there is none.</summary>
        public static new FrmGroupImportFromData_New2 Init_FrmGroupImportFromData_New(int workID)
        {
            if (frmImport == null || frmImport.IsDisposed)
            {
                frmImport = new FrmGroupImportFromData_New2();
            }
            return frmImport;
        }
    }
}
