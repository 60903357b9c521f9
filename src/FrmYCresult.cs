/*
 * Keeps the list of abnormal results the statistics count. The constructor fills the item lookup
 * and the grid from Report_m_abnormitysBF. Adding checks the input, inserts the entry and reloads
 * the grid. Deleting asks about the focused row, deletes it by YC_ID and reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 异常结果设置: the abnormal results that the statistics count (report_m_abnormitys); 增加 adds
    /// one (an item's result flagged abnormal, or a finding of the chief check of that name), 删除
    /// takes the chosen one away.
    /// </summary>
    public class FrmYCresult : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl grdYC;
        private DevExpress.XtraGrid.Views.Grid.GridView grvYC;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbType;
        private DevExpress.XtraEditors.LookUpEdit lueItem;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;

        public FrmYCresult(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            lueItem.Properties.DataSource = new CheckUpBF.Report_m_abnormitysBF().GetItems();
            lueItem.Properties.DisplayMember = "项目名称";
            // The lookup shows 项目名称 but holds ITEM_ID, which btnAdd_Click passes to Insert.
            lueItem.Properties.ValueMember = "ITEM_ID";
            // Index 0 makes 项目异常结果 (type 1) the default, so an item is required until the type is
            // changed.
            cmbType.SelectedIndex = 0;
            grdYC.DataSource = new CheckUpBF.Report_m_abnormitysBF().GetAll();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Index 0 gives type 1 (项目异常结果) and index 1 gives type 2 (主检发现).
            int type = cmbType.SelectedIndex + 1;
            // Only type 1 needs an item. A blank or all-space name is rejected for both types.
            if (txtName.Text.Trim() == "" || (type == 1 && lueItem.EditValue == null))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(type == 1 ? "请输入异常名称并选择项目！" : "请输入异常名称！", "提示");
                return;
            }
            // Type 2 entries are stored with item id 0.
            new CheckUpBF.Report_m_abnormitysBF().Insert(txtName.Text.Trim(), type, type == 1 ? CommonAccess.StaticTool.ToInt(lueItem.EditValue) : 0);
            grdYC.DataSource = new CheckUpBF.Report_m_abnormitysBF().GetAll();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = grvYC.GetFocusedDataRow();
            // With no focused row, or any answer other than Yes, nothing is deleted.
            if (dr == null || DialogResult.Yes != DevExpress.XtraEditors.XtraMessageBox.Show("确定删除" + dr["异常结果查询名称"] + "？", "提示", MessageBoxButtons.YesNo))
            {
                return;
            }
            new CheckUpBF.Report_m_abnormitysBF().Delete(CommonAccess.StaticTool.ToInt(dr["YC_ID"]));
            grdYC.DataSource = new CheckUpBF.Report_m_abnormitysBF().GetAll();
        }

        private void InitializeComponent()
        {
            this.grdYC = new DevExpress.XtraGrid.GridControl();
            this.grvYC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lueItem = new DevExpress.XtraEditors.LookUpEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            Panel panel = new Panel { Dock = DockStyle.Top, Height = 40 };
            this.SuspendLayout();
            this.grdYC.Dock = DockStyle.Fill;
            this.grdYC.MainView = this.grvYC;
            this.grdYC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvYC });
            this.grvYC.GridControl = this.grdYC;
            this.grvYC.OptionsBehavior.Editable = false;
            this.grvYC.OptionsView.ShowGroupPanel = false;
            this.txtName.Location = new System.Drawing.Point(10, 10);
            this.txtName.Size = new System.Drawing.Size(160, 21);
            this.cmbType.Location = new System.Drawing.Point(180, 10);
            this.cmbType.Size = new System.Drawing.Size(120, 21);
            this.cmbType.Properties.Items.AddRange(new object[] { "项目异常结果", "主检发现" });
            this.lueItem.Location = new System.Drawing.Point(310, 10);
            this.lueItem.Size = new System.Drawing.Size(160, 21);
            this.btnAdd.Location = new System.Drawing.Point(480, 8);
            this.btnAdd.Size = new System.Drawing.Size(60, 25);
            this.btnAdd.Text = "增加";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnDelete.Location = new System.Drawing.Point(550, 8);
            this.btnDelete.Size = new System.Drawing.Size(60, 25);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            panel.Controls.AddRange(new Control[] { this.txtName, this.cmbType, this.lueItem, this.btnAdd, this.btnDelete });
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.grdYC);
            this.Controls.Add(panel);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "异常结果设置";
            this.ResumeLayout(false);
        }
    }
}
