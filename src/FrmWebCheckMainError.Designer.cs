namespace CheckUpManager5
{
    partial class FrmWebCheckMainError
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.grd_Main_Diagnose_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Main_Diagnose_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.errMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.check_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kh_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ghospital_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hospital_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.group_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.check_age = new DevExpress.XtraGrid.Columns.GridColumn();
            this.phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sfz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.customer_level_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Main_Diagnose_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Main_Diagnose_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1059, 56);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::CheckUpManagerFifthly.Properties.Resources.historyitem_32x32;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 53);
            this.toolStripButton1.Text = "加载";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 56);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::CheckUpManagerFifthly.Properties.Resources.reset_32x32;
            this.toolStripButton2.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(36, 53);
            this.toolStripButton2.Text = "处理";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // grd_Main_Diagnose_Type
            // 
            this.grd_Main_Diagnose_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Main_Diagnose_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Main_Diagnose_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Main_Diagnose_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Main_Diagnose_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Main_Diagnose_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Main_Diagnose_Type.Location = new System.Drawing.Point(0, 56);
            this.grd_Main_Diagnose_Type.MainView = this.grv_Main_Diagnose_Type;
            this.grd_Main_Diagnose_Type.Name = "grd_Main_Diagnose_Type";
            this.grd_Main_Diagnose_Type.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.grd_Main_Diagnose_Type.Size = new System.Drawing.Size(1059, 571);
            this.grd_Main_Diagnose_Type.TabIndex = 1;
            this.grd_Main_Diagnose_Type.UseEmbeddedNavigator = true;
            this.grd_Main_Diagnose_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Main_Diagnose_Type});
            // 
            // grv_Main_Diagnose_Type
            // 
            this.grv_Main_Diagnose_Type.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.errMessage,
            this.check_code,
            this.kh_code,
            this.ghospital_code,
            this.hospital_name,
            this.group_name,
            this.name,
            this.sex,
            this.check_age,
            this.phone,
            this.sfz,
            this.customer_level_name,
            this.fid});
            this.grv_Main_Diagnose_Type.GridControl = this.grd_Main_Diagnose_Type;
            this.grv_Main_Diagnose_Type.Name = "grv_Main_Diagnose_Type";
            this.grv_Main_Diagnose_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Main_Diagnose_Type.OptionsBehavior.Editable = false;
            this.grv_Main_Diagnose_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Main_Diagnose_Type.OptionsView.ColumnAutoWidth = false;
            this.grv_Main_Diagnose_Type.OptionsView.EnableAppearanceEvenRow = true;
            this.grv_Main_Diagnose_Type.OptionsView.EnableAppearanceOddRow = true;
            this.grv_Main_Diagnose_Type.OptionsView.RowAutoHeight = true;
            this.grv_Main_Diagnose_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Main_Diagnose_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            // 
            // errMessage
            // 
            this.errMessage.Caption = "错误信息";
            this.errMessage.ColumnEdit = this.repositoryItemMemoEdit1;
            this.errMessage.FieldName = "errMessage";
            this.errMessage.Name = "errMessage";
            this.errMessage.Visible = true;
            this.errMessage.VisibleIndex = 0;
            this.errMessage.Width = 350;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // check_code
            // 
            this.check_code.Caption = "体检号";
            this.check_code.FieldName = "check_code";
            this.check_code.Name = "check_code";
            this.check_code.Visible = true;
            this.check_code.VisibleIndex = 1;
            this.check_code.Width = 90;
            // 
            // kh_code
            // 
            this.kh_code.Caption = "档案号";
            this.kh_code.FieldName = "kh_code";
            this.kh_code.Name = "kh_code";
            this.kh_code.Visible = true;
            this.kh_code.VisibleIndex = 2;
            this.kh_code.Width = 90;
            // 
            // ghospital_code
            // 
            this.ghospital_code.Caption = "医院编码";
            this.ghospital_code.FieldName = "hospital_code";
            this.ghospital_code.Name = "ghospital_code";
            this.ghospital_code.Visible = true;
            this.ghospital_code.VisibleIndex = 3;
            this.ghospital_code.Width = 57;
            // 
            // hospital_name
            // 
            this.hospital_name.Caption = "医院名称";
            this.hospital_name.FieldName = "hospital_name";
            this.hospital_name.Name = "hospital_name";
            this.hospital_name.Visible = true;
            this.hospital_name.VisibleIndex = 4;
            this.hospital_name.Width = 114;
            // 
            // group_name
            // 
            this.group_name.Caption = "团体名称";
            this.group_name.FieldName = "group_name";
            this.group_name.Name = "group_name";
            this.group_name.Visible = true;
            this.group_name.VisibleIndex = 5;
            this.group_name.Width = 114;
            // 
            // name
            // 
            this.name.Caption = "姓名";
            this.name.FieldName = "name";
            this.name.Name = "name";
            this.name.Visible = true;
            this.name.VisibleIndex = 6;
            // 
            // sex
            // 
            this.sex.Caption = "性别";
            this.sex.FieldName = "sex";
            this.sex.Name = "sex";
            this.sex.Visible = true;
            this.sex.VisibleIndex = 7;
            this.sex.Width = 44;
            // 
            // check_age
            // 
            this.check_age.Caption = "年龄";
            this.check_age.FieldName = "check_age";
            this.check_age.Name = "check_age";
            this.check_age.Visible = true;
            this.check_age.VisibleIndex = 8;
            this.check_age.Width = 45;
            // 
            // phone
            // 
            this.phone.Caption = "手机";
            this.phone.FieldName = "phone";
            this.phone.Name = "phone";
            this.phone.Visible = true;
            this.phone.VisibleIndex = 9;
            this.phone.Width = 104;
            // 
            // sfz
            // 
            this.sfz.Caption = "身份证";
            this.sfz.FieldName = "sfz";
            this.sfz.Name = "sfz";
            this.sfz.Visible = true;
            this.sfz.VisibleIndex = 10;
            this.sfz.Width = 133;
            // 
            // customer_level_name
            // 
            this.customer_level_name.Caption = "等级";
            this.customer_level_name.FieldName = "customer_level_name";
            this.customer_level_name.Name = "customer_level_name";
            this.customer_level_name.Visible = true;
            this.customer_level_name.VisibleIndex = 11;
            this.customer_level_name.Width = 60;
            // 
            // fid
            // 
            this.fid.Caption = "编号";
            this.fid.FieldName = "fid";
            this.fid.Name = "fid";
            // 
            // FrmWebCheckMainError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1059, 627);
            this.Controls.Add(this.grd_Main_Diagnose_Type);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmWebCheckMainError";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "网络主检无纸化异常记录";
            this.Load += new System.EventHandler(this.FrmWebCheckMainError_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Main_Diagnose_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Main_Diagnose_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private DevExpress.XtraGrid.GridControl grd_Main_Diagnose_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Main_Diagnose_Type;
        private DevExpress.XtraGrid.Columns.GridColumn errMessage;
        private DevExpress.XtraGrid.Columns.GridColumn check_code;
        private DevExpress.XtraGrid.Columns.GridColumn kh_code;
        private DevExpress.XtraGrid.Columns.GridColumn ghospital_code;
        private DevExpress.XtraGrid.Columns.GridColumn hospital_name;
        private DevExpress.XtraGrid.Columns.GridColumn group_name;
        private DevExpress.XtraGrid.Columns.GridColumn name;
        private DevExpress.XtraGrid.Columns.GridColumn sex;
        private DevExpress.XtraGrid.Columns.GridColumn check_age;
        private DevExpress.XtraGrid.Columns.GridColumn phone;
        private DevExpress.XtraGrid.Columns.GridColumn sfz;
        private DevExpress.XtraGrid.Columns.GridColumn customer_level_name;
        private DevExpress.XtraGrid.Columns.GridColumn fid;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
    }
}
