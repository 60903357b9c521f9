using System;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 排检: the groups' check-up schedules, the list that the schedule editor (FrmAddPaiJian)
    /// refreshes after a save.
    /// </summary>
    public class FormPaijian : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl grdPaijian;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPaijian;

        public FormPaijian()
        {
            InitializeComponent();
            refresh();
        }

        /// <summary>Reads the schedules again.</summary>
        public void refresh()
        {
            grdPaijian.DataSource = new CheckUpBF.Ex_paijianBF().GetAll();
            CommonAccess.GridClass.SetCellVisible(grvPaijian, "PAIJIAN_ID", false);
        }

        private void InitializeComponent()
        {
            this.grdPaijian = new DevExpress.XtraGrid.GridControl();
            this.grvPaijian = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.grdPaijian.Dock = DockStyle.Fill;
            this.grdPaijian.MainView = this.grvPaijian;
            this.grdPaijian.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvPaijian });
            this.grvPaijian.GridControl = this.grdPaijian;
            this.grvPaijian.OptionsBehavior.Editable = false;
            this.grvPaijian.OptionsView.ShowGroupPanel = false;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.grdPaijian);
            this.Text = "排检";
            this.ResumeLayout(false);
        }
    }
}
