/*
 * A form that lists every schedule from Ex_paijianBF in a read-only grid. 添加 opens FrmAddPaiJian
 * with id 0, and 修改 opens it with the focused row's PAIJIAN_ID. Both pass this form to the editor,
 * so the editor can call refresh after a save.
 */
using System;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 排检: the groups' check-up schedules, the list that the schedule editor (FrmAddPaiJian)
    /// refreshes after a save; 添加 and 修改 open the editor for a new schedule or the one in focus.
    /// </summary>
    public class FormPaijian : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl grdPaijian;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPaijian;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnModify;
        private readonly int workID;

        public FormPaijian(int workID)
        {
            this.workID = workID;
            // The controls must exist before refresh binds the grid.
            InitializeComponent();
            refresh();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            new FrmAddPaiJian(workID, 0, this).Show(this);
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            System.Data.DataRow row = grvPaijian.GetFocusedDataRow();
            if (row == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择要修改的排检！", "提示");
                return;
            }
            // The id is read from the focused row's hidden PAIJIAN_ID column. When no row has
            // focus, only the prompt above is shown.
            new FrmAddPaiJian(workID, CommonAccess.StaticTool.ToInt(row["PAIJIAN_ID"]), this).Show(this);
        }

        /// <summary>Reads the schedules again.</summary>
        public void refresh()
        {
            grdPaijian.DataSource = new CheckUpBF.Ex_paijianBF().GetAll();
            // The id column is hidden after each binding. It is still in the data, so 修改 can read
            // it.
            CommonAccess.GridClass.SetCellVisible(grvPaijian, "PAIJIAN_ID", false);
        }

        private void InitializeComponent()
        {
            this.grdPaijian = new DevExpress.XtraGrid.GridControl();
            this.grvPaijian = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnModify = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.btnAdd.Location = new System.Drawing.Point(12, 8);
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnModify.Location = new System.Drawing.Point(97, 8);
            this.btnModify.Size = new System.Drawing.Size(75, 25);
            this.btnModify.Text = "修改";
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            this.panelTop.Controls.AddRange(new Control[] { this.btnAdd, this.btnModify });
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 42;
            this.grdPaijian.Dock = DockStyle.Fill;
            this.grdPaijian.MainView = this.grvPaijian;
            this.grdPaijian.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvPaijian });
            this.grvPaijian.GridControl = this.grdPaijian;
            this.grvPaijian.OptionsBehavior.Editable = false;
            this.grvPaijian.OptionsView.ShowGroupPanel = false;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.grdPaijian);
            this.Controls.Add(this.panelTop);
            this.Text = "排检";
            this.ResumeLayout(false);
        }
    }
}
