namespace CheckUpManager5
{
    partial class FrmCheck
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtTjCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cheConfirm = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTab_CustInfo = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layout_CustInfo = new DevExpress.XtraLayout.LayoutControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtAge = new DevExpress.XtraEditors.TextEdit();
            this.txtSex = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtMarr = new DevExpress.XtraEditors.TextEdit();
            this.txtNation = new DevExpress.XtraEditors.TextEdit();
            this.txtGrade = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtCardId = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grdCheckList = new DevExpress.XtraGrid.GridControl();
            this.grvCheckList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTab_AlreadCheckList = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barCheckQuery = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.chkPJFW = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkImage = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.picUser = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkJianZhong = new System.Windows.Forms.CheckBox();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkPDRD = new System.Windows.Forms.CheckBox();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnlList = new System.Windows.Forms.Panel();
            this.pnlKhInfo = new System.Windows.Forms.Panel();
            this.grdKhInfo = new DevExpress.XtraGrid.GridControl();
            this.grvKhInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtPassport = new DevExpress.XtraEditors.TextEdit();
            this.txtKhbh = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkName = new System.Windows.Forms.CheckBox();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.chkSFZ = new System.Windows.Forms.CheckBox();
            this.chkHZ = new System.Windows.Forms.CheckBox();
            this.txtSFZ = new DevExpress.XtraEditors.TextEdit();
            this.txtHZ = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkCheckCard = new System.Windows.Forms.CheckBox();
            this.chkZYD = new System.Windows.Forms.CheckBox();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtPj_end = new DevExpress.XtraEditors.TextEdit();
            this.txtPj_start = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtReg_id = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkEN = new System.Windows.Forms.CheckBox();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkAddressBarcode = new System.Windows.Forms.CheckBox();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtNameNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkBarcode = new System.Windows.Forms.CheckBox();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkNoBloodLabel = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkFace = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtGroupNames = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.xtraTab_CustInfo.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.layout_CustInfo.SuspendLayout();
            this.pnlKhInfo.SuspendLayout();
            this.pnlList.SuspendLayout();
            this.xtraTab_AlreadCheckList.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCheckQuery});
            this.barManager1.MaxItemId = 1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckQuery)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Tools";
            // 
            // barCheckQuery
            // 
            this.barCheckQuery.Caption = "已签到人员查询";
            this.barCheckQuery.Id = 0;
            this.barCheckQuery.Name = "barCheckQuery";
            this.barCheckQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckQuery_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(980, 31);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Name = "barDockControlTop";
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 680);
            this.barDockControlBottom.Size = new System.Drawing.Size(980, 0);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Name = "barDockControlBottom";
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 649);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Name = "barDockControlLeft";
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(980, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 649);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Name = "barDockControlRight";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtTjCode);
            this.layoutControl1.Controls.Add(this.cheConfirm);
            this.layoutControl1.Controls.Add(this.chkPJFW);
            this.layoutControl1.Controls.Add(this.chkName);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.chkSFZ);
            this.layoutControl1.Controls.Add(this.txtSFZ);
            this.layoutControl1.Controls.Add(this.chkHZ);
            this.layoutControl1.Controls.Add(this.txtHZ);
            this.layoutControl1.Controls.Add(this.checkImage);
            this.layoutControl1.Controls.Add(this.chkJianZhong);
            this.layoutControl1.Controls.Add(this.chkPDRD);
            this.layoutControl1.Controls.Add(this.chkCheckCard);
            this.layoutControl1.Controls.Add(this.chkZYD);
            this.layoutControl1.Controls.Add(this.chkBarcode);
            this.layoutControl1.Controls.Add(this.chkAddressBarcode);
            this.layoutControl1.Controls.Add(this.txtNameNumber);
            this.layoutControl1.Controls.Add(this.chkEN);
            this.layoutControl1.Controls.Add(this.chkNoBloodLabel);
            this.layoutControl1.Controls.Add(this.chkFace);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 31);
            this.layoutControl1.Size = new System.Drawing.Size(980, 116);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Name = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem12,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem33,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem30,
            this.layoutControlItem34,
            this.layoutControlItem35});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(980, 116);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            // 
            // txtTjCode
            // 
            this.txtTjCode.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.txtTjCode.Properties.Appearance.Options.UseFont = true;
            this.txtTjCode.Name = "txtTjCode";
            this.txtTjCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTjCode_KeyDown);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtTjCode;
            this.layoutControlItem2.CustomizationFormText = "请刷体检号：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(560, 24);
            this.layoutControlItem2.Text = "请刷体检号：";
            this.layoutControlItem2.Name = "layoutControlItem2";
            // 
            // cheConfirm
            // 
            this.cheConfirm.Properties.Caption = "签到确认";
            this.cheConfirm.Name = "cheConfirm";
            this.cheConfirm.CheckedChanged += new System.EventHandler(this.cheConfirm_CheckedChanged);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cheConfirm;
            this.layoutControlItem1.CustomizationFormText = "";
            this.layoutControlItem1.Location = new System.Drawing.Point(560, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem1.Text = "";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.Name = "layoutControlItem1";
            // 
            // chkPJFW
            // 
            this.chkPJFW.Properties.Caption = "提示不在排检时间范围内的客户";
            this.chkPJFW.Name = "chkPJFW";
            this.chkPJFW.CheckedChanged += new System.EventHandler(this.chkPJFW_CheckedChanged);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.chkPJFW;
            this.layoutControlItem12.CustomizationFormText = "";
            this.layoutControlItem12.Location = new System.Drawing.Point(680, 0);
            this.layoutControlItem12.Size = new System.Drawing.Size(280, 24);
            this.layoutControlItem12.Text = "";
            this.layoutControlItem12.TextVisible = false;
            this.layoutControlItem12.Name = "layoutControlItem12";
            // 
            // chkName
            // 
            this.chkName.Text = "按姓名查找";
            this.chkName.UseVisualStyleBackColor = true;
            this.chkName.Name = "chkName";
            this.chkName.CheckedChanged += new System.EventHandler(this.chkName_CheckedChanged);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.chkName;
            this.layoutControlItem18.CustomizationFormText = "";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem18.Size = new System.Drawing.Size(100, 24);
            this.layoutControlItem18.Text = "";
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem18.Name = "layoutControlItem18";
            // 
            // txtName
            // 
            this.txtName.Name = "txtName";
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtName;
            this.layoutControlItem19.CustomizationFormText = "";
            this.layoutControlItem19.Location = new System.Drawing.Point(100, 24);
            this.layoutControlItem19.Size = new System.Drawing.Size(200, 24);
            this.layoutControlItem19.Text = "";
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem19.Name = "layoutControlItem19";
            // 
            // chkSFZ
            // 
            this.chkSFZ.Text = "按身份证查找";
            this.chkSFZ.UseVisualStyleBackColor = true;
            this.chkSFZ.Name = "chkSFZ";
            this.chkSFZ.CheckedChanged += new System.EventHandler(this.chkSFZ_CheckedChanged);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.chkSFZ;
            this.layoutControlItem20.CustomizationFormText = "";
            this.layoutControlItem20.Location = new System.Drawing.Point(300, 24);
            this.layoutControlItem20.Size = new System.Drawing.Size(110, 24);
            this.layoutControlItem20.Text = "";
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem20.Name = "layoutControlItem20";
            // 
            // txtSFZ
            // 
            this.txtSFZ.Name = "txtSFZ";
            this.txtSFZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSFZ_KeyDown);
            this.txtSFZ.Click += new System.EventHandler(this.txtSFZ_Click);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtSFZ;
            this.layoutControlItem21.CustomizationFormText = "";
            this.layoutControlItem21.Location = new System.Drawing.Point(410, 24);
            this.layoutControlItem21.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem21.Text = "";
            this.layoutControlItem21.TextVisible = false;
            this.layoutControlItem21.Name = "layoutControlItem21";
            // 
            // chkHZ
            // 
            this.chkHZ.Text = "按护照查找";
            this.chkHZ.UseVisualStyleBackColor = true;
            this.chkHZ.Name = "chkHZ";
            this.chkHZ.CheckedChanged += new System.EventHandler(this.chkHZ_CheckedChanged);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.chkHZ;
            this.layoutControlItem22.CustomizationFormText = "";
            this.layoutControlItem22.Location = new System.Drawing.Point(630, 24);
            this.layoutControlItem22.Size = new System.Drawing.Size(100, 24);
            this.layoutControlItem22.Text = "";
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem22.Name = "layoutControlItem22";
            // 
            // txtHZ
            // 
            this.txtHZ.Name = "txtHZ";
            this.txtHZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHZ_KeyDown);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtHZ;
            this.layoutControlItem23.CustomizationFormText = "";
            this.layoutControlItem23.Location = new System.Drawing.Point(730, 24);
            this.layoutControlItem23.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem23.Text = "";
            this.layoutControlItem23.TextVisible = false;
            this.layoutControlItem23.Name = "layoutControlItem23";
            // 
            // checkImage
            // 
            this.checkImage.Properties.Caption = "签到拍照";
            this.checkImage.Name = "checkImage";
            this.checkImage.CheckedChanged += new System.EventHandler(this.checkImage_CheckedChanged);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.checkImage;
            this.layoutControlItem13.CustomizationFormText = "";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem13.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem13.Text = "";
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem13.Name = "layoutControlItem13";
            // 
            // chkJianZhong
            // 
            this.chkJianZhong.Text = "集中打印";
            this.chkJianZhong.UseVisualStyleBackColor = true;
            this.chkJianZhong.Name = "chkJianZhong";
            this.chkJianZhong.Click += new System.EventHandler(this.chkJianZhong_Click);
            this.chkJianZhong.CheckedChanged += new System.EventHandler(this.chkJianZhong_CheckedChanged);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.chkJianZhong;
            this.layoutControlItem15.CustomizationFormText = "";
            this.layoutControlItem15.Location = new System.Drawing.Point(120, 48);
            this.layoutControlItem15.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem15.Text = "";
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem15.Name = "layoutControlItem15";
            // 
            // chkPDRD
            // 
            this.chkPDRD.Text = "签到后排队";
            this.chkPDRD.UseVisualStyleBackColor = true;
            this.chkPDRD.Name = "chkPDRD";
            this.chkPDRD.CheckedChanged += new System.EventHandler(this.chkPDRD_CheckedChanged);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.chkPDRD;
            this.layoutControlItem16.CustomizationFormText = "";
            this.layoutControlItem16.Location = new System.Drawing.Point(240, 48);
            this.layoutControlItem16.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem16.Text = "";
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem16.Name = "layoutControlItem16";
            // 
            // chkCheckCard
            // 
            this.chkCheckCard.Text = "提示配卡";
            this.chkCheckCard.UseVisualStyleBackColor = true;
            this.chkCheckCard.Name = "chkCheckCard";
            this.chkCheckCard.CheckedChanged += new System.EventHandler(this.chkCheckCard_CheckedChanged);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.chkCheckCard;
            this.layoutControlItem24.CustomizationFormText = "";
            this.layoutControlItem24.Location = new System.Drawing.Point(360, 48);
            this.layoutControlItem24.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem24.Text = "";
            this.layoutControlItem24.TextVisible = false;
            this.layoutControlItem24.Name = "layoutControlItem24";
            // 
            // chkZYD
            // 
            this.chkZYD.Text = "打印指引单";
            this.chkZYD.UseVisualStyleBackColor = true;
            this.chkZYD.Name = "chkZYD";
            this.chkZYD.CheckedChanged += new System.EventHandler(this.chkZYD_CheckedChanged);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.chkZYD;
            this.layoutControlItem25.CustomizationFormText = "";
            this.layoutControlItem25.Location = new System.Drawing.Point(480, 48);
            this.layoutControlItem25.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem25.Text = "";
            this.layoutControlItem25.TextVisible = false;
            this.layoutControlItem25.Name = "layoutControlItem25";
            // 
            // chkBarcode
            // 
            this.chkBarcode.Text = "打印条码";
            this.chkBarcode.UseVisualStyleBackColor = true;
            this.chkBarcode.Name = "chkBarcode";
            this.chkBarcode.CheckedChanged += new System.EventHandler(this.chkBarcode_CheckedChanged);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.chkBarcode;
            this.layoutControlItem33.CustomizationFormText = "";
            this.layoutControlItem33.Location = new System.Drawing.Point(600, 48);
            this.layoutControlItem33.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem33.Text = "";
            this.layoutControlItem33.TextVisible = false;
            this.layoutControlItem33.Name = "layoutControlItem33";
            // 
            // chkAddressBarcode
            // 
            this.chkAddressBarcode.Text = "打印姓名标签";
            this.chkAddressBarcode.UseVisualStyleBackColor = true;
            this.chkAddressBarcode.Name = "chkAddressBarcode";
            this.chkAddressBarcode.CheckedChanged += new System.EventHandler(this.chkAddressBarcode_CheckedChanged);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.chkAddressBarcode;
            this.layoutControlItem31.CustomizationFormText = "";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem31.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem31.Text = "";
            this.layoutControlItem31.TextVisible = false;
            this.layoutControlItem31.Name = "layoutControlItem31";
            // 
            // txtNameNumber
            // 
            this.txtNameNumber.Properties.Mask.EditMask = "d";
            this.txtNameNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNameNumber.Name = "txtNameNumber";
            this.txtNameNumber.Leave += new System.EventHandler(this.txtNameNumber_Leave);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.txtNameNumber;
            this.layoutControlItem32.CustomizationFormText = "姓名标签份数：";
            this.layoutControlItem32.Location = new System.Drawing.Point(120, 72);
            this.layoutControlItem32.Size = new System.Drawing.Size(200, 24);
            this.layoutControlItem32.Text = "姓名标签份数：";
            this.layoutControlItem32.Name = "layoutControlItem32";
            // 
            // chkEN
            // 
            this.chkEN.Text = "英文指引单";
            this.chkEN.UseVisualStyleBackColor = true;
            this.chkEN.Name = "chkEN";
            this.chkEN.CheckedChanged += new System.EventHandler(this.chkEN_CheckedChanged);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.chkEN;
            this.layoutControlItem30.CustomizationFormText = "";
            this.layoutControlItem30.Location = new System.Drawing.Point(320, 72);
            this.layoutControlItem30.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem30.Text = "";
            this.layoutControlItem30.TextVisible = false;
            this.layoutControlItem30.Name = "layoutControlItem30";
            // 
            // chkNoBloodLabel
            // 
            this.chkNoBloodLabel.Properties.Caption = "不打印抽血标签";
            this.chkNoBloodLabel.Name = "chkNoBloodLabel";
            this.chkNoBloodLabel.CheckedChanged += new System.EventHandler(this.chkNoBloodLabel_CheckedChanged);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.chkNoBloodLabel;
            this.layoutControlItem34.CustomizationFormText = "";
            this.layoutControlItem34.Location = new System.Drawing.Point(440, 72);
            this.layoutControlItem34.Size = new System.Drawing.Size(140, 24);
            this.layoutControlItem34.Text = "";
            this.layoutControlItem34.TextVisible = false;
            this.layoutControlItem34.Name = "layoutControlItem34";
            // 
            // chkFace
            // 
            this.chkFace.Properties.Caption = "人脸识别";
            this.chkFace.Name = "chkFace";
            this.chkFace.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkFace_MouseDown);
            this.chkFace.CheckedChanged += new System.EventHandler(this.chkFace_CheckedChanged);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.chkFace;
            this.layoutControlItem35.CustomizationFormText = "";
            this.layoutControlItem35.Location = new System.Drawing.Point(580, 72);
            this.layoutControlItem35.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem35.Text = "";
            this.layoutControlItem35.TextVisible = false;
            this.layoutControlItem35.Name = "layoutControlItem35";
            // 
            // xtraTab_CustInfo
            // 
            this.xtraTab_CustInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTab_CustInfo.Location = new System.Drawing.Point(0, 147);
            this.xtraTab_CustInfo.Size = new System.Drawing.Size(980, 178);
            this.xtraTab_CustInfo.SelectedTabPage = this.xtraTabPage1;
            this.xtraTab_CustInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtraTab_CustInfo.Name = "xtraTab_CustInfo";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layout_CustInfo);
            this.xtraTabPage1.Text = "客户信息";
            this.xtraTabPage1.Size = new System.Drawing.Size(978, 150);
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // layout_CustInfo
            // 
            this.layout_CustInfo.Controls.Add(this.txtKhbh);
            this.layout_CustInfo.Controls.Add(this.txtUserName);
            this.layout_CustInfo.Controls.Add(this.txtSex);
            this.layout_CustInfo.Controls.Add(this.txtAge);
            this.layout_CustInfo.Controls.Add(this.picUser);
            this.layout_CustInfo.Controls.Add(this.txtBarcode);
            this.layout_CustInfo.Controls.Add(this.txtGrade);
            this.layout_CustInfo.Controls.Add(this.txtNation);
            this.layout_CustInfo.Controls.Add(this.txtMarr);
            this.layout_CustInfo.Controls.Add(this.txtCardId);
            this.layout_CustInfo.Controls.Add(this.txtPassport);
            this.layout_CustInfo.Controls.Add(this.txtMobile);
            this.layout_CustInfo.Controls.Add(this.txtAddress);
            this.layout_CustInfo.Controls.Add(this.txtGroupNames);
            this.layout_CustInfo.Controls.Add(this.txtPj_start);
            this.layout_CustInfo.Controls.Add(this.txtPj_end);
            this.layout_CustInfo.Controls.Add(this.txtReg_id);
            this.layout_CustInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout_CustInfo.Root = this.layoutControlGroup2;
            this.layout_CustInfo.Name = "layout_CustInfo";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem14,
            this.layoutControlItem26,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem7,
            this.layoutControlItem3,
            this.layoutControlItem36,
            this.layoutControlItem11,
            this.layoutControlItem37,
            this.layoutControlItem28,
            this.layoutControlItem27,
            this.layoutControlItem29,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(978, 150);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            // 
            // txtKhbh
            // 
            this.txtKhbh.Properties.ReadOnly = true;
            this.txtKhbh.Name = "txtKhbh";
            // 
            // txtUserName
            // 
            this.txtUserName.Properties.ReadOnly = true;
            this.txtUserName.Name = "txtUserName";
            // 
            // txtSex
            // 
            this.txtSex.Properties.ReadOnly = true;
            this.txtSex.Name = "txtSex";
            // 
            // txtAge
            // 
            this.txtAge.Properties.ReadOnly = true;
            this.txtAge.Name = "txtAge";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Properties.ReadOnly = true;
            this.txtBarcode.Name = "txtBarcode";
            // 
            // txtGrade
            // 
            this.txtGrade.Properties.ReadOnly = true;
            this.txtGrade.Name = "txtGrade";
            // 
            // txtNation
            // 
            this.txtNation.Properties.ReadOnly = true;
            this.txtNation.Name = "txtNation";
            // 
            // txtMarr
            // 
            this.txtMarr.Properties.ReadOnly = true;
            this.txtMarr.Name = "txtMarr";
            // 
            // txtCardId
            // 
            this.txtCardId.Properties.ReadOnly = true;
            this.txtCardId.Name = "txtCardId";
            // 
            // txtPassport
            // 
            this.txtPassport.Properties.ReadOnly = true;
            this.txtPassport.Name = "txtPassport";
            // 
            // txtMobile
            // 
            this.txtMobile.Properties.ReadOnly = true;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobile_KeyDown);
            // 
            // txtAddress
            // 
            this.txtAddress.Properties.ReadOnly = true;
            this.txtAddress.Name = "txtAddress";
            // 
            // txtGroupNames
            // 
            this.txtGroupNames.Properties.ReadOnly = true;
            this.txtGroupNames.Name = "txtGroupNames";
            // 
            // txtPj_start
            // 
            this.txtPj_start.Properties.ReadOnly = true;
            this.txtPj_start.Name = "txtPj_start";
            // 
            // txtPj_end
            // 
            this.txtPj_end.Properties.ReadOnly = true;
            this.txtPj_end.Name = "txtPj_end";
            // 
            // txtReg_id
            // 
            this.txtReg_id.Properties.ReadOnly = true;
            this.txtReg_id.Name = "txtReg_id";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtKhbh;
            this.layoutControlItem17.CustomizationFormText = "客户编号：";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem17.Text = "客户编号：";
            this.layoutControlItem17.Name = "layoutControlItem17";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtUserName;
            this.layoutControlItem4.CustomizationFormText = "姓名：";
            this.layoutControlItem4.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem4.Size = new System.Drawing.Size(260, 24);
            this.layoutControlItem4.Text = "姓名：";
            this.layoutControlItem4.Name = "layoutControlItem4";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtSex;
            this.layoutControlItem5.CustomizationFormText = "性别：";
            this.layoutControlItem5.Location = new System.Drawing.Point(480, 0);
            this.layoutControlItem5.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem5.Text = "性别：";
            this.layoutControlItem5.Name = "layoutControlItem5";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtAge;
            this.layoutControlItem6.CustomizationFormText = "年龄：";
            this.layoutControlItem6.Location = new System.Drawing.Point(640, 0);
            this.layoutControlItem6.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem6.Text = "年龄：";
            this.layoutControlItem6.Name = "layoutControlItem6";
            // 
            // picUser
            // 
            this.picUser.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picUser.Properties.ShowMenu = false;
            this.picUser.Name = "picUser";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.picUser;
            this.layoutControlItem14.CustomizationFormText = "";
            this.layoutControlItem14.Location = new System.Drawing.Point(820, 0);
            this.layoutControlItem14.Size = new System.Drawing.Size(136, 120);
            this.layoutControlItem14.Text = "";
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem14.Name = "layoutControlItem14";
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtBarcode;
            this.layoutControlItem26.CustomizationFormText = "体检号：";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem26.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem26.Text = "体检号：";
            this.layoutControlItem26.Name = "layoutControlItem26";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtGrade;
            this.layoutControlItem8.CustomizationFormText = "客户等级：";
            this.layoutControlItem8.Location = new System.Drawing.Point(220, 24);
            this.layoutControlItem8.Size = new System.Drawing.Size(260, 24);
            this.layoutControlItem8.Text = "客户等级：";
            this.layoutControlItem8.Name = "layoutControlItem8";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtNation;
            this.layoutControlItem9.CustomizationFormText = "民族：";
            this.layoutControlItem9.Location = new System.Drawing.Point(480, 24);
            this.layoutControlItem9.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem9.Text = "民族：";
            this.layoutControlItem9.Name = "layoutControlItem9";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtMarr;
            this.layoutControlItem10.CustomizationFormText = "婚姻状况：";
            this.layoutControlItem10.Location = new System.Drawing.Point(640, 24);
            this.layoutControlItem10.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem10.Text = "婚姻状况：";
            this.layoutControlItem10.Name = "layoutControlItem10";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtCardId;
            this.layoutControlItem7.CustomizationFormText = "身份证号：";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem7.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem7.Text = "身份证号：";
            this.layoutControlItem7.Name = "layoutControlItem7";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtPassport;
            this.layoutControlItem3.CustomizationFormText = "护照号：";
            this.layoutControlItem3.Location = new System.Drawing.Point(380, 48);
            this.layoutControlItem3.Size = new System.Drawing.Size(200, 24);
            this.layoutControlItem3.Text = "护照号：";
            this.layoutControlItem3.Name = "layoutControlItem3";
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.txtMobile;
            this.layoutControlItem36.CustomizationFormText = "手机号码：";
            this.layoutControlItem36.Location = new System.Drawing.Point(580, 48);
            this.layoutControlItem36.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem36.Text = "手机号码：";
            this.layoutControlItem36.Name = "layoutControlItem36";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtAddress;
            this.layoutControlItem11.CustomizationFormText = "现住址：";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem11.Size = new System.Drawing.Size(480, 24);
            this.layoutControlItem11.Text = "现住址：";
            this.layoutControlItem11.Name = "layoutControlItem11";
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.txtGroupNames;
            this.layoutControlItem37.CustomizationFormText = "单位：";
            this.layoutControlItem37.Location = new System.Drawing.Point(480, 72);
            this.layoutControlItem37.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem37.Text = "单位：";
            this.layoutControlItem37.Name = "layoutControlItem37";
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.txtPj_start;
            this.layoutControlItem28.CustomizationFormText = "排检开始：";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem28.Size = new System.Drawing.Size(260, 24);
            this.layoutControlItem28.Text = "排检开始：";
            this.layoutControlItem28.Name = "layoutControlItem28";
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txtPj_end;
            this.layoutControlItem27.CustomizationFormText = "排检结束：";
            this.layoutControlItem27.Location = new System.Drawing.Point(260, 96);
            this.layoutControlItem27.Size = new System.Drawing.Size(260, 24);
            this.layoutControlItem27.Text = "排检结束：";
            this.layoutControlItem27.Name = "layoutControlItem27";
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.txtReg_id;
            this.layoutControlItem29.CustomizationFormText = "登记号：";
            this.layoutControlItem29.Location = new System.Drawing.Point(520, 96);
            this.layoutControlItem29.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem29.Text = "登记号：";
            this.layoutControlItem29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem29.Name = "layoutControlItem29";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem";
            this.emptySpaceItem1.Location = new System.Drawing.Point(520, 96);
            this.emptySpaceItem1.Size = new System.Drawing.Size(300, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // 
            // pnlKhInfo
            // 
            this.pnlKhInfo.Controls.Add(this.grdKhInfo);
            this.pnlKhInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlKhInfo.Location = new System.Drawing.Point(600, 325);
            this.pnlKhInfo.Size = new System.Drawing.Size(380, 355);
            this.pnlKhInfo.Name = "pnlKhInfo";
            // 
            // grdKhInfo
            // 
            this.grdKhInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdKhInfo.MainView = this.grvKhInfo;
            this.grdKhInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvKhInfo});
            this.grdKhInfo.Name = "grdKhInfo";
            // 
            // grvKhInfo
            // 
            this.grvKhInfo.GridControl = this.grdKhInfo;
            this.grvKhInfo.OptionsView.ShowGroupPanel = false;
            this.grvKhInfo.OptionsBehavior.Editable = false;
            this.grvKhInfo.Name = "grvKhInfo";
            this.grvKhInfo.Click += new System.EventHandler(this.grvKhInfo_Click);
            this.grvKhInfo.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvKhInfo_FocusedRowChanged);
            this.grvKhInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvKhInfo_KeyDown);
            // 
            // pnlList
            // 
            this.pnlList.Controls.Add(this.xtraTab_AlreadCheckList);
            this.pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlList.Location = new System.Drawing.Point(0, 325);
            this.pnlList.Size = new System.Drawing.Size(600, 355);
            this.pnlList.Name = "pnlList";
            // 
            // xtraTab_AlreadCheckList
            // 
            this.xtraTab_AlreadCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTab_AlreadCheckList.SelectedTabPage = this.xtraTabPage2;
            this.xtraTab_AlreadCheckList.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2});
            this.xtraTab_AlreadCheckList.Name = "xtraTab_AlreadCheckList";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grdCheckList);
            this.xtraTabPage2.Text = "已签到人员";
            this.xtraTabPage2.Name = "xtraTabPage2";
            // 
            // grdCheckList
            // 
            this.grdCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCheckList.MainView = this.grvCheckList;
            this.grdCheckList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCheckList});
            this.grdCheckList.Name = "grdCheckList";
            // 
            // grvCheckList
            // 
            this.grvCheckList.GridControl = this.grdCheckList;
            this.grvCheckList.OptionsView.ShowGroupPanel = false;
            this.grvCheckList.OptionsBehavior.Editable = false;
            this.grvCheckList.Name = "grvCheckList";
            this.grvCheckList.DoubleClick += new System.EventHandler(this.grvCheckList_DoubleClick);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 680);
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.pnlKhInfo);
            this.Controls.Add(this.xtraTab_CustInfo);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Text = "客户签到";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Name = "FrmCheck";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCheck_FormClosed);
            this.Load += new System.EventHandler(this.FrmCheck_Load);
            this.layoutControl1.ResumeLayout(false);
            this.xtraTab_CustInfo.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.layout_CustInfo.ResumeLayout(false);
            this.pnlKhInfo.ResumeLayout(false);
            this.pnlList.ResumeLayout(false);
            this.xtraTab_AlreadCheckList.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
