using System.Data;

namespace CheckUpManager5
{
    /// <summary>未检提示 of the front-desk workstation: FrmMessageBox telling ClientAccess_WorkStation to go on.</summary>
    public class FrmMessageBox_WorkStation : FrmMessageBox
    {
        public FrmMessageBox_WorkStation(DataTable notChecked, ClientAccess_WorkStation owner) : base(notChecked, () => owner.IsTishi = true)
        {
        }
    }
}
