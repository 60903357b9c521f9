namespace CheckUpManager5
{
    partial class MulitPrint
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cheIncludeGroup = new DevExpress.XtraEditors.CheckEdit();
            this.txtMobile_Q = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone_Q = new DevExpress.XtraEditors.TextEdit();
            this.txtCardID_Q = new DevExpress.XtraEditors.TextEdit();
            this.txtBarCode_Q = new DevExpress.XtraEditors.TextEdit();
            this.txtCid_Q = new DevExpress.XtraEditors.TextEdit();
            this.txtPYM_Q = new DevExpress.XtraEditors.TextEdit();
            this.txtName_Q = new DevExpress.XtraEditors.TextEdit();
            this.grdQuery = new DevExpress.XtraGrid.GridControl();
            this.grvQuery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnMulPrint = new DevExpress.XtraEditors.SimpleButton();
            this.cheBooking = new DevExpress.XtraEditors.CheckEdit();
            this.cheRegister = new DevExpress.XtraEditors.CheckEdit();
            this.chePrint = new DevExpress.XtraEditors.CheckEdit();
            this.cheNoPrint = new DevExpress.XtraEditors.CheckEdit();
            this.btnBooking = new DevExpress.XtraEditors.SimpleButton();
            this.btnRegister = new DevExpress.XtraEditors.SimpleButton();
            this.btnAllCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.endRegTime = new DevExpress.XtraEditors.DateEdit();
            this.cheDate = new DevExpress.XtraEditors.CheckEdit();
            this.starRegTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnMulPrintBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.comPrint_BarCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.comPrint_Direction = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.chkCBarcode = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrintView = new DevExpress.XtraEditors.CheckEdit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.创建体检卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量创建体检卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制条码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看客户横向体检结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.反选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.预览条形码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印条形码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.endPJTime = new DevExpress.XtraEditors.DateEdit();
            this.chkPaiJianDate = new DevExpress.XtraEditors.CheckEdit();
            this.starPJTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcodeNum = new DevExpress.XtraEditors.TextEdit();
            this.打印指引单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.chkPrintBQ = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.选中打印条形码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditDw = new DevExpress.XtraEditors.ButtonEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.chkEN = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.cboName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.cboAddress = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAddressLbl = new DevExpress.XtraEditors.LabelControl();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.chkNoBloodLabel = new DevExpress.XtraEditors.CheckEdit();
            this.预览加项条码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.chkAutoPrint = new DevExpress.XtraEditors.CheckEdit();
            this.健康证上传与打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnUser = new DevExpress.XtraEditors.ButtonEdit();
            this.cheCreater = new DevExpress.XtraEditors.CheckEdit();
            this.lW_ConSulutControl1 = new SurePostion.LW_ConSulutControl();
            this.groupControl1.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtName_Q);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtPYM_Q);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtCid_Q);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtBarCode_Q);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtMobile_Q);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txtPhone_Q);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.txtCardID_Q);
            this.groupControl1.Controls.Add(this.cheIncludeGroup);
            this.groupControl1.Controls.Add(this.btnEditDw);
            this.groupControl1.Controls.Add(this.cheDate);
            this.groupControl1.Controls.Add(this.starRegTime);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.endRegTime);
            this.groupControl1.Controls.Add(this.chkPaiJianDate);
            this.groupControl1.Controls.Add(this.starPJTime);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.endPJTime);
            this.groupControl1.Controls.Add(this.cheCreater);
            this.groupControl1.Controls.Add(this.btnUser);
            this.groupControl1.Controls.Add(this.cheBooking);
            this.groupControl1.Controls.Add(this.cheRegister);
            this.groupControl1.Controls.Add(this.chePrint);
            this.groupControl1.Controls.Add(this.cheNoPrint);
            this.groupControl1.Controls.Add(this.btnAllCustomer);
            this.groupControl1.Controls.Add(this.btnBooking);
            this.groupControl1.Controls.Add(this.btnRegister);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.simpleButton5);
            this.groupControl1.Controls.Add(this.simpleButton6);
            this.groupControl1.Controls.Add(this.simpleButton7);
            this.groupControl1.Controls.Add(this.chkAutoPrint);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Size = new System.Drawing.Size(1200, 138);
            this.groupControl1.Text = "查询条件";
            this.groupControl1.Name = "groupControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 28);
            this.labelControl1.Text = "姓名";
            this.labelControl1.Name = "labelControl1";
            // 
            // txtName_Q
            // 
            this.txtName_Q.Location = new System.Drawing.Point(44, 25);
            this.txtName_Q.Size = new System.Drawing.Size(100, 20);
            this.txtName_Q.Name = "txtName_Q";
            this.txtName_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_Q_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(152, 28);
            this.labelControl2.Text = "拼音码";
            this.labelControl2.Name = "labelControl2";
            // 
            // txtPYM_Q
            // 
            this.txtPYM_Q.Location = new System.Drawing.Point(196, 25);
            this.txtPYM_Q.Size = new System.Drawing.Size(90, 20);
            this.txtPYM_Q.Name = "txtPYM_Q";
            this.txtPYM_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPYM_Q_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(294, 28);
            this.labelControl3.Text = "客户编号";
            this.labelControl3.Name = "labelControl3";
            // 
            // txtCid_Q
            // 
            this.txtCid_Q.Location = new System.Drawing.Point(350, 25);
            this.txtCid_Q.Size = new System.Drawing.Size(100, 20);
            this.txtCid_Q.Name = "txtCid_Q";
            this.txtCid_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCid_Q_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(458, 28);
            this.labelControl4.Text = "体检号";
            this.labelControl4.Name = "labelControl4";
            // 
            // txtBarCode_Q
            // 
            this.txtBarCode_Q.Location = new System.Drawing.Point(502, 25);
            this.txtBarCode_Q.Size = new System.Drawing.Size(120, 20);
            this.txtBarCode_Q.Name = "txtBarCode_Q";
            this.txtBarCode_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCode_Q_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(630, 28);
            this.labelControl5.Text = "手机";
            this.labelControl5.Name = "labelControl5";
            // 
            // txtMobile_Q
            // 
            this.txtMobile_Q.Location = new System.Drawing.Point(662, 25);
            this.txtMobile_Q.Size = new System.Drawing.Size(110, 20);
            this.txtMobile_Q.Name = "txtMobile_Q";
            this.txtMobile_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobile_Q_KeyDown);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(780, 28);
            this.labelControl6.Text = "电话";
            this.labelControl6.Name = "labelControl6";
            // 
            // txtPhone_Q
            // 
            this.txtPhone_Q.Location = new System.Drawing.Point(812, 25);
            this.txtPhone_Q.Size = new System.Drawing.Size(110, 20);
            this.txtPhone_Q.Name = "txtPhone_Q";
            this.txtPhone_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPhone_Q_KeyDown);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(930, 28);
            this.labelControl7.Text = "身份证";
            this.labelControl7.Name = "labelControl7";
            // 
            // txtCardID_Q
            // 
            this.txtCardID_Q.Location = new System.Drawing.Point(974, 25);
            this.txtCardID_Q.Size = new System.Drawing.Size(160, 20);
            this.txtCardID_Q.Name = "txtCardID_Q";
            this.txtCardID_Q.Click += new System.EventHandler(this.txtCardID_Q_Click);
            this.txtCardID_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardID_Q_KeyDown);
            // 
            // cheIncludeGroup
            // 
            this.cheIncludeGroup.Location = new System.Drawing.Point(8, 52);
            this.cheIncludeGroup.Size = new System.Drawing.Size(60, 20);
            this.cheIncludeGroup.Properties.Caption = "团体";
            this.cheIncludeGroup.Name = "cheIncludeGroup";
            // 
            // btnEditDw
            // 
            this.btnEditDw.Location = new System.Drawing.Point(70, 52);
            this.btnEditDw.Size = new System.Drawing.Size(216, 20);
            this.btnEditDw.Name = "btnEditDw";
            this.btnEditDw.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Show_Group);
            this.btnEditDw.EditValueChanged += new System.EventHandler(this.btnEditDw_EditValueChanged);
            // 
            // cheDate
            // 
            this.cheDate.Location = new System.Drawing.Point(294, 52);
            this.cheDate.Size = new System.Drawing.Size(80, 20);
            this.cheDate.Properties.Caption = "登记时间";
            this.cheDate.Name = "cheDate";
            // 
            // starRegTime
            // 
            this.starRegTime.Location = new System.Drawing.Point(376, 52);
            this.starRegTime.Size = new System.Drawing.Size(100, 20);
            this.starRegTime.Name = "starRegTime";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(480, 55);
            this.labelControl8.Text = "至";
            this.labelControl8.Name = "labelControl8";
            // 
            // endRegTime
            // 
            this.endRegTime.Location = new System.Drawing.Point(494, 52);
            this.endRegTime.Size = new System.Drawing.Size(100, 20);
            this.endRegTime.Name = "endRegTime";
            // 
            // chkPaiJianDate
            // 
            this.chkPaiJianDate.Location = new System.Drawing.Point(602, 52);
            this.chkPaiJianDate.Size = new System.Drawing.Size(80, 20);
            this.chkPaiJianDate.Properties.Caption = "排检时间";
            this.chkPaiJianDate.Name = "chkPaiJianDate";
            // 
            // starPJTime
            // 
            this.starPJTime.Location = new System.Drawing.Point(684, 52);
            this.starPJTime.Size = new System.Drawing.Size(100, 20);
            this.starPJTime.Name = "starPJTime";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(788, 55);
            this.labelControl12.Text = "至";
            this.labelControl12.Name = "labelControl12";
            // 
            // endPJTime
            // 
            this.endPJTime.Location = new System.Drawing.Point(802, 52);
            this.endPJTime.Size = new System.Drawing.Size(100, 20);
            this.endPJTime.Name = "endPJTime";
            // 
            // cheCreater
            // 
            this.cheCreater.Location = new System.Drawing.Point(910, 52);
            this.cheCreater.Size = new System.Drawing.Size(70, 20);
            this.cheCreater.Properties.Caption = "登记员";
            this.cheCreater.Name = "cheCreater";
            // 
            // btnUser
            // 
            this.btnUser.Location = new System.Drawing.Point(982, 52);
            this.btnUser.Size = new System.Drawing.Size(152, 20);
            this.btnUser.Name = "btnUser";
            this.btnUser.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnUser_ButtonClick);
            this.btnUser.DoubleClick += new System.EventHandler(this.btnUser_DoubleClick);
            // 
            // cheBooking
            // 
            this.cheBooking.Location = new System.Drawing.Point(8, 80);
            this.cheBooking.Size = new System.Drawing.Size(60, 20);
            this.cheBooking.Properties.Caption = "预约";
            this.cheBooking.Name = "cheBooking";
            // 
            // cheRegister
            // 
            this.cheRegister.Location = new System.Drawing.Point(70, 80);
            this.cheRegister.Size = new System.Drawing.Size(60, 20);
            this.cheRegister.Properties.Caption = "登记";
            this.cheRegister.Name = "cheRegister";
            // 
            // chePrint
            // 
            this.chePrint.Location = new System.Drawing.Point(132, 80);
            this.chePrint.Size = new System.Drawing.Size(80, 20);
            this.chePrint.Properties.Caption = "已打印";
            this.chePrint.Name = "chePrint";
            // 
            // cheNoPrint
            // 
            this.cheNoPrint.Location = new System.Drawing.Point(214, 80);
            this.cheNoPrint.Size = new System.Drawing.Size(80, 20);
            this.cheNoPrint.Properties.Caption = "未打印";
            this.cheNoPrint.Name = "cheNoPrint";
            // 
            // chkAutoPrint
            // 
            this.chkAutoPrint.Location = new System.Drawing.Point(296, 80);
            this.chkAutoPrint.Size = new System.Drawing.Size(150, 20);
            this.chkAutoPrint.Properties.Caption = "身份证查询后自动打印";
            this.chkAutoPrint.Name = "chkAutoPrint";
            this.chkAutoPrint.CheckedChanged += new System.EventHandler(this.chkAutoPrint_CheckedChanged);
            // 
            // btnAllCustomer
            // 
            this.btnAllCustomer.Location = new System.Drawing.Point(8, 106);
            this.btnAllCustomer.Size = new System.Drawing.Size(80, 25);
            this.btnAllCustomer.Text = "查询";
            this.btnAllCustomer.Name = "btnAllCustomer";
            this.btnAllCustomer.Click += new System.EventHandler(this.btnAllCustomer_Click);
            // 
            // btnBooking
            // 
            this.btnBooking.Location = new System.Drawing.Point(94, 106);
            this.btnBooking.Size = new System.Drawing.Size(80, 25);
            this.btnBooking.Text = "今日预约";
            this.btnBooking.Name = "btnBooking";
            this.btnBooking.Click += new System.EventHandler(this.btnBooking_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(180, 106);
            this.btnRegister.Size = new System.Drawing.Size(80, 25);
            this.btnRegister.Text = "今日登记";
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(266, 106);
            this.simpleButton1.Size = new System.Drawing.Size(80, 25);
            this.simpleButton1.Text = "今日排检";
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(352, 106);
            this.simpleButton5.Size = new System.Drawing.Size(90, 25);
            this.simpleButton5.Text = "按审核时间";
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Location = new System.Drawing.Point(448, 106);
            this.simpleButton6.Size = new System.Drawing.Size(80, 25);
            this.simpleButton6.Text = "未终审";
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // simpleButton7
            // 
            this.simpleButton7.Location = new System.Drawing.Point(534, 106);
            this.simpleButton7.Size = new System.Drawing.Size(80, 25);
            this.simpleButton7.Text = "今日审核";
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.comPrint_Direction);
            this.groupControl2.Controls.Add(this.chkPrintView);
            this.groupControl2.Controls.Add(this.chkEN);
            this.groupControl2.Controls.Add(this.btnMulPrint);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.comPrint_BarCode);
            this.groupControl2.Controls.Add(this.chkCBarcode);
            this.groupControl2.Controls.Add(this.chkNoBloodLabel);
            this.groupControl2.Controls.Add(this.chkPrintBQ);
            this.groupControl2.Controls.Add(this.labelControl14);
            this.groupControl2.Controls.Add(this.txtBarcodeNum);
            this.groupControl2.Controls.Add(this.btnMulPrintBarcode);
            this.groupControl2.Controls.Add(this.lblAddressLbl);
            this.groupControl2.Controls.Add(this.cboAddress);
            this.groupControl2.Controls.Add(this.simpleButton2);
            this.groupControl2.Controls.Add(this.labelControl17);
            this.groupControl2.Controls.Add(this.cboName);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.textEdit1);
            this.groupControl2.Controls.Add(this.simpleButton4);
            this.groupControl2.Controls.Add(this.simpleButton3);
            this.groupControl2.Controls.Add(this.simpleButton8);
            this.groupControl2.Controls.Add(this.simpleButton9);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Size = new System.Drawing.Size(1200, 112);
            this.groupControl2.Text = "打印";
            this.groupControl2.Name = "groupControl2";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(10, 28);
            this.labelControl11.Text = "指引单打印机";
            this.labelControl11.Name = "labelControl11";
            // 
            // comPrint_Direction
            // 
            this.comPrint_Direction.Location = new System.Drawing.Point(84, 25);
            this.comPrint_Direction.Size = new System.Drawing.Size(170, 20);
            this.comPrint_Direction.Name = "comPrint_Direction";
            this.comPrint_Direction.SelectedIndexChanged += new System.EventHandler(this.comPrint_Direction_SelectedIndexChanged);
            // 
            // chkPrintView
            // 
            this.chkPrintView.Location = new System.Drawing.Point(260, 25);
            this.chkPrintView.Size = new System.Drawing.Size(60, 20);
            this.chkPrintView.Properties.Caption = "预览";
            this.chkPrintView.Name = "chkPrintView";
            this.chkPrintView.CheckedChanged += new System.EventHandler(this.chkPrintView_CheckedChanged);
            // 
            // chkEN
            // 
            this.chkEN.Location = new System.Drawing.Point(322, 25);
            this.chkEN.Size = new System.Drawing.Size(60, 20);
            this.chkEN.Properties.Caption = "英文";
            this.chkEN.Name = "chkEN";
            // 
            // btnMulPrint
            // 
            this.btnMulPrint.Location = new System.Drawing.Point(388, 22);
            this.btnMulPrint.Size = new System.Drawing.Size(110, 25);
            this.btnMulPrint.Text = "批量打印指引单";
            this.btnMulPrint.Name = "btnMulPrint";
            this.btnMulPrint.Click += new System.EventHandler(this.btnMulPrint_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 56);
            this.labelControl10.Text = "条码打印机";
            this.labelControl10.Name = "labelControl10";
            // 
            // comPrint_BarCode
            // 
            this.comPrint_BarCode.Location = new System.Drawing.Point(84, 53);
            this.comPrint_BarCode.Size = new System.Drawing.Size(170, 20);
            this.comPrint_BarCode.Name = "comPrint_BarCode";
            this.comPrint_BarCode.SelectedIndexChanged += new System.EventHandler(this.comPrint_BarCode_SelectedIndexChanged);
            // 
            // chkCBarcode
            // 
            this.chkCBarcode.Location = new System.Drawing.Point(260, 53);
            this.chkCBarcode.Size = new System.Drawing.Size(80, 20);
            this.chkCBarcode.Properties.Caption = "含加项";
            this.chkCBarcode.Name = "chkCBarcode";
            // 
            // chkNoBloodLabel
            // 
            this.chkNoBloodLabel.Location = new System.Drawing.Point(342, 53);
            this.chkNoBloodLabel.Size = new System.Drawing.Size(100, 20);
            this.chkNoBloodLabel.Properties.Caption = "不打抽血标签";
            this.chkNoBloodLabel.Name = "chkNoBloodLabel";
            this.chkNoBloodLabel.CheckedChanged += new System.EventHandler(this.chkNoBloodLabel_CheckedChanged);
            // 
            // chkPrintBQ
            // 
            this.chkPrintBQ.Location = new System.Drawing.Point(444, 53);
            this.chkPrintBQ.Size = new System.Drawing.Size(80, 20);
            this.chkPrintBQ.Properties.Caption = "打印标签";
            this.chkPrintBQ.Name = "chkPrintBQ";
            this.chkPrintBQ.CheckedChanged += new System.EventHandler(this.chkPrintBQ_CheckedChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(528, 56);
            this.labelControl14.Text = "份数";
            this.labelControl14.Name = "labelControl14";
            // 
            // txtBarcodeNum
            // 
            this.txtBarcodeNum.EditValue = "1";
            this.txtBarcodeNum.Location = new System.Drawing.Point(556, 53);
            this.txtBarcodeNum.Size = new System.Drawing.Size(40, 20);
            this.txtBarcodeNum.Name = "txtBarcodeNum";
            this.txtBarcodeNum.Leave += new System.EventHandler(this.txtBarcodeNum_Leave);
            // 
            // btnMulPrintBarcode
            // 
            this.btnMulPrintBarcode.Location = new System.Drawing.Point(604, 50);
            this.btnMulPrintBarcode.Size = new System.Drawing.Size(100, 25);
            this.btnMulPrintBarcode.Text = "批量打印条码";
            this.btnMulPrintBarcode.Name = "btnMulPrintBarcode";
            this.btnMulPrintBarcode.Click += new System.EventHandler(this.btnMulPrintBarcode_Click);
            // 
            // lblAddressLbl
            // 
            this.lblAddressLbl.Location = new System.Drawing.Point(10, 84);
            this.lblAddressLbl.Text = "地址标签打印机";
            this.lblAddressLbl.Name = "lblAddressLbl";
            // 
            // cboAddress
            // 
            this.cboAddress.Location = new System.Drawing.Point(96, 81);
            this.cboAddress.Size = new System.Drawing.Size(158, 20);
            this.cboAddress.Name = "cboAddress";
            this.cboAddress.SelectedIndexChanged += new System.EventHandler(this.cboAddress_SelectedIndexChanged);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(260, 78);
            this.simpleButton2.Size = new System.Drawing.Size(100, 25);
            this.simpleButton2.Text = "打印地址标签";
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(370, 84);
            this.labelControl17.Text = "姓名标签打印机";
            this.labelControl17.Name = "labelControl17";
            // 
            // cboName
            // 
            this.cboName.Location = new System.Drawing.Point(456, 81);
            this.cboName.Size = new System.Drawing.Size(150, 20);
            this.cboName.Name = "cboName";
            this.cboName.SelectedIndexChanged += new System.EventHandler(this.cboName_SelectedIndexChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(612, 84);
            this.labelControl15.Text = "份数";
            this.labelControl15.Name = "labelControl15";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(640, 81);
            this.textEdit1.Size = new System.Drawing.Size(40, 20);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Leave += new System.EventHandler(this.textEdit1_Leave);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(688, 78);
            this.simpleButton4.Size = new System.Drawing.Size(100, 25);
            this.simpleButton4.Text = "打印姓名标签";
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(800, 22);
            this.simpleButton3.Size = new System.Drawing.Size(90, 25);
            this.simpleButton3.Text = "打印列表";
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton8
            // 
            this.simpleButton8.Location = new System.Drawing.Point(800, 50);
            this.simpleButton8.Size = new System.Drawing.Size(90, 25);
            this.simpleButton8.Text = "批量签到";
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Click += new System.EventHandler(this.simpleButton8_Click);
            // 
            // simpleButton9
            // 
            this.simpleButton9.Location = new System.Drawing.Point(800, 78);
            this.simpleButton9.Size = new System.Drawing.Size(90, 25);
            this.simpleButton9.Text = "批量改期";
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Click += new System.EventHandler(this.simpleButton9_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(900, 28);
            this.labelControl9.Text = "";
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(900, 56);
            this.labelControl13.Text = "";
            this.labelControl13.Name = "labelControl13";
            // 
            // grdQuery
            // 
            this.grdQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdQuery.MainView = this.grvQuery;
            this.grdQuery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvQuery});
            this.grdQuery.ContextMenuStrip = this.contextMenuStrip1;
            this.grdQuery.Name = "grdQuery";
            // 
            // grvQuery
            // 
            this.grvQuery.GridControl = this.grdQuery;
            this.grvQuery.OptionsView.ShowGroupPanel = false;
            this.grvQuery.OptionsSelection.MultiSelect = true;
            this.grvQuery.Name = "grvQuery";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全选ToolStripMenuItem,
            this.取消全选ToolStripMenuItem,
            this.反选ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.复制条码ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.打印指引单ToolStripMenuItem,
            this.toolStripMenuItem7,
            this.toolStripMenuItem5,
            this.预览条形码ToolStripMenuItem,
            this.预览加项条码ToolStripMenuItem,
            this.打印条形码ToolStripMenuItem,
            this.选中打印条形码ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.创建体检卡ToolStripMenuItem,
            this.批量创建体检卡ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.查看客户横向体检结果ToolStripMenuItem,
            this.toolStripMenuItem8,
            this.toolStripMenuItem6,
            this.健康证上传与打印ToolStripMenuItem,
            this.toolStripMenuItem9});
            this.contextMenuStrip1.Size = new System.Drawing.Size(200, 400);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // 取消全选ToolStripMenuItem
            // 
            this.取消全选ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.取消全选ToolStripMenuItem.Text = "取消全选";
            this.取消全选ToolStripMenuItem.Name = "取消全选ToolStripMenuItem";
            this.取消全选ToolStripMenuItem.Click += new System.EventHandler(this.取消全选ToolStripMenuItem_Click);
            // 
            // 反选ToolStripMenuItem
            // 
            this.反选ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.反选ToolStripMenuItem.Text = "反选";
            this.反选ToolStripMenuItem.Name = "反选ToolStripMenuItem";
            this.反选ToolStripMenuItem.Click += new System.EventHandler(this.反选ToolStripMenuItem_Click);
            // 
            // 复制条码ToolStripMenuItem
            // 
            this.复制条码ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.复制条码ToolStripMenuItem.Text = "复制条码";
            this.复制条码ToolStripMenuItem.Name = "复制条码ToolStripMenuItem";
            this.复制条码ToolStripMenuItem.Click += new System.EventHandler(this.复制条码ToolStripMenuItem_Click);
            // 
            // 打印指引单ToolStripMenuItem
            // 
            this.打印指引单ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.打印指引单ToolStripMenuItem.Text = "预览指引单";
            this.打印指引单ToolStripMenuItem.Name = "打印指引单ToolStripMenuItem";
            this.打印指引单ToolStripMenuItem.Click += new System.EventHandler(this.打印指引单ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem7.Text = "打印指引单";
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // 预览条形码ToolStripMenuItem
            // 
            this.预览条形码ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.预览条形码ToolStripMenuItem.Text = "预览条形码";
            this.预览条形码ToolStripMenuItem.Name = "预览条形码ToolStripMenuItem";
            this.预览条形码ToolStripMenuItem.Click += new System.EventHandler(this.预览条形码ToolStripMenuItem_Click);
            // 
            // 预览加项条码ToolStripMenuItem
            // 
            this.预览加项条码ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.预览加项条码ToolStripMenuItem.Text = "预览加项条码";
            this.预览加项条码ToolStripMenuItem.Name = "预览加项条码ToolStripMenuItem";
            this.预览加项条码ToolStripMenuItem.Click += new System.EventHandler(this.预览加项条码ToolStripMenuItem_Click);
            // 
            // 打印条形码ToolStripMenuItem
            // 
            this.打印条形码ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.打印条形码ToolStripMenuItem.Text = "打印条形码";
            this.打印条形码ToolStripMenuItem.Name = "打印条形码ToolStripMenuItem";
            this.打印条形码ToolStripMenuItem.Click += new System.EventHandler(this.打印条形码ToolStripMenuItem_Click);
            // 
            // 选中打印条形码ToolStripMenuItem
            // 
            this.选中打印条形码ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.选中打印条形码ToolStripMenuItem.Text = "选中打印条形码";
            this.选中打印条形码ToolStripMenuItem.Name = "选中打印条形码ToolStripMenuItem";
            this.选中打印条形码ToolStripMenuItem.Click += new System.EventHandler(this.选中打印条形码ToolStripMenuItem_Click);
            // 
            // 创建体检卡ToolStripMenuItem
            // 
            this.创建体检卡ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.创建体检卡ToolStripMenuItem.Text = "创建体检卡";
            this.创建体检卡ToolStripMenuItem.Name = "创建体检卡ToolStripMenuItem";
            this.创建体检卡ToolStripMenuItem.Click += new System.EventHandler(this.创建体检卡ToolStripMenuItem_Click);
            // 
            // 批量创建体检卡ToolStripMenuItem
            // 
            this.批量创建体检卡ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.批量创建体检卡ToolStripMenuItem.Text = "批量创建体检卡";
            this.批量创建体检卡ToolStripMenuItem.Name = "批量创建体检卡ToolStripMenuItem";
            this.批量创建体检卡ToolStripMenuItem.Click += new System.EventHandler(this.批量创建体检卡ToolStripMenuItem_Click);
            // 
            // 查看客户横向体检结果ToolStripMenuItem
            // 
            this.查看客户横向体检结果ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.查看客户横向体检结果ToolStripMenuItem.Text = "查看客户横向体检结果";
            this.查看客户横向体检结果ToolStripMenuItem.Name = "查看客户横向体检结果ToolStripMenuItem";
            this.查看客户横向体检结果ToolStripMenuItem.Click += new System.EventHandler(this.查看客户横向体检结果ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem8.Text = "组合检查情况";
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // 健康证上传与打印ToolStripMenuItem
            // 
            this.健康证上传与打印ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.健康证上传与打印ToolStripMenuItem.Text = "健康证上传与打印";
            this.健康证上传与打印ToolStripMenuItem.Name = "健康证上传与打印ToolStripMenuItem";
            this.健康证上传与打印ToolStripMenuItem.Click += new System.EventHandler(this.健康证上传与打印ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Size = new System.Drawing.Size(197, 6);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Size = new System.Drawing.Size(197, 6);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Size = new System.Drawing.Size(197, 6);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Size = new System.Drawing.Size(197, 6);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Size = new System.Drawing.Size(197, 6);
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Size = new System.Drawing.Size(197, 6);
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Size = new System.Drawing.Size(197, 6);
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            // 
            // lW_ConSulutControl1
            // 
            this.lW_ConSulutControl1.Name = "lW_ConSulutControl1";
            // 
            // MulitPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 720);
            this.Controls.Add(this.grdQuery);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Text = "批量打印";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Name = "MulitPrint";
            this.Load += new System.EventHandler(this.MulitPrint_Load);
            this.groupControl1.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
