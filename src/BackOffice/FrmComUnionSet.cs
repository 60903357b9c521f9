using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 组合关联设置：the back office opens it by Init_FrmComUnionSet with no more than the worker;
    /// nothing in the program tells what links it keeps, so it is the plainest window its caller
    /// needs, one at a time.
    /// </summary>
    public class FrmComUnionSet : XtraForm
    {
        static FrmComUnionSet instance;

        FrmComUnionSet()
        {
            Text = "组合关联设置";
        }

        /// <summary>The open window, or a new one.</summary>
        public static FrmComUnionSet Init_FrmComUnionSet(int workID)
        {
            if (instance == null || instance.IsDisposed) instance = new FrmComUnionSet();
            return instance;
        }
    }
}
