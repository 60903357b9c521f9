using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    /// <summary>
    /// 未检科室提示: the departments of a client not yet (fully) checked, shown before his chief check
    /// or report goes on.
    /// </summary>
    public class FrmZhuJianYjWj : XtraForm
    {
        private GridControl grdKs;
        private GridView grvKs;

        public FrmZhuJianYjWj(DataTable departments)
        {
            grdKs = new GridControl { Name = "grdKs", Dock = DockStyle.Fill };
            grvKs = new GridView(grdKs) { Name = "grvKs" };
            grvKs.OptionsBehavior.Editable = false;
            grvKs.OptionsView.ShowGroupPanel = false;
            grdKs.MainView = grvKs;
            grdKs.DataSource = departments;
            foreach (string hidden in new[] { "regid", "登记ID", "ksid" })
            {
                if (grvKs.Columns[hidden] != null) grvKs.Columns[hidden].Visible = false;
            }
            SimpleButton btnOk = new SimpleButton { Name = "btnOk", Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(grdKs);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            Text = "提示：以下科室还未检查完毕";
            ClientSize = new System.Drawing.Size(420, 300);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
