namespace CheckUpManager5
{
    partial class FrmDinner
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDinner));
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTab_CustInfo = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layout_CustInfo = new DevExpress.XtraLayout.LayoutControl();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtCardId = new DevExpress.XtraEditors.TextEdit();
            this.txtMarr = new DevExpress.XtraEditors.TextEdit();
            this.txtNation = new DevExpress.XtraEditors.TextEdit();
            this.txtGrade = new DevExpress.XtraEditors.TextEdit();
            this.txtKh_Ccode = new DevExpress.XtraEditors.TextEdit();
            this.txtAge = new DevExpress.XtraEditors.TextEdit();
            this.txtSex = new DevExpress.XtraEditors.TextEdit();
            this.txtCheck_in_NO = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtTjCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cheConfirm = new DevExpress.XtraEditors.CheckEdit();
            this.grdCheckList = new DevExpress.XtraGrid.GridControl();
            this.grvCheckList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTab_AlreadCheckList = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDinnerList = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lDepas = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtKh_Ccode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck_in_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTjCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCheckList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCheckList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab_AlreadCheckList)).BeginInit();
            this.xtraTab_AlreadCheckList.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lDepas.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.xtraTab_CustInfo;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(863, 221);
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // xtraTab_CustInfo
            // 
            this.xtraTab_CustInfo.Location = new System.Drawing.Point(12, 36);
            this.xtraTab_CustInfo.Name = "xtraTab_CustInfo";
            this.xtraTab_CustInfo.PaintStyleName = "PropertyView";
            this.xtraTab_CustInfo.SelectedTabPage = this.xtraTabPage1;
            this.xtraTab_CustInfo.Size = new System.Drawing.Size(859, 217);
            this.xtraTab_CustInfo.TabIndex = 5;
            this.xtraTab_CustInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layout_CustInfo);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(857, 195);
            this.xtraTabPage1.Text = "  客户信息  ";
            // 
            // layout_CustInfo
            // 
            this.layout_CustInfo.Controls.Add(this.txtAddress);
            this.layout_CustInfo.Controls.Add(this.txtCardId);
            this.layout_CustInfo.Controls.Add(this.txtMarr);
            this.layout_CustInfo.Controls.Add(this.txtNation);
            this.layout_CustInfo.Controls.Add(this.txtGrade);
            this.layout_CustInfo.Controls.Add(this.txtKh_Ccode);
            this.layout_CustInfo.Controls.Add(this.txtAge);
            this.layout_CustInfo.Controls.Add(this.txtSex);
            this.layout_CustInfo.Controls.Add(this.txtCheck_in_NO);
            this.layout_CustInfo.Controls.Add(this.textEdit3);
            this.layout_CustInfo.Controls.Add(this.txtUserName);
            this.layout_CustInfo.Controls.Add(this.txtBarcode);
            this.layout_CustInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout_CustInfo.Location = new System.Drawing.Point(0, 0);
            this.layout_CustInfo.Name = "layout_CustInfo";
            this.layout_CustInfo.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1063, 77, 650, 400);
            this.layout_CustInfo.Root = this.layoutControlGroup2;
            this.layout_CustInfo.Size = new System.Drawing.Size(857, 195);
            this.layout_CustInfo.TabIndex = 0;
            this.layout_CustInfo.Text = "layoutControl2";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(77, 84);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtAddress.Properties.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(768, 20);
            this.txtAddress.StyleController = this.layout_CustInfo;
            this.txtAddress.TabIndex = 12;
            // 
            // txtCardId
            // 
            this.txtCardId.Location = new System.Drawing.Point(77, 60);
            this.txtCardId.Name = "txtCardId";
            this.txtCardId.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCardId.Properties.ReadOnly = true;
            this.txtCardId.Size = new System.Drawing.Size(768, 20);
            this.txtCardId.StyleController = this.layout_CustInfo;
            this.txtCardId.TabIndex = 11;
            // 
            // txtMarr
            // 
            this.txtMarr.Location = new System.Drawing.Point(768, 36);
            this.txtMarr.Name = "txtMarr";
            this.txtMarr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMarr.Properties.ReadOnly = true;
            this.txtMarr.Size = new System.Drawing.Size(77, 20);
            this.txtMarr.StyleController = this.layout_CustInfo;
            this.txtMarr.TabIndex = 10;
            // 
            // txtNation
            // 
            this.txtNation.Location = new System.Drawing.Point(626, 36);
            this.txtNation.Name = "txtNation";
            this.txtNation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtNation.Properties.ReadOnly = true;
            this.txtNation.Size = new System.Drawing.Size(73, 20);
            this.txtNation.StyleController = this.layout_CustInfo;
            this.txtNation.TabIndex = 9;
            // 
            // txtGrade
            // 
            this.txtGrade.Location = new System.Drawing.Point(504, 36);
            this.txtGrade.Name = "txtGrade";
            this.txtGrade.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtGrade.Properties.ReadOnly = true;
            this.txtGrade.Size = new System.Drawing.Size(77, 20);
            this.txtGrade.StyleController = this.layout_CustInfo;
            this.txtGrade.TabIndex = 8;
            // 
            // txtKh_Ccode
            // 
            this.txtKh_Ccode.Location = new System.Drawing.Point(77, 12);
            this.txtKh_Ccode.Name = "txtKh_Ccode";
            this.txtKh_Ccode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtKh_Ccode.Size = new System.Drawing.Size(147, 20);
            this.txtKh_Ccode.StyleController = this.layout_CustInfo;
            this.txtKh_Ccode.TabIndex = 1;
            this.txtKh_Ccode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTjCode_KeyDown);
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(768, 12);
            this.txtAge.Name = "txtAge";
            this.txtAge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtAge.Properties.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(77, 20);
            this.txtAge.StyleController = this.layout_CustInfo;
            this.txtAge.TabIndex = 6;
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(626, 12);
            this.txtSex.Name = "txtSex";
            this.txtSex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSex.Properties.ReadOnly = true;
            this.txtSex.Size = new System.Drawing.Size(73, 20);
            this.txtSex.StyleController = this.layout_CustInfo;
            this.txtSex.TabIndex = 5;
            // 
            // txtCheck_in_NO
            // 
            this.txtCheck_in_NO.Location = new System.Drawing.Point(293, 36);
            this.txtCheck_in_NO.Name = "txtCheck_in_NO";
            this.txtCheck_in_NO.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCheck_in_NO.Properties.ReadOnly = true;
            this.txtCheck_in_NO.Size = new System.Drawing.Size(142, 20);
            this.txtCheck_in_NO.StyleController = this.layout_CustInfo;
            this.txtCheck_in_NO.TabIndex = 8;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(12, 108);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(833, 20);
            this.textEdit3.StyleController = this.layout_CustInfo;
            this.textEdit3.TabIndex = 8;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(293, 12);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtUserName.Properties.ReadOnly = true;
            this.txtUserName.Size = new System.Drawing.Size(288, 20);
            this.txtUserName.StyleController = this.layout_CustInfo;
            this.txtUserName.TabIndex = 4;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(77, 36);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBarcode.Size = new System.Drawing.Size(147, 20);
            this.txtBarcode.StyleController = this.layout_CustInfo;
            this.txtBarcode.TabIndex = 1;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTjCode_KeyDown);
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
            this.layoutControlItem1,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(857, 195);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtUserName;
            this.layoutControlItem4.CustomizationFormText = "      姓名：";
            this.layoutControlItem4.Location = new System.Drawing.Point(216, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(357, 24);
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
            this.layoutControlItem5.Location = new System.Drawing.Point(573, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(118, 24);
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
            this.layoutControlItem6.Location = new System.Drawing.Point(691, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(146, 24);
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
            this.layoutControlItem8.Location = new System.Drawing.Point(427, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(146, 24);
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
            this.layoutControlItem9.Location = new System.Drawing.Point(573, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(118, 24);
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
            this.layoutControlItem10.Location = new System.Drawing.Point(691, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(146, 24);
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
            this.layoutControlItem7.Size = new System.Drawing.Size(837, 24);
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
            this.layoutControlItem11.Size = new System.Drawing.Size(837, 24);
            this.layoutControlItem11.Text = "   现住址：";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtKh_Ccode;
            this.layoutControlItem1.CustomizationFormText = "客户编号：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(216, 24);
            this.layoutControlItem1.Text = "客户编号：";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtBarcode;
            this.layoutControlItem12.CustomizationFormText = "预约编号：";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(216, 24);
            this.layoutControlItem12.Text = "预约编号：";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEdit3;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(837, 79);
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtCheck_in_NO;
            this.layoutControlItem14.CustomizationFormText = "体检序号：";
            this.layoutControlItem14.Location = new System.Drawing.Point(216, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(211, 24);
            this.layoutControlItem14.Text = "体检序号：";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // txtTjCode
            // 
            this.txtTjCode.Location = new System.Drawing.Point(101, 12);
            this.txtTjCode.Name = "txtTjCode";
            this.txtTjCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtTjCode.Size = new System.Drawing.Size(770, 20);
            this.txtTjCode.StyleController = this.layoutControl1;
            this.txtTjCode.TabIndex = 1;
            this.txtTjCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTjCode_KeyDown);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtraTab_CustInfo);
            this.layoutControl1.Controls.Add(this.txtTjCode);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 69);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(883, 265);
            this.layoutControl1.TabIndex = 9;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(883, 265);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtTjCode;
            this.layoutControlItem2.CustomizationFormText = "请输入体检号：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(863, 24);
            this.layoutControlItem2.Text = "请刷检查序号：";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // cheConfirm
            // 
            this.cheConfirm.EditValue = true;
            this.cheConfirm.Location = new System.Drawing.Point(14, 7);
            this.cheConfirm.Name = "cheConfirm";
            this.cheConfirm.Properties.Caption = "是否确认";
            this.cheConfirm.Size = new System.Drawing.Size(163, 19);
            this.cheConfirm.TabIndex = 4;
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
            this.grdCheckList.Size = new System.Drawing.Size(881, 243);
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
            this.xtraTab_AlreadCheckList.Location = new System.Drawing.Point(0, 334);
            this.xtraTab_AlreadCheckList.Name = "xtraTab_AlreadCheckList";
            this.xtraTab_AlreadCheckList.PaintStyleName = "PropertyView";
            this.xtraTab_AlreadCheckList.SelectedTabPage = this.xtraTabPage2;
            this.xtraTab_AlreadCheckList.Size = new System.Drawing.Size(883, 265);
            this.xtraTab_AlreadCheckList.TabIndex = 10;
            this.xtraTab_AlreadCheckList.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grdCheckList);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(881, 243);
            this.xtraTabPage2.Text = "  当前已用餐列表";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barDinnerList});
            this.barManager1.MaxItemId = 1;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barDinnerList)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Tools";
            // 
            // barDinnerList
            // 
            this.barDinnerList.Caption = "用餐记录查询";
            this.barDinnerList.Id = 0;
            this.barDinnerList.Name = "barDinnerList";
            this.barDinnerList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDinnerList_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(883, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 599);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(883, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 568);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(883, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 568);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lDepas);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.simpleButton6);
            this.panelControl1.Controls.Add(this.cheConfirm);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 31);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(883, 38);
            this.panelControl1.TabIndex = 11;
            // 
            // lDepas
            // 
            this.lDepas.Enabled = false;
            this.lDepas.Location = new System.Drawing.Point(210, 8);
            this.lDepas.Name = "lDepas";
            this.lDepas.Properties.Appearance.Options.UseTextOptions = true;
            this.lDepas.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lDepas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lDepas.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DEPA_NAME", "部门名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DEPA_ID", "DEPA_ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lDepas.Properties.DisplayMember = "DEPA_NAME";
            this.lDepas.Properties.NullText = "";
            this.lDepas.Properties.ValueMember = "DEPA_ID";
            this.lDepas.Size = new System.Drawing.Size(140, 20);
            this.lDepas.TabIndex = 19;
            this.lDepas.EditValueChanged += new System.EventHandler(this.lDepas_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(138, 10);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Text = "排队部门：";
            // 
            // simpleButton6
            // 
            this.simpleButton6.Location = new System.Drawing.Point(357, 7);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(104, 27);
            this.simpleButton6.TabIndex = 17;
            this.simpleButton6.Text = "显示排队情况";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // FrmDinner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 622);
            this.Controls.Add(this.xtraTab_AlreadCheckList);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmDinner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用餐";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDinner_FormClosing);
            this.Load += new System.EventHandler(this.FrmDinner_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtKh_Ccode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck_in_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTjCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCheckList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCheckList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab_AlreadCheckList)).EndInit();
            this.xtraTab_AlreadCheckList.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lDepas.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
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
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit cheConfirm;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl grdCheckList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCheckList;
        private DevExpress.XtraTab.XtraTabControl xtraTab_AlreadCheckList;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem barDinnerList;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LookUpEdit lDepas;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.TextEdit txtKh_Ccode;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TextEdit txtCheck_in_NO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    }
}
