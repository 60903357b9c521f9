namespace CheckUpManager5
{
    partial class FrmClientPay
    {
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.txtFKJE = new DevExpress.XtraEditors.TextEdit();
            this.lblFTKJE = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblZFFF = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblYTKJE = new DevExpress.XtraEditors.LabelControl();
            this.lblYS = new DevExpress.XtraEditors.LabelControl();
            this.lblZL = new DevExpress.XtraEditors.LabelControl();
            this.lblYSJE = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddTmpAccount = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancelTmpAccount = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAccount = new DevExpress.XtraEditors.SimpleButton();
            this.cmbEditPrintList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grdTmpSF = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gdcZFSS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcZFLX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcZH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcFKJE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueZFFS = new DevExpress.XtraEditors.LookUpEdit();
            this.lueZFLX = new DevExpress.XtraEditors.LookUpEdit();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkDSFALL = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.lblZFLX = new DevExpress.XtraEditors.LabelControl();
            this.grdDSF = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdcAccount_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcSFType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcJFType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcYSMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcTypeDYTable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcTypeDYID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.chkDate = new DevExpress.XtraEditors.CheckEdit();
            this.lupZFLX = new DevExpress.XtraEditors.LookUpEdit();
            this.chkZFLX = new DevExpress.XtraEditors.CheckEdit();
            this.chkGroup = new DevExpress.XtraEditors.CheckEdit();
            this.lueGroupName = new MyControl.UserControl1();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.chkQX = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.chkWWCJF = new DevExpress.XtraEditors.CheckEdit();
            this.chkWJF = new DevExpress.XtraEditors.CheckEdit();
            this.chkYJF = new DevExpress.XtraEditors.CheckEdit();
            this.grdYSF = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkJFLX = new DevExpress.XtraEditors.CheckEdit();
            this.lupJFLX = new DevExpress.XtraEditors.LookUpEdit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看详细信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.收费ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.隐藏详细信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.更改支付方式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.团体结账ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textYishou = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textYingShou = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl11 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl6 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl12 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl13 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView13 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip5 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.barEditResult = new DevExpress.XtraEditors.TextEdit();
            this.barEditSelect = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkEditTT = new DevExpress.XtraEditors.CheckEdit();
            this.打印票据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示此人所有收费项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示所有人收费项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdQueryDSF = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.查看团体加减项详情ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.查看此条信息的详细信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.lueOper = new MyControl.UserControl1();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lueKdys = new MyControl.UserControl1();
            this.导出ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.pjEnd = new DevExpress.XtraEditors.DateEdit();
            this.pjStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnKdDoctor = new DevExpress.XtraEditors.ButtonEdit();
            this.lW_ConSulutControl1 = new SurePostion.LW_ConSulutControl();
            this.打印此条记录票据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印此记录票据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtEditTT = new DevExpress.XtraEditors.TextEdit();
            this.btnEditGrp = new DevExpress.XtraEditors.ButtonEdit();
            this.lblsyjy = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.chkClearCardMoney = new DevExpress.XtraEditors.CheckEdit();
            this.txtKPCODE = new DevExpress.XtraEditors.ButtonEdit();
            this.labBarcode = new DevExpress.XtraEditors.LabelControl();
            this.txtBarCode_Query = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage2, this.xtraTabPage1, this.xtraTabPage3 });
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "收费";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.SplitterPosition = 420;
            // 
            // groupControl3
            // 
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Text = "收费信息";
            // 
            // groupControl5
            // 
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl5.Size = new System.Drawing.Size(420, 400);
            this.groupControl5.Text = "付款";
            this.groupControl5.Click += new System.EventHandler(this.groupControl5_Click);
            // 
            // txtFKJE
            // 
            this.txtFKJE.Name = "txtFKJE";
            this.txtFKJE.Location = new System.Drawing.Point(90, 200);
            this.txtFKJE.Size = new System.Drawing.Size(200, 20);
            this.txtFKJE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFKJE_KeyPress);
            // 
            // lblFTKJE
            // 
            this.lblFTKJE.Name = "lblFTKJE";
            this.lblFTKJE.Location = new System.Drawing.Point(12, 203);
            this.lblFTKJE.Size = new System.Drawing.Size(74, 14);
            this.lblFTKJE.Text = "付款金额：";
            // 
            // labelControl1
            // 
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Location = new System.Drawing.Point(12, 97);
            this.labelControl1.Size = new System.Drawing.Size(74, 14);
            this.labelControl1.Text = "找零金额：";
            // 
            // lblZFFF
            // 
            this.lblZFFF.Name = "lblZFFF";
            this.lblZFFF.Location = new System.Drawing.Point(12, 119);
            this.lblZFFF.Size = new System.Drawing.Size(74, 14);
            this.lblZFFF.Text = "支付方式：";
            // 
            // labelControl5
            // 
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Location = new System.Drawing.Point(12, 75);
            this.labelControl5.Size = new System.Drawing.Size(74, 14);
            this.labelControl5.Text = "剩余金额：";
            // 
            // labelControl4
            // 
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Location = new System.Drawing.Point(12, 53);
            this.labelControl4.Size = new System.Drawing.Size(74, 14);
            this.labelControl4.Text = "已收金额：";
            // 
            // lblYTKJE
            // 
            this.lblYTKJE.Name = "lblYTKJE";
            this.lblYTKJE.Location = new System.Drawing.Point(12, 31);
            this.lblYTKJE.Size = new System.Drawing.Size(74, 14);
            this.lblYTKJE.Text = "应付金额：";
            // 
            // lblYS
            // 
            this.lblYS.Name = "lblYS";
            this.lblYS.Location = new System.Drawing.Point(90, 28);
            this.lblYS.Size = new System.Drawing.Size(120, 14);
            this.lblYS.Text = " ";
            // 
            // lblZL
            // 
            this.lblZL.Name = "lblZL";
            this.lblZL.Location = new System.Drawing.Point(90, 94);
            this.lblZL.Size = new System.Drawing.Size(120, 14);
            this.lblZL.Text = " ";
            // 
            // lblYSJE
            // 
            this.lblYSJE.Name = "lblYSJE";
            this.lblYSJE.Location = new System.Drawing.Point(90, 50);
            this.lblYSJE.Size = new System.Drawing.Size(120, 14);
            this.lblYSJE.Text = " ";
            // 
            // labelControl10
            // 
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Location = new System.Drawing.Point(12, 147);
            this.labelControl10.Size = new System.Drawing.Size(74, 14);
            this.labelControl10.Text = "支付类型：";
            // 
            // memoEdit2
            // 
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Location = new System.Drawing.Point(90, 228);
            this.memoEdit2.Size = new System.Drawing.Size(200, 40);
            // 
            // labelControl11
            // 
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Location = new System.Drawing.Point(12, 231);
            this.labelControl11.Size = new System.Drawing.Size(74, 14);
            this.labelControl11.Text = "备　　注：";
            // 
            // btnAddTmpAccount
            // 
            this.btnAddTmpAccount.Name = "btnAddTmpAccount";
            this.btnAddTmpAccount.Location = new System.Drawing.Point(12, 364);
            this.btnAddTmpAccount.Size = new System.Drawing.Size(90, 26);
            this.btnAddTmpAccount.Text = "添加(&A)";
            this.btnAddTmpAccount.Click += new System.EventHandler(this.btnAddTmpAccount_Click);
            this.btnAddTmpAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnAddTmpAccount_KeyDown);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Location = new System.Drawing.Point(10, 332);
            this.checkEdit2.Size = new System.Drawing.Size(78, 19);
            this.checkEdit2.Checked = true;
            this.checkEdit2.Properties.Caption = "打印票据";
            // 
            // btnCancelTmpAccount
            // 
            this.btnCancelTmpAccount.Name = "btnCancelTmpAccount";
            this.btnCancelTmpAccount.Location = new System.Drawing.Point(110, 364);
            this.btnCancelTmpAccount.Size = new System.Drawing.Size(90, 26);
            this.btnCancelTmpAccount.Text = "取消(&C)";
            this.btnCancelTmpAccount.Click += new System.EventHandler(this.btnCancelTmpAccount_Click);
            // 
            // btnAddAccount
            // 
            this.btnAddAccount.Name = "btnAddAccount";
            this.btnAddAccount.Location = new System.Drawing.Point(208, 364);
            this.btnAddAccount.Size = new System.Drawing.Size(90, 26);
            this.btnAddAccount.Text = "收费(&S)";
            this.btnAddAccount.Click += new System.EventHandler(this.btnAddAccount_Click);
            // 
            // cmbEditPrintList
            // 
            this.cmbEditPrintList.Name = "cmbEditPrintList";
            this.cmbEditPrintList.Location = new System.Drawing.Point(90, 332);
            this.cmbEditPrintList.Size = new System.Drawing.Size(200, 20);
            this.cmbEditPrintList.SelectedIndexChanged += new System.EventHandler(this.cmbEditPrintList_SelectedIndexChanged);
            // 
            // grdTmpSF
            // 
            this.grdTmpSF.Name = "grdTmpSF";
            this.grdTmpSF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTmpSF.MainView = this.gridView1;
            this.grdTmpSF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1, this.gridView2 });
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            this.gridView1.GridControl = this.grdTmpSF;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gdcZH, this.gdcZFSS, this.gdcZFLX, this.gdcFKJE, this.gdcNumber, this.gdcMemo, this.gridColumn1 });
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            this.gridView2.GridControl = this.grdTmpSF;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barButtonItem1, this.barEditItem1 });
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemComboBox1, this.repositoryItemTextEdit2, this.repositoryItemTextEdit1 });
            this.barManager1.MaxItemId = 2;
            this.barManager1.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.barManager1_EditorKeyDown);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Name = "barDockControlTop";
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Name = "barDockControlBottom";
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Name = "barDockControlLeft";
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Name = "barDockControlRight";
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Caption = "查询";
            this.barButtonItem1.Id = 0;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Caption = "查询内容";
            this.barEditItem1.Edit = this.repositoryItemTextEdit1;
            this.barEditItem1.Id = 1;
            this.barEditItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEditResult_ItemClick);
            this.barEditItem1.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(this.barEditResult_ItemPress);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gdcZFSS
            // 
            this.gdcZFSS.Name = "gdcZFSS";
            this.gdcZFSS.Caption = "支付方式";
            this.gdcZFSS.FieldName = "PAY_MODE_NAME";
            this.gdcZFSS.Visible = true;
            this.gdcZFSS.VisibleIndex = 2;
            // 
            // gdcZFLX
            // 
            this.gdcZFLX.Name = "gdcZFLX";
            this.gdcZFLX.Caption = "支付类型";
            this.gdcZFLX.FieldName = "PAY_KIND_NAME";
            this.gdcZFLX.Visible = true;
            this.gdcZFLX.VisibleIndex = 3;
            // 
            // gdcZH
            // 
            this.gdcZH.Name = "gdcZH";
            this.gdcZH.Caption = "账号";
            this.gdcZH.FieldName = "ACCOUNT_CODE";
            this.gdcZH.Visible = true;
            this.gdcZH.VisibleIndex = 1;
            // 
            // gdcFKJE
            // 
            this.gdcFKJE.Name = "gdcFKJE";
            this.gdcFKJE.Caption = "付款金额";
            this.gdcFKJE.FieldName = "RECEIVABLE";
            this.gdcFKJE.Visible = true;
            this.gdcFKJE.VisibleIndex = 4;
            // 
            // gdcNumber
            // 
            this.gdcNumber.Name = "gdcNumber";
            this.gdcNumber.Caption = "卡号";
            this.gdcNumber.FieldName = "CARD_CODE";
            this.gdcNumber.Visible = true;
            this.gdcNumber.VisibleIndex = 5;
            // 
            // gdcMemo
            // 
            this.gdcMemo.Name = "gdcMemo";
            this.gdcMemo.Caption = "备注";
            this.gdcMemo.FieldName = "MEMO";
            this.gdcMemo.Visible = true;
            this.gdcMemo.VisibleIndex = 6;
            // 
            // lueZFFS
            // 
            this.lueZFFS.Name = "lueZFFS";
            this.lueZFFS.Location = new System.Drawing.Point(90, 116);
            this.lueZFFS.Size = new System.Drawing.Size(200, 20);
            this.lueZFFS.EditValueChanged += new System.EventHandler(this.lueZFFS_EditValueChanged);
            // 
            // lueZFLX
            // 
            this.lueZFLX.Name = "lueZFLX";
            this.lueZFLX.Location = new System.Drawing.Point(90, 144);
            this.lueZFLX.Size = new System.Drawing.Size(200, 20);
            this.lueZFLX.Visible = false;
            this.lueZFLX.EditValueChanged += new System.EventHandler(this.lueZFLX_EditValueChanged);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.SplitterPosition = 330;
            // 
            // panelControl1
            // 
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(700, 30);
            // 
            // chkDSFALL
            // 
            this.chkDSFALL.Name = "chkDSFALL";
            this.chkDSFALL.Location = new System.Drawing.Point(8, 6);
            this.chkDSFALL.Size = new System.Drawing.Size(120, 19);
            this.chkDSFALL.Properties.Caption = "全部收费";
            this.chkDSFALL.CheckedChanged += new System.EventHandler(this.chkDSFALL_CheckedChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Text = "待收费项目";
            // 
            // groupControl6
            // 
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl6.Text = "收费明细";
            // 
            // groupControl4
            // 
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Text = "已收费项目";
            // 
            // lblZFLX
            // 
            this.lblZFLX.Name = "lblZFLX";
            this.lblZFLX.Location = new System.Drawing.Point(92, 147);
            this.lblZFLX.Size = new System.Drawing.Size(120, 14);
            this.lblZFLX.Text = " ";
            // 
            // grdDSF
            // 
            this.grdDSF.Name = "grdDSF";
            this.grdDSF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDSF.MainView = this.gridView3;
            this.grdDSF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView3, this.gridView4 });
            this.grdDSF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDSF_KeyDown);
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            this.gridView3.GridControl = this.grdDSF;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.Click += new System.EventHandler(this.gridView3_Click);
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gdcAccount_code, this.gdcJFType, this.gdcSFType, this.gdcYSMoney, this.gridColumn8, this.gridColumn10, this.gdcTypeDYTable, this.gdcTypeDYID, this.gridColumn7 });
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            // 
            // gdcAccount_code
            // 
            this.gdcAccount_code.Name = "gdcAccount_code";
            this.gdcAccount_code.Caption = "账号";
            this.gdcAccount_code.FieldName = "ACCOUNT_CODE";
            this.gdcAccount_code.Visible = true;
            this.gdcAccount_code.VisibleIndex = 1;
            // 
            // gdcSFType
            // 
            this.gdcSFType.Name = "gdcSFType";
            this.gdcSFType.Caption = "支付类型";
            this.gdcSFType.FieldName = "PAY_KIND_NAME";
            this.gdcSFType.Visible = true;
            this.gdcSFType.VisibleIndex = 3;
            // 
            // gdcJFType
            // 
            this.gdcJFType.Name = "gdcJFType";
            this.gdcJFType.Caption = "缴费类型";
            this.gdcJFType.FieldName = "PAY_TYPE_NAME";
            this.gdcJFType.Visible = true;
            this.gdcJFType.VisibleIndex = 2;
            // 
            // gdcYSMoney
            // 
            this.gdcYSMoney.Name = "gdcYSMoney";
            this.gdcYSMoney.Caption = "应收金额";
            this.gdcYSMoney.FieldName = "RECEIVABLE";
            this.gdcYSMoney.Visible = true;
            this.gdcYSMoney.VisibleIndex = 4;
            // 
            // gdcTypeDYTable
            // 
            this.gdcTypeDYTable.Name = "gdcTypeDYTable";
            this.gdcTypeDYTable.Caption = "对应表";
            this.gdcTypeDYTable.FieldName = "TABLE_NAME";
            // 
            // gdcTypeDYID
            // 
            this.gdcTypeDYID.Name = "gdcTypeDYID";
            this.gdcTypeDYID.Caption = "收费记录号";
            this.gdcTypeDYID.FieldName = "TABLE_RECORD_ID";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Caption = "缴费类型编号";
            this.gridColumn7.FieldName = "PAY_TYPE_ID";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Caption = "发生时间";
            this.gridColumn8.FieldName = "CREATE_TIME";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Caption = "人员名单";
            this.gridColumn10.FieldName = "RYMD";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            this.gridView4.GridControl = this.grdDSF;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn11, this.gridColumn12, this.gridColumn13, this.gridColumn14, this.gridColumn15, this.gridColumn16, this.gridColumn17, this.gridColumn18, this.gridColumn19, this.gridColumn20 });
            // 
            // gridColumn11
            // 
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Caption = "账号";
            this.gridColumn11.FieldName = "ACCOUNT_CODE";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Caption = "缴费类型";
            this.gridColumn12.FieldName = "PAY_TYPE_NAME";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Caption = "支付方式";
            this.gridColumn13.FieldName = "PAY_MODE_NAME";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Caption = "支付类型";
            this.gridColumn14.FieldName = "PAY_KIND_NAME";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Caption = "金额";
            this.gridColumn15.FieldName = "RECEIVABLE";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Caption = "卡号";
            this.gridColumn16.FieldName = "CARD_CODE";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 6;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Caption = "备注";
            this.gridColumn17.FieldName = "MEMO";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 7;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Caption = "收费记录号";
            this.gridColumn18.FieldName = "TABLE_RECORD_ID";
            // 
            // gridColumn19
            // 
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Caption = "缴费类型编号";
            this.gridColumn19.FieldName = "PAY_TYPE_ID";
            // 
            // gridColumn20
            // 
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Caption = "支付类型编号";
            this.gridColumn20.FieldName = "PAY_KIND_ID";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "账目查询";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "团体结账";
            this.xtraTabPage3.PageVisible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Size = new System.Drawing.Size(1200, 96);
            // 
            // labelControl2
            // 
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Location = new System.Drawing.Point(614, 12);
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.Text = "至";
            // 
            // dateEnd
            // 
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Location = new System.Drawing.Point(630, 9);
            this.dateEnd.Size = new System.Drawing.Size(100, 20);
            // 
            // dateStart
            // 
            this.dateStart.Name = "dateStart";
            this.dateStart.Location = new System.Drawing.Point(510, 9);
            this.dateStart.Size = new System.Drawing.Size(100, 20);
            // 
            // chkDate
            // 
            this.chkDate.Name = "chkDate";
            this.chkDate.Location = new System.Drawing.Point(430, 10);
            this.chkDate.Size = new System.Drawing.Size(76, 19);
            this.chkDate.Properties.Caption = "收费日期";
            // 
            // lupZFLX
            // 
            this.lupZFLX.Name = "lupZFLX";
            this.lupZFLX.Location = new System.Drawing.Point(90, 9);
            this.lupZFLX.Size = new System.Drawing.Size(120, 20);
            // 
            // chkZFLX
            // 
            this.chkZFLX.Name = "chkZFLX";
            this.chkZFLX.Location = new System.Drawing.Point(10, 10);
            this.chkZFLX.Size = new System.Drawing.Size(76, 19);
            this.chkZFLX.Properties.Caption = "支付类型";
            // 
            // chkGroup
            // 
            this.chkGroup.Name = "chkGroup";
            this.chkGroup.Location = new System.Drawing.Point(10, 38);
            this.chkGroup.Size = new System.Drawing.Size(76, 19);
            this.chkGroup.Properties.Caption = "团体";
            this.chkGroup.CheckedChanged += new System.EventHandler(this.chkGroup_CheckedChanged);
            // 
            // lueGroupName
            // 
            this.lueGroupName.Name = "lueGroupName";
            this.lueGroupName.Location = new System.Drawing.Point(90, 37);
            this.lueGroupName.Size = new System.Drawing.Size(200, 20);
            this.lueGroupName.Visible = false;
            this.lueGroupName.DisplayMember = "GROUP_NAME";
            this.lueGroupName.ValueMember = "GROUP_ID";
            this.lueGroupName.EditValueChanged += new MyControl.UserControl1.ValueChanged(this.lueGroupName_EditValueChanged);
            // 
            // groupControl7
            // 
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Location = new System.Drawing.Point(740, 30);
            this.groupControl7.Size = new System.Drawing.Size(300, 60);
            this.groupControl7.Text = "缴费状态";
            // 
            // chkQX
            // 
            this.chkQX.Name = "chkQX";
            this.chkQX.Location = new System.Drawing.Point(236, 30);
            this.chkQX.Size = new System.Drawing.Size(56, 19);
            this.chkQX.Properties.Caption = "全部";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Location = new System.Drawing.Point(304, 64);
            this.simpleButton3.Size = new System.Drawing.Size(90, 24);
            this.simpleButton3.Text = "打印列表";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Location = new System.Drawing.Point(206, 64);
            this.simpleButton2.Size = new System.Drawing.Size(90, 24);
            this.simpleButton2.Text = "转到收费";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Location = new System.Drawing.Point(10, 64);
            this.btnSearch.Size = new System.Drawing.Size(90, 24);
            this.btnSearch.Text = "散客查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl3.SplitterPosition = 330;
            // 
            // groupControl8
            // 
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl8.Text = "应收账目";
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.SplitterPosition = 520;
            // 
            // chkWWCJF
            // 
            this.chkWWCJF.Name = "chkWWCJF";
            this.chkWWCJF.Location = new System.Drawing.Point(152, 30);
            this.chkWWCJF.Size = new System.Drawing.Size(80, 19);
            this.chkWWCJF.Properties.Caption = "未完成缴费";
            this.chkWWCJF.Checked = true;
            // 
            // chkWJF
            // 
            this.chkWJF.Name = "chkWJF";
            this.chkWJF.Location = new System.Drawing.Point(80, 30);
            this.chkWJF.Size = new System.Drawing.Size(70, 19);
            this.chkWJF.Properties.Caption = "未缴费";
            this.chkWJF.Checked = true;
            // 
            // chkYJF
            // 
            this.chkYJF.Name = "chkYJF";
            this.chkYJF.Location = new System.Drawing.Point(8, 30);
            this.chkYJF.Size = new System.Drawing.Size(70, 19);
            this.chkYJF.Properties.Caption = "已缴费";
            this.chkYJF.CheckedChanged += new System.EventHandler(this.chkYJF_CheckedChanged);
            // 
            // grdYSF
            // 
            this.grdYSF.Name = "grdYSF";
            this.grdYSF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdYSF.MainView = this.gridView5;
            this.grdYSF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView5, this.gridView6 });
            // 
            // gridView5
            // 
            this.gridView5.Name = "gridView5";
            this.gridView5.GridControl = this.grdYSF;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.OptionsBehavior.Editable = false;
            // 
            // gridView6
            // 
            this.gridView6.Name = "gridView6";
            this.gridView6.GridControl = this.grdYSF;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // chkJFLX
            // 
            this.chkJFLX.Name = "chkJFLX";
            this.chkJFLX.Location = new System.Drawing.Point(220, 10);
            this.chkJFLX.Size = new System.Drawing.Size(76, 19);
            this.chkJFLX.Properties.Caption = "缴费类型";
            // 
            // lupJFLX
            // 
            this.lupJFLX.Name = "lupJFLX";
            this.lupJFLX.Location = new System.Drawing.Point(300, 9);
            this.lupJFLX.Size = new System.Drawing.Size(120, 20);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.收费ToolStripMenuItem, this.团体结账ToolStripMenuItem, this.toolStripMenuItem2, this.查看详细信息ToolStripMenuItem, this.查看此条信息的详细信息ToolStripMenuItem, this.查看团体加减项详情ToolStripMenuItem, this.隐藏详细信息ToolStripMenuItem, this.toolStripMenuItem3, this.打印票据ToolStripMenuItem });
            // 
            // 查看详细信息ToolStripMenuItem
            // 
            this.查看详细信息ToolStripMenuItem.Name = "查看详细信息ToolStripMenuItem";
            this.查看详细信息ToolStripMenuItem.Text = "查看详细信息";
            this.查看详细信息ToolStripMenuItem.Click += new System.EventHandler(this.查看详细信息ToolStripMenuItem_Click);
            // 
            // 收费ToolStripMenuItem
            // 
            this.收费ToolStripMenuItem.Name = "收费ToolStripMenuItem";
            this.收费ToolStripMenuItem.Text = "收费";
            this.收费ToolStripMenuItem.Click += new System.EventHandler(this.收费ToolStripMenuItem_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Text = "收费项目显示";
            // 
            // groupControl9
            // 
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl9.Text = "人员名单";
            // 
            // 隐藏详细信息ToolStripMenuItem
            // 
            this.隐藏详细信息ToolStripMenuItem.Name = "隐藏详细信息ToolStripMenuItem";
            this.隐藏详细信息ToolStripMenuItem.Text = "隐藏详细信息";
            this.隐藏详细信息ToolStripMenuItem.Click += new System.EventHandler(this.隐藏详细信息ToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.更改支付方式ToolStripMenuItem, this.打印此条记录票据ToolStripMenuItem, this.打印此记录票据ToolStripMenuItem, this.toolStripMenuItem4, this.显示所有人收费项目ToolStripMenuItem, this.toolStripMenuItem5, this.导出ToolStripMenuItem2 });
            // 
            // 更改支付方式ToolStripMenuItem
            // 
            this.更改支付方式ToolStripMenuItem.Name = "更改支付方式ToolStripMenuItem";
            this.更改支付方式ToolStripMenuItem.Text = "更改支付方式";
            this.更改支付方式ToolStripMenuItem.Click += new System.EventHandler(this.更改支付方式ToolStripMenuItem_Click);
            // 
            // 团体结账ToolStripMenuItem
            // 
            this.团体结账ToolStripMenuItem.Name = "团体结账ToolStripMenuItem";
            this.团体结账ToolStripMenuItem.Text = "团体结账";
            this.团体结账ToolStripMenuItem.Click += new System.EventHandler(this.团体结账ToolStripMenuItem_Click);
            this.团体结账ToolStripMenuItem.Visible = false;
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.显示此人所有收费项目ToolStripMenuItem, this.导出ToolStripMenuItem });
            // 
            // 导出ToolStripMenuItem
            // 
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Text = "导出";
            this.导出ToolStripMenuItem.Click += new System.EventHandler(this.导出ToolStripMenuItem_Click);
            // 
            // 导出ToolStripMenuItem2
            // 
            this.导出ToolStripMenuItem2.Name = "导出ToolStripMenuItem2";
            this.导出ToolStripMenuItem2.Text = "导出";
            this.导出ToolStripMenuItem2.Click += new System.EventHandler(this.导出ToolStripMenuItem2_Click);
            // 
            // groupControl10
            // 
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl10.Size = new System.Drawing.Size(1200, 260);
            this.groupControl10.Text = "团体批次结账";
            // 
            // gridControl3
            // 
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.MainView = this.gridView11;
            this.gridControl3.ContextMenuStrip = this.contextMenuStrip4;
            // 
            // gridView11
            // 
            this.gridView11.Name = "gridView11";
            this.gridView11.GridControl = this.gridControl3;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            this.gridView11.DoubleClick += new System.EventHandler(this.gridView11_DoubleClick);
            this.gridView11.Click += new System.EventHandler(this.gridView11_Click);
            this.gridView11.OptionsBehavior.Editable = false;
            // 
            // textEdit4
            // 
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Location = new System.Drawing.Point(260, 7);
            this.textEdit4.Size = new System.Drawing.Size(60, 20);
            this.textEdit4.Properties.ReadOnly = true;
            // 
            // labelControl8
            // 
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Location = new System.Drawing.Point(200, 10);
            this.labelControl8.Size = new System.Drawing.Size(56, 14);
            this.labelControl8.Text = "未检人数：";
            // 
            // textEdit3
            // 
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Location = new System.Drawing.Point(260, 7);
            this.textEdit3.Size = new System.Drawing.Size(60, 20);
            this.textEdit3.Properties.ReadOnly = true;
            // 
            // labelControl7
            // 
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Location = new System.Drawing.Point(200, 10);
            this.labelControl7.Size = new System.Drawing.Size(56, 14);
            this.labelControl7.Text = "应检人数：";
            // 
            // textYishou
            // 
            this.textYishou.Name = "textYishou";
            this.textYishou.Location = new System.Drawing.Point(68, 7);
            this.textYishou.Size = new System.Drawing.Size(120, 20);
            this.textYishou.Properties.ReadOnly = true;
            // 
            // labelControl6
            // 
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Location = new System.Drawing.Point(8, 10);
            this.labelControl6.Size = new System.Drawing.Size(56, 14);
            this.labelControl6.Text = "已收金额：";
            // 
            // textYingShou
            // 
            this.textYingShou.Name = "textYingShou";
            this.textYingShou.Location = new System.Drawing.Point(68, 7);
            this.textYingShou.Size = new System.Drawing.Size(120, 20);
            this.textYingShou.Properties.ReadOnly = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Location = new System.Drawing.Point(8, 10);
            this.labelControl3.Size = new System.Drawing.Size(56, 14);
            this.labelControl3.Text = "应收金额：";
            // 
            // groupControl11
            // 
            this.groupControl11.Name = "groupControl11";
            this.groupControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl11.Text = "批次人员";
            // 
            // splitContainerControl5
            // 
            this.splitContainerControl5.Name = "splitContainerControl5";
            this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl5.SplitterPosition = 560;
            // 
            // splitContainerControl6
            // 
            this.splitContainerControl6.Name = "splitContainerControl6";
            this.splitContainerControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainerControl6.Size = new System.Drawing.Size(560, 36);
            this.splitContainerControl6.SplitterPosition = 280;
            // 
            // groupControl12
            // 
            this.groupControl12.Name = "groupControl12";
            this.groupControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl12.Text = "已检人员";
            // 
            // groupControl13
            // 
            this.groupControl13.Name = "groupControl13";
            this.groupControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl13.Text = "未检人员";
            // 
            // gridControl4
            // 
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.MainView = this.gridView12;
            this.gridControl4.ContextMenuStrip = this.contextMenuStrip5;
            // 
            // gridView12
            // 
            this.gridView12.Name = "gridView12";
            this.gridView12.GridControl = this.gridControl4;
            this.gridView12.OptionsView.ShowGroupPanel = false;
            this.gridView12.OptionsBehavior.Editable = false;
            // 
            // gridControl5
            // 
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.MainView = this.gridView13;
            this.gridControl5.ContextMenuStrip = this.contextMenuStrip5;
            // 
            // gridView13
            // 
            this.gridView13.Name = "gridView13";
            this.gridView13.GridControl = this.gridControl5;
            this.gridView13.OptionsView.ShowGroupPanel = false;
            this.gridView13.OptionsBehavior.Editable = false;
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Name = "contextMenuStrip4";
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.导出ToolStripMenuItem1 });
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "结算未检人员退费";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // contextMenuStrip5
            // 
            this.contextMenuStrip5.Name = "contextMenuStrip5";
            this.contextMenuStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem7, this.导出ToolStripMenuItem3 });
            // 
            // panelTop
            // 
            this.panelTop.Name = "panelTop";
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Size = new System.Drawing.Size(1200, 40);
            // 
            // labelControl9
            // 
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Location = new System.Drawing.Point(12, 13);
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.Text = "查询方式：";
            // 
            // barEditResult
            // 
            this.barEditResult.Name = "barEditResult";
            this.barEditResult.Location = new System.Drawing.Point(214, 10);
            this.barEditResult.Size = new System.Drawing.Size(220, 20);
            this.barEditResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.barEditResult_KeyDown);
            // 
            // barEditSelect
            // 
            this.barEditSelect.Name = "barEditSelect";
            this.barEditSelect.Location = new System.Drawing.Point(78, 10);
            this.barEditSelect.Size = new System.Drawing.Size(130, 20);
            this.barEditSelect.Properties.Items.AddRange(new object[] { "散客预约单号", "散客客户编号", "散客身份证号", "团体预约编号", "收费号" });
            this.barEditSelect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // chkEditTT
            // 
            this.chkEditTT.Name = "chkEditTT";
            this.chkEditTT.Location = new System.Drawing.Point(10, 304);
            this.chkEditTT.Size = new System.Drawing.Size(78, 19);
            this.chkEditTT.Properties.Caption = "收款单位：";
            this.chkEditTT.CheckedChanged += new System.EventHandler(this.chkEditTT_CheckedChanged);
            // 
            // 打印票据ToolStripMenuItem
            // 
            this.打印票据ToolStripMenuItem.Name = "打印票据ToolStripMenuItem";
            this.打印票据ToolStripMenuItem.Text = "打印票据";
            this.打印票据ToolStripMenuItem.Click += new System.EventHandler(this.打印票据ToolStripMenuItem_Click);
            // 
            // 显示此人所有收费项目ToolStripMenuItem
            // 
            this.显示此人所有收费项目ToolStripMenuItem.Name = "显示此人所有收费项目ToolStripMenuItem";
            this.显示此人所有收费项目ToolStripMenuItem.Text = "显示此人所有收费项目";
            this.显示此人所有收费项目ToolStripMenuItem.Click += new System.EventHandler(this.显示此人所有收费项目ToolStripMenuItem_Click);
            // 
            // 显示所有人收费项目ToolStripMenuItem
            // 
            this.显示所有人收费项目ToolStripMenuItem.Name = "显示所有人收费项目ToolStripMenuItem";
            this.显示所有人收费项目ToolStripMenuItem.Text = "显示所有人收费项目";
            this.显示所有人收费项目ToolStripMenuItem.Click += new System.EventHandler(this.显示所有人收费项目ToolStripMenuItem_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView9;
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip3;
            // 
            // gridView9
            // 
            this.gridView9.Name = "gridView9";
            this.gridView9.GridControl = this.gridControl1;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            this.gridView9.OptionsBehavior.Editable = false;
            // 
            // gridControl2
            // 
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.gridView10;
            this.gridControl2.ContextMenuStrip = this.contextMenuStrip2;
            // 
            // gridView10
            // 
            this.gridView10.Name = "gridView10";
            this.gridView10.GridControl = this.gridControl2;
            this.gridView10.OptionsView.ShowGroupPanel = false;
            this.gridView10.OptionsBehavior.Editable = false;
            // 
            // grdQueryDSF
            // 
            this.grdQueryDSF.Name = "grdQueryDSF";
            this.grdQueryDSF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdQueryDSF.MainView = this.gridView7;
            this.grdQueryDSF.ContextMenuStrip = this.contextMenuStrip1;
            // 
            // gridView7
            // 
            this.gridView7.Name = "gridView7";
            this.gridView7.GridControl = this.grdQueryDSF;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.gridView7.OptionsSelection.MultiSelect = true;
            this.gridView7.DoubleClick += new System.EventHandler(this.gridView7_DoubleClick);
            // 
            // 查看团体加减项详情ToolStripMenuItem
            // 
            this.查看团体加减项详情ToolStripMenuItem.Name = "查看团体加减项详情ToolStripMenuItem";
            this.查看团体加减项详情ToolStripMenuItem.Text = "查看团体加减项详情";
            this.查看团体加减项详情ToolStripMenuItem.Click += new System.EventHandler(this.查看团体加减项详情ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // 查看此条信息的详细信息ToolStripMenuItem
            // 
            this.查看此条信息的详细信息ToolStripMenuItem.Name = "查看此条信息的详细信息ToolStripMenuItem";
            this.查看此条信息的详细信息ToolStripMenuItem.Text = "查看此条信息的详细信息";
            this.查看此条信息的详细信息ToolStripMenuItem.Click += new System.EventHandler(this.查看此条信息的详细信息ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            // 
            // lueOper
            // 
            this.lueOper.Name = "lueOper";
            this.lueOper.Location = new System.Drawing.Point(380, 37);
            this.lueOper.Size = new System.Drawing.Size(120, 20);
            this.lueOper.DisplayMember = "REAL_NAME";
            this.lueOper.ValueMember = "WORKER_ID";
            this.lueOper.EditValueChanged += new MyControl.UserControl1.ValueChanged(this.lueOper_EditValueChanged);
            // 
            // checkEdit3
            // 
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Location = new System.Drawing.Point(300, 38);
            this.checkEdit3.Size = new System.Drawing.Size(76, 19);
            this.checkEdit3.Properties.Caption = "操作员";
            // 
            // labelControl12
            // 
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Location = new System.Drawing.Point(12, 279);
            this.labelControl12.Size = new System.Drawing.Size(74, 14);
            this.labelControl12.Text = "开单医生：";
            // 
            // lueKdys
            // 
            this.lueKdys.Name = "lueKdys";
            this.lueKdys.Location = new System.Drawing.Point(90, 276);
            this.lueKdys.Size = new System.Drawing.Size(200, 20);
            this.lueKdys.Visible = false;
            this.lueKdys.DisplayMember = "REAL_NAME";
            this.lueKdys.ValueMember = "WORKER_ID";
            // 
            // 导出ToolStripMenuItem1
            // 
            this.导出ToolStripMenuItem1.Name = "导出ToolStripMenuItem1";
            this.导出ToolStripMenuItem1.Text = "导出";
            this.导出ToolStripMenuItem1.Click += new System.EventHandler(this.导出ToolStripMenuItem1_Click);
            // 
            // 导出ToolStripMenuItem3
            // 
            this.导出ToolStripMenuItem3.Name = "导出ToolStripMenuItem3";
            this.导出ToolStripMenuItem3.Text = "导出未检人员";
            this.导出ToolStripMenuItem3.Click += new System.EventHandler(this.导出ToolStripMenuItem3_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Text = "导出已检人员";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // checkEdit4
            // 
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Location = new System.Drawing.Point(740, 10);
            this.checkEdit4.Size = new System.Drawing.Size(76, 19);
            this.checkEdit4.Properties.Caption = "排检日期";
            // 
            // pjEnd
            // 
            this.pjEnd.Name = "pjEnd";
            this.pjEnd.Location = new System.Drawing.Point(940, 9);
            this.pjEnd.Size = new System.Drawing.Size(100, 20);
            // 
            // pjStart
            // 
            this.pjStart.Name = "pjStart";
            this.pjStart.Location = new System.Drawing.Point(820, 9);
            this.pjStart.Size = new System.Drawing.Size(100, 20);
            // 
            // labelControl13
            // 
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Location = new System.Drawing.Point(924, 12);
            this.labelControl13.Size = new System.Drawing.Size(12, 14);
            this.labelControl13.Text = "至";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Caption = "缴费类型";
            this.gridColumn1.FieldName = "PAY_TYPE_NAME";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Location = new System.Drawing.Point(108, 64);
            this.simpleButton1.Size = new System.Drawing.Size(90, 24);
            this.simpleButton1.Text = "已结账团体";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            this.simpleButton1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.simpleButton1_KeyDown);
            // 
            // btnKdDoctor
            // 
            this.btnKdDoctor.Name = "btnKdDoctor";
            this.btnKdDoctor.Location = new System.Drawing.Point(90, 276);
            this.btnKdDoctor.Size = new System.Drawing.Size(200, 20);
            this.btnKdDoctor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnKdDoctor_ButtonClick);
            // 
            // lW_ConSulutControl1
            // 
            this.lW_ConSulutControl1.Name = "lW_ConSulutControl1";
            this.lW_ConSulutControl1.Location = new System.Drawing.Point(296, 276);
            this.lW_ConSulutControl1.Size = new System.Drawing.Size(20, 20);
            this.lW_ConSulutControl1.Visible = false;
            // 
            // 打印此条记录票据ToolStripMenuItem
            // 
            this.打印此条记录票据ToolStripMenuItem.Name = "打印此条记录票据ToolStripMenuItem";
            this.打印此条记录票据ToolStripMenuItem.Text = "打印此条记录票据";
            this.打印此条记录票据ToolStripMenuItem.Click += new System.EventHandler(this.打印此条记录票据ToolStripMenuItem_Click);
            // 
            // 打印此记录票据ToolStripMenuItem
            // 
            this.打印此记录票据ToolStripMenuItem.Name = "打印此记录票据ToolStripMenuItem";
            this.打印此记录票据ToolStripMenuItem.Text = "打印此记录票据";
            this.打印此记录票据ToolStripMenuItem.Click += new System.EventHandler(this.打印此条记录票据ToolStripMenuItem_Click);
            // 
            // txtEditTT
            // 
            this.txtEditTT.Name = "txtEditTT";
            this.txtEditTT.Location = new System.Drawing.Point(90, 304);
            this.txtEditTT.Size = new System.Drawing.Size(200, 20);
            this.txtEditTT.Enabled = false;
            // 
            // btnEditGrp
            // 
            this.btnEditGrp.Name = "btnEditGrp";
            this.btnEditGrp.Location = new System.Drawing.Point(90, 37);
            this.btnEditGrp.Size = new System.Drawing.Size(200, 20);
            this.btnEditGrp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Show_Group);
            this.btnEditGrp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnEditGrp_KeyDown);
            // 
            // lblsyjy
            // 
            this.lblsyjy.Name = "lblsyjy";
            this.lblsyjy.Location = new System.Drawing.Point(90, 72);
            this.lblsyjy.Size = new System.Drawing.Size(120, 14);
            this.lblsyjy.Text = " ";
            // 
            // labelControl15
            // 
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Location = new System.Drawing.Point(12, 175);
            this.labelControl15.Size = new System.Drawing.Size(74, 14);
            this.labelControl15.Text = "卡　　号：";
            // 
            // chkClearCardMoney
            // 
            this.chkClearCardMoney.Name = "chkClearCardMoney";
            this.chkClearCardMoney.Location = new System.Drawing.Point(296, 173);
            this.chkClearCardMoney.Size = new System.Drawing.Size(110, 19);
            this.chkClearCardMoney.Properties.Caption = "卡内余额清零";
            this.chkClearCardMoney.Visible = false;
            // 
            // txtKPCODE
            // 
            this.txtKPCODE.Name = "txtKPCODE";
            this.txtKPCODE.Location = new System.Drawing.Point(90, 172);
            this.txtKPCODE.Size = new System.Drawing.Size(200, 20);
            this.txtKPCODE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtKPCODE_ButtonClick);
            this.txtKPCODE.DoubleClick += new System.EventHandler(this.txtKPCODE_DoubleClick);
            this.txtKPCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKPCODE_KeyDown);
            this.txtKPCODE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKPCODE_KeyPress);
            // 
            // labBarcode
            // 
            this.labBarcode.Name = "labBarcode";
            this.labBarcode.Location = new System.Drawing.Point(510, 41);
            this.labBarcode.Size = new System.Drawing.Size(60, 14);
            this.labBarcode.Text = "体检号：";
            // 
            // txtBarCode_Query
            // 
            this.txtBarCode_Query.Name = "txtBarCode_Query";
            this.txtBarCode_Query.Location = new System.Drawing.Point(574, 37);
            this.txtBarCode_Query.Size = new System.Drawing.Size(156, 20);
            this.panelTop.Controls.Add(this.labelControl9);
            this.panelTop.Controls.Add(this.barEditSelect);
            this.panelTop.Controls.Add(this.barEditResult);
            this.xtraTabPage1.Controls.Add(this.splitContainerControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl2);
            this.panelControl1.Controls.Add(this.chkDSFALL);
            this.groupControl2.Controls.Add(this.grdDSF);
            this.groupControl2.Controls.Add(this.panelControl1);
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl4);
            this.groupControl4.Controls.Add(this.grdYSF);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl3);
            this.groupControl3.Controls.Add(this.groupControl6);
            this.groupControl3.Controls.Add(this.groupControl5);
            this.groupControl6.Controls.Add(this.grdTmpSF);
            this.groupControl5.Controls.Add(this.lblYTKJE);
            this.groupControl5.Controls.Add(this.lblYS);
            this.groupControl5.Controls.Add(this.labelControl4);
            this.groupControl5.Controls.Add(this.lblYSJE);
            this.groupControl5.Controls.Add(this.labelControl5);
            this.groupControl5.Controls.Add(this.lblsyjy);
            this.groupControl5.Controls.Add(this.labelControl1);
            this.groupControl5.Controls.Add(this.lblZL);
            this.groupControl5.Controls.Add(this.lblZFFF);
            this.groupControl5.Controls.Add(this.lueZFFS);
            this.groupControl5.Controls.Add(this.labelControl10);
            this.groupControl5.Controls.Add(this.lueZFLX);
            this.groupControl5.Controls.Add(this.lblZFLX);
            this.groupControl5.Controls.Add(this.labelControl15);
            this.groupControl5.Controls.Add(this.txtKPCODE);
            this.groupControl5.Controls.Add(this.chkClearCardMoney);
            this.groupControl5.Controls.Add(this.lblFTKJE);
            this.groupControl5.Controls.Add(this.txtFKJE);
            this.groupControl5.Controls.Add(this.labelControl11);
            this.groupControl5.Controls.Add(this.memoEdit2);
            this.groupControl5.Controls.Add(this.labelControl12);
            this.groupControl5.Controls.Add(this.btnKdDoctor);
            this.groupControl5.Controls.Add(this.lueKdys);
            this.groupControl5.Controls.Add(this.lW_ConSulutControl1);
            this.groupControl5.Controls.Add(this.chkEditTT);
            this.groupControl5.Controls.Add(this.txtEditTT);
            this.groupControl5.Controls.Add(this.checkEdit2);
            this.groupControl5.Controls.Add(this.cmbEditPrintList);
            this.groupControl5.Controls.Add(this.btnAddTmpAccount);
            this.groupControl5.Controls.Add(this.btnCancelTmpAccount);
            this.groupControl5.Controls.Add(this.btnAddAccount);
            this.groupControl7.Controls.Add(this.chkYJF);
            this.groupControl7.Controls.Add(this.chkWJF);
            this.groupControl7.Controls.Add(this.chkWWCJF);
            this.groupControl7.Controls.Add(this.chkQX);
            this.panelControl2.Controls.Add(this.chkZFLX);
            this.panelControl2.Controls.Add(this.lupZFLX);
            this.panelControl2.Controls.Add(this.chkJFLX);
            this.panelControl2.Controls.Add(this.lupJFLX);
            this.panelControl2.Controls.Add(this.chkDate);
            this.panelControl2.Controls.Add(this.dateStart);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.dateEnd);
            this.panelControl2.Controls.Add(this.checkEdit4);
            this.panelControl2.Controls.Add(this.pjStart);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.pjEnd);
            this.panelControl2.Controls.Add(this.chkGroup);
            this.panelControl2.Controls.Add(this.btnEditGrp);
            this.panelControl2.Controls.Add(this.lueGroupName);
            this.panelControl2.Controls.Add(this.checkEdit3);
            this.panelControl2.Controls.Add(this.lueOper);
            this.panelControl2.Controls.Add(this.labBarcode);
            this.panelControl2.Controls.Add(this.txtBarCode_Query);
            this.panelControl2.Controls.Add(this.groupControl7);
            this.panelControl2.Controls.Add(this.btnSearch);
            this.panelControl2.Controls.Add(this.simpleButton1);
            this.panelControl2.Controls.Add(this.simpleButton2);
            this.panelControl2.Controls.Add(this.simpleButton3);
            this.xtraTabPage2.Controls.Add(this.splitContainerControl3);
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.splitContainerControl3.Panel1.Controls.Add(this.groupControl8);
            this.groupControl8.Controls.Add(this.grdQueryDSF);
            this.splitContainerControl3.Panel2.Controls.Add(this.splitContainerControl4);
            this.splitContainerControl4.Panel1.Controls.Add(this.groupControl9);
            this.groupControl9.Controls.Add(this.gridControl1);
            this.splitContainerControl4.Panel2.Controls.Add(this.groupControl1);
            this.groupControl1.Controls.Add(this.gridControl2);
            this.xtraTabPage3.Controls.Add(this.groupControl11);
            this.xtraTabPage3.Controls.Add(this.groupControl10);
            this.groupControl10.Controls.Add(this.gridControl3);
            this.groupControl11.Controls.Add(this.splitContainerControl5);
            this.splitContainerControl6.Panel1.Controls.Add(this.labelControl3);
            this.splitContainerControl6.Panel1.Controls.Add(this.textYingShou);
            this.splitContainerControl6.Panel1.Controls.Add(this.labelControl7);
            this.splitContainerControl6.Panel1.Controls.Add(this.textEdit3);
            this.splitContainerControl6.Panel2.Controls.Add(this.labelControl6);
            this.splitContainerControl6.Panel2.Controls.Add(this.textYishou);
            this.splitContainerControl6.Panel2.Controls.Add(this.labelControl8);
            this.splitContainerControl6.Panel2.Controls.Add(this.textEdit4);
            this.splitContainerControl5.Panel1.Controls.Add(this.groupControl12);
            this.splitContainerControl5.Panel2.Controls.Add(this.groupControl13);
            this.groupControl12.Controls.Add(this.gridControl4);
            this.groupControl13.Controls.Add(this.gridControl5);
            this.groupControl10.Controls.Add(this.splitContainerControl6);
            // 
            // FrmClientPay
            // 
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "FrmClientPay";
            this.Text = "收费";
            this.Load += new System.EventHandler(this.FrmClientPay_Load);
            this.ResumeLayout(false);
        }
    }
}
