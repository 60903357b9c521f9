using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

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
