using DevExpress.XtraEditors;

namespace CheckUpManagerFifthly
{
    /// <summary>
    /// 报表映射关系：the back office opens it with no more than its caption; nothing in the program
    /// tells what it maps, so it is the plainest window its caller needs.
    /// </summary>
    public class ZYBPrintSetFrm : XtraForm
    {
        public ZYBPrintSetFrm()
        {
            Text = "报表映射关系";
        }
    }
}
