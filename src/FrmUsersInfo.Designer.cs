namespace CheckUpManager5
{
    partial class FrmUsersInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtIdentity = new DevExpress.XtraEditors.TextEdit();
            this.txtGroup = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbNation = new DevExpress.XtraEditors.LookUpEdit();
            this.chkNation = new DevExpress.XtraEditors.CheckEdit();
            this.cmbArea = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbCity = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbProvince = new DevExpress.XtraEditors.LookUpEdit();
            this.chkArea = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpClass = new DevExpress.XtraEditors.LookUpEdit();
            this.ChkClass = new DevExpress.XtraEditors.CheckEdit();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.txtCcode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.cheTime = new DevExpress.XtraEditors.CheckEdit();
            this.cheGroup = new DevExpress.XtraEditors.CheckEdit();
            this.btnQueryUsers = new DevExpress.XtraEditors.SimpleButton();
            this.cheSex = new DevExpress.XtraEditors.CheckEdit();
            this.dateOpenEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateOpenStart = new DevExpress.XtraEditors.DateEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtAge = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_Sex = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPYM = new DevExpress.XtraEditors.TextEdit();
            this.grdUsers = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出团体横向体检结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.团体横向体检结果包含子团体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.合并档案ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grvUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cheBatch = new DevExpress.XtraEditors.CheckEdit();
            this.btnEidtBatch = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOpenEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOpenEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOpenStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOpenStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Sex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPYM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUsers)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEidtBatch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtIdentity
            // 
            this.txtIdentity.EditValue = "";
            this.txtIdentity.Location = new System.Drawing.Point(100, 160);
            this.txtIdentity.Name = "txtIdentity";
            this.txtIdentity.Size = new System.Drawing.Size(136, 20);
            this.txtIdentity.TabIndex = 17;
            // 
            // txtGroup
            // 
            this.txtGroup.Location = new System.Drawing.Point(320, 104);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtGroup.Size = new System.Drawing.Size(341, 20);
            this.txtGroup.TabIndex = 30;
            this.txtGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Show_Group);
            // 
            // cmbNation
            // 
            this.cmbNation.Location = new System.Drawing.Point(320, 45);
            this.cmbNation.Name = "cmbNation";
            this.cmbNation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("N_NAME", "民族")});
            this.cmbNation.Properties.NullText = "";
            this.cmbNation.Size = new System.Drawing.Size(130, 20);
            this.cmbNation.TabIndex = 8;
            // 
            // chkNation
            // 
            this.chkNation.Location = new System.Drawing.Point(241, 46);
            this.chkNation.Name = "chkNation";
            this.chkNation.Properties.Caption = "包含民族";
            this.chkNation.Size = new System.Drawing.Size(73, 19);
            this.chkNation.TabIndex = 17;
            this.chkNation.CheckedChanged += new System.EventHandler(this.chkNation_CheckedChanged);
            // 
            // cmbArea
            // 
            this.cmbArea.Location = new System.Drawing.Point(854, 19);
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArea.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AREA_NAME", "区")});
            this.cmbArea.Properties.NullText = "";
            this.cmbArea.Size = new System.Drawing.Size(129, 20);
            this.cmbArea.TabIndex = 7;
            // 
            // cmbCity
            // 
            this.cmbCity.Location = new System.Drawing.Point(692, 19);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCity.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CITY_NAME", "市")});
            this.cmbCity.Properties.NullText = "";
            this.cmbCity.Size = new System.Drawing.Size(129, 20);
            this.cmbCity.TabIndex = 7;
            this.cmbCity.EditValueChanged += new System.EventHandler(this.cmbCity_EditValueChanged);
            // 
            // cmbProvince
            // 
            this.cmbProvince.Location = new System.Drawing.Point(532, 19);
            this.cmbProvince.Name = "cmbProvince";
            this.cmbProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProvince.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PROVINCE_NAME", "省")});
            this.cmbProvince.Properties.NullText = "";
            this.cmbProvince.Size = new System.Drawing.Size(129, 20);
            this.cmbProvince.TabIndex = 7;
            this.cmbProvince.EditValueChanged += new System.EventHandler(this.cmbProvince_EditValueChanged);
            // 
            // chkArea
            // 
            this.chkArea.Location = new System.Drawing.Point(458, 19);
            this.chkArea.Name = "chkArea";
            this.chkArea.Properties.Caption = "包含区域";
            this.chkArea.Size = new System.Drawing.Size(73, 19);
            this.chkArea.TabIndex = 17;
            this.chkArea.CheckedChanged += new System.EventHandler(this.chkArea_CheckedChanged);
            // 
            // lookUpClass
            // 
            this.lookUpClass.Location = new System.Drawing.Point(532, 45);
            this.lookUpClass.Name = "lookUpClass";
            this.lookUpClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpClass.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CLASS_NAME", "级别")});
            this.lookUpClass.Properties.NullText = "";
            this.lookUpClass.Size = new System.Drawing.Size(130, 20);
            this.lookUpClass.TabIndex = 29;
            // 
            // ChkClass
            // 
            this.ChkClass.Location = new System.Drawing.Point(457, 46);
            this.ChkClass.Name = "ChkClass";
            this.ChkClass.Properties.Caption = "包含级别";
            this.ChkClass.Size = new System.Drawing.Size(73, 19);
            this.ChkClass.TabIndex = 28;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(100, 46);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(136, 20);
            this.txtBarcode.TabIndex = 16;
            // 
            // txtCcode
            // 
            this.txtCcode.Location = new System.Drawing.Point(100, 17);
            this.txtCcode.Name = "txtCcode";
            this.txtCcode.Size = new System.Drawing.Size(136, 20);
            this.txtCcode.TabIndex = 15;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(826, 132);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(123, 22);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "导-出";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // cheTime
            // 
            this.cheTime.Location = new System.Drawing.Point(243, 74);
            this.cheTime.Name = "cheTime";
            this.cheTime.Properties.Caption = "开户时间";
            this.cheTime.Size = new System.Drawing.Size(75, 19);
            this.cheTime.TabIndex = 14;
            // 
            // cheGroup
            // 
            this.cheGroup.Location = new System.Drawing.Point(243, 104);
            this.cheGroup.Name = "cheGroup";
            this.cheGroup.Properties.Caption = "包含团体";
            this.cheGroup.Size = new System.Drawing.Size(84, 19);
            this.cheGroup.TabIndex = 13;
            // 
            // btnQueryUsers
            // 
            this.btnQueryUsers.Location = new System.Drawing.Point(692, 132);
            this.btnQueryUsers.Name = "btnQueryUsers";
            this.btnQueryUsers.Size = new System.Drawing.Size(113, 22);
            this.btnQueryUsers.TabIndex = 10;
            this.btnQueryUsers.Text = "查-询";
            this.btnQueryUsers.Click += new System.EventHandler(this.btnQueryUsers_Click);
            // 
            // cheSex
            // 
            this.cheSex.Location = new System.Drawing.Point(242, 19);
            this.cheSex.Name = "cheSex";
            this.cheSex.Properties.Caption = "包含性别";
            this.cheSex.Size = new System.Drawing.Size(73, 19);
            this.cheSex.TabIndex = 12;
            // 
            // dateOpenEnd
            // 
            this.dateOpenEnd.EditValue = null;
            this.dateOpenEnd.Location = new System.Drawing.Point(532, 73);
            this.dateOpenEnd.Name = "dateOpenEnd";
            this.dateOpenEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOpenEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOpenEnd.Size = new System.Drawing.Size(130, 20);
            this.dateOpenEnd.TabIndex = 11;
            // 
            // dateOpenStart
            // 
            this.dateOpenStart.EditValue = null;
            this.dateOpenStart.Location = new System.Drawing.Point(320, 75);
            this.dateOpenStart.Name = "dateOpenStart";
            this.dateOpenStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOpenStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOpenStart.Size = new System.Drawing.Size(131, 20);
            this.dateOpenStart.TabIndex = 9;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(100, 132);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.MaxLength = 13;
            this.txtPhone.Size = new System.Drawing.Size(136, 20);
            this.txtPhone.TabIndex = 7;
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(100, 103);
            this.txtAge.Name = "txtAge";
            this.txtAge.Properties.MaxLength = 3;
            this.txtAge.Size = new System.Drawing.Size(136, 20);
            this.txtAge.TabIndex = 6;
            // 
            // lookUp_Sex
            // 
            this.lookUp_Sex.Location = new System.Drawing.Point(320, 19);
            this.lookUp_Sex.Name = "lookUp_Sex";
            this.lookUp_Sex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_Sex.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SEX_NAME", "性别")});
            this.lookUp_Sex.Properties.NullText = "";
            this.lookUp_Sex.Size = new System.Drawing.Size(130, 20);
            this.lookUp_Sex.TabIndex = 5;
            // 
            // txtPYM
            // 
            this.txtPYM.Location = new System.Drawing.Point(100, 75);
            this.txtPYM.Name = "txtPYM";
            this.txtPYM.Properties.MaxLength = 20;
            this.txtPYM.Size = new System.Drawing.Size(136, 20);
            this.txtPYM.TabIndex = 4;
            // 
            // grdUsers
            // 
            this.grdUsers.ContextMenuStrip = this.contextMenuStrip1;
            this.grdUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUsers.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdUsers.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdUsers.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdUsers.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdUsers.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdUsers.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdUsers.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdUsers.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdUsers.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdUsers.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdUsers.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdUsers.Location = new System.Drawing.Point(0, 196);
            this.grdUsers.MainView = this.grvUsers;
            this.grdUsers.Name = "grdUsers";
            this.grdUsers.Size = new System.Drawing.Size(1141, 441);
            this.grdUsers.TabIndex = 2;
            this.grdUsers.UseEmbeddedNavigator = true;
            this.grdUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvUsers,
            this.gridView2});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出团体横向体检结果ToolStripMenuItem,
            this.团体横向体检结果包含子团体ToolStripMenuItem,
            this.合并档案ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(253, 70);
            // 
            // 导出团体横向体检结果ToolStripMenuItem
            // 
            this.导出团体横向体检结果ToolStripMenuItem.Name = "导出团体横向体检结果ToolStripMenuItem";
            this.导出团体横向体检结果ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.导出团体横向体检结果ToolStripMenuItem.Text = "团体横向体检结果(包含子团体)";
            this.导出团体横向体检结果ToolStripMenuItem.Click += new System.EventHandler(this.导出团体横向体检结果ToolStripMenuItem_Click);
            // 
            // 团体横向体检结果包含子团体ToolStripMenuItem
            // 
            this.团体横向体检结果包含子团体ToolStripMenuItem.Name = "团体横向体检结果包含子团体ToolStripMenuItem";
            this.团体横向体检结果包含子团体ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.团体横向体检结果包含子团体ToolStripMenuItem.Text = "团体横向体检结果(不包含子团体)";
            this.团体横向体检结果包含子团体ToolStripMenuItem.Click += new System.EventHandler(this.团体横向体检结果包含子团体ToolStripMenuItem_Click);
            // 
            // 合并档案ToolStripMenuItem
            // 
            this.合并档案ToolStripMenuItem.Name = "合并档案ToolStripMenuItem";
            this.合并档案ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.合并档案ToolStripMenuItem.Text = "合并档案";
            this.合并档案ToolStripMenuItem.Click += new System.EventHandler(this.合并档案ToolStripMenuItem_Click);
            // 
            // grvUsers
            // 
            this.grvUsers.GridControl = this.grdUsers;
            this.grvUsers.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "序号", null, "(此组的人数 = {0})")});
            this.grvUsers.Name = "grvUsers";
            this.grvUsers.OptionsBehavior.Editable = false;
            this.grvUsers.OptionsCustomization.AllowColumnMoving = false;
            this.grvUsers.OptionsCustomization.AllowFilter = false;
            this.grvUsers.OptionsCustomization.AllowRowSizing = true;
            this.grvUsers.OptionsSelection.MultiSelect = true;
            this.grvUsers.OptionsView.ShowFooter = true;
            this.grvUsers.DoubleClick += new System.EventHandler(this.grvUsers_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdUsers;
            this.gridView2.Name = "gridView2";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.cmbCity);
            this.panelControl1.Controls.Add(this.btnQueryUsers);
            this.panelControl1.Controls.Add(this.cmbArea);
            this.panelControl1.Controls.Add(this.cheBatch);
            this.panelControl1.Controls.Add(this.btnEidtBatch);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cmbNation);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.cmbProvince);
            this.panelControl1.Controls.Add(this.chkNation);
            this.panelControl1.Controls.Add(this.chkArea);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtGroup);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtIdentity);
            this.panelControl1.Controls.Add(this.ChkClass);
            this.panelControl1.Controls.Add(this.lookUpClass);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtCcode);
            this.panelControl1.Controls.Add(this.txtBarcode);
            this.panelControl1.Controls.Add(this.txtPYM);
            this.panelControl1.Controls.Add(this.cheTime);
            this.panelControl1.Controls.Add(this.dateOpenEnd);
            this.panelControl1.Controls.Add(this.txtAge);
            this.panelControl1.Controls.Add(this.dateOpenStart);
            this.panelControl1.Controls.Add(this.txtPhone);
            this.panelControl1.Controls.Add(this.cheSex);
            this.panelControl1.Controls.Add(this.lookUp_Sex);
            this.panelControl1.Controls.Add(this.cheGroup);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1141, 196);
            this.panelControl1.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(37, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "客户编号：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(37, 49);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "预约编号：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(49, 78);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "拼音码：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(61, 106);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Text = "年龄：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(61, 135);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 19;
            this.labelControl5.Text = "电话：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(37, 162);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 20;
            this.labelControl6.Text = "身份证号：";
            // 
            // cheBatch
            // 
            this.cheBatch.Location = new System.Drawing.Point(242, 133);
            this.cheBatch.Name = "cheBatch";
            this.cheBatch.Properties.Caption = "批次";
            this.cheBatch.Size = new System.Drawing.Size(48, 19);
            this.cheBatch.TabIndex = 36;
            // 
            // btnEidtBatch
            // 
            this.btnEidtBatch.Location = new System.Drawing.Point(320, 133);
            this.btnEidtBatch.Name = "btnEidtBatch";
            this.btnEidtBatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEidtBatch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEidtBatch.Size = new System.Drawing.Size(341, 20);
            this.btnEidtBatch.TabIndex = 35;
            this.btnEidtBatch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEidtBatch_ButtonClick);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(483, 77);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(23, 14);
            this.labelControl7.TabIndex = 37;
            this.labelControl7.Text = "——";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(670, 21);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 14);
            this.labelControl8.TabIndex = 38;
            this.labelControl8.Text = "省";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(831, 21);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(12, 14);
            this.labelControl9.TabIndex = 39;
            this.labelControl9.Text = "市";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(990, 21);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(29, 14);
            this.labelControl10.TabIndex = 40;
            this.labelControl10.Text = "区/县";
            // 
            // FrmUsersInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 637);
            this.Controls.Add(this.grdUsers);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmUsersInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人员基本信息";
            this.Load += new System.EventHandler(this.FrmUsersInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOpenEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOpenEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOpenStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOpenStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Sex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPYM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUsers)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEidtBatch.Properties)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 导出团体横向体检结果ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 团体横向体检结果包含子团体ToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit txtCcode;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.CheckEdit ChkClass;
        private DevExpress.XtraEditors.LookUpEdit lookUpClass;
        private DevExpress.XtraEditors.CheckEdit chkArea;
        private DevExpress.XtraEditors.LookUpEdit cmbProvince;
        private DevExpress.XtraEditors.LookUpEdit cmbCity;
        private DevExpress.XtraEditors.LookUpEdit cmbArea;
        private DevExpress.XtraEditors.CheckEdit chkNation;
        private DevExpress.XtraEditors.LookUpEdit cmbNation;
        private DevExpress.XtraEditors.ButtonEdit txtGroup;
        private DevExpress.XtraEditors.TextEdit txtIdentity;
        private System.Windows.Forms.ToolStripMenuItem 合并档案ToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit cheBatch;
        private DevExpress.XtraEditors.ButtonEdit btnEidtBatch;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
    }
}
