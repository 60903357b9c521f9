/*
 * Declares a private parameterless delegate type nested in the partial FrmReMeal form, with no
 * instances or calls here.
 */
using System.Drawing;
using System.Windows.Forms;
using Marshal = System.Runtime.InteropServices.Marshal;

using Common;
using CheckUpBE;
using CommonAccess;
using DevExpress.XtraEditors;
using Image = System.Drawing.Image;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace CheckUpManager5
{
    public partial class FrmReMeal : DevExpress.XtraEditors.XtraForm
    {
        #region 委托事件
        /// <summary>
        /// Matches any parameterless void method on this form.
        /// </summary>
        private delegate void ShowComInfo();
        #endregion
    }
}
