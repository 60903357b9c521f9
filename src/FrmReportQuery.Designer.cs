namespace CheckUpManager5
{
    partial class FrmReportQuery
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.chkCCode = new DevExpress.XtraEditors.CheckEdit();
            this.txtCCode = new DevExpress.XtraEditors.TextEdit();
            this.chkBarCode = new DevExpress.XtraEditors.CheckEdit();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.chkName = new DevExpress.XtraEditors.CheckEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.chkxmm = new DevExpress.XtraEditors.CheckEdit();
            this.txtxmm = new DevExpress.XtraEditors.TextEdit();
            this.chkSex = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.rdoSexM = new DevExpress.XtraEditors.CheckEdit();
            this.rdoSexW = new DevExpress.XtraEditors.CheckEdit();
            this.chkAge = new DevExpress.XtraEditors.CheckEdit();
            this.txtAge1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtAge2 = new DevExpress.XtraEditors.TextEdit();
            this.ckSFZ = new DevExpress.XtraEditors.CheckEdit();
            this.txtCardID_Q = new DevExpress.XtraEditors.ButtonEdit();
            this.chkCompany = new DevExpress.XtraEditors.CheckEdit();
            this.btnEditDw = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbCompany = new DevExpress.XtraEditors.ComboBoxEdit();
            this.userControl11 = new MyControl.UserControl1();
            this.cheBatch = new DevExpress.XtraEditors.CheckEdit();
            this.btnEidtBatch = new DevExpress.XtraEditors.ButtonEdit();
            this.chkTraceType = new DevExpress.XtraEditors.CheckEdit();
            this.lookUp_TraceType = new DevExpress.XtraEditors.LookUpEdit();
            this.chkRegDate = new DevExpress.XtraEditors.CheckEdit();
            this.RegDate1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.regDate2 = new DevExpress.XtraEditors.DateEdit();
            this.chkCheckDate = new DevExpress.XtraEditors.CheckEdit();
            this.checkDate1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkDate2 = new DevExpress.XtraEditors.DateEdit();
            this.chkZjDate = new DevExpress.XtraEditors.CheckEdit();
            this.zjDate1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.zjDate2 = new DevExpress.XtraEditors.DateEdit();
            this.chkCheckState = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
            this.rdoWj = new DevExpress.XtraEditors.CheckEdit();
            this.rdoJz = new DevExpress.XtraEditors.CheckEdit();
            this.rdoJw = new DevExpress.XtraEditors.CheckEdit();
            this.chkZjDoctor = new DevExpress.XtraEditors.CheckEdit();
            this.cmbDoctor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cheNoPrint = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrintState = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup3 = new DevExpress.XtraEditors.RadioGroup();
            this.chkTj = new DevExpress.XtraEditors.CheckEdit();
            this.chkZj = new DevExpress.XtraEditors.CheckEdit();
            this.chkPg = new DevExpress.XtraEditors.CheckEdit();
            this.chkPayMoneyState = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup4 = new DevExpress.XtraEditors.RadioGroup();
            this.rdoPayWj = new DevExpress.XtraEditors.CheckEdit();
            this.rdoPayJw = new DevExpress.XtraEditors.CheckEdit();
            this.rdoPayWjw = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.gridQuerTj = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.comboBox2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cheReportPrints = new DevExpress.XtraEditors.CheckEdit();
            this.comReportPrints = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cheLabPrints = new DevExpress.XtraEditors.CheckEdit();
            this.comLabPrints = new DevExpress.XtraEditors.ComboBoxEdit();
            this.radioGroup5 = new DevExpress.XtraEditors.RadioGroup();
            this.chkYl = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrint = new DevExpress.XtraEditors.CheckEdit();
            this.chkDoublePrint = new DevExpress.XtraEditors.CheckEdit();
            this.checkLastResult = new DevExpress.XtraEditors.CheckEdit();
            this.chkEN = new DevExpress.XtraEditors.CheckEdit();
            this.chkBuJian = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrintAndExp = new DevExpress.XtraEditors.CheckEdit();
            this.txtPrintAndExp = new DevExpress.XtraEditors.TextEdit();
            this.cheReportShow = new DevExpress.XtraEditors.CheckEdit();
            this.chkWordOrPDF = new DevExpress.XtraEditors.CheckEdit();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnReportSingle = new DevExpress.XtraEditors.SimpleButton();
            this.btnJoinReportPrint = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.复制预约单号ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.清空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除所有信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.上传ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.预览二维码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_ViewZYB = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.SplitterPosition = 230;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.SplitterPosition = 560;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage1);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage3);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage4);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "基本信息";
            this.xtraTabPage1.Controls.Add(this.lookUp_TraceType);
            this.xtraTabPage1.Controls.Add(this.chkTraceType);
            this.xtraTabPage1.Controls.Add(this.btnEidtBatch);
            this.xtraTabPage1.Controls.Add(this.cheBatch);
            this.xtraTabPage1.Controls.Add(this.userControl11);
            this.xtraTabPage1.Controls.Add(this.cmbCompany);
            this.xtraTabPage1.Controls.Add(this.btnEditDw);
            this.xtraTabPage1.Controls.Add(this.chkCompany);
            this.xtraTabPage1.Controls.Add(this.txtCardID_Q);
            this.xtraTabPage1.Controls.Add(this.ckSFZ);
            this.xtraTabPage1.Controls.Add(this.txtAge2);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.txtAge1);
            this.xtraTabPage1.Controls.Add(this.chkAge);
            this.xtraTabPage1.Controls.Add(this.rdoSexW);
            this.xtraTabPage1.Controls.Add(this.rdoSexM);
            this.xtraTabPage1.Controls.Add(this.radioGroup1);
            this.xtraTabPage1.Controls.Add(this.chkSex);
            this.xtraTabPage1.Controls.Add(this.txtxmm);
            this.xtraTabPage1.Controls.Add(this.chkxmm);
            this.xtraTabPage1.Controls.Add(this.txtName);
            this.xtraTabPage1.Controls.Add(this.chkName);
            this.xtraTabPage1.Controls.Add(this.txtBarCode);
            this.xtraTabPage1.Controls.Add(this.chkBarCode);
            this.xtraTabPage1.Controls.Add(this.txtCCode);
            this.xtraTabPage1.Controls.Add(this.chkCCode);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "体检情况";
            this.xtraTabPage3.Controls.Add(this.cheNoPrint);
            this.xtraTabPage3.Controls.Add(this.cmbDoctor);
            this.xtraTabPage3.Controls.Add(this.chkZjDoctor);
            this.xtraTabPage3.Controls.Add(this.rdoJw);
            this.xtraTabPage3.Controls.Add(this.rdoJz);
            this.xtraTabPage3.Controls.Add(this.rdoWj);
            this.xtraTabPage3.Controls.Add(this.radioGroup2);
            this.xtraTabPage3.Controls.Add(this.chkCheckState);
            this.xtraTabPage3.Controls.Add(this.zjDate2);
            this.xtraTabPage3.Controls.Add(this.labelControl3);
            this.xtraTabPage3.Controls.Add(this.zjDate1);
            this.xtraTabPage3.Controls.Add(this.chkZjDate);
            this.xtraTabPage3.Controls.Add(this.checkDate2);
            this.xtraTabPage3.Controls.Add(this.labelControl2);
            this.xtraTabPage3.Controls.Add(this.checkDate1);
            this.xtraTabPage3.Controls.Add(this.chkCheckDate);
            this.xtraTabPage3.Controls.Add(this.regDate2);
            this.xtraTabPage3.Controls.Add(this.labelControl4);
            this.xtraTabPage3.Controls.Add(this.RegDate1);
            this.xtraTabPage3.Controls.Add(this.chkRegDate);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Text = "其它";
            this.xtraTabPage4.Controls.Add(this.rdoPayWjw);
            this.xtraTabPage4.Controls.Add(this.rdoPayJw);
            this.xtraTabPage4.Controls.Add(this.rdoPayWj);
            this.xtraTabPage4.Controls.Add(this.radioGroup4);
            this.xtraTabPage4.Controls.Add(this.chkPayMoneyState);
            this.xtraTabPage4.Controls.Add(this.chkPg);
            this.xtraTabPage4.Controls.Add(this.chkZj);
            this.xtraTabPage4.Controls.Add(this.chkTj);
            this.xtraTabPage4.Controls.Add(this.radioGroup3);
            this.xtraTabPage4.Controls.Add(this.chkPrintState);
            // 
            // chkCCode
            // 
            this.chkCCode.Name = "chkCCode";
            this.chkCCode.Location = new System.Drawing.Point(10, 10);
            this.chkCCode.Size = new System.Drawing.Size(80, 19);
            this.chkCCode.Properties.Caption = "档案号:";
            // 
            // txtCCode
            // 
            this.txtCCode.Name = "txtCCode";
            this.txtCCode.Location = new System.Drawing.Point(95, 8);
            this.txtCCode.Size = new System.Drawing.Size(120, 21);
            this.txtCCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCCode_KeyDown);
            this.txtCCode.EditValueChanged += new System.EventHandler(this.txtCCode_EditValueChanged);
            // 
            // chkBarCode
            // 
            this.chkBarCode.Name = "chkBarCode";
            this.chkBarCode.Location = new System.Drawing.Point(230, 10);
            this.chkBarCode.Size = new System.Drawing.Size(80, 19);
            this.chkBarCode.Properties.Caption = "预约单号:";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Location = new System.Drawing.Point(315, 8);
            this.txtBarCode.Size = new System.Drawing.Size(130, 21);
            this.txtBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCode_KeyDown);
            this.txtBarCode.EditValueChanged += new System.EventHandler(this.txtBarCode_EditValueChanged);
            // 
            // chkName
            // 
            this.chkName.Name = "chkName";
            this.chkName.Location = new System.Drawing.Point(10, 38);
            this.chkName.Size = new System.Drawing.Size(80, 19);
            this.chkName.Properties.Caption = "姓名:";
            // 
            // txtName
            // 
            this.txtName.Name = "txtName";
            this.txtName.Location = new System.Drawing.Point(95, 36);
            this.txtName.Size = new System.Drawing.Size(120, 21);
            this.txtName.EditValueChanged += new System.EventHandler(this.txtName_EditValueChanged);
            // 
            // chkxmm
            // 
            this.chkxmm.Name = "chkxmm";
            this.chkxmm.Location = new System.Drawing.Point(230, 38);
            this.chkxmm.Size = new System.Drawing.Size(80, 19);
            this.chkxmm.Properties.Caption = "拼音码:";
            // 
            // txtxmm
            // 
            this.txtxmm.Name = "txtxmm";
            this.txtxmm.Location = new System.Drawing.Point(315, 36);
            this.txtxmm.Size = new System.Drawing.Size(130, 21);
            this.txtxmm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtxmm_KeyDown);
            this.txtxmm.EditValueChanged += new System.EventHandler(this.txtxmm_EditValueChanged);
            // 
            // chkSex
            // 
            this.chkSex.Name = "chkSex";
            this.chkSex.Location = new System.Drawing.Point(10, 66);
            this.chkSex.Size = new System.Drawing.Size(80, 19);
            this.chkSex.Properties.Caption = "性别:";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Location = new System.Drawing.Point(95, 62);
            this.radioGroup1.Size = new System.Drawing.Size(120, 27);
            this.radioGroup1.Visible = false;
            // 
            // rdoSexM
            // 
            this.rdoSexM.Name = "rdoSexM";
            this.rdoSexM.Location = new System.Drawing.Point(100, 66);
            this.rdoSexM.Size = new System.Drawing.Size(50, 19);
            this.rdoSexM.Properties.Caption = "男";
            this.rdoSexM.Checked = true;
            this.rdoSexM.CheckedChanged += new System.EventHandler(this.rdoSexM_CheckedChanged);
            // 
            // rdoSexW
            // 
            this.rdoSexW.Name = "rdoSexW";
            this.rdoSexW.Location = new System.Drawing.Point(155, 66);
            this.rdoSexW.Size = new System.Drawing.Size(50, 19);
            this.rdoSexW.Properties.Caption = "女";
            // 
            // chkAge
            // 
            this.chkAge.Name = "chkAge";
            this.chkAge.Location = new System.Drawing.Point(230, 66);
            this.chkAge.Size = new System.Drawing.Size(80, 19);
            this.chkAge.Properties.Caption = "年龄:";
            // 
            // txtAge1
            // 
            this.txtAge1.Name = "txtAge1";
            this.txtAge1.Location = new System.Drawing.Point(315, 64);
            this.txtAge1.Size = new System.Drawing.Size(55, 21);
            this.txtAge1.EditValueChanged += new System.EventHandler(this.txtAge1_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Location = new System.Drawing.Point(373, 67);
            this.labelControl8.Size = new System.Drawing.Size(15, 14);
            this.labelControl8.Text = "--";
            // 
            // txtAge2
            // 
            this.txtAge2.Name = "txtAge2";
            this.txtAge2.Location = new System.Drawing.Point(390, 64);
            this.txtAge2.Size = new System.Drawing.Size(55, 21);
            // 
            // ckSFZ
            // 
            this.ckSFZ.Name = "ckSFZ";
            this.ckSFZ.Location = new System.Drawing.Point(10, 94);
            this.ckSFZ.Size = new System.Drawing.Size(80, 19);
            this.ckSFZ.Properties.Caption = "身份证号:";
            // 
            // txtCardID_Q
            // 
            this.txtCardID_Q.Name = "txtCardID_Q";
            this.txtCardID_Q.Location = new System.Drawing.Point(95, 92);
            this.txtCardID_Q.Size = new System.Drawing.Size(200, 21);
            this.txtCardID_Q.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCardID_Q_ButtonClick);
            this.txtCardID_Q.EditValueChanged += new System.EventHandler(this.txtCardID_Q_EditValueChanged);
            // 
            // chkCompany
            // 
            this.chkCompany.Name = "chkCompany";
            this.chkCompany.Location = new System.Drawing.Point(10, 122);
            this.chkCompany.Size = new System.Drawing.Size(80, 19);
            this.chkCompany.Properties.Caption = "团体:";
            // 
            // btnEditDw
            // 
            this.btnEditDw.Name = "btnEditDw";
            this.btnEditDw.Location = new System.Drawing.Point(95, 120);
            this.btnEditDw.Size = new System.Drawing.Size(200, 21);
            this.btnEditDw.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Show_Group);
            this.btnEditDw.EditValueChanged += new System.EventHandler(this.btnEditDw_EditValueChanged);
            // 
            // cmbCompany
            // 
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Location = new System.Drawing.Point(300, 120);
            this.cmbCompany.Size = new System.Drawing.Size(10, 21);
            this.cmbCompany.Visible = false;
            // 
            // userControl11
            // 
            this.userControl11.Name = "userControl11";
            this.userControl11.Location = new System.Drawing.Point(300, 120);
            this.userControl11.Size = new System.Drawing.Size(10, 21);
            this.userControl11.Visible = false;
            this.userControl11.EditValueChanged += new MyControl.UserControl1.ValueChanged(this.userControl11_EditValueChanged);
            // 
            // cheBatch
            // 
            this.cheBatch.Name = "cheBatch";
            this.cheBatch.Location = new System.Drawing.Point(10, 150);
            this.cheBatch.Size = new System.Drawing.Size(80, 19);
            this.cheBatch.Properties.Caption = "批次:";
            // 
            // btnEidtBatch
            // 
            this.btnEidtBatch.Name = "btnEidtBatch";
            this.btnEidtBatch.Location = new System.Drawing.Point(95, 148);
            this.btnEidtBatch.Size = new System.Drawing.Size(200, 21);
            this.btnEidtBatch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEidtBatch_ButtonClick);
            this.btnEidtBatch.EditValueChanged += new System.EventHandler(this.btnEidtBatch_EditValueChanged);
            // 
            // chkTraceType
            // 
            this.chkTraceType.Name = "chkTraceType";
            this.chkTraceType.Location = new System.Drawing.Point(310, 150);
            this.chkTraceType.Size = new System.Drawing.Size(80, 19);
            this.chkTraceType.Properties.Caption = "行业类型:";
            // 
            // lookUp_TraceType
            // 
            this.lookUp_TraceType.Name = "lookUp_TraceType";
            this.lookUp_TraceType.Location = new System.Drawing.Point(395, 148);
            this.lookUp_TraceType.Size = new System.Drawing.Size(140, 21);
            this.lookUp_TraceType.EditValueChanged += new System.EventHandler(this.lookUp_TraceType_EditValueChanged);
            // 
            // chkRegDate
            // 
            this.chkRegDate.Name = "chkRegDate";
            this.chkRegDate.Location = new System.Drawing.Point(10, 10);
            this.chkRegDate.Size = new System.Drawing.Size(80, 19);
            this.chkRegDate.Properties.Caption = "登记日期:";
            // 
            // RegDate1
            // 
            this.RegDate1.Name = "RegDate1";
            this.RegDate1.Location = new System.Drawing.Point(95, 8);
            this.RegDate1.Size = new System.Drawing.Size(110, 21);
            // 
            // labelControl4
            // 
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Location = new System.Drawing.Point(208, 11);
            this.labelControl4.Size = new System.Drawing.Size(15, 14);
            this.labelControl4.Text = "--";
            // 
            // regDate2
            // 
            this.regDate2.Name = "regDate2";
            this.regDate2.Location = new System.Drawing.Point(225, 8);
            this.regDate2.Size = new System.Drawing.Size(110, 21);
            // 
            // chkCheckDate
            // 
            this.chkCheckDate.Name = "chkCheckDate";
            this.chkCheckDate.Location = new System.Drawing.Point(10, 38);
            this.chkCheckDate.Size = new System.Drawing.Size(80, 19);
            this.chkCheckDate.Properties.Caption = "体检日期:";
            // 
            // checkDate1
            // 
            this.checkDate1.Name = "checkDate1";
            this.checkDate1.Location = new System.Drawing.Point(95, 36);
            this.checkDate1.Size = new System.Drawing.Size(110, 21);
            // 
            // labelControl2
            // 
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Location = new System.Drawing.Point(208, 39);
            this.labelControl2.Size = new System.Drawing.Size(15, 14);
            this.labelControl2.Text = "--";
            // 
            // checkDate2
            // 
            this.checkDate2.Name = "checkDate2";
            this.checkDate2.Location = new System.Drawing.Point(225, 36);
            this.checkDate2.Size = new System.Drawing.Size(110, 21);
            // 
            // chkZjDate
            // 
            this.chkZjDate.Name = "chkZjDate";
            this.chkZjDate.Location = new System.Drawing.Point(10, 66);
            this.chkZjDate.Size = new System.Drawing.Size(80, 19);
            this.chkZjDate.Properties.Caption = "主检日期:";
            // 
            // zjDate1
            // 
            this.zjDate1.Name = "zjDate1";
            this.zjDate1.Location = new System.Drawing.Point(95, 64);
            this.zjDate1.Size = new System.Drawing.Size(110, 21);
            // 
            // labelControl3
            // 
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Location = new System.Drawing.Point(208, 67);
            this.labelControl3.Size = new System.Drawing.Size(15, 14);
            this.labelControl3.Text = "--";
            // 
            // zjDate2
            // 
            this.zjDate2.Name = "zjDate2";
            this.zjDate2.Location = new System.Drawing.Point(225, 64);
            this.zjDate2.Size = new System.Drawing.Size(110, 21);
            // 
            // chkCheckState
            // 
            this.chkCheckState.Name = "chkCheckState";
            this.chkCheckState.Location = new System.Drawing.Point(10, 94);
            this.chkCheckState.Size = new System.Drawing.Size(80, 19);
            this.chkCheckState.Properties.Caption = "检查状态:";
            // 
            // radioGroup2
            // 
            this.radioGroup2.Name = "radioGroup2";
            this.radioGroup2.Location = new System.Drawing.Point(95, 90);
            this.radioGroup2.Size = new System.Drawing.Size(180, 27);
            this.radioGroup2.Visible = false;
            // 
            // rdoWj
            // 
            this.rdoWj.Name = "rdoWj";
            this.rdoWj.Location = new System.Drawing.Point(100, 94);
            this.rdoWj.Size = new System.Drawing.Size(50, 19);
            this.rdoWj.Properties.Caption = "未检";
            this.rdoWj.Checked = true;
            // 
            // rdoJz
            // 
            this.rdoJz.Name = "rdoJz";
            this.rdoJz.Location = new System.Drawing.Point(155, 94);
            this.rdoJz.Size = new System.Drawing.Size(50, 19);
            this.rdoJz.Properties.Caption = "检中";
            // 
            // rdoJw
            // 
            this.rdoJw.Name = "rdoJw";
            this.rdoJw.Location = new System.Drawing.Point(210, 94);
            this.rdoJw.Size = new System.Drawing.Size(50, 19);
            this.rdoJw.Properties.Caption = "检完";
            // 
            // chkZjDoctor
            // 
            this.chkZjDoctor.Name = "chkZjDoctor";
            this.chkZjDoctor.Location = new System.Drawing.Point(10, 122);
            this.chkZjDoctor.Size = new System.Drawing.Size(80, 19);
            this.chkZjDoctor.Properties.Caption = "主检医生:";
            // 
            // cmbDoctor
            // 
            this.cmbDoctor.Name = "cmbDoctor";
            this.cmbDoctor.Location = new System.Drawing.Point(95, 120);
            this.cmbDoctor.Size = new System.Drawing.Size(120, 21);
            // 
            // cheNoPrint
            // 
            this.cheNoPrint.Name = "cheNoPrint";
            this.cheNoPrint.Location = new System.Drawing.Point(230, 122);
            this.cheNoPrint.Size = new System.Drawing.Size(100, 19);
            this.cheNoPrint.Properties.Caption = "未打印报告";
            // 
            // chkPrintState
            // 
            this.chkPrintState.Name = "chkPrintState";
            this.chkPrintState.Location = new System.Drawing.Point(10, 10);
            this.chkPrintState.Size = new System.Drawing.Size(80, 19);
            this.chkPrintState.Properties.Caption = "打印状态:";
            // 
            // radioGroup3
            // 
            this.radioGroup3.Name = "radioGroup3";
            this.radioGroup3.Location = new System.Drawing.Point(95, 6);
            this.radioGroup3.Size = new System.Drawing.Size(180, 27);
            this.radioGroup3.Visible = false;
            // 
            // chkTj
            // 
            this.chkTj.Name = "chkTj";
            this.chkTj.Location = new System.Drawing.Point(100, 10);
            this.chkTj.Size = new System.Drawing.Size(50, 19);
            this.chkTj.Properties.Caption = "体检";
            // 
            // chkZj
            // 
            this.chkZj.Name = "chkZj";
            this.chkZj.Location = new System.Drawing.Point(155, 10);
            this.chkZj.Size = new System.Drawing.Size(50, 19);
            this.chkZj.Properties.Caption = "主检";
            // 
            // chkPg
            // 
            this.chkPg.Name = "chkPg";
            this.chkPg.Location = new System.Drawing.Point(210, 10);
            this.chkPg.Size = new System.Drawing.Size(50, 19);
            this.chkPg.Properties.Caption = "评估";
            // 
            // chkPayMoneyState
            // 
            this.chkPayMoneyState.Name = "chkPayMoneyState";
            this.chkPayMoneyState.Location = new System.Drawing.Point(10, 38);
            this.chkPayMoneyState.Size = new System.Drawing.Size(80, 19);
            this.chkPayMoneyState.Properties.Caption = "缴费状态:";
            // 
            // radioGroup4
            // 
            this.radioGroup4.Name = "radioGroup4";
            this.radioGroup4.Location = new System.Drawing.Point(95, 34);
            this.radioGroup4.Size = new System.Drawing.Size(180, 27);
            this.radioGroup4.Visible = false;
            // 
            // rdoPayWj
            // 
            this.rdoPayWj.Name = "rdoPayWj";
            this.rdoPayWj.Location = new System.Drawing.Point(100, 38);
            this.rdoPayWj.Size = new System.Drawing.Size(50, 19);
            this.rdoPayWj.Properties.Caption = "未缴";
            // 
            // rdoPayJw
            // 
            this.rdoPayJw.Name = "rdoPayJw";
            this.rdoPayJw.Location = new System.Drawing.Point(155, 38);
            this.rdoPayJw.Size = new System.Drawing.Size(50, 19);
            this.rdoPayJw.Properties.Caption = "缴完";
            // 
            // rdoPayWjw
            // 
            this.rdoPayWjw.Name = "rdoPayWjw";
            this.rdoPayWjw.Location = new System.Drawing.Point(210, 38);
            this.rdoPayWjw.Size = new System.Drawing.Size(60, 19);
            this.rdoPayWjw.Properties.Caption = "未缴完";
            // 
            // groupControl3
            // 
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Text = "查询";
            this.groupControl3.Controls.Add(this.gridQuerTj);
            this.groupControl3.Controls.Add(this.simpleButton1);
            this.groupControl3.Controls.Add(this.btnQuery);
            // 
            // btnQuery
            // 
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Location = new System.Drawing.Point(10, 25);
            this.btnQuery.Size = new System.Drawing.Size(80, 25);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Location = new System.Drawing.Point(100, 25);
            this.simpleButton1.Size = new System.Drawing.Size(80, 25);
            this.simpleButton1.Text = "高级查询";
            this.simpleButton1.Click += new System.EventHandler(this.btnYl_Click);
            // 
            // gridQuerTj
            // 
            this.gridQuerTj.Name = "gridQuerTj";
            this.gridQuerTj.Location = new System.Drawing.Point(10, 55);
            this.gridQuerTj.Size = new System.Drawing.Size(300, 140);
            this.gridQuerTj.MainView = this.gridView2;
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            this.gridView2.GridControl = this.gridQuerTj;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colName, this.gridColumn2 });
            // 
            // colName
            // 
            this.colName.Name = "colName";
            this.colName.Caption = "条件";
            this.colName.FieldName = "colName";
            this.colName.Visible = true;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Caption = "值";
            this.gridColumn2.FieldName = "colValue";
            this.gridColumn2.Visible = true;
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.SplitterPosition = 120;
            this.splitContainerControl3.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel1;
            // 
            // groupControl1
            // 
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Text = "打印区域";
            this.groupControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.groupControl1_MouseDown);
            this.groupControl1.Controls.Add(this.checkEdit2);
            this.groupControl1.Controls.Add(this.checkEdit8);
            this.groupControl1.Controls.Add(this.simpleButton2);
            this.groupControl1.Controls.Add(this.btnJoinReportPrint);
            this.groupControl1.Controls.Add(this.btnReportSingle);
            this.groupControl1.Controls.Add(this.simpleButton3);
            this.groupControl1.Controls.Add(this.btnPrint);
            this.groupControl1.Controls.Add(this.btnView);
            this.groupControl1.Controls.Add(this.chkWordOrPDF);
            this.groupControl1.Controls.Add(this.cheReportShow);
            this.groupControl1.Controls.Add(this.txtPrintAndExp);
            this.groupControl1.Controls.Add(this.chkPrintAndExp);
            this.groupControl1.Controls.Add(this.chkBuJian);
            this.groupControl1.Controls.Add(this.chkEN);
            this.groupControl1.Controls.Add(this.checkLastResult);
            this.groupControl1.Controls.Add(this.chkDoublePrint);
            this.groupControl1.Controls.Add(this.chkPrint);
            this.groupControl1.Controls.Add(this.chkYl);
            this.groupControl1.Controls.Add(this.radioGroup5);
            this.groupControl1.Controls.Add(this.comLabPrints);
            this.groupControl1.Controls.Add(this.cheLabPrints);
            this.groupControl1.Controls.Add(this.comReportPrints);
            this.groupControl1.Controls.Add(this.cheReportPrints);
            this.groupControl1.Controls.Add(this.comboBoxEdit6);
            this.groupControl1.Controls.Add(this.checkEdit1);
            this.groupControl1.Controls.Add(this.comboBox2);
            this.groupControl1.Controls.Add(this.checkEdit9);
            // 
            // checkEdit9
            // 
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Location = new System.Drawing.Point(10, 28);
            this.checkEdit9.Size = new System.Drawing.Size(80, 19);
            this.checkEdit9.Properties.Caption = "打印类型:";
            this.checkEdit9.Checked = true;
            // 
            // comboBox2
            // 
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Location = new System.Drawing.Point(95, 26);
            this.comboBox2.Size = new System.Drawing.Size(145, 21);
            this.comboBox2.Properties.Items.AddRange(new object[] { "体检+主检+Pacs报告", "体检+主检", "体检", "主检", "体检+Pacs报告", "主检+Pacs报告", "Pacs报告", "单独打印封面" });
            this.comboBox2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBox2.EditValue = "体检+主检+Pacs报告";
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Location = new System.Drawing.Point(250, 28);
            this.checkEdit1.Size = new System.Drawing.Size(100, 19);
            this.checkEdit1.Properties.Caption = "评估报表类型:";
            // 
            // comboBoxEdit6
            // 
            this.comboBoxEdit6.Name = "comboBoxEdit6";
            this.comboBoxEdit6.Location = new System.Drawing.Point(355, 26);
            this.comboBoxEdit6.Size = new System.Drawing.Size(100, 21);
            // 
            // cheReportPrints
            // 
            this.cheReportPrints.Name = "cheReportPrints";
            this.cheReportPrints.Location = new System.Drawing.Point(10, 56);
            this.cheReportPrints.Size = new System.Drawing.Size(90, 19);
            this.cheReportPrints.Properties.Caption = "报表打印机:";
            this.cheReportPrints.Checked = true;
            // 
            // comReportPrints
            // 
            this.comReportPrints.Name = "comReportPrints";
            this.comReportPrints.Location = new System.Drawing.Point(105, 54);
            this.comReportPrints.Size = new System.Drawing.Size(180, 21);
            this.comReportPrints.SelectedIndexChanged += new System.EventHandler(this.comReportPrints_SelectedIndexChanged);
            // 
            // cheLabPrints
            // 
            this.cheLabPrints.Name = "cheLabPrints";
            this.cheLabPrints.Location = new System.Drawing.Point(300, 56);
            this.cheLabPrints.Size = new System.Drawing.Size(90, 19);
            this.cheLabPrints.Properties.Caption = "标签打印机:";
            // 
            // comLabPrints
            // 
            this.comLabPrints.Name = "comLabPrints";
            this.comLabPrints.Location = new System.Drawing.Point(395, 54);
            this.comLabPrints.Size = new System.Drawing.Size(180, 21);
            this.comLabPrints.SelectedIndexChanged += new System.EventHandler(this.comLabPrints_SelectedIndexChanged);
            // 
            // radioGroup5
            // 
            this.radioGroup5.Name = "radioGroup5";
            this.radioGroup5.Location = new System.Drawing.Point(590, 50);
            this.radioGroup5.Size = new System.Drawing.Size(130, 27);
            this.radioGroup5.Visible = false;
            // 
            // chkYl
            // 
            this.chkYl.Name = "chkYl";
            this.chkYl.Location = new System.Drawing.Point(595, 54);
            this.chkYl.Size = new System.Drawing.Size(55, 19);
            this.chkYl.Properties.Caption = "预览";
            this.chkYl.CheckedChanged += new System.EventHandler(this.chkYl_CheckedChanged);
            // 
            // chkPrint
            // 
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Location = new System.Drawing.Point(655, 54);
            this.chkPrint.Size = new System.Drawing.Size(55, 19);
            this.chkPrint.Properties.Caption = "打印";
            this.chkPrint.Checked = true;
            this.chkPrint.CheckedChanged += new System.EventHandler(this.chkPrint_CheckedChanged);
            // 
            // chkDoublePrint
            // 
            this.chkDoublePrint.Name = "chkDoublePrint";
            this.chkDoublePrint.Location = new System.Drawing.Point(10, 84);
            this.chkDoublePrint.Size = new System.Drawing.Size(80, 19);
            this.chkDoublePrint.Properties.Caption = "双面打印";
            // 
            // checkLastResult
            // 
            this.checkLastResult.Name = "checkLastResult";
            this.checkLastResult.Location = new System.Drawing.Point(95, 84);
            this.checkLastResult.Size = new System.Drawing.Size(80, 19);
            this.checkLastResult.Properties.Caption = "上次结果";
            // 
            // chkEN
            // 
            this.chkEN.Name = "chkEN";
            this.chkEN.Location = new System.Drawing.Point(180, 84);
            this.chkEN.Size = new System.Drawing.Size(80, 19);
            this.chkEN.Properties.Caption = "英文报告";
            // 
            // chkBuJian
            // 
            this.chkBuJian.Name = "chkBuJian";
            this.chkBuJian.Location = new System.Drawing.Point(265, 84);
            this.chkBuJian.Size = new System.Drawing.Size(80, 19);
            this.chkBuJian.Properties.Caption = "补检报告";
            // 
            // chkPrintAndExp
            // 
            this.chkPrintAndExp.Name = "chkPrintAndExp";
            this.chkPrintAndExp.Location = new System.Drawing.Point(350, 84);
            this.chkPrintAndExp.Size = new System.Drawing.Size(90, 19);
            this.chkPrintAndExp.Properties.Caption = "打印并导出";
            // 
            // txtPrintAndExp
            // 
            this.txtPrintAndExp.Name = "txtPrintAndExp";
            this.txtPrintAndExp.Location = new System.Drawing.Point(445, 82);
            this.txtPrintAndExp.Size = new System.Drawing.Size(200, 21);
            // 
            // cheReportShow
            // 
            this.cheReportShow.Name = "cheReportShow";
            this.cheReportShow.Location = new System.Drawing.Point(650, 84);
            this.cheReportShow.Size = new System.Drawing.Size(80, 19);
            this.cheReportShow.Properties.Caption = "报表数据";
            this.cheReportShow.Visible = false;
            // 
            // chkWordOrPDF
            // 
            this.chkWordOrPDF.Name = "chkWordOrPDF";
            this.chkWordOrPDF.Location = new System.Drawing.Point(740, 28);
            this.chkWordOrPDF.Size = new System.Drawing.Size(90, 19);
            this.chkWordOrPDF.Properties.Caption = "word 文档";
            this.chkWordOrPDF.Checked = true;
            this.chkWordOrPDF.Visible = false;
            this.chkWordOrPDF.CheckedChanged += new System.EventHandler(this.chkWordOrPDF_CheckedChanged);
            // 
            // btnView
            // 
            this.btnView.Name = "btnView";
            this.btnView.Location = new System.Drawing.Point(740, 52);
            this.btnView.Size = new System.Drawing.Size(80, 25);
            this.btnView.Text = "预览";
            this.btnView.Visible = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Location = new System.Drawing.Point(830, 52);
            this.btnPrint.Size = new System.Drawing.Size(80, 25);
            this.btnPrint.Text = "打印";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Location = new System.Drawing.Point(920, 52);
            this.simpleButton3.Size = new System.Drawing.Size(80, 25);
            this.simpleButton3.Text = "导出文件";
            this.simpleButton3.Visible = false;
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // btnReportSingle
            // 
            this.btnReportSingle.Name = "btnReportSingle";
            this.btnReportSingle.Location = new System.Drawing.Point(740, 82);
            this.btnReportSingle.Size = new System.Drawing.Size(80, 25);
            this.btnReportSingle.Text = "单独打印";
            this.btnReportSingle.Visible = false;
            this.btnReportSingle.Click += new System.EventHandler(this.btnReportSingle_Click);
            // 
            // btnJoinReportPrint
            // 
            this.btnJoinReportPrint.Name = "btnJoinReportPrint";
            this.btnJoinReportPrint.Location = new System.Drawing.Point(830, 82);
            this.btnJoinReportPrint.Size = new System.Drawing.Size(100, 25);
            this.btnJoinReportPrint.Text = "汇总报告打印";
            this.btnJoinReportPrint.Click += new System.EventHandler(this.btnJoinReportPrint_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Location = new System.Drawing.Point(940, 82);
            this.simpleButton2.Size = new System.Drawing.Size(80, 25);
            this.simpleButton2.Text = "打印列表";
            this.simpleButton2.Visible = false;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // checkEdit8
            // 
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Location = new System.Drawing.Point(1010, 28);
            this.checkEdit8.Size = new System.Drawing.Size(60, 19);
            this.checkEdit8.Properties.Caption = "全选";
            this.checkEdit8.CheckedChanged += new System.EventHandler(this.checkEdit8_CheckedChanged);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Location = new System.Drawing.Point(1070, 28);
            this.checkEdit2.Size = new System.Drawing.Size(60, 19);
            this.checkEdit2.Properties.Caption = "反选";
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemCheckEdit1, this.repositoryItemCheckEdit2 });
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.复制预约单号ToolStripMenuItem, this.toolStripMenuItem1, this.清空ToolStripMenuItem, this.删除所有信息ToolStripMenuItem, this.toolStripMenuItem2, this.上传ToolStripMenuItem, this.toolStripSeparator1, this.预览二维码ToolStripMenuItem, this.toolStripMenu_ViewZYB });
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 复制预约单号ToolStripMenuItem
            // 
            this.复制预约单号ToolStripMenuItem.Name = "复制预约单号ToolStripMenuItem";
            this.复制预约单号ToolStripMenuItem.Text = "复制预约单号";
            this.复制预约单号ToolStripMenuItem.Click += new System.EventHandler(this.复制预约单号ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // 清空ToolStripMenuItem
            // 
            this.清空ToolStripMenuItem.Name = "清空ToolStripMenuItem";
            this.清空ToolStripMenuItem.Text = "删除选中行信息";
            this.清空ToolStripMenuItem.Click += new System.EventHandler(this.清空ToolStripMenuItem_Click);
            // 
            // 删除所有信息ToolStripMenuItem
            // 
            this.删除所有信息ToolStripMenuItem.Name = "删除所有信息ToolStripMenuItem";
            this.删除所有信息ToolStripMenuItem.Text = "删除所有信息";
            this.删除所有信息ToolStripMenuItem.Click += new System.EventHandler(this.删除所有信息ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // 上传ToolStripMenuItem
            // 
            this.上传ToolStripMenuItem.Name = "上传ToolStripMenuItem";
            this.上传ToolStripMenuItem.Text = "上传健康证信息";
            this.上传ToolStripMenuItem.Click += new System.EventHandler(this.上传ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // 预览二维码ToolStripMenuItem
            // 
            this.预览二维码ToolStripMenuItem.Name = "预览二维码ToolStripMenuItem";
            this.预览二维码ToolStripMenuItem.Text = "预览二维码";
            this.预览二维码ToolStripMenuItem.Click += new System.EventHandler(this.预览二维码ToolStripMenuItem_Click);
            // 
            // toolStripMenu_ViewZYB
            // 
            this.toolStripMenu_ViewZYB.Name = "toolStripMenu_ViewZYB";
            this.toolStripMenu_ViewZYB.Text = "查看职业病信息";
            this.toolStripMenu_ViewZYB.Click += new System.EventHandler(this.toolStripMenu_ViewZYB_Click);
            // 
            // imageList1
            // 
            // 
            // imageCollection1
            // 
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            // 
            // groupControl2
            // 
            this.groupControl2.Name = "groupControl2";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl2.Panel1.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl3.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControl1);
            // 
            // FrmReportQuery
            // 
            this.ClientSize = new System.Drawing.Size(1180, 700);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmReportQuery";
            this.Text = "体检报告查询";
            this.Load += new System.EventHandler(this.FrmReportQuery_Load);
            this.ResumeLayout(false);
        }
    }
}
