using System.Data;

namespace CheckUpManager5
{
    /// <summary>未检提示 of the reduced report query: FrmMessageBox telling FrmReportQueryQX to go on.</summary>
    public class FrmMessageBoxQX : FrmMessageBox
    {
        public FrmMessageBoxQX(DataTable notChecked, FrmReportQueryQX owner) : base(notChecked, () => owner.IsTishi = true)
        {
        }
    }
}
