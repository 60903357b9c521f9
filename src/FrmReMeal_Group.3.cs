using System.Windows.Forms;
using BarCodeReder;
using CheckUpBE.person.ckeckUpDetailsBE;
using CheckUpInterFace;
using Common.Base;
using Common.DataBase;
using Common.Log;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using CheckUpBE.person.ReportInfoBE;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using CheckUpBE.person.infoputed;
using BarCode;
using CheckUpInterFace.Remember;
using CheckUpBF.Person;
using System.ServiceModel;
using CheckUpBF.Logins;
using BF;
using CheckUpBE.Common.Basic;
using CheckUpBE.UnionReport;
using SurePostion;
using DevExpress.XtraTreeList.Columns;
using CheckUpBE.Statistical;
namespace CheckUpManager5
{
    public partial class FrmReMeal_Group : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Private callback type with no parameters and no return value, so any method bound to it
        /// must take what it shows from this form's own state.
        /// </summary>
        private delegate void ShowComInfo();
    }
}
