namespace CheckUpManagerFifthly
{
    partial class FrmZybInfo
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds the viewer of one registration's occupational check-up: its particulars, work and
        /// harmful factors, meal and card (基本信息), its departments' abnormal results, the chief
        /// check's advice, factors, contraindications and conclusions (检查结果), and the occupational
        /// questionnaire (职业病问卷).
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.txtUserCode = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName_All = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_Sex = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBirthday = new DevExpress.XtraEditors.DateEdit();
            this.txtAges = new DevExpress.XtraEditors.TextEdit();
            this.picHeader = new DevExpress.XtraEditors.PictureEdit();
            this.txtCardId_All = new DevExpress.XtraEditors.ButtonEdit();
            this.lookUp_MarrType = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_NationType = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_CountryType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnEditGroup = new DevExpress.XtraEditors.ButtonEdit();
            this.lueGrouPici = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_Grade = new DevExpress.XtraEditors.LookUpEdit();
            this.btnMobile = new DevExpress.XtraEditors.ButtonEdit();
            this.btnPhone = new DevExpress.XtraEditors.ButtonEdit();
            this.txtEmail = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPassport = new DevExpress.XtraEditors.ButtonEdit();
            this.txtAddress_All = new DevExpress.XtraEditors.ButtonEdit();
            this.txtMemo_All = new DevExpress.XtraEditors.MemoEdit();
            this.txtWorkerCode = new DevExpress.XtraEditors.TextEdit();
            this.txtWorkYears = new DevExpress.XtraEditors.TextEdit();
            this.txtHarmfulYears = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_IndustryType = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_WorkerType = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_Workshop = new DevExpress.XtraEditors.LookUpEdit();
            this.chkHarmfulFactors = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.chkTaboo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutCusInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labUserCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPici = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.btnSelectMeal = new DevExpress.XtraEditors.ButtonEdit();
            this.btnSelectHistroyMeal = new DevExpress.XtraEditors.ButtonEdit();
            this.lookUp_TraceType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnEditBusPersons = new DevExpress.XtraEditors.ButtonEdit();
            this.rdoRegSelectPrice = new DevExpress.XtraEditors.RadioGroup();
            this.txtYJMoney_item = new DevExpress.XtraEditors.TextEdit();
            this.txtMoney_Item = new DevExpress.XtraEditors.TextEdit();
            this.spinDisCount_Item = new DevExpress.XtraEditors.SpinEdit();
            this.spinMealdiscount = new DevExpress.XtraEditors.SpinEdit();
            this.txtSj_Money_Item = new DevExpress.XtraEditors.TextEdit();
            this.btnChangeDiscount_Item = new DevExpress.XtraEditors.SimpleButton();
            this.txtRegisterMemo = new DevExpress.XtraEditors.TextEdit();
            this.chkWriteCard = new DevExpress.XtraEditors.CheckEdit();
            this.txtCardNo = new DevExpress.XtraEditors.TextEdit();
            this.txtKaType = new DevExpress.XtraEditors.TextEdit();
            this.txtKaMoney = new DevExpress.XtraEditors.TextEdit();
            this.txtCardMemo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup_MealInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup_CardInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_HistroyMeal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ChangeDiscount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grdMeal_NoSelect = new DevExpress.XtraGrid.GridControl();
            this.grvMeal_NoSelect = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.grdMeal_Select = new DevExpress.XtraGrid.GridControl();
            this.grvMeal_Select = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.gdAdviceCheck = new DevExpress.XtraGrid.GridControl();
            this.gvAdviceCheck = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dengji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WARNING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColIlls = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSearchLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutPage = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage1});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "基本信息";
            this.xtraTabPage2.Controls.Add(this.splitContainerControl3);
            this.xtraTabPage2.Controls.Add(this.layoutControl1);
            this.xtraTabPage2.Controls.Add(this.groupControl2);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "检查结果";
            this.xtraTabPage3.Controls.Add(this.splitContainer1);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "职业病问卷";
            this.xtraTabPage1.Controls.Add(this.layoutPage);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.dataLayoutControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Height = 270;
            this.groupControl2.Text = "人员基本信息";
            this.groupControl2.Name = "groupControl2";
            // 
            // dataLayoutControl2
            // 
            this.dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            this.dataLayoutControl2.Root = this.layoutCusInfo;
            this.dataLayoutControl2.Controls.Add(this.txtUserCode);
            this.dataLayoutControl2.Controls.Add(this.txtUserName_All);
            this.dataLayoutControl2.Controls.Add(this.lookUp_Sex);
            this.dataLayoutControl2.Controls.Add(this.txtBirthday);
            this.dataLayoutControl2.Controls.Add(this.txtAges);
            this.dataLayoutControl2.Controls.Add(this.picHeader);
            this.dataLayoutControl2.Controls.Add(this.txtCardId_All);
            this.dataLayoutControl2.Controls.Add(this.lookUp_MarrType);
            this.dataLayoutControl2.Controls.Add(this.lookUp_NationType);
            this.dataLayoutControl2.Controls.Add(this.lookUp_CountryType);
            this.dataLayoutControl2.Controls.Add(this.btnEditGroup);
            this.dataLayoutControl2.Controls.Add(this.lueGrouPici);
            this.dataLayoutControl2.Controls.Add(this.lookUp_Grade);
            this.dataLayoutControl2.Controls.Add(this.btnMobile);
            this.dataLayoutControl2.Controls.Add(this.btnPhone);
            this.dataLayoutControl2.Controls.Add(this.txtEmail);
            this.dataLayoutControl2.Controls.Add(this.txtPassport);
            this.dataLayoutControl2.Controls.Add(this.txtAddress_All);
            this.dataLayoutControl2.Controls.Add(this.txtMemo_All);
            this.dataLayoutControl2.Controls.Add(this.txtWorkerCode);
            this.dataLayoutControl2.Controls.Add(this.txtWorkYears);
            this.dataLayoutControl2.Controls.Add(this.txtHarmfulYears);
            this.dataLayoutControl2.Controls.Add(this.lookUp_IndustryType);
            this.dataLayoutControl2.Controls.Add(this.lookUp_WorkerType);
            this.dataLayoutControl2.Controls.Add(this.lookUp_Workshop);
            this.dataLayoutControl2.Controls.Add(this.chkHarmfulFactors);
            this.dataLayoutControl2.Controls.Add(this.chkTaboo);
            // 
            // txtUserCode
            // 
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Properties.ReadOnly = true;
            // 
            // txtUserName_All
            // 
            this.txtUserName_All.Name = "txtUserName_All";
            this.txtUserName_All.Properties.ReadOnly = true;
            // 
            // lookUp_Sex
            // 
            this.lookUp_Sex.Name = "lookUp_Sex";
            this.lookUp_Sex.Properties.NullText = "";
            this.lookUp_Sex.Properties.ReadOnly = true;
            // 
            // txtBirthday
            // 
            this.txtBirthday.Name = "txtBirthday";
            this.txtBirthday.Properties.ReadOnly = true;
            // 
            // txtAges
            // 
            this.txtAges.Name = "txtAges";
            this.txtAges.Properties.ReadOnly = true;
            // 
            // picHeader
            // 
            this.picHeader.Name = "picHeader";
            this.picHeader.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picHeader.Properties.ReadOnly = true;
            // 
            // txtCardId_All
            // 
            this.txtCardId_All.Name = "txtCardId_All";
            this.txtCardId_All.Properties.ReadOnly = true;
            // 
            // lookUp_MarrType
            // 
            this.lookUp_MarrType.Name = "lookUp_MarrType";
            this.lookUp_MarrType.Properties.NullText = "";
            this.lookUp_MarrType.Properties.ReadOnly = true;
            // 
            // lookUp_NationType
            // 
            this.lookUp_NationType.Name = "lookUp_NationType";
            this.lookUp_NationType.Properties.NullText = "";
            this.lookUp_NationType.Properties.ReadOnly = true;
            // 
            // lookUp_CountryType
            // 
            this.lookUp_CountryType.Name = "lookUp_CountryType";
            this.lookUp_CountryType.Properties.NullText = "";
            this.lookUp_CountryType.Properties.ReadOnly = true;
            // 
            // btnEditGroup
            // 
            this.btnEditGroup.Name = "btnEditGroup";
            this.btnEditGroup.Properties.ReadOnly = true;
            // 
            // lueGrouPici
            // 
            this.lueGrouPici.Name = "lueGrouPici";
            this.lueGrouPici.Properties.NullText = "";
            this.lueGrouPici.Properties.ReadOnly = true;
            // 
            // lookUp_Grade
            // 
            this.lookUp_Grade.Name = "lookUp_Grade";
            this.lookUp_Grade.Properties.NullText = "";
            this.lookUp_Grade.Properties.ReadOnly = true;
            // 
            // btnMobile
            // 
            this.btnMobile.Name = "btnMobile";
            this.btnMobile.Properties.ReadOnly = true;
            // 
            // btnPhone
            // 
            this.btnPhone.Name = "btnPhone";
            this.btnPhone.Properties.ReadOnly = true;
            // 
            // txtEmail
            // 
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.ReadOnly = true;
            // 
            // txtPassport
            // 
            this.txtPassport.Name = "txtPassport";
            this.txtPassport.Properties.ReadOnly = true;
            // 
            // txtAddress_All
            // 
            this.txtAddress_All.Name = "txtAddress_All";
            this.txtAddress_All.Properties.ReadOnly = true;
            // 
            // txtMemo_All
            // 
            this.txtMemo_All.Name = "txtMemo_All";
            this.txtMemo_All.Properties.ReadOnly = true;
            // 
            // txtWorkerCode
            // 
            this.txtWorkerCode.Name = "txtWorkerCode";
            this.txtWorkerCode.Properties.ReadOnly = true;
            // 
            // txtWorkYears
            // 
            this.txtWorkYears.Name = "txtWorkYears";
            this.txtWorkYears.Properties.ReadOnly = true;
            // 
            // txtHarmfulYears
            // 
            this.txtHarmfulYears.Name = "txtHarmfulYears";
            this.txtHarmfulYears.Properties.ReadOnly = true;
            // 
            // lookUp_IndustryType
            // 
            this.lookUp_IndustryType.Name = "lookUp_IndustryType";
            this.lookUp_IndustryType.Properties.NullText = "";
            this.lookUp_IndustryType.Properties.ReadOnly = true;
            // 
            // lookUp_WorkerType
            // 
            this.lookUp_WorkerType.Name = "lookUp_WorkerType";
            this.lookUp_WorkerType.Properties.NullText = "";
            this.lookUp_WorkerType.Properties.ReadOnly = true;
            // 
            // lookUp_Workshop
            // 
            this.lookUp_Workshop.Name = "lookUp_Workshop";
            this.lookUp_Workshop.Properties.NullText = "";
            this.lookUp_Workshop.Properties.ReadOnly = true;
            // 
            // chkHarmfulFactors
            // 
            this.chkHarmfulFactors.Name = "chkHarmfulFactors";
            this.chkHarmfulFactors.Properties.NullText = "";
            this.chkHarmfulFactors.Properties.SeparatorChar = ';';
            this.chkHarmfulFactors.Properties.ReadOnly = true;
            // 
            // chkTaboo
            // 
            this.chkTaboo.Name = "chkTaboo";
            this.chkTaboo.Properties.NullText = "";
            this.chkTaboo.Properties.SeparatorChar = ';';
            this.chkTaboo.Properties.ReadOnly = true;
            // 
            // layoutCusInfo
            // 
            this.layoutCusInfo.Name = "layoutCusInfo";
            this.layoutCusInfo.GroupBordersVisible = false;
            this.layoutCusInfo.TextVisible = false;
            this.layoutCusInfo.Size = new System.Drawing.Size(1010, 239);
            this.layoutCusInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.labUserCode,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem18,
            this.layoutControlItem10,
            this.layoutControlItem4,
            this.layoutControlItem11,
            this.layoutControlItem24,
            this.layoutPici,
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.layoutControlItem6,
            this.layoutControlItem20,
            this.layoutControlItem22,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem17,
            this.emptySpaceItem7,
            this.layoutControlGroup3});
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "职业信息";
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 130);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1010, 109);
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem29,
            this.layoutControlItem39,
            this.layoutControlItem15,
            this.layoutControlItem37,
            this.layoutControlItem25,
            this.layoutControlItem27,
            this.layoutControlItem42});
            // 
            // labUserCode
            // 
            this.labUserCode.Control = this.txtUserCode;
            this.labUserCode.Text = "客户编号";
            this.labUserCode.Name = "labUserCode";
            this.labUserCode.Location = new System.Drawing.Point(0, 0);
            this.labUserCode.Size = new System.Drawing.Size(220, 26);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtUserName_All;
            this.layoutControlItem12.Text = "姓　　名";
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem12.Size = new System.Drawing.Size(220, 26);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lookUp_Sex;
            this.layoutControlItem13.Text = "性别";
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem13.Size = new System.Drawing.Size(160, 26);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtBirthday;
            this.layoutControlItem14.Text = "出生日期";
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(600, 0);
            this.layoutControlItem14.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtAges;
            this.layoutControlItem16.Text = "年龄";
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(800, 0);
            this.layoutControlItem16.Size = new System.Drawing.Size(80, 26);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.picHeader;
            this.layoutControlItem17.TextVisible = false;
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(880, 0);
            this.layoutControlItem17.Size = new System.Drawing.Size(120, 104);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtCardId_All;
            this.layoutControlItem18.Text = "身份证号";
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem18.Size = new System.Drawing.Size(440, 26);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lookUp_MarrType;
            this.layoutControlItem10.Text = "婚姻";
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(440, 26);
            this.layoutControlItem10.Size = new System.Drawing.Size(160, 26);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lookUp_NationType;
            this.layoutControlItem4.Text = "民族";
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(600, 26);
            this.layoutControlItem4.Size = new System.Drawing.Size(140, 26);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lookUp_CountryType;
            this.layoutControlItem11.Text = "国籍";
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(740, 26);
            this.layoutControlItem11.Size = new System.Drawing.Size(140, 26);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.btnEditGroup;
            this.layoutControlItem24.Text = "团　　体";
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem24.Size = new System.Drawing.Size(440, 26);
            // 
            // layoutPici
            // 
            this.layoutPici.Control = this.lueGrouPici;
            this.layoutPici.Text = "批次";
            this.layoutPici.Name = "layoutPici";
            this.layoutPici.Location = new System.Drawing.Point(440, 52);
            this.layoutPici.Size = new System.Drawing.Size(300, 26);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.lookUp_Grade;
            this.layoutControlItem19.Text = "客户等级";
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(740, 52);
            this.layoutControlItem19.Size = new System.Drawing.Size(140, 26);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.btnMobile;
            this.layoutControlItem21.Text = "手　　机";
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem21.Size = new System.Drawing.Size(220, 26);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnPhone;
            this.layoutControlItem6.Text = "固话";
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(220, 78);
            this.layoutControlItem6.Size = new System.Drawing.Size(220, 26);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtEmail;
            this.layoutControlItem20.Text = "邮箱";
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(440, 78);
            this.layoutControlItem20.Size = new System.Drawing.Size(300, 26);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtPassport;
            this.layoutControlItem22.Text = "护照";
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(740, 78);
            this.layoutControlItem22.Size = new System.Drawing.Size(140, 26);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtAddress_All;
            this.layoutControlItem5.Text = "地　　址";
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem5.Size = new System.Drawing.Size(440, 26);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtMemo_All;
            this.layoutControlItem7.Text = "备注";
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(440, 104);
            this.layoutControlItem7.Size = new System.Drawing.Size(440, 26);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtWorkerCode;
            this.layoutControlItem9.Text = "工号";
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.txtWorkYears;
            this.layoutControlItem29.Text = "总工龄";
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Location = new System.Drawing.Point(250, 0);
            this.layoutControlItem29.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.txtHarmfulYears;
            this.layoutControlItem39.Text = "接害工龄";
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Location = new System.Drawing.Point(500, 0);
            this.layoutControlItem39.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lookUp_IndustryType;
            this.layoutControlItem15.Text = "行业类别";
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(750, 0);
            this.layoutControlItem15.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.lookUp_WorkerType;
            this.layoutControlItem37.Text = "工种";
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem37.Size = new System.Drawing.Size(500, 26);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.lookUp_Workshop;
            this.layoutControlItem25.Text = "车间";
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(500, 26);
            this.layoutControlItem25.Size = new System.Drawing.Size(500, 26);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.chkHarmfulFactors;
            this.layoutControlItem27.Text = "有害因素";
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem27.Size = new System.Drawing.Size(500, 26);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.chkTaboo;
            this.layoutControlItem42.Text = "职业禁忌";
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Location = new System.Drawing.Point(500, 52);
            this.layoutControlItem42.Size = new System.Drawing.Size(500, 26);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.TextVisible = false;
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(880, 104);
            this.emptySpaceItem7.Size = new System.Drawing.Size(120, 26);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Height = 222;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Controls.Add(this.txtBarCode);
            this.layoutControl1.Controls.Add(this.btnSelectMeal);
            this.layoutControl1.Controls.Add(this.btnSelectHistroyMeal);
            this.layoutControl1.Controls.Add(this.lookUp_TraceType);
            this.layoutControl1.Controls.Add(this.btnEditBusPersons);
            this.layoutControl1.Controls.Add(this.rdoRegSelectPrice);
            this.layoutControl1.Controls.Add(this.txtYJMoney_item);
            this.layoutControl1.Controls.Add(this.txtMoney_Item);
            this.layoutControl1.Controls.Add(this.spinDisCount_Item);
            this.layoutControl1.Controls.Add(this.spinMealdiscount);
            this.layoutControl1.Controls.Add(this.txtSj_Money_Item);
            this.layoutControl1.Controls.Add(this.btnChangeDiscount_Item);
            this.layoutControl1.Controls.Add(this.txtRegisterMemo);
            this.layoutControl1.Controls.Add(this.chkWriteCard);
            this.layoutControl1.Controls.Add(this.txtCardNo);
            this.layoutControl1.Controls.Add(this.txtKaType);
            this.layoutControl1.Controls.Add(this.txtKaMoney);
            this.layoutControl1.Controls.Add(this.txtCardMemo);
            // 
            // txtBarCode
            // 
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Properties.ReadOnly = true;
            // 
            // btnSelectMeal
            // 
            this.btnSelectMeal.Name = "btnSelectMeal";
            this.btnSelectMeal.Properties.ReadOnly = true;
            // 
            // btnSelectHistroyMeal
            // 
            this.btnSelectHistroyMeal.Name = "btnSelectHistroyMeal";
            this.btnSelectHistroyMeal.Properties.ReadOnly = true;
            // 
            // lookUp_TraceType
            // 
            this.lookUp_TraceType.Name = "lookUp_TraceType";
            this.lookUp_TraceType.Properties.NullText = "";
            this.lookUp_TraceType.Properties.ReadOnly = true;
            // 
            // btnEditBusPersons
            // 
            this.btnEditBusPersons.Name = "btnEditBusPersons";
            this.btnEditBusPersons.Properties.ReadOnly = true;
            // 
            // rdoRegSelectPrice
            // 
            this.rdoRegSelectPrice.Name = "rdoRegSelectPrice";
            this.rdoRegSelectPrice.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "原价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "会员价")});
            // 
            // txtYJMoney_item
            // 
            this.txtYJMoney_item.Name = "txtYJMoney_item";
            this.txtYJMoney_item.Properties.ReadOnly = true;
            // 
            // txtMoney_Item
            // 
            this.txtMoney_Item.Name = "txtMoney_Item";
            this.txtMoney_Item.Properties.ReadOnly = true;
            // 
            // spinDisCount_Item
            // 
            this.spinDisCount_Item.Name = "spinDisCount_Item";
            this.spinDisCount_Item.Properties.ReadOnly = true;
            // 
            // spinMealdiscount
            // 
            this.spinMealdiscount.Name = "spinMealdiscount";
            this.spinMealdiscount.Properties.ReadOnly = true;
            // 
            // txtSj_Money_Item
            // 
            this.txtSj_Money_Item.Name = "txtSj_Money_Item";
            this.txtSj_Money_Item.Properties.ReadOnly = true;
            // 
            // btnChangeDiscount_Item
            // 
            this.btnChangeDiscount_Item.Name = "btnChangeDiscount_Item";
            this.btnChangeDiscount_Item.Text = "修改折扣";
            // 
            // txtRegisterMemo
            // 
            this.txtRegisterMemo.Name = "txtRegisterMemo";
            this.txtRegisterMemo.Properties.ReadOnly = true;
            // 
            // chkWriteCard
            // 
            this.chkWriteCard.Name = "chkWriteCard";
            this.chkWriteCard.Properties.Caption = "写卡";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Properties.ReadOnly = true;
            // 
            // txtKaType
            // 
            this.txtKaType.Name = "txtKaType";
            this.txtKaType.Properties.ReadOnly = true;
            // 
            // txtKaMoney
            // 
            this.txtKaMoney.Name = "txtKaMoney";
            this.txtKaMoney.Properties.ReadOnly = true;
            // 
            // txtCardMemo
            // 
            this.txtCardMemo.Name = "txtCardMemo";
            this.txtCardMemo.Properties.ReadOnly = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1010, 218);
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup_MealInfo,
            this.layoutControlGroup_CardInfo});
            // 
            // layoutControlGroup_MealInfo
            // 
            this.layoutControlGroup_MealInfo.Name = "layoutControlGroup_MealInfo";
            this.layoutControlGroup_MealInfo.Text = "登记信息";
            this.layoutControlGroup_MealInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_MealInfo.Size = new System.Drawing.Size(1010, 135);
            this.layoutControlGroup_MealInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem28,
            this.layoutControlItem_HistroyMeal,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem41,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem2,
            this.layoutControlItem30,
            this.layoutControlItem_ChangeDiscount});
            // 
            // layoutControlGroup_CardInfo
            // 
            this.layoutControlGroup_CardInfo.Name = "layoutControlGroup_CardInfo";
            this.layoutControlGroup_CardInfo.Text = "会员卡";
            this.layoutControlGroup_CardInfo.Location = new System.Drawing.Point(0, 135);
            this.layoutControlGroup_CardInfo.Size = new System.Drawing.Size(1010, 83);
            this.layoutControlGroup_CardInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem38});
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtBarCode;
            this.layoutControlItem26.Text = "体检号";
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btnSelectMeal;
            this.layoutControlItem28.Text = "套餐";
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Location = new System.Drawing.Point(250, 0);
            this.layoutControlItem28.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem_HistroyMeal
            // 
            this.layoutControlItem_HistroyMeal.Control = this.btnSelectHistroyMeal;
            this.layoutControlItem_HistroyMeal.Text = "历史套餐";
            this.layoutControlItem_HistroyMeal.Name = "layoutControlItem_HistroyMeal";
            this.layoutControlItem_HistroyMeal.Location = new System.Drawing.Point(500, 0);
            this.layoutControlItem_HistroyMeal.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.lookUp_TraceType;
            this.layoutControlItem31.Text = "行业类型";
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(750, 0);
            this.layoutControlItem31.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.btnEditBusPersons;
            this.layoutControlItem32.Text = "业务员";
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem32.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.rdoRegSelectPrice;
            this.layoutControlItem30.TextVisible = false;
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Location = new System.Drawing.Point(250, 26);
            this.layoutControlItem30.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.txtYJMoney_item;
            this.layoutControlItem41.Text = "套餐价格";
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Location = new System.Drawing.Point(500, 26);
            this.layoutControlItem41.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.txtMoney_Item;
            this.layoutControlItem43.Text = "应交金额";
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Location = new System.Drawing.Point(750, 26);
            this.layoutControlItem43.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.spinDisCount_Item;
            this.layoutControlItem44.Text = "个人折扣";
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem44.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.spinMealdiscount;
            this.layoutControlItem45.Text = "套餐折扣";
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Location = new System.Drawing.Point(250, 52);
            this.layoutControlItem45.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.txtSj_Money_Item;
            this.layoutControlItem46.Text = "实收金额";
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Location = new System.Drawing.Point(500, 52);
            this.layoutControlItem46.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem_ChangeDiscount
            // 
            this.layoutControlItem_ChangeDiscount.Control = this.btnChangeDiscount_Item;
            this.layoutControlItem_ChangeDiscount.TextVisible = false;
            this.layoutControlItem_ChangeDiscount.Name = "layoutControlItem_ChangeDiscount";
            this.layoutControlItem_ChangeDiscount.Location = new System.Drawing.Point(750, 52);
            this.layoutControlItem_ChangeDiscount.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem_ChangeDiscount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtRegisterMemo;
            this.layoutControlItem2.Text = "体检备注";
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem2.Size = new System.Drawing.Size(1000, 26);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.chkWriteCard;
            this.layoutControlItem33.TextVisible = false;
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.txtCardNo;
            this.layoutControlItem34.Text = "卡号";
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(250, 0);
            this.layoutControlItem34.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.txtKaType;
            this.layoutControlItem35.Text = "卡类型";
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Location = new System.Drawing.Point(500, 0);
            this.layoutControlItem35.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.txtKaMoney;
            this.layoutControlItem36.Text = "卡余额";
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Location = new System.Drawing.Point(750, 0);
            this.layoutControlItem36.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.txtCardMemo;
            this.layoutControlItem38.Text = "卡备注";
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem38.Size = new System.Drawing.Size(1000, 26);
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.SplitterPosition = 500;
            this.splitContainerControl3.Panel1.Controls.Add(this.grdMeal_NoSelect);
            this.splitContainerControl3.Panel1.Controls.Add(this.panelControl2);
            this.splitContainerControl3.Panel2.Controls.Add(this.grdMeal_Select);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelControl1);
            // 
            // grdMeal_NoSelect
            // 
            this.grdMeal_NoSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMeal_NoSelect.MainView = this.grvMeal_NoSelect;
            this.grdMeal_NoSelect.Name = "grdMeal_NoSelect";
            this.grdMeal_NoSelect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMeal_NoSelect});
            // 
            // grvMeal_NoSelect
            // 
            this.grvMeal_NoSelect.GridControl = this.grdMeal_NoSelect;
            this.grvMeal_NoSelect.Name = "grvMeal_NoSelect";
            this.grvMeal_NoSelect.OptionsBehavior.Editable = false;
            this.grvMeal_NoSelect.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Height = 26;
            this.panelControl2.Name = "panelControl2";
            // 
            // labelControl2
            // 
            this.labelControl2.Text = "可选收费项目";
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Location = new System.Drawing.Point(6, 6);
            this.labelControl2.Size = new System.Drawing.Size(300, 14);
            // 
            // grdMeal_Select
            // 
            this.grdMeal_Select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMeal_Select.MainView = this.grvMeal_Select;
            this.grdMeal_Select.Name = "grdMeal_Select";
            this.grdMeal_Select.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMeal_Select});
            // 
            // grvMeal_Select
            // 
            this.grvMeal_Select.GridControl = this.grdMeal_Select;
            this.grvMeal_Select.Name = "grvMeal_Select";
            this.grvMeal_Select.OptionsBehavior.Editable = false;
            this.grvMeal_Select.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Height = 26;
            this.panelControl1.Name = "panelControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Text = "套餐收费项目";
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Location = new System.Drawing.Point(6, 6);
            this.labelControl1.Size = new System.Drawing.Size(300, 14);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.treeView1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Text = "科室异常结果";
            this.groupControl1.Name = "groupControl1";
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Name = "treeView1";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.SplitterDistance = 330;
            this.splitContainer2.Panel1.Controls.Add(this.gdAdviceCheck);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainerControl1);
            // 
            // gdAdviceCheck
            // 
            this.gdAdviceCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdAdviceCheck.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemSearchLookUpEdit1});
            this.gdAdviceCheck.MainView = this.gvAdviceCheck;
            this.gdAdviceCheck.Name = "gdAdviceCheck";
            this.gdAdviceCheck.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdviceCheck});
            // 
            // gvAdviceCheck
            // 
            this.gvAdviceCheck.GridControl = this.gdAdviceCheck;
            this.gvAdviceCheck.Name = "gvAdviceCheck";
            this.gvAdviceCheck.OptionsBehavior.Editable = false;
            this.gvAdviceCheck.OptionsView.ShowGroupPanel = false;
            this.gvAdviceCheck.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumn1,
            this.gridColumn28,
            this.gridColumn2,
            this.gridColumn3,
            this.dengji,
            this.WARNING,
            this.gridColIlls});
            this.gvAdviceCheck.OptionsView.RowAutoHeight = true;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "科室ID";
            this.gridColumn13.FieldName = "KSNAMEID";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "科室";
            this.gridColumn1.FieldName = "ITEM_NAME";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 80;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "项目";
            this.gridColumn28.FieldName = "ITEM_NAMES";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "综述";
            this.gridColumn2.FieldName = "CHECK_RESULT";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 300;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "建议";
            this.gridColumn3.FieldName = "ADVICE";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 300;
            // 
            // dengji
            // 
            this.dengji.Caption = "等级";
            this.dengji.FieldName = "CLASS";
            this.dengji.Name = "dengji";
            this.dengji.Visible = true;
            this.dengji.VisibleIndex = 4;
            this.dengji.Width = 50;
            this.dengji.ColumnEdit = this.repositoryItemComboBox1;
            // 
            // WARNING
            // 
            this.WARNING.Caption = "重要";
            this.WARNING.FieldName = "WARNING";
            this.WARNING.Name = "WARNING";
            this.WARNING.Visible = true;
            this.WARNING.VisibleIndex = 5;
            this.WARNING.Width = 50;
            // 
            // gridColIlls
            // 
            this.gridColIlls.Caption = "疾病";
            this.gridColIlls.FieldName = "IllInfo";
            this.gridColIlls.Name = "gridColIlls";
            this.gridColIlls.Visible = true;
            this.gridColIlls.VisibleIndex = 6;
            this.gridColIlls.Width = 120;
            this.gridColIlls.ColumnEdit = this.repositoryItemSearchLookUpEdit1;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Items.AddRange(new object[] { "A", "B", "C", "D" });
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemSearchLookUpEdit1
            // 
            this.repositoryItemSearchLookUpEdit1.View = this.gridView1;
            this.repositoryItemSearchLookUpEdit1.DisplayMember = "ILLS_NAME";
            this.repositoryItemSearchLookUpEdit1.ValueMember = "ILL_ID";
            this.repositoryItemSearchLookUpEdit1.NullText = "";
            this.repositoryItemSearchLookUpEdit1.Name = "repositoryItemSearchLookUpEdit1";
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn44});
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "疾病";
            this.gridColumn44.FieldName = "ILLS_NAME";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.SplitterPosition = 330;
            this.splitContainerControl1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridControl2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Text = "有害因素";
            this.groupBox1.Name = "groupBox1";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.SplitterPosition = 330;
            this.splitContainerControl2.Panel1.Controls.Add(this.groupBox3);
            this.splitContainerControl2.Panel2.Controls.Add(this.groupBox4);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.gridControl4);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Text = "职业禁忌";
            this.groupBox3.Name = "groupBox3";
            // 
            // gridControl4
            // 
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.MainView = this.gridView8;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView8});
            // 
            // gridView8
            // 
            this.gridView8.GridControl = this.gridControl4;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsBehavior.Editable = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.gridControl5);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Text = "职业病结论";
            this.groupBox4.Name = "groupBox4";
            // 
            // gridControl5
            // 
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.MainView = this.gridView9;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9});
            // 
            // gridView9
            // 
            this.gridView9.GridControl = this.gridControl5;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // layoutPage
            // 
            this.layoutPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPage.Name = "layoutPage";
            this.layoutPage.Root = this.layoutControlGroup2;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.TextVisible = false;
            // 
            // FrmZybInfo
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 760);
            this.Name = "FrmZybInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "职业病体检信息";
            this.Load += new System.EventHandler(this.FrmZybInfo_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
