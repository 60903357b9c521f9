/*
 * Adds to the partial form class a private delegate type for methods that take no arguments and
 * return nothing.
 */
using System.Windows.Forms;
using BarCodeReder;
using CheckUpInterFace;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.ServiceModel;
using SurePostion;
using DevExpress.XtraTreeList.Columns;
namespace CheckUpManager5
{
    public partial class FrmReMeal_Group : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Being private and nested, only this form's own code can use this type.
        /// </summary>
        private delegate void ShowComInfo();
    }
}
