/*
 * Adds two static string fields, both starting empty, to the partial query and statistics form.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using CheckUpInterFace;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Sparkline;
using DevExpress.XtraCharts;

namespace CheckUpManager5
{
    ////总体查询统计显示窗体
    public partial class FrmQueryTotal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Being static, one value is shared by every open instance of this form, not held per
        /// window.
        /// </summary>
        static string condsql1 = "";//查询体检信息
        /// <summary>
        /// Also starts as an empty string, so a read before any assignment gets an empty string,
        /// not null.
        /// </summary>
        static string condsql2 = "";//查询收费项目

    }
}
