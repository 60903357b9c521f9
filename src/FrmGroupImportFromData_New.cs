using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 从数据库导入人员: the clients already on record, found by name, pinyin, archive number or
    /// identity card; those chosen are handed to the import form that owns this window (its
    /// InsertFromDB), which says who it had already.
    /// </summary>
    public class FrmGroupImportFromData_New : DevExpress.XtraEditors.XtraForm
    {
        private static FrmGroupImportFromData_New frmImport;
        private DevExpress.XtraEditors.TextEdit txtQuery;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraGrid.GridControl grdClient;
        private DevExpress.XtraGrid.Views.Grid.GridView grvClient;

        public FrmGroupImportFromData_New()
        {
            InitializeComponent();
        }

        /// <summary>The one window open; a new one when there is none.</summary>
        public static FrmGroupImportFromData_New Init_FrmGroupImportFromData_New(int workID)
        {
            if (frmImport == null || frmImport.IsDisposed)
            {
                frmImport = new FrmGroupImportFromData_New();
            }
            return frmImport;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            grdClient.DataSource = new CheckUpBF.Kh_clientBF().GetClientsForImport(txtQuery.Text);
            CommonAccess.GridClass.DeSetHeaderCaption(grvClient, "CCODE", "客户编号");
            CommonAccess.GridClass.DeSetHeaderCaption(grvClient, "NAME", "姓名");
            CommonAccess.GridClass.DeSetHeaderCaption(grvClient, "SEX_NAME", "性别");
            CommonAccess.GridClass.DeSetHeaderCaption(grvClient, "AGE", "年龄");
            CommonAccess.GridClass.DeSetHeaderCaption(grvClient, "MARRIAGE_TYPE_NAME", "婚否");
            CommonAccess.GridClass.DeSetHeaderCaption(grvClient, "IDENTITY_CARD", "身份证号");
            CommonAccess.GridClass.DeSetHeaderCaption(grvClient, "PHONENUMBER", "手机");
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            DataTable clients = grdClient.DataSource as DataTable;
            if (clients == null || grvClient.SelectedRowsCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择要导入的人员！");
                return;
            }
            DataTable chosen = clients.Clone();
            foreach (int handle in grvClient.GetSelectedRows())
            {
                if (handle >= 0)
                {
                    chosen.ImportRow(grvClient.GetDataRow(handle));
                }
            }
            object[] args = { chosen, "" };
            Owner.GetType().GetMethod("InsertFromDB").Invoke(Owner, args);
            if (args[1].ToString() != "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("以下客户编号已在导入列表中：" + args[1].ToString().TrimEnd(','));
            }
            Close();
        }

        private void InitializeComponent()
        {
            this.txtQuery = new DevExpress.XtraEditors.TextEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.grdClient = new DevExpress.XtraGrid.GridControl();
            this.grvClient = new DevExpress.XtraGrid.Views.Grid.GridView();
            Panel top = new Panel { Dock = DockStyle.Top, Height = 40 };
            Label label = new Label { Text = "姓名/拼音/客户编号/身份证号", Location = new System.Drawing.Point(10, 12), AutoSize = true };
            this.SuspendLayout();
            this.txtQuery.Location = new System.Drawing.Point(190, 9);
            this.txtQuery.Size = new System.Drawing.Size(200, 21);
            this.btnQuery.Location = new System.Drawing.Point(400, 7);
            this.btnQuery.Size = new System.Drawing.Size(75, 25);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.btnImport.Location = new System.Drawing.Point(485, 7);
            this.btnImport.Size = new System.Drawing.Size(90, 25);
            this.btnImport.Text = "导入所选人员";
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            top.Controls.AddRange(new Control[] { label, this.txtQuery, this.btnQuery, this.btnImport });
            this.grdClient.Dock = DockStyle.Fill;
            this.grdClient.MainView = this.grvClient;
            this.grdClient.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvClient });
            this.grvClient.GridControl = this.grdClient;
            this.grvClient.OptionsBehavior.Editable = false;
            this.grvClient.OptionsSelection.MultiSelect = true;
            this.grvClient.OptionsView.ShowGroupPanel = false;
            this.AcceptButton = this.btnQuery;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.grdClient);
            this.Controls.Add(top);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "从数据库导入人员";
            this.ResumeLayout(false);
        }
    }
}
