using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Checkup.BusinessFacade;
using DevExpress.XtraGrid.Columns;
using CheckupDataAccess;
using DevExpress.XtraGrid.Views.Base;
using PELDEZACommon;
using CheckUpManager5.CommonForm;
using CheckUpManager5.Common;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using NetSql;
using MyNetSql;

namespace CheckUpManager5
{
    public partial class FrmSimpleBookAndReg : DevExpress.XtraEditors.XtraForm
    {
        //是否需要查询
        private static int QueryFlag = 0;


        //客户预约DataTable
        private static System.Data.DataTable M_bookDT = null;
    }
}
