namespace CheckUpManager5
{
    partial class FrmDirBillBack
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDirBillBack));
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cheConfirm = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cheAutoBarCode = new DevExpress.XtraEditors.CheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barBillList = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.cheGpy = new DevExpress.XtraEditors.CheckEdit();
            this.rdogReport_Collection_Method = new DevExpress.XtraEditors.RadioGroup();
            this.cheSaveImg = new DevExpress.XtraEditors.CheckEdit();
            this.btnLostCheck = new DevExpress.XtraEditors.SimpleButton();
            this.cheAutoLost = new DevExpress.XtraEditors.CheckEdit();
            this.cheAutoLostFillAutoGiveUp = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTab_CustInfo = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layout_CustInfo = new DevExpress.XtraLayout.LayoutControl();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtCardId = new DevExpress.XtraEditors.TextEdit();
            this.txtMarr = new DevExpress.XtraEditors.TextEdit();
            this.txtNation = new DevExpress.XtraEditors.TextEdit();
            this.txtGrade = new DevExpress.XtraEditors.TextEdit();
            this.txtAge = new DevExpress.XtraEditors.TextEdit();
            this.txtSex = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.txtKh_Ccode = new DevExpress.XtraEditors.TextEdit();
            this.txtCheck_in_NO = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtTjCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grdCheckList = new DevExpress.XtraGrid.GridControl();
            this.grvCheckList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTab_AlreadCheckList = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.lW_ConSulutControl1 = new SurePostion.LW_ConSulutControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pictureBill = new DevExpress.XtraEditors.PictureEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCarme = new DevExpress.XtraEditors.SimpleButton();
            this.btnToggleDevice = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheAutoBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheGpy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdogReport_Collection_Method.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSaveImg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAutoLost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAutoLostFillAutoGiveUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab_CustInfo)).BeginInit();
            this.xtraTab_CustInfo.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layout_CustInfo)).BeginInit();
            this.layout_CustInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKh_Ccode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck_in_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTjCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCheckList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCheckList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab_AlreadCheckList)).BeginInit();
            this.xtraTab_AlreadCheckList.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cheConfirm;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(172, 26);
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // cheConfirm
            // 
            this.cheConfirm.EditValue = true;
            this.cheConfirm.Location = new System.Drawing.Point(12, 12);
            this.cheConfirm.Name = "cheConfirm";
            this.cheConfirm.Properties.Caption = "是否确认";
            this.cheConfirm.Size = new System.Drawing.Size(168, 19);
            this.cheConfirm.StyleController = this.layoutControl1;
            this.cheConfirm.TabIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cheAutoBarCode);
            this.layoutControl1.Controls.Add(this.cheGpy);
            this.layoutControl1.Controls.Add(this.rdogReport_Collection_Method);
            this.layoutControl1.Controls.Add(this.cheSaveImg);
            this.layoutControl1.Controls.Add(this.btnLostCheck);
            this.layoutControl1.Controls.Add(this.cheAutoLost);
            this.layoutControl1.Controls.Add(this.cheAutoLostFillAutoGiveUp);
            this.layoutControl1.Controls.Add(this.xtraTab_CustInfo);
            this.layoutControl1.Controls.Add(this.cheConfirm);
            this.layoutControl1.Controls.Add(this.txtTjCode);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1143, 265);
            this.layoutControl1.TabIndex = 9;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cheAutoBarCode
            // 
            this.cheAutoBarCode.Location = new System.Drawing.Point(866, 12);
            this.cheAutoBarCode.MenuManager = this.barManager1;
            this.cheAutoBarCode.Name = "cheAutoBarCode";
            this.cheAutoBarCode.Properties.Caption = "自动识别条码";
            this.cheAutoBarCode.Size = new System.Drawing.Size(155, 19);
            this.cheAutoBarCode.StyleController = this.layoutControl1;
            this.cheAutoBarCode.TabIndex = 17;
            this.cheAutoBarCode.CheckedChanged += new System.EventHandler(this.cheAutoBarCode_CheckedChanged);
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
            this.barBillList,
            this.barLargeButtonItem1,
            this.barLargeButtonItem2});
            this.barManager1.MaxItemId = 3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBillList),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtonItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtonItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Tools";
            // 
            // barBillList
            // 
            this.barBillList.Caption = "指引单回收历史查询";
            this.barBillList.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barBillList.Id = 0;
            this.barBillList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBillList.ImageOptions.Image")));
            this.barBillList.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBillList.ImageOptions.LargeImage")));
            this.barBillList.Name = "barBillList";
            this.barBillList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBillList_ItemClick);
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "去补检";
            this.barLargeButtonItem1.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barLargeButtonItem1.Id = 1;
            this.barLargeButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem1.ImageOptions.Image")));
            this.barLargeButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem1.ImageOptions.LargeImage")));
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "帮助";
            this.barLargeButtonItem2.Id = 2;
            this.barLargeButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem2.ImageOptions.Image")));
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barLargeButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem2_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1143, 61);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 676);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1143, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 61);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 615);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1143, 61);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 615);
            // 
            // cheGpy
            // 
            this.cheGpy.Location = new System.Drawing.Point(715, 12);
            this.cheGpy.MenuManager = this.barManager1;
            this.cheGpy.Name = "cheGpy";
            this.cheGpy.Properties.Caption = "启用高拍仪";
            this.cheGpy.Size = new System.Drawing.Size(147, 19);
            this.cheGpy.StyleController = this.layoutControl1;
            this.cheGpy.TabIndex = 16;
            this.cheGpy.CheckedChanged += new System.EventHandler(this.cheGpy_CheckedChanged);
            // 
            // rdogReport_Collection_Method
            // 
            this.rdogReport_Collection_Method.EditValue = ((short)(0));
            this.rdogReport_Collection_Method.Location = new System.Drawing.Point(99, 38);
            this.rdogReport_Collection_Method.MenuManager = this.barManager1;
            this.rdogReport_Collection_Method.Name = "rdogReport_Collection_Method";
            this.rdogReport_Collection_Method.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rdogReport_Collection_Method.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "自取"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "邮寄"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "上传到手机端")});
            this.rdogReport_Collection_Method.Size = new System.Drawing.Size(1032, 30);
            this.rdogReport_Collection_Method.StyleController = this.layoutControl1;
            this.rdogReport_Collection_Method.TabIndex = 13;
            // 
            // cheSaveImg
            // 
            this.cheSaveImg.Location = new System.Drawing.Point(583, 12);
            this.cheSaveImg.MenuManager = this.barManager1;
            this.cheSaveImg.Name = "cheSaveImg";
            this.cheSaveImg.Properties.Caption = "保存图像";
            this.cheSaveImg.Size = new System.Drawing.Size(128, 19);
            this.cheSaveImg.StyleController = this.layoutControl1;
            this.cheSaveImg.TabIndex = 15;
            this.cheSaveImg.CheckedChanged += new System.EventHandler(this.cheSaveImg_CheckedChanged);
            // 
            // btnLostCheck
            // 
            this.btnLostCheck.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLostCheck.ImageOptions.Image")));
            this.btnLostCheck.Location = new System.Drawing.Point(1025, 12);
            this.btnLostCheck.Name = "btnLostCheck";
            this.btnLostCheck.Size = new System.Drawing.Size(106, 22);
            this.btnLostCheck.StyleController = this.layoutControl1;
            this.btnLostCheck.TabIndex = 14;
            this.btnLostCheck.Text = "去补检";
            this.btnLostCheck.Click += new System.EventHandler(this.btnLostCheck_Click);
            // 
            // cheAutoLost
            // 
            this.cheAutoLost.Location = new System.Drawing.Point(184, 12);
            this.cheAutoLost.MenuManager = this.barManager1;
            this.cheAutoLost.Name = "cheAutoLost";
            this.cheAutoLost.Properties.Caption = "自动放弃";
            this.cheAutoLost.Size = new System.Drawing.Size(142, 19);
            this.cheAutoLost.StyleController = this.layoutControl1;
            this.cheAutoLost.TabIndex = 12;
            this.cheAutoLost.CheckedChanged += new System.EventHandler(this.cheAutoLost_CheckedChanged);
            // 
            // cheAutoLostFillAutoGiveUp
            // 
            this.cheAutoLostFillAutoGiveUp.Location = new System.Drawing.Point(330, 12);
            this.cheAutoLostFillAutoGiveUp.Name = "cheAutoLostFillAutoGiveUp";
            this.cheAutoLostFillAutoGiveUp.Properties.Caption = "检查结果插入自动放弃";
            this.cheAutoLostFillAutoGiveUp.Size = new System.Drawing.Size(249, 19);
            this.cheAutoLostFillAutoGiveUp.StyleController = this.layoutControl1;
            this.cheAutoLostFillAutoGiveUp.TabIndex = 11;
            this.cheAutoLostFillAutoGiveUp.CheckedChanged += new System.EventHandler(this.cheAutoLostFillAutoGiveUp_CheckedChanged);
            // 
            // xtraTab_CustInfo
            // 
            this.xtraTab_CustInfo.Location = new System.Drawing.Point(12, 106);
            this.xtraTab_CustInfo.Name = "xtraTab_CustInfo";
            this.xtraTab_CustInfo.PaintStyleName = "PropertyView";
            this.xtraTab_CustInfo.SelectedTabPage = this.xtraTabPage1;
            this.xtraTab_CustInfo.Size = new System.Drawing.Size(1119, 147);
            this.xtraTab_CustInfo.TabIndex = 5;
            this.xtraTab_CustInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layout_CustInfo);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1117, 125);
            this.xtraTabPage1.Text = "  客户信息  ";
            // 
            // layout_CustInfo
            // 
            this.layout_CustInfo.Controls.Add(this.txtAddress);
            this.layout_CustInfo.Controls.Add(this.txtCardId);
            this.layout_CustInfo.Controls.Add(this.txtMarr);
            this.layout_CustInfo.Controls.Add(this.txtNation);
            this.layout_CustInfo.Controls.Add(this.txtGrade);
            this.layout_CustInfo.Controls.Add(this.txtAge);
            this.layout_CustInfo.Controls.Add(this.txtSex);
            this.layout_CustInfo.Controls.Add(this.txtUserName);
            this.layout_CustInfo.Controls.Add(this.txtBarcode);
            this.layout_CustInfo.Controls.Add(this.txtKh_Ccode);
            this.layout_CustInfo.Controls.Add(this.txtCheck_in_NO);
            this.layout_CustInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout_CustInfo.Location = new System.Drawing.Point(0, 0);
            this.layout_CustInfo.Name = "layout_CustInfo";
            this.layout_CustInfo.Root = this.layoutControlGroup2;
            this.layout_CustInfo.Size = new System.Drawing.Size(1117, 125);
            this.layout_CustInfo.TabIndex = 0;
            this.layout_CustInfo.Text = "layoutControl2";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(77, 84);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtAddress.Properties.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(1028, 20);
            this.txtAddress.StyleController = this.layout_CustInfo;
            this.txtAddress.TabIndex = 12;
            // 
            // txtCardId
            // 
            this.txtCardId.Location = new System.Drawing.Point(77, 60);
            this.txtCardId.Name = "txtCardId";
            this.txtCardId.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCardId.Properties.ReadOnly = true;
            this.txtCardId.Size = new System.Drawing.Size(1028, 20);
            this.txtCardId.StyleController = this.layout_CustInfo;
            this.txtCardId.TabIndex = 11;
            // 
            // txtMarr
            // 
            this.txtMarr.Location = new System.Drawing.Point(966, 36);
            this.txtMarr.Name = "txtMarr";
            this.txtMarr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMarr.Properties.ReadOnly = true;
            this.txtMarr.Size = new System.Drawing.Size(139, 20);
            this.txtMarr.StyleController = this.layout_CustInfo;
            this.txtMarr.TabIndex = 10;
            // 
            // txtNation
            // 
            this.txtNation.Location = new System.Drawing.Point(776, 36);
            this.txtNation.Name = "txtNation";
            this.txtNation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtNation.Properties.ReadOnly = true;
            this.txtNation.Size = new System.Drawing.Size(121, 20);
            this.txtNation.StyleController = this.layout_CustInfo;
            this.txtNation.TabIndex = 9;
            // 
            // txtGrade
            // 
            this.txtGrade.Location = new System.Drawing.Point(592, 36);
            this.txtGrade.Name = "txtGrade";
            this.txtGrade.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtGrade.Properties.ReadOnly = true;
            this.txtGrade.Size = new System.Drawing.Size(139, 20);
            this.txtGrade.StyleController = this.layout_CustInfo;
            this.txtGrade.TabIndex = 8;
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(966, 12);
            this.txtAge.Name = "txtAge";
            this.txtAge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtAge.Properties.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(139, 20);
            this.txtAge.StyleController = this.layout_CustInfo;
            this.txtAge.TabIndex = 6;
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(776, 12);
            this.txtSex.Name = "txtSex";
            this.txtSex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSex.Properties.ReadOnly = true;
            this.txtSex.Size = new System.Drawing.Size(121, 20);
            this.txtSex.StyleController = this.layout_CustInfo;
            this.txtSex.TabIndex = 5;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(385, 12);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtUserName.Properties.ReadOnly = true;
            this.txtUserName.Size = new System.Drawing.Size(346, 20);
            this.txtUserName.StyleController = this.layout_CustInfo;
            this.txtUserName.TabIndex = 4;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(77, 36);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBarcode.Properties.ReadOnly = true;
            this.txtBarcode.Size = new System.Drawing.Size(239, 20);
            this.txtBarcode.StyleController = this.layout_CustInfo;
            this.txtBarcode.TabIndex = 8;
            // 
            // txtKh_Ccode
            // 
            this.txtKh_Ccode.Location = new System.Drawing.Point(77, 12);
            this.txtKh_Ccode.Name = "txtKh_Ccode";
            this.txtKh_Ccode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtKh_Ccode.Properties.ReadOnly = true;
            this.txtKh_Ccode.Size = new System.Drawing.Size(239, 20);
            this.txtKh_Ccode.StyleController = this.layout_CustInfo;
            this.txtKh_Ccode.TabIndex = 4;
            // 
            // txtCheck_in_NO
            // 
            this.txtCheck_in_NO.Location = new System.Drawing.Point(385, 36);
            this.txtCheck_in_NO.Name = "txtCheck_in_NO";
            this.txtCheck_in_NO.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCheck_in_NO.Properties.ReadOnly = true;
            this.txtCheck_in_NO.Size = new System.Drawing.Size(138, 20);
            this.txtCheck_in_NO.StyleController = this.layout_CustInfo;
            this.txtCheck_in_NO.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem7,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1117, 125);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtUserName;
            this.layoutControlItem4.CustomizationFormText = "      姓名：";
            this.layoutControlItem4.Location = new System.Drawing.Point(308, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(415, 24);
            this.layoutControlItem4.Text = "      姓名：";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtSex;
            this.layoutControlItem5.CustomizationFormText = "性别：";
            this.layoutControlItem5.Location = new System.Drawing.Point(723, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem5.Text = "性别：";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtAge;
            this.layoutControlItem6.CustomizationFormText = "      年龄：";
            this.layoutControlItem6.Location = new System.Drawing.Point(889, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(208, 24);
            this.layoutControlItem6.Text = "      年龄：";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtGrade;
            this.layoutControlItem8.CustomizationFormText = "客户等级：";
            this.layoutControlItem8.Location = new System.Drawing.Point(515, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(208, 24);
            this.layoutControlItem8.Text = "客户等级：";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtNation;
            this.layoutControlItem9.CustomizationFormText = "民族：";
            this.layoutControlItem9.Location = new System.Drawing.Point(723, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem9.Text = "民族：";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtMarr;
            this.layoutControlItem10.CustomizationFormText = "婚姻状况：";
            this.layoutControlItem10.Location = new System.Drawing.Point(889, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(208, 24);
            this.layoutControlItem10.Text = "婚姻状况：";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtCardId;
            this.layoutControlItem7.CustomizationFormText = "身份证号：";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1097, 24);
            this.layoutControlItem7.Text = "身份证号：";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtAddress;
            this.layoutControlItem11.CustomizationFormText = "   现住址：";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(1097, 33);
            this.layoutControlItem11.Text = "   现住址：";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtKh_Ccode;
            this.layoutControlItem13.CustomizationFormText = "客户编号：";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem13.Text = "客户编号：";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtBarcode;
            this.layoutControlItem14.CustomizationFormText = "预约单号：";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem14.Text = "预约单号：";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtCheck_in_NO;
            this.layoutControlItem15.CustomizationFormText = "检查序号：";
            this.layoutControlItem15.Location = new System.Drawing.Point(308, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(207, 24);
            this.layoutControlItem15.Text = "检查序号：";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // txtTjCode
            // 
            this.txtTjCode.Location = new System.Drawing.Point(101, 72);
            this.txtTjCode.Name = "txtTjCode";
            this.txtTjCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtTjCode.Properties.MaxLength = 15;
            this.txtTjCode.Size = new System.Drawing.Size(1030, 20);
            this.txtTjCode.StyleController = this.layoutControl1;
            this.txtTjCode.TabIndex = 1;
            this.txtTjCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTjCode_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem16,
            this.layoutControlItem12,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.emptySpaceItem2,
            this.layoutControlItem17,
            this.layoutControlItem20,
            this.layoutControlItem21});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1143, 265);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtTjCode;
            this.layoutControlItem2.CustomizationFormText = "请输入体检号：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1123, 24);
            this.layoutControlItem2.Text = "请刷指引单号：";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.xtraTab_CustInfo;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1123, 151);
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.cheAutoLost;
            this.layoutControlItem16.Location = new System.Drawing.Point(172, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(146, 26);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cheAutoLostFillAutoGiveUp;
            this.layoutControlItem12.Location = new System.Drawing.Point(318, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(253, 26);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btnLostCheck;
            this.layoutControlItem18.Location = new System.Drawing.Point(1013, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.cheSaveImg;
            this.layoutControlItem19.Location = new System.Drawing.Point(571, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(132, 26);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1123, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.rdogReport_Collection_Method;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(1123, 34);
            this.layoutControlItem17.Text = "报告领取方式：";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.cheGpy;
            this.layoutControlItem20.Location = new System.Drawing.Point(703, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(151, 26);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.cheAutoBarCode;
            this.layoutControlItem21.Location = new System.Drawing.Point(854, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(159, 26);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // grdCheckList
            // 
            this.grdCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCheckList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdCheckList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdCheckList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdCheckList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdCheckList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdCheckList.Location = new System.Drawing.Point(0, 0);
            this.grdCheckList.MainView = this.grvCheckList;
            this.grdCheckList.Name = "grdCheckList";
            this.grdCheckList.Size = new System.Drawing.Size(1141, 328);
            this.grdCheckList.TabIndex = 0;
            this.grdCheckList.UseEmbeddedNavigator = true;
            this.grdCheckList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCheckList});
            // 
            // grvCheckList
            // 
            this.grvCheckList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheckList.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvCheckList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheckList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grvCheckList.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvCheckList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grvCheckList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grvCheckList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grvCheckList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvCheckList.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.grvCheckList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvCheckList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grvCheckList.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvCheckList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grvCheckList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grvCheckList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grvCheckList.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grvCheckList.Appearance.Empty.Options.UseBackColor = true;
            this.grvCheckList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.grvCheckList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grvCheckList.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvCheckList.Appearance.EvenRow.Options.UseForeColor = true;
            this.grvCheckList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheckList.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvCheckList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheckList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grvCheckList.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvCheckList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grvCheckList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grvCheckList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grvCheckList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvCheckList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grvCheckList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grvCheckList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grvCheckList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.grvCheckList.Appearance.FixedLine.Options.UseBackColor = true;
            this.grvCheckList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grvCheckList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grvCheckList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grvCheckList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grvCheckList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.grvCheckList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grvCheckList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvCheckList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grvCheckList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheckList.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvCheckList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheckList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvCheckList.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvCheckList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grvCheckList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grvCheckList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grvCheckList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCheckList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCheckList.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grvCheckList.Appearance.GroupButton.Options.UseBackColor = true;
            this.grvCheckList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grvCheckList.Appearance.GroupButton.Options.UseForeColor = true;
            this.grvCheckList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCheckList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCheckList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grvCheckList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grvCheckList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grvCheckList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grvCheckList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvCheckList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheckList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grvCheckList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvCheckList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCheckList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCheckList.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grvCheckList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grvCheckList.Appearance.GroupRow.Options.UseBackColor = true;
            this.grvCheckList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grvCheckList.Appearance.GroupRow.Options.UseFont = true;
            this.grvCheckList.Appearance.GroupRow.Options.UseForeColor = true;
            this.grvCheckList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheckList.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvCheckList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheckList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grvCheckList.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvCheckList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grvCheckList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grvCheckList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grvCheckList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.grvCheckList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.grvCheckList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grvCheckList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grvCheckList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvCheckList.Appearance.HorzLine.Options.UseBackColor = true;
            this.grvCheckList.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grvCheckList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grvCheckList.Appearance.OddRow.Options.UseBackColor = true;
            this.grvCheckList.Appearance.OddRow.Options.UseForeColor = true;
            this.grvCheckList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.grvCheckList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.grvCheckList.Appearance.Preview.Options.UseBackColor = true;
            this.grvCheckList.Appearance.Preview.Options.UseForeColor = true;
            this.grvCheckList.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grvCheckList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grvCheckList.Appearance.Row.Options.UseBackColor = true;
            this.grvCheckList.Appearance.Row.Options.UseForeColor = true;
            this.grvCheckList.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grvCheckList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grvCheckList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.grvCheckList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grvCheckList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grvCheckList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grvCheckList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvCheckList.Appearance.VertLine.Options.UseBackColor = true;
            this.grvCheckList.GridControl = this.grdCheckList;
            this.grvCheckList.Name = "grvCheckList";
            this.grvCheckList.OptionsBehavior.Editable = false;
            this.grvCheckList.OptionsView.ColumnAutoWidth = false;
            this.grvCheckList.OptionsView.EnableAppearanceEvenRow = true;
            this.grvCheckList.OptionsView.EnableAppearanceOddRow = true;
            this.grvCheckList.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTab_AlreadCheckList
            // 
            this.xtraTab_AlreadCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTab_AlreadCheckList.Location = new System.Drawing.Point(0, 265);
            this.xtraTab_AlreadCheckList.Name = "xtraTab_AlreadCheckList";
            this.xtraTab_AlreadCheckList.PaintStyleName = "PropertyView";
            this.xtraTab_AlreadCheckList.SelectedTabPage = this.xtraTabPage2;
            this.xtraTab_AlreadCheckList.Size = new System.Drawing.Size(1143, 350);
            this.xtraTab_AlreadCheckList.TabIndex = 10;
            this.xtraTab_AlreadCheckList.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grdCheckList);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1141, 328);
            this.xtraTabPage2.Text = "  当前回收列表";
            // 
            // lW_ConSulutControl1
            // 
            this.lW_ConSulutControl1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lW_ConSulutControl1.ClassCode = null;
            this.lW_ConSulutControl1.GKeyField = null;
            this.lW_ConSulutControl1.GridKeyFiledCode = null;
            this.lW_ConSulutControl1.GridKeyFiledName = null;
            this.lW_ConSulutControl1.GridViewDataSource = null;
            this.lW_ConSulutControl1.GridViewVisibleColNameList = null;
            this.lW_ConSulutControl1.GroupColumns = null;
            this.lW_ConSulutControl1.IBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.lW_ConSulutControl1.IControlBox = true;
            this.lW_ConSulutControl1.IHeight = 400;
            this.lW_ConSulutControl1.IMaximizeBox = false;
            this.lW_ConSulutControl1.IMinimizeBox = false;
            this.lW_ConSulutControl1.IsExpandAllGroupColumns = false;
            this.lW_ConSulutControl1.IState = System.Windows.Forms.FormWindowState.Normal;
            this.lW_ConSulutControl1.ITitle = "数据参照";
            this.lW_ConSulutControl1.IWidth = 600;
            this.lW_ConSulutControl1.LikePlace = default(SurePostion.LW_ConSulutControl.EnumLikePlace);
            this.lW_ConSulutControl1.Location = new System.Drawing.Point(0, 0);
            this.lW_ConSulutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.lW_ConSulutControl1.Name = "LW_ConSulutControl";
            this.lW_ConSulutControl1.RecordCountsPostion = true;
            this.lW_ConSulutControl1.SelectMode = default(SurePostion.LW_ConSulutControl.EnumSelectMode);
            this.lW_ConSulutControl1.SelectRows = null;
            this.lW_ConSulutControl1.SetGridValues = null;
            this.lW_ConSulutControl1.ShowExprotButton = true;
            this.lW_ConSulutControl1.ShowGridAdviceFilterPanel = true;
            this.lW_ConSulutControl1.ShowGridFindPanel = true;
            this.lW_ConSulutControl1.ShowRecordCount = false;
            this.lW_ConSulutControl1.ShowRefreshButton = false;
            this.lW_ConSulutControl1.ShowTree = false;
            this.lW_ConSulutControl1.Size = new System.Drawing.Size(22, 26);
            this.lW_ConSulutControl1.TabIndex = 0;
            this.lW_ConSulutControl1.TreeDataSource = null;
            this.lW_ConSulutControl1.TreeKeyFiledName = null;
            this.lW_ConSulutControl1.TreeParentFieldName = null;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 61);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraTab_AlreadCheckList);
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.pictureBill);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl1.Size = new System.Drawing.Size(1143, 615);
            this.splitContainerControl1.SplitterPosition = 718;
            this.splitContainerControl1.TabIndex = 15;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // pictureBill
            // 
            this.pictureBill.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBill.Location = new System.Drawing.Point(0, 0);
            this.pictureBill.Name = "pictureBill";
            this.pictureBill.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pictureBill.Properties.Appearance.Options.UseFont = true;
            this.pictureBill.Properties.NullText = "右键拍照或选择本地图片";
            this.pictureBill.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.pictureBill.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Always;
            this.pictureBill.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureBill.Size = new System.Drawing.Size(0, 0);
            this.pictureBill.TabIndex = 3;
            this.pictureBill.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnCarme);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(0, 38);
            this.panelControl1.TabIndex = 2;
            // 
            // btnCarme
            // 
            this.btnCarme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCarme.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCarme.ImageOptions.Image")));
            this.btnCarme.Location = new System.Drawing.Point(-417, 9);
            this.btnCarme.Name = "btnCarme";
            this.btnCarme.Size = new System.Drawing.Size(84, 25);
            this.btnCarme.StyleController = this.layoutControl1;
            this.btnCarme.TabIndex = 15;
            this.btnCarme.Text = "拍 照";
            this.btnCarme.Click += new System.EventHandler(this.btnCarme_Click);
            // 
            // btnToggleDevice
            // 
            this.btnToggleDevice.Enabled = false;
            this.btnToggleDevice.Location = new System.Drawing.Point(929, 11);
            this.btnToggleDevice.Name = "btnToggleDevice";
            this.btnToggleDevice.Size = new System.Drawing.Size(98, 30);
            this.btnToggleDevice.TabIndex = 27;
            this.btnToggleDevice.Text = "切换摄像头";
            this.btnToggleDevice.UseVisualStyleBackColor = true;
            this.btnToggleDevice.Visible = false;
            this.btnToggleDevice.Click += new System.EventHandler(this.btnToggleDevice_Click);
            // 
            // button8
            // 
            this.button8.Enabled = false;
            this.button8.Location = new System.Drawing.Point(1036, 11);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(98, 30);
            this.button8.TabIndex = 25;
            this.button8.Text = "视频属性";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Visible = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new System.Drawing.Point(873, 17);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(50, 18);
            this.checkBox1.TabIndex = 22;
            this.checkBox1.Text = "自动";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(720, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "曝光度:";
            this.label1.Visible = false;
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.Enabled = false;
            this.trackBar1.Location = new System.Drawing.Point(764, 14);
            this.trackBar1.Maximum = -1;
            this.trackBar1.Minimum = -6;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(104, 27);
            this.trackBar1.TabIndex = 20;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Value = -3;
            this.trackBar1.Visible = false;
            // 
            // FrmDirBillBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1143, 676);
            this.Controls.Add(this.btnToggleDevice);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmDirBillBack";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "指引单回收操作";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDirBillBack_FormClosing);
            this.Load += new System.EventHandler(this.FrmDirBillBack_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cheAutoBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheGpy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdogReport_Collection_Method.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSaveImg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAutoLost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAutoLostFillAutoGiveUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab_CustInfo)).EndInit();
            this.xtraTab_CustInfo.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layout_CustInfo)).EndInit();
            this.layout_CustInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKh_Ccode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck_in_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTjCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCheckList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCheckList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab_AlreadCheckList)).EndInit();
            this.xtraTab_AlreadCheckList.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit cheConfirm;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTab_CustInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layout_CustInfo;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtCardId;
        private DevExpress.XtraEditors.TextEdit txtMarr;
        private DevExpress.XtraEditors.TextEdit txtNation;
        private DevExpress.XtraEditors.TextEdit txtGrade;
        private DevExpress.XtraEditors.TextEdit txtAge;
        private DevExpress.XtraEditors.TextEdit txtSex;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txtTjCode;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl grdCheckList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCheckList;
        private DevExpress.XtraTab.XtraTabControl xtraTab_AlreadCheckList;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem barBillList;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private SurePostion.LW_ConSulutControl lW_ConSulutControl1;
        private DevExpress.XtraEditors.CheckEdit cheAutoLostFillAutoGiveUp;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.TextEdit txtKh_Ccode;
        private DevExpress.XtraEditors.TextEdit txtCheck_in_NO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.CheckEdit cheAutoLost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.RadioGroup rdogReport_Collection_Method;
        private DevExpress.XtraEditors.SimpleButton btnLostCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.CheckEdit cheSaveImg;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.CheckEdit cheGpy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCarme;
        private DevExpress.XtraEditors.PictureEdit pictureBill;
        private DevExpress.XtraEditors.CheckEdit cheAutoBarCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Button btnToggleDevice;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
    }
}
