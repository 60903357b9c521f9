using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 团检明细: the registrations behind one company's tile of the group dashboard.
    /// </summary>
    public class FrmMainDashBoard_Group_Details : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl grdDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView grvDetails;

        public FrmMainDashBoard_Group_Details(DataTable details)
        {
            InitializeComponent();
            grdDetails.DataSource = details;
            foreach (string field in new[] { "REG_ID", "GROUPID_TOP", "GROUPNAME_TOP", "MAIN_CHECK_STATE", "ARRANGE_ID" })
            {
                CommonAccess.GridClass.SetCellVisible(grvDetails, field, false);
            }
            if (details.Rows.Count > 0)
            {
                this.Text = "团检明细 - " + details.Rows[0]["GROUPNAME_TOP"];
            }
        }

        private void InitializeComponent()
        {
            this.grdDetails = new DevExpress.XtraGrid.GridControl();
            this.grvDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.grdDetails.Dock = DockStyle.Fill;
            this.grdDetails.MainView = this.grvDetails;
            this.grdDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvDetails });
            this.grvDetails.GridControl = this.grdDetails;
            this.grvDetails.OptionsBehavior.Editable = false;
            this.grvDetails.OptionsView.ShowGroupPanel = false;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.grdDetails);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "团检明细";
            this.ResumeLayout(false);
        }
    }
}
