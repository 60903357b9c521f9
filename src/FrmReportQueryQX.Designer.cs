namespace CheckUpManager5
{
    partial class FrmReportQueryQX
    {
        ///领<summary>
        ///必需的设计器变量。
        /////</summary>
        private System.ComponentModel.IContainer components = null;

        ///领<summary>
        ///清理所有正在使用的资源。
        /////</summary>
        ///领<param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        ///领<summary>
        ///设计器支持所需的方法 - 不要
        ///使用代码编辑器修改此方法的内容。
        /////</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportQueryQX));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.userControl11 = new MyControl.UserControl1();
            this.cmbCompany = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkCompany = new DevExpress.XtraEditors.CheckEdit();
            this.txtAge2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtAge1 = new DevExpress.XtraEditors.TextEdit();
            this.chkAge = new DevExpress.XtraEditors.CheckEdit();
            this.txtCCode = new DevExpress.XtraEditors.TextEdit();
            this.chkCCode = new DevExpress.XtraEditors.CheckEdit();
            this.rdoSexW = new DevExpress.XtraEditors.CheckEdit();
            this.rdoSexM = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.chkSex = new DevExpress.XtraEditors.CheckEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.chkName = new DevExpress.XtraEditors.CheckEdit();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.chkBarCode = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.regDate2 = new DevExpress.XtraEditors.DateEdit();
            this.RegDate1 = new DevExpress.XtraEditors.DateEdit();
            this.chkRegDate = new DevExpress.XtraEditors.CheckEdit();
            this.cmbDoctor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkZjDoctor = new DevExpress.XtraEditors.CheckEdit();
            this.rdoJw = new DevExpress.XtraEditors.CheckEdit();
            this.rdoJz = new DevExpress.XtraEditors.CheckEdit();
            this.rdoWj = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
            this.chkCheckState = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.zjDate2 = new DevExpress.XtraEditors.DateEdit();
            this.zjDate1 = new DevExpress.XtraEditors.DateEdit();
            this.chkZjDate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkDate2 = new DevExpress.XtraEditors.DateEdit();
            this.checkDate1 = new DevExpress.XtraEditors.DateEdit();
            this.chkCheckDate = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.chkPg = new DevExpress.XtraEditors.CheckEdit();
            this.chkZj = new DevExpress.XtraEditors.CheckEdit();
            this.chkTj = new DevExpress.XtraEditors.CheckEdit();
            this.rdoPayWjw = new DevExpress.XtraEditors.CheckEdit();
            this.rdoPayJw = new DevExpress.XtraEditors.CheckEdit();
            this.rdoPayWj = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup4 = new DevExpress.XtraEditors.RadioGroup();
            this.chkPayMoneyState = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup3 = new DevExpress.XtraEditors.RadioGroup();
            this.chkPrintState = new DevExpress.XtraEditors.CheckEdit();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridQuerTj = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.comboBox2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.清空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除所有信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkWordOrPDF = new DevExpress.XtraEditors.CheckEdit();
            this.chkDoublePrint = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.cheReportPrints = new DevExpress.XtraEditors.CheckEdit();
            this.cheLabPrints = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrint = new DevExpress.XtraEditors.CheckEdit();
            this.chkYl = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup5 = new DevExpress.XtraEditors.RadioGroup();
            this.comLabPrints = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comReportPrints = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit6 = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSexW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSexM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.regDate2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegDate1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDoctor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZjDoctor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoJw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoJz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoWj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zjDate2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zjDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zjDate1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zjDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZjDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDate2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDate1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckDate.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoPayWjw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoPayJw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoPayWj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayMoneyState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQuerTj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWordOrPDF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoublePrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheReportPrints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheLabPrints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comLabPrints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comReportPrints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit6.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));

            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.userControl11);
            this.xtraTabPage1.Controls.Add(this.cmbCompany);
            this.xtraTabPage1.Controls.Add(this.chkCompany);
            this.xtraTabPage1.Controls.Add(this.txtAge2);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.txtAge1);
            this.xtraTabPage1.Controls.Add(this.chkAge);
            this.xtraTabPage1.Controls.Add(this.txtCCode);
            this.xtraTabPage1.Controls.Add(this.chkCCode);
            this.xtraTabPage1.Controls.Add(this.rdoSexW);
            this.xtraTabPage1.Controls.Add(this.rdoSexM);
            this.xtraTabPage1.Controls.Add(this.radioGroup1);
            this.xtraTabPage1.Controls.Add(this.chkSex);
            this.xtraTabPage1.Controls.Add(this.txtName);
            this.xtraTabPage1.Controls.Add(this.chkName);
            this.xtraTabPage1.Controls.Add(this.txtBarCode);
            this.xtraTabPage1.Controls.Add(this.chkBarCode);
            this.xtraTabPage1.Cursor = System.Windows.Forms.Cursors.PanWest;
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(480, 203);
            this.xtraTabPage1.Text = "基本信息";
            // 
            // userControl11
            // 
            this.userControl11.ColumnName = "团体名称";
            this.userControl11.DataSource = null;
            this.userControl11.DisplayMember = "GROUP_NAME";
            this.userControl11.EditValue = null;
            this.userControl11.KeyFileName = "GROUP_ID";
            this.userControl11.Location = new System.Drawing.Point(320, 40);
            this.userControl11.Name = "userControl11";
            this.userControl11.Parent_id = "father";
            this.userControl11.PopuHeight = 95;
            this.userControl11.PopuSize = new System.Drawing.Size(195, 95);
            this.userControl11.PopuWidth = 195;
            this.userControl11.Size = new System.Drawing.Size(159, 23);
            this.userControl11.SourceIndex = "PYM";
            this.userControl11.TabIndex = 36;
            this.userControl11.TextEditStyles = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.userControl11.ValueMember = "GROUP_ID";
            this.userControl11.Visible = false;
            this.userControl11.EditValueChanged += new MyControl.UserControl1.ValueChanged(this.userControl11_EditValueChanged);
            // 
            // cmbCompany
            // 
            this.cmbCompany.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbCompany.Location = new System.Drawing.Point(318, 108);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCompany.Properties.Items.AddRange(new object[] {
            "Modified Date",
            "Created Date",
            "Accessed Date"});
            this.cmbCompany.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCompany.Size = new System.Drawing.Size(159, 21);
            this.cmbCompany.TabIndex = 35;
            this.cmbCompany.Visible = false;
            // 
            // chkCompany
            // 
            this.chkCompany.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkCompany.Location = new System.Drawing.Point(262, 42);
            this.chkCompany.Name = "chkCompany";
            this.chkCompany.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCompany.Properties.Appearance.Options.UseFont = true;
            this.chkCompany.Properties.Caption = "团体:";
            this.chkCompany.Size = new System.Drawing.Size(52, 19);
            this.chkCompany.TabIndex = 34;
            this.chkCompany.Visible = false;
            // 
            // txtAge2
            // 
            this.txtAge2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAge2.Location = new System.Drawing.Point(408, 8);
            this.txtAge2.Name = "txtAge2";
            this.txtAge2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAge2.Properties.Appearance.Options.UseFont = true;
            this.txtAge2.Size = new System.Drawing.Size(65, 26);
            this.txtAge2.TabIndex = 33;
            this.txtAge2.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(394, 12);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(8, 14);
            this.labelControl8.TabIndex = 32;
            this.labelControl8.Text = "--";
            this.labelControl8.Visible = false;
            // 
            // txtAge1
            // 
            this.txtAge1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAge1.Location = new System.Drawing.Point(320, 8);
            this.txtAge1.Name = "txtAge1";
            this.txtAge1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAge1.Properties.Appearance.Options.UseFont = true;
            this.txtAge1.Size = new System.Drawing.Size(68, 26);
            this.txtAge1.TabIndex = 19;
            this.txtAge1.Visible = false;
            // 
            // chkAge
            // 
            this.chkAge.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkAge.Location = new System.Drawing.Point(262, 12);
            this.chkAge.Name = "chkAge";
            this.chkAge.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAge.Properties.Appearance.Options.UseFont = true;
            this.chkAge.Properties.Caption = "年龄";
            this.chkAge.Size = new System.Drawing.Size(52, 19);
            this.chkAge.TabIndex = 17;
            this.chkAge.Visible = false;
            // 
            // txtCCode
            // 
            this.txtCCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCCode.Location = new System.Drawing.Point(101, 41);
            this.txtCCode.Name = "txtCCode";
            this.txtCCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCCode.Properties.Appearance.Options.UseFont = true;
            this.txtCCode.Size = new System.Drawing.Size(153, 26);
            this.txtCCode.TabIndex = 10;
            this.txtCCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCCode_KeyDown);
            // 
            // chkCCode
            // 
            this.chkCCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkCCode.EditValue = true;
            this.chkCCode.Enabled = false;
            this.chkCCode.Location = new System.Drawing.Point(24, 44);
            this.chkCCode.Name = "chkCCode";
            this.chkCCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.2F);
            this.chkCCode.Properties.Appearance.Options.UseFont = true;
            this.chkCCode.Properties.Caption = "个人编号:";
            this.chkCCode.Size = new System.Drawing.Size(87, 19);
            this.chkCCode.TabIndex = 9;
            // 
            // rdoSexW
            // 
            this.rdoSexW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdoSexW.Location = new System.Drawing.Point(186, 110);
            this.rdoSexW.Name = "rdoSexW";
            this.rdoSexW.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoSexW.Properties.Appearance.Options.UseBackColor = true;
            this.rdoSexW.Properties.Caption = "女";
            this.rdoSexW.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdoSexW.Properties.RadioGroupIndex = 0;
            this.rdoSexW.Size = new System.Drawing.Size(44, 19);
            this.rdoSexW.TabIndex = 8;
            this.rdoSexW.TabStop = false;
            this.rdoSexW.Visible = false;
            // 
            // rdoSexM
            // 
            this.rdoSexM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdoSexM.Location = new System.Drawing.Point(103, 111);
            this.rdoSexM.Name = "rdoSexM";
            this.rdoSexM.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoSexM.Properties.Appearance.Options.UseBackColor = true;
            this.rdoSexM.Properties.Caption = "男";
            this.rdoSexM.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdoSexM.Properties.RadioGroupIndex = 0;
            this.rdoSexM.Size = new System.Drawing.Size(44, 19);
            this.rdoSexM.TabIndex = 7;
            this.rdoSexM.TabStop = false;
            this.rdoSexM.Visible = false;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioGroup1.Location = new System.Drawing.Point(91, 106);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Size = new System.Drawing.Size(153, 28);
            this.radioGroup1.TabIndex = 5;
            this.radioGroup1.Visible = false;
            // 
            // chkSex
            // 
            this.chkSex.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkSex.Location = new System.Drawing.Point(24, 112);
            this.chkSex.Name = "chkSex";
            this.chkSex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSex.Properties.Appearance.Options.UseFont = true;
            this.chkSex.Properties.Caption = "性   别:";
            this.chkSex.Size = new System.Drawing.Size(86, 19);
            this.chkSex.TabIndex = 4;
            this.chkSex.Visible = false;
            // 
            // txtName
            // 
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.Location = new System.Drawing.Point(101, 70);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Properties.Appearance.Options.UseBackColor = true;
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Size = new System.Drawing.Size(153, 26);
            this.txtName.TabIndex = 3;
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            // 
            // chkName
            // 
            this.chkName.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkName.EditValue = true;
            this.chkName.Enabled = false;
            this.chkName.Location = new System.Drawing.Point(24, 77);
            this.chkName.Name = "chkName";
            this.chkName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkName.Properties.Appearance.Options.UseFont = true;
            this.chkName.Properties.Caption = "姓      名:";
            this.chkName.Size = new System.Drawing.Size(88, 19);
            this.chkName.TabIndex = 2;
            // 
            // txtBarCode
            // 
            this.txtBarCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBarCode.Location = new System.Drawing.Point(101, 9);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarCode.Properties.Appearance.Options.UseFont = true;
            this.txtBarCode.Size = new System.Drawing.Size(143, 26);
            this.txtBarCode.TabIndex = 1;
            this.txtBarCode.Visible = false;
            this.txtBarCode.EditValueChanged += new System.EventHandler(this.txtBarCode_EditValueChanged_1);
            this.txtBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCode_KeyDown);
            // 
            // chkBarCode
            // 
            this.chkBarCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkBarCode.Location = new System.Drawing.Point(24, 12);
            this.chkBarCode.Name = "chkBarCode";
            this.chkBarCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBarCode.Properties.Appearance.Options.UseFont = true;
            this.chkBarCode.Properties.Caption = "预约单号:";
            this.chkBarCode.Size = new System.Drawing.Size(88, 19);
            this.chkBarCode.TabIndex = 0;
            this.chkBarCode.Visible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(489, 235);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtraTabControl1.Text = "体检情况";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.labelControl4);
            this.xtraTabPage3.Controls.Add(this.regDate2);
            this.xtraTabPage3.Controls.Add(this.RegDate1);
            this.xtraTabPage3.Controls.Add(this.chkRegDate);
            this.xtraTabPage3.Controls.Add(this.cmbDoctor);
            this.xtraTabPage3.Controls.Add(this.chkZjDoctor);
            this.xtraTabPage3.Controls.Add(this.rdoJw);
            this.xtraTabPage3.Controls.Add(this.rdoJz);
            this.xtraTabPage3.Controls.Add(this.rdoWj);
            this.xtraTabPage3.Controls.Add(this.radioGroup2);
            this.xtraTabPage3.Controls.Add(this.chkCheckState);
            this.xtraTabPage3.Controls.Add(this.labelControl3);
            this.xtraTabPage3.Controls.Add(this.zjDate2);
            this.xtraTabPage3.Controls.Add(this.zjDate1);
            this.xtraTabPage3.Controls.Add(this.chkZjDate);
            this.xtraTabPage3.Controls.Add(this.labelControl2);
            this.xtraTabPage3.Controls.Add(this.checkDate2);
            this.xtraTabPage3.Controls.Add(this.checkDate1);
            this.xtraTabPage3.Controls.Add(this.chkCheckDate);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.PageVisible = false;
            this.xtraTabPage3.Size = new System.Drawing.Size(480, 203);
            this.xtraTabPage3.Text = "体检情况";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(197, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(8, 14);
            this.labelControl4.TabIndex = 31;
            this.labelControl4.Text = "--";
            // 
            // regDate2
            // 
            this.regDate2.EditValue = null;
            this.regDate2.Location = new System.Drawing.Point(214, 10);
            this.regDate2.Name = "regDate2";
            this.regDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.regDate2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.regDate2.Size = new System.Drawing.Size(97, 21);
            this.regDate2.TabIndex = 30;
            // 
            // RegDate1
            // 
            this.RegDate1.EditValue = null;
            this.RegDate1.Location = new System.Drawing.Point(90, 13);
            this.RegDate1.Name = "RegDate1";
            this.RegDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RegDate1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RegDate1.Size = new System.Drawing.Size(97, 21);
            this.RegDate1.TabIndex = 29;
            // 
            // chkRegDate
            // 
            this.chkRegDate.Location = new System.Drawing.Point(6, 13);
            this.chkRegDate.Name = "chkRegDate";
            this.chkRegDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRegDate.Properties.Appearance.Options.UseFont = true;
            this.chkRegDate.Properties.Caption = "登记日期:";
            this.chkRegDate.Size = new System.Drawing.Size(78, 19);
            this.chkRegDate.TabIndex = 28;
            // 
            // cmbDoctor
            // 
            this.cmbDoctor.Location = new System.Drawing.Point(89, 139);
            this.cmbDoctor.Name = "cmbDoctor";
            this.cmbDoctor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDoctor.Size = new System.Drawing.Size(222, 21);
            this.cmbDoctor.TabIndex = 27;
            // 
            // chkZjDoctor
            // 
            this.chkZjDoctor.Location = new System.Drawing.Point(7, 140);
            this.chkZjDoctor.Name = "chkZjDoctor";
            this.chkZjDoctor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkZjDoctor.Properties.Appearance.Options.UseFont = true;
            this.chkZjDoctor.Properties.Caption = "主检医生:";
            this.chkZjDoctor.Size = new System.Drawing.Size(77, 19);
            this.chkZjDoctor.TabIndex = 26;
            // 
            // rdoJw
            // 
            this.rdoJw.Location = new System.Drawing.Point(222, 112);
            this.rdoJw.Name = "rdoJw";
            this.rdoJw.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoJw.Properties.Appearance.Options.UseBackColor = true;
            this.rdoJw.Properties.Caption = "检完";
            this.rdoJw.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdoJw.Properties.RadioGroupIndex = 0;
            this.rdoJw.Size = new System.Drawing.Size(54, 19);
            this.rdoJw.TabIndex = 25;
            this.rdoJw.TabStop = false;
            // 
            // rdoJz
            // 
            this.rdoJz.Location = new System.Drawing.Point(161, 112);
            this.rdoJz.Name = "rdoJz";
            this.rdoJz.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoJz.Properties.Appearance.Options.UseBackColor = true;
            this.rdoJz.Properties.Caption = "检中";
            this.rdoJz.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdoJz.Properties.RadioGroupIndex = 0;
            this.rdoJz.Size = new System.Drawing.Size(44, 19);
            this.rdoJz.TabIndex = 24;
            this.rdoJz.TabStop = false;
            // 
            // rdoWj
            // 
            this.rdoWj.Location = new System.Drawing.Point(99, 112);
            this.rdoWj.Name = "rdoWj";
            this.rdoWj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoWj.Properties.Appearance.Options.UseBackColor = true;
            this.rdoWj.Properties.Caption = "未检";
            this.rdoWj.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdoWj.Properties.RadioGroupIndex = 0;
            this.rdoWj.Size = new System.Drawing.Size(44, 19);
            this.rdoWj.TabIndex = 23;
            this.rdoWj.TabStop = false;
            // 
            // radioGroup2
            // 
            this.radioGroup2.Location = new System.Drawing.Point(89, 105);
            this.radioGroup2.Name = "radioGroup2";
            this.radioGroup2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup2.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup2.Size = new System.Drawing.Size(222, 28);
            this.radioGroup2.TabIndex = 22;
            // 
            // chkCheckState
            // 
            this.chkCheckState.Location = new System.Drawing.Point(7, 106);
            this.chkCheckState.Name = "chkCheckState";
            this.chkCheckState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCheckState.Properties.Appearance.Options.UseFont = true;
            this.chkCheckState.Properties.Caption = "检查状态:";
            this.chkCheckState.Size = new System.Drawing.Size(77, 19);
            this.chkCheckState.TabIndex = 21;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(197, 79);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(8, 14);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Text = "--";
            // 
            // zjDate2
            // 
            this.zjDate2.EditValue = null;
            this.zjDate2.Location = new System.Drawing.Point(214, 76);
            this.zjDate2.Name = "zjDate2";
            this.zjDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.zjDate2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.zjDate2.Size = new System.Drawing.Size(97, 21);
            this.zjDate2.TabIndex = 19;
            // 
            // zjDate1
            // 
            this.zjDate1.EditValue = null;
            this.zjDate1.Location = new System.Drawing.Point(92, 76);
            this.zjDate1.Name = "zjDate1";
            this.zjDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.zjDate1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.zjDate1.Size = new System.Drawing.Size(97, 21);
            this.zjDate1.TabIndex = 18;
            // 
            // chkZjDate
            // 
            this.chkZjDate.Location = new System.Drawing.Point(7, 72);
            this.chkZjDate.Name = "chkZjDate";
            this.chkZjDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkZjDate.Properties.Appearance.Options.UseFont = true;
            this.chkZjDate.Properties.Caption = "主检日期:";
            this.chkZjDate.Size = new System.Drawing.Size(77, 19);
            this.chkZjDate.TabIndex = 17;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(197, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(8, 14);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "--";
            // 
            // checkDate2
            // 
            this.checkDate2.EditValue = null;
            this.checkDate2.Location = new System.Drawing.Point(214, 42);
            this.checkDate2.Name = "checkDate2";
            this.checkDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkDate2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.checkDate2.Size = new System.Drawing.Size(97, 21);
            this.checkDate2.TabIndex = 15;
            // 
            // checkDate1
            // 
            this.checkDate1.EditValue = null;
            this.checkDate1.Location = new System.Drawing.Point(91, 42);
            this.checkDate1.Name = "checkDate1";
            this.checkDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkDate1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.checkDate1.Size = new System.Drawing.Size(97, 21);
            this.checkDate1.TabIndex = 14;
            // 
            // chkCheckDate
            // 
            this.chkCheckDate.Location = new System.Drawing.Point(8, 41);
            this.chkCheckDate.Name = "chkCheckDate";
            this.chkCheckDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCheckDate.Properties.Appearance.Options.UseFont = true;
            this.chkCheckDate.Properties.Caption = "体检日期:";
            this.chkCheckDate.Size = new System.Drawing.Size(76, 19);
            this.chkCheckDate.TabIndex = 2;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.chkPg);
            this.xtraTabPage4.Controls.Add(this.chkZj);
            this.xtraTabPage4.Controls.Add(this.chkTj);
            this.xtraTabPage4.Controls.Add(this.rdoPayWjw);
            this.xtraTabPage4.Controls.Add(this.rdoPayJw);
            this.xtraTabPage4.Controls.Add(this.rdoPayWj);
            this.xtraTabPage4.Controls.Add(this.radioGroup4);
            this.xtraTabPage4.Controls.Add(this.chkPayMoneyState);
            this.xtraTabPage4.Controls.Add(this.radioGroup3);
            this.xtraTabPage4.Controls.Add(this.chkPrintState);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.PageVisible = false;
            this.xtraTabPage4.Size = new System.Drawing.Size(480, 203);
            this.xtraTabPage4.Text = "其它";
            // 
            // chkPg
            // 
            this.chkPg.Location = new System.Drawing.Point(227, 20);
            this.chkPg.Name = "chkPg";
            this.chkPg.Properties.Caption = "评估";
            this.chkPg.Size = new System.Drawing.Size(63, 19);
            this.chkPg.TabIndex = 38;
            // 
            // chkZj
            // 
            this.chkZj.Location = new System.Drawing.Point(156, 20);
            this.chkZj.Name = "chkZj";
            this.chkZj.Properties.Caption = "主检";
            this.chkZj.Size = new System.Drawing.Size(59, 19);
            this.chkZj.TabIndex = 37;
            // 
            // chkTj
            // 
            this.chkTj.Location = new System.Drawing.Point(97, 18);
            this.chkTj.Name = "chkTj";
            this.chkTj.Properties.Caption = "体检";
            this.chkTj.Size = new System.Drawing.Size(52, 19);
            this.chkTj.TabIndex = 36;
            // 
            // rdoPayWjw
            // 
            this.rdoPayWjw.Location = new System.Drawing.Point(228, 54);
            this.rdoPayWjw.Name = "rdoPayWjw";
            this.rdoPayWjw.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoPayWjw.Properties.Appearance.Options.UseBackColor = true;
            this.rdoPayWjw.Properties.Caption = "未缴完";
            this.rdoPayWjw.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdoPayWjw.Properties.RadioGroupIndex = 0;
            this.rdoPayWjw.Size = new System.Drawing.Size(62, 19);
            this.rdoPayWjw.TabIndex = 35;
            this.rdoPayWjw.TabStop = false;
            // 
            // rdoPayJw
            // 
            this.rdoPayJw.Location = new System.Drawing.Point(157, 54);
            this.rdoPayJw.Name = "rdoPayJw";
            this.rdoPayJw.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoPayJw.Properties.Appearance.Options.UseBackColor = true;
            this.rdoPayJw.Properties.Caption = "缴完";
            this.rdoPayJw.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdoPayJw.Properties.RadioGroupIndex = 0;
            this.rdoPayJw.Size = new System.Drawing.Size(58, 19);
            this.rdoPayJw.TabIndex = 34;
            this.rdoPayJw.TabStop = false;
            // 
            // rdoPayWj
            // 
            this.rdoPayWj.Location = new System.Drawing.Point(98, 54);
            this.rdoPayWj.Name = "rdoPayWj";
            this.rdoPayWj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoPayWj.Properties.Appearance.Options.UseBackColor = true;
            this.rdoPayWj.Properties.Caption = "未缴";
            this.rdoPayWj.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdoPayWj.Properties.RadioGroupIndex = 0;
            this.rdoPayWj.Size = new System.Drawing.Size(53, 19);
            this.rdoPayWj.TabIndex = 33;
            this.rdoPayWj.TabStop = false;
            // 
            // radioGroup4
            // 
            this.radioGroup4.Location = new System.Drawing.Point(92, 47);
            this.radioGroup4.Name = "radioGroup4";
            this.radioGroup4.Size = new System.Drawing.Size(209, 28);
            this.radioGroup4.TabIndex = 32;
            // 
            // chkPayMoneyState
            // 
            this.chkPayMoneyState.Location = new System.Drawing.Point(19, 56);
            this.chkPayMoneyState.Name = "chkPayMoneyState";
            this.chkPayMoneyState.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPayMoneyState.Properties.Appearance.Options.UseFont = true;
            this.chkPayMoneyState.Properties.Caption = "缴费状态:";
            this.chkPayMoneyState.Size = new System.Drawing.Size(80, 19);
            this.chkPayMoneyState.TabIndex = 31;
            // 
            // radioGroup3
            // 
            this.radioGroup3.Location = new System.Drawing.Point(92, 13);
            this.radioGroup3.Name = "radioGroup3";
            this.radioGroup3.Size = new System.Drawing.Size(209, 28);
            this.radioGroup3.TabIndex = 27;
            // 
            // chkPrintState
            // 
            this.chkPrintState.Location = new System.Drawing.Point(19, 20);
            this.chkPrintState.Name = "chkPrintState";
            this.chkPrintState.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPrintState.Properties.Appearance.Options.UseFont = true;
            this.chkPrintState.Properties.Caption = "打印状态:";
            this.chkPrintState.Size = new System.Drawing.Size(80, 19);
            this.chkPrintState.TabIndex = 26;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(933, 506);
            this.splitContainerControl1.SplitterPosition = 239;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel1.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(929, 235);
            this.splitContainerControl2.SplitterPosition = 489;
            this.splitContainerControl2.TabIndex = 2;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            // 
            // splitContainerControl3.Panel1
            // 
            this.splitContainerControl3.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl3.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            // 
            // splitContainerControl3.Panel2
            // 
            this.splitContainerControl3.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl3.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl3.Panel2.MinSize = 55;
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(434, 235);
            this.splitContainerControl3.SplitterPosition = 172;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridQuerTj);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(434, 172);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "查询条件";
            // 
            // gridQuerTj
            // 
            this.gridQuerTj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridQuerTj.EmbeddedNavigator.Name = "";
            this.gridQuerTj.Location = new System.Drawing.Point(2, 21);
            this.gridQuerTj.MainView = this.gridView2;
            this.gridQuerTj.Name = "gridQuerTj";
            this.gridQuerTj.Size = new System.Drawing.Size(430, 149);
            this.gridQuerTj.TabIndex = 0;
            this.gridQuerTj.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.gridColumn2});
            this.gridView2.GridControl = this.gridQuerTj;
            this.gridView2.Name = "gridView2";
            // 
            // colName
            // 
            this.colName.Caption = "查询字段";
            this.colName.FieldName = "colName";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "值";
            this.gridColumn2.FieldName = "colValue";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.checkEdit2);
            this.groupControl3.Controls.Add(this.simpleButton1);
            this.groupControl3.Controls.Add(this.comboBox2);
            this.groupControl3.Controls.Add(this.checkEdit9);
            this.groupControl3.Controls.Add(this.checkEdit8);
            this.groupControl3.Controls.Add(this.btnQuery);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(434, 57);
            this.groupControl3.TabIndex = 0;
            this.groupControl3.Text = "查询";
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(148, 29);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "反选";
            this.checkEdit2.Size = new System.Drawing.Size(49, 19);
            this.checkEdit2.TabIndex = 24;
            this.checkEdit2.Visible = false;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(9, 59);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(69, 24);
            this.simpleButton1.TabIndex = 23;
            this.simpleButton1.Text = "高级查询";
            this.simpleButton1.Visible = false;
            // 
            // comboBox2
            // 
            this.comboBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox2.EditValue = "体检+主检";
            this.comboBox2.Location = new System.Drawing.Point(285, 28);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox2.Properties.Items.AddRange(new object[] {
            "体检+主检",
            "体检",
            "主检",
            "体检+主检+Pacs报告",
            "体检+Pacs报告",
            "主检+Pacs报告",
            "Pacs报告",
            "单独打印封面"});
            this.comboBox2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBox2.Size = new System.Drawing.Size(145, 21);
            this.comboBox2.TabIndex = 22;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // checkEdit9
            // 
            this.checkEdit9.EditValue = true;
            this.checkEdit9.Enabled = false;
            this.checkEdit9.Location = new System.Drawing.Point(203, 29);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkEdit9.Properties.Appearance.Options.UseFont = true;
            this.checkEdit9.Properties.Caption = "打印类型:";
            this.checkEdit9.Size = new System.Drawing.Size(74, 19);
            this.checkEdit9.TabIndex = 21;
            // 
            // checkEdit8
            // 
            this.checkEdit8.Location = new System.Drawing.Point(82, 29);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkEdit8.Properties.Appearance.Options.UseFont = true;
            this.checkEdit8.Properties.Caption = "全选";
            this.checkEdit8.Size = new System.Drawing.Size(45, 19);
            this.checkEdit8.TabIndex = 20;
            this.checkEdit8.Visible = false;
            this.checkEdit8.CheckedChanged += new System.EventHandler(this.checkEdit8_CheckedChanged);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(8, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(70, 24);
            this.btnQuery.TabIndex = 20;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gridControl1.Size = new System.Drawing.Size(929, 163);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.清空ToolStripMenuItem,
            this.删除所有信息ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(155, 48);
            // 
            // 清空ToolStripMenuItem
            // 
            this.清空ToolStripMenuItem.Name = "清空ToolStripMenuItem";
            this.清空ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.清空ToolStripMenuItem.Text = "删除选中行信息";
            this.清空ToolStripMenuItem.Click += new System.EventHandler(this.清空ToolStripMenuItem_Click);
            // 
            // 删除所有信息ToolStripMenuItem
            // 
            this.删除所有信息ToolStripMenuItem.Name = "删除所有信息ToolStripMenuItem";
            this.删除所有信息ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.删除所有信息ToolStripMenuItem.Text = "删除所有信息";
            this.删除所有信息ToolStripMenuItem.Click += new System.EventHandler(this.删除所有信息ToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkWordOrPDF);
            this.groupControl1.Controls.Add(this.chkDoublePrint);
            this.groupControl1.Controls.Add(this.checkEdit1);
            this.groupControl1.Controls.Add(this.cheReportPrints);
            this.groupControl1.Controls.Add(this.cheLabPrints);
            this.groupControl1.Controls.Add(this.chkPrint);
            this.groupControl1.Controls.Add(this.chkYl);
            this.groupControl1.Controls.Add(this.radioGroup5);
            this.groupControl1.Controls.Add(this.comLabPrints);
            this.groupControl1.Controls.Add(this.comReportPrints);
            this.groupControl1.Controls.Add(this.simpleButton3);
            this.groupControl1.Controls.Add(this.btnView);
            this.groupControl1.Controls.Add(this.btnPrint);
            this.groupControl1.Controls.Add(this.comboBoxEdit6);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 163);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(929, 94);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "打印区域";
            // 
            // chkWordOrPDF
            // 
            this.chkWordOrPDF.EditValue = true;
            this.chkWordOrPDF.Location = new System.Drawing.Point(1, 48);
            this.chkWordOrPDF.Name = "chkWordOrPDF";
            this.chkWordOrPDF.Properties.Caption = "word 文档";
            this.chkWordOrPDF.Size = new System.Drawing.Size(87, 19);
            this.chkWordOrPDF.TabIndex = 54;
            this.chkWordOrPDF.Visible = false;
            this.chkWordOrPDF.CheckedChanged += new System.EventHandler(this.chkWordOrPDF_CheckedChanged);
            // 
            // chkDoublePrint
            // 
            this.chkDoublePrint.Location = new System.Drawing.Point(504, 48);
            this.chkDoublePrint.Name = "chkDoublePrint";
            this.chkDoublePrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDoublePrint.Properties.Appearance.Options.UseFont = true;
            this.chkDoublePrint.Properties.Caption = "双面打印";
            this.chkDoublePrint.Size = new System.Drawing.Size(69, 19);
            this.chkDoublePrint.TabIndex = 53;
            this.chkDoublePrint.Visible = false;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(354, 75);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit1.Properties.Appearance.Options.UseFont = true;
            this.checkEdit1.Properties.Caption = "评估报表类型:";
            this.checkEdit1.Size = new System.Drawing.Size(101, 19);
            this.checkEdit1.TabIndex = 52;
            this.checkEdit1.Visible = false;
            // 
            // cheReportPrints
            // 
            this.cheReportPrints.EditValue = true;
            this.cheReportPrints.Location = new System.Drawing.Point(203, 46);
            this.cheReportPrints.Name = "cheReportPrints";
            this.cheReportPrints.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cheReportPrints.Properties.Appearance.Options.UseFont = true;
            this.cheReportPrints.Properties.Caption = "报表打印机:";
            this.cheReportPrints.Size = new System.Drawing.Size(86, 19);
            this.cheReportPrints.TabIndex = 51;
            this.cheReportPrints.Visible = false;
            // 
            // cheLabPrints
            // 
            this.cheLabPrints.Location = new System.Drawing.Point(12, 71);
            this.cheLabPrints.Name = "cheLabPrints";
            this.cheLabPrints.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cheLabPrints.Properties.Appearance.Options.UseFont = true;
            this.cheLabPrints.Properties.Caption = "标签打印机:";
            this.cheLabPrints.Size = new System.Drawing.Size(86, 19);
            this.cheLabPrints.TabIndex = 50;
            this.cheLabPrints.Visible = false;
            // 
            // chkPrint
            // 
            this.chkPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPrint.EditValue = true;
            this.chkPrint.Location = new System.Drawing.Point(662, 79);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkPrint.Properties.Appearance.Options.UseBackColor = true;
            this.chkPrint.Properties.Caption = "打印";
            this.chkPrint.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkPrint.Properties.RadioGroupIndex = 0;
            this.chkPrint.Size = new System.Drawing.Size(99, 19);
            this.chkPrint.TabIndex = 49;
            this.chkPrint.Visible = false;
            this.chkPrint.CheckedChanged += new System.EventHandler(this.chkPrint_CheckedChanged);
            // 
            // chkYl
            // 
            this.chkYl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkYl.Location = new System.Drawing.Point(605, 79);
            this.chkYl.Name = "chkYl";
            this.chkYl.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkYl.Properties.Appearance.Options.UseBackColor = true;
            this.chkYl.Properties.Caption = "预览";
            this.chkYl.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkYl.Properties.RadioGroupIndex = 0;
            this.chkYl.Size = new System.Drawing.Size(99, 19);
            this.chkYl.TabIndex = 48;
            this.chkYl.TabStop = false;
            this.chkYl.Visible = false;
            this.chkYl.CheckedChanged += new System.EventHandler(this.chkYl_CheckedChanged);
            // 
            // radioGroup5
            // 
            this.radioGroup5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioGroup5.Location = new System.Drawing.Point(591, 76);
            this.radioGroup5.Name = "radioGroup5";
            this.radioGroup5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup5.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup5.Size = new System.Drawing.Size(156, 28);
            this.radioGroup5.TabIndex = 47;
            this.radioGroup5.Visible = false;
            // 
            // comLabPrints
            // 
            this.comLabPrints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comLabPrints.Location = new System.Drawing.Point(104, 70);
            this.comLabPrints.Name = "comLabPrints";
            this.comLabPrints.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comLabPrints.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comLabPrints.Size = new System.Drawing.Size(171, 21);
            this.comLabPrints.TabIndex = 46;
            this.comLabPrints.Visible = false;
            this.comLabPrints.SelectedIndexChanged += new System.EventHandler(this.comLabPrints_SelectedIndexChanged);
            // 
            // comReportPrints
            // 
            this.comReportPrints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comReportPrints.Location = new System.Drawing.Point(295, 46);
            this.comReportPrints.Name = "comReportPrints";
            this.comReportPrints.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comReportPrints.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comReportPrints.Size = new System.Drawing.Size(171, 21);
            this.comReportPrints.TabIndex = 44;
            this.comReportPrints.SelectedIndexChanged += new System.EventHandler(this.comReportPrints_SelectedIndexChanged);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(94, 42);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(70, 31);
            this.simpleButton3.TabIndex = 42;
            this.simpleButton3.Text = "导出文件";
            this.simpleButton3.Visible = false;
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.Location = new System.Drawing.Point(649, 42);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(70, 31);
            this.btnView.TabIndex = 41;
            this.btnView.Text = "预览";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(746, 42);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 31);
            this.btnPrint.TabIndex = 41;
            this.btnPrint.Text = "打印";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // comboBoxEdit6
            // 
            this.comboBoxEdit6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit6.Location = new System.Drawing.Point(461, 73);
            this.comboBoxEdit6.Name = "comboBoxEdit6";
            this.comboBoxEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit6.Properties.Items.AddRange(new object[] {
            "Modified Date",
            "Created Date",
            "Accessed Date"});
            this.comboBoxEdit6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit6.Size = new System.Drawing.Size(74, 21);
            this.comboBoxEdit6.TabIndex = 40;
            this.comboBoxEdit6.Visible = false;
            // 
            // FrmReportQueryQX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 506);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmReportQueryQX";
            this.Text = "体检报告查询";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmReportQueryQX_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSexW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSexM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.regDate2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegDate1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDoctor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZjDoctor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoJw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoJz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoWj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zjDate2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zjDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zjDate1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zjDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZjDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDate2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDate1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckDate.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoPayWjw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoPayJw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoPayWj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayMoneyState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridQuerTj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkWordOrPDF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoublePrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheReportPrints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheLabPrints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comLabPrints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comReportPrints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit6.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;

        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;

        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraEditors.CheckEdit chkBarCode;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.CheckEdit chkName;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.CheckEdit chkSex;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.TextEdit txtCCode;
        private DevExpress.XtraEditors.CheckEdit chkCCode;
        private DevExpress.XtraEditors.CheckEdit rdoSexW;
        private DevExpress.XtraEditors.CheckEdit rdoSexM;
        private DevExpress.XtraEditors.CheckEdit chkAge;
        private DevExpress.XtraEditors.TextEdit txtAge1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox2;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit checkDate2;
        private DevExpress.XtraEditors.DateEdit checkDate1;
        private DevExpress.XtraEditors.CheckEdit chkCheckDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit zjDate2;
        private DevExpress.XtraEditors.DateEdit zjDate1;
        private DevExpress.XtraEditors.CheckEdit chkZjDate;
        private DevExpress.XtraEditors.CheckEdit rdoJz;
        private DevExpress.XtraEditors.CheckEdit rdoWj;
        private DevExpress.XtraEditors.RadioGroup radioGroup2;
        private DevExpress.XtraEditors.CheckEdit chkCheckState;
        private DevExpress.XtraEditors.CheckEdit rdoJw;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit regDate2;
        private DevExpress.XtraEditors.DateEdit RegDate1;
        private DevExpress.XtraEditors.CheckEdit chkRegDate;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDoctor;
        private DevExpress.XtraEditors.CheckEdit chkZjDoctor;
        private DevExpress.XtraEditors.RadioGroup radioGroup3;
        private DevExpress.XtraEditors.CheckEdit chkPrintState;
        private DevExpress.XtraEditors.CheckEdit chkPg;
        private DevExpress.XtraEditors.CheckEdit chkZj;
        private DevExpress.XtraEditors.CheckEdit chkTj;
        private DevExpress.XtraEditors.CheckEdit rdoPayWjw;
        private DevExpress.XtraEditors.CheckEdit rdoPayJw;
        private DevExpress.XtraEditors.CheckEdit rdoPayWj;
        private DevExpress.XtraEditors.RadioGroup radioGroup4;
        private DevExpress.XtraEditors.CheckEdit chkPayMoneyState;
        private DevExpress.XtraEditors.ComboBoxEdit comLabPrints;
        private DevExpress.XtraEditors.ComboBoxEdit comReportPrints;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit6;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.TextEdit txtAge2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.GridControl gridQuerTj;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.CheckEdit chkPrint;
        private DevExpress.XtraEditors.CheckEdit chkYl;
        private DevExpress.XtraEditors.RadioGroup radioGroup5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCompany;
        private DevExpress.XtraEditors.CheckEdit chkCompany;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.CheckEdit cheReportPrints;
        private DevExpress.XtraEditors.CheckEdit cheLabPrints;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private MyControl.UserControl1 userControl11;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 清空ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除所有信息ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit chkDoublePrint;
        private DevExpress.XtraEditors.CheckEdit chkWordOrPDF;
    }
}
