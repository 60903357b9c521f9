using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    /// <summary>
    /// 未检提示: the departments and items the chosen clients have not finished, before their
    /// reports print; Go (继续打印) tells the report query to go on (IsTishi), Stop (取消打印) not.
    /// </summary>
    public partial class FrmMessageBox : XtraForm
    {
        private readonly Action goOn;
        private LabelControl labTip;
        private GridControl grdNotCheck;
        private GridView grvNotCheck;
        private SimpleButton btnGo;
        private SimpleButton btnStop;

        protected FrmMessageBox(DataTable notChecked, Action goOn)
        {
            this.goOn = goOn;
            labTip = new LabelControl { Dock = DockStyle.Top, Text = "以下人员有未检或未检完的项目，想继续打印请点击“继续打印”按钮" };
            grdNotCheck = new GridControl { Name = "grdNotCheck", Dock = DockStyle.Fill, DataSource = notChecked };
            grvNotCheck = new GridView(grdNotCheck) { Name = "grvNotCheck" };
            grdNotCheck.MainView = grvNotCheck;
            grvNotCheck.OptionsBehavior.Editable = false;
            PanelControl buttons = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            btnGo = new SimpleButton { Name = "btnGo", Text = "继续打印", Location = new System.Drawing.Point(200, 8), Width = 90 };
            btnStop = new SimpleButton { Name = "btnStop", Text = "取消打印", Location = new System.Drawing.Point(310, 8), Width = 90, DialogResult = DialogResult.Cancel };
            btnGo.Click += new EventHandler(btnGo_Click);
            buttons.Controls.Add(btnGo);
            buttons.Controls.Add(btnStop);
            Controls.Add(grdNotCheck);
            Controls.Add(labTip);
            Controls.Add(buttons);
            CancelButton = btnStop;
            Text = "未检提示";
            ClientSize = new System.Drawing.Size(600, 400);
            StartPosition = FormStartPosition.CenterParent;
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
            goOn();
            DialogResult = DialogResult.OK;
        }
    }
}
