/*
 * Shows the departments and items a client has not yet checked, and records on the FrmHand that
 * opened it whether the hand-over should go on. The caller sets the button captions and the tip
 * through Go, Stop and Lablestr before showing the dialog. Each button sets father.GoOn and then a
 * DialogResult, which closes the dialog when it is shown modally.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 未检项目: the departments and items a client has still to check, shown before his papers
    /// are handed over; the two buttons (Go, Stop) tell the hand-over screen whether to go on.
    /// </summary>
    public class FrmHandNotCheckItem : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The hand-over form whose GoOn flag the buttons set. It must not be null by the time a
        /// button is clicked.
        /// </summary>
        private readonly FrmHand father;
        private DevExpress.XtraEditors.LabelControl labTip;
        private DevExpress.XtraGrid.GridControl grdNotCheck;
        private DevExpress.XtraGrid.Views.Grid.GridView grvNotCheck;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private DevExpress.XtraEditors.SimpleButton btnStop;

        public FrmHandNotCheckItem(DataTable notChecked, FrmHand father)
        {
            InitializeComponent();
            this.father = father;
            // The table is shown as given, in a read-only grid.
            grdNotCheck.DataSource = notChecked;
        }

        /// <summary>The caption of the button that goes on.</summary>
        public string Go
        {
            get { return btnGo.Text; }
            set { btnGo.Text = value; }
        }

        /// <summary>The caption of the button that stops.</summary>
        public string Stop
        {
            get { return btnStop.Text; }
            set { btnStop.Text = value; }
        }

        /// <summary>The tip above the list.</summary>
        public string Lablestr
        {
            get { return labTip.Text; }
            set { labTip.Text = value; }
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            father.GoOn = true;
            // GoOn is set before the dialog closes, so it is already in place when the caller's
            // ShowDialog returns. Closing by the title bar leaves GoOn as it was.
            DialogResult = DialogResult.OK;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            father.GoOn = false;
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.labTip = new DevExpress.XtraEditors.LabelControl();
            this.grdNotCheck = new DevExpress.XtraGrid.GridControl();
            this.grvNotCheck = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labTip.Location = new System.Drawing.Point(12, 12);
            this.grdNotCheck.Location = new System.Drawing.Point(12, 35);
            this.grdNotCheck.Size = new System.Drawing.Size(456, 250);
            this.grdNotCheck.MainView = this.grvNotCheck;
            this.grdNotCheck.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvNotCheck });
            this.grvNotCheck.GridControl = this.grdNotCheck;
            this.grvNotCheck.OptionsBehavior.Editable = false;
            this.grvNotCheck.OptionsView.ShowGroupPanel = false;
            this.btnGo.Location = new System.Drawing.Point(270, 295);
            this.btnGo.Size = new System.Drawing.Size(95, 25);
            this.btnGo.Click += new EventHandler(this.btnGo_Click);
            this.btnStop.Location = new System.Drawing.Point(373, 295);
            this.btnStop.Size = new System.Drawing.Size(95, 25);
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            this.ClientSize = new System.Drawing.Size(480, 330);
            this.Controls.AddRange(new Control[] { this.labTip, this.grdNotCheck, this.btnGo, this.btnStop });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "未检项目";
            this.ResumeLayout(false);
        }
    }
}
