/*
 * Binds the given table to a read-only grid, hides COM_ID and ITEM_ID, and retitles the name
 * columns. Because IsAdd is static, callers read it after ShowDialog.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 重复项目: the items that the chosen combos check twice. Opened to confirm (isAsk) it asks
    /// whether to add the combo all the same and leaves the answer in IsAdd; else it only tells.
    /// </summary>
    public class ClientAccess_Double : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>Whether the combo is to be added all the same.</summary>
        public static bool IsAdd = false;

        private DevExpress.XtraGrid.GridControl grdDouble;
        private DevExpress.XtraGrid.Views.Grid.GridView grvDouble;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public ClientAccess_Double(DataTable items, bool isAsk)
        {
            InitializeComponent();
            // Reset on every opening so a true from an earlier dialog never carries over.
            IsAdd = false;
            grdDouble.DataSource = items;
            CommonAccess.GridClass.SetCellVisible(grvDouble, "COM_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvDouble, "ITEM_ID", false);
            CommonAccess.GridClass.DeSetHeaderCaption(grvDouble, "ITEM_NAME", "重复项目");
            CommonAccess.GridClass.DeSetHeaderCaption(grvDouble, "COM_NAME", "所在组合");
            btnAdd.Visible = isAsk;
            // Without the add button, the remaining button reads 确定. It still closes with Cancel,
            // so IsAdd stays false.
            btnCancel.Text = isAsk ? "取消" : "确定";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            IsAdd = true;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.grdDouble = new DevExpress.XtraGrid.GridControl();
            this.grvDouble = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            this.grdDouble.Dock = DockStyle.Fill;
            this.grdDouble.MainView = this.grvDouble;
            this.grdDouble.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvDouble });
            this.grvDouble.GridControl = this.grdDouble;
            this.grvDouble.OptionsBehavior.Editable = false;
            this.grvDouble.OptionsView.ShowGroupPanel = false;
            this.panelButtons.Controls.Add(this.btnAdd);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Height = 40;
            this.btnAdd.Location = new System.Drawing.Point(220, 8);
            this.btnAdd.Size = new System.Drawing.Size(90, 25);
            this.btnAdd.Text = "继续添加";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(320, 8);
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(430, 300);
            this.Controls.Add(this.grdDouble);
            this.Controls.Add(this.panelButtons);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "组合中有重复的项目";
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
