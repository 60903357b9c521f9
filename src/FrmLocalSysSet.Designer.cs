namespace CheckUpManager5 {
    partial class FrmLocalSysSet {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.txtTopPos = new DevExpress.XtraEditors.SpinEdit();
            this.txtLeftPos = new DevExpress.XtraEditors.SpinEdit();
            this.com_IsShowTjlsjg = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_ZJUI = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_TJUI = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_zydBack = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_tjlrqxmmc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_RegUI = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_tjlrzjxj = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.com_tjlrcfxj = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.spin_FrmOpati = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.spin_PaiduiFontSize = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.txtDepNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.spin_FontSize = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpTheme = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.cboNameBarcode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.cboAddressBarcode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.com_pjPrinterName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.com_tjPrinterName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_zydPrinterName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.com_sjPrinterName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_barcodePrint = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.txtbarcodeW = new DevExpress.XtraEditors.SpinEdit();
            this.txtbarcodeH = new DevExpress.XtraEditors.SpinEdit();
            this.txtbarcodeY = new DevExpress.XtraEditors.SpinEdit();
            this.txtbarcodeX = new DevExpress.XtraEditors.SpinEdit();
            this.txtbarcodeDoubleColPrintPyl = new DevExpress.XtraEditors.SpinEdit();
            this.com_barcodeStyle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_IsShowGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_barcodeDoubleColPrint = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.txtygqy = new DevExpress.XtraEditors.TextEdit();
            this.txtyg25 = new DevExpress.XtraEditors.TextEdit();
            this.txtyg15 = new DevExpress.XtraEditors.TextEdit();
            this.txtyg245 = new DevExpress.XtraEditors.TextEdit();
            this.txtyg145 = new DevExpress.XtraEditors.TextEdit();
            this.txtyg135 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.txtgxy3 = new DevExpress.XtraEditors.TextEdit();
            this.txtgxy2 = new DevExpress.XtraEditors.TextEdit();
            this.txtgxy1 = new DevExpress.XtraEditors.TextEdit();
            this.txtdxy = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.com_XYIsGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.txtfpz = new DevExpress.XtraEditors.SpinEdit();
            this.txtzcup = new DevExpress.XtraEditors.SpinEdit();
            this.txtzcdown = new DevExpress.XtraEditors.SpinEdit();
            this.txtjiaoqignUP = new DevExpress.XtraEditors.SpinEdit();
            this.txtjiaoqing = new DevExpress.XtraEditors.TextEdit();
            this.txtchaozhong = new DevExpress.XtraEditors.TextEdit();
            this.txtfeipang = new DevExpress.XtraEditors.TextEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.com_IsShowTZZS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_IsShowTjlsjg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_ZJUI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_TJUI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_zydBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_tjlrqxmmc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_RegUI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_tjlrzjxj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_tjlrcfxj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_FrmOpati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_PaiduiFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_FontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpTheme.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboNameBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddressBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_pjPrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_tjPrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_zydPrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_sjPrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_barcodePrint.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarcodeW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarcodeH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarcodeY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarcodeX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarcodeDoubleColPrintPyl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_barcodeStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_IsShowGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_barcodeDoubleColPrint.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtygqy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyg25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyg15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyg245.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyg145.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyg135.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtgxy3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgxy2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgxy1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdxy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_XYIsGroup.Properties)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfpz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtzcup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtzcdown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtjiaoqignUP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtjiaoqing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtchaozhong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfeipang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_IsShowTZZS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(626, 646);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit1);
            this.xtraTabPage1.Controls.Add(this.labelControl50);
            this.xtraTabPage1.Controls.Add(this.txtTopPos);
            this.xtraTabPage1.Controls.Add(this.txtLeftPos);
            this.xtraTabPage1.Controls.Add(this.com_IsShowTjlsjg);
            this.xtraTabPage1.Controls.Add(this.com_ZJUI);
            this.xtraTabPage1.Controls.Add(this.com_TJUI);
            this.xtraTabPage1.Controls.Add(this.com_zydBack);
            this.xtraTabPage1.Controls.Add(this.com_tjlrqxmmc);
            this.xtraTabPage1.Controls.Add(this.com_RegUI);
            this.xtraTabPage1.Controls.Add(this.com_tjlrzjxj);
            this.xtraTabPage1.Controls.Add(this.labelControl41);
            this.xtraTabPage1.Controls.Add(this.com_tjlrcfxj);
            this.xtraTabPage1.Controls.Add(this.labelControl48);
            this.xtraTabPage1.Controls.Add(this.labelControl47);
            this.xtraTabPage1.Controls.Add(this.spin_FrmOpati);
            this.xtraTabPage1.Controls.Add(this.labelControl46);
            this.xtraTabPage1.Controls.Add(this.spin_PaiduiFontSize);
            this.xtraTabPage1.Controls.Add(this.labelControl45);
            this.xtraTabPage1.Controls.Add(this.labelControl43);
            this.xtraTabPage1.Controls.Add(this.labelControl42);
            this.xtraTabPage1.Controls.Add(this.labelControl40);
            this.xtraTabPage1.Controls.Add(this.labelControl39);
            this.xtraTabPage1.Controls.Add(this.labelControl38);
            this.xtraTabPage1.Controls.Add(this.labelControl37);
            this.xtraTabPage1.Controls.Add(this.txtDepNumber);
            this.xtraTabPage1.Controls.Add(this.labelControl17);
            this.xtraTabPage1.Controls.Add(this.labelControl16);
            this.xtraTabPage1.Controls.Add(this.spin_FontSize);
            this.xtraTabPage1.Controls.Add(this.labelControl15);
            this.xtraTabPage1.Controls.Add(this.lookUpTheme);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(620, 617);
            this.xtraTabPage1.Text = "界面设置";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(353, 568);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "是",
            "否"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(198, 20);
            this.comboBoxEdit1.TabIndex = 66;
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(62, 572);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(244, 14);
            this.labelControl50.TabIndex = 65;
            this.labelControl50.Text = "体检界面刷号先显示科室历史体检异常的结果:";
            // 
            // txtTopPos
            // 
            this.txtTopPos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTopPos.Location = new System.Drawing.Point(352, 275);
            this.txtTopPos.Name = "txtTopPos";
            this.txtTopPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTopPos.Size = new System.Drawing.Size(198, 20);
            this.txtTopPos.TabIndex = 64;
            // 
            // txtLeftPos
            // 
            this.txtLeftPos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLeftPos.Location = new System.Drawing.Point(352, 237);
            this.txtLeftPos.Name = "txtLeftPos";
            this.txtLeftPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLeftPos.Size = new System.Drawing.Size(198, 20);
            this.txtLeftPos.TabIndex = 63;
            // 
            // com_IsShowTjlsjg
            // 
            this.com_IsShowTjlsjg.Location = new System.Drawing.Point(353, 310);
            this.com_IsShowTjlsjg.Name = "com_IsShowTjlsjg";
            this.com_IsShowTjlsjg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_IsShowTjlsjg.Properties.Items.AddRange(new object[] {
            "显示",
            "不显示"});
            this.com_IsShowTjlsjg.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_IsShowTjlsjg.Size = new System.Drawing.Size(198, 20);
            this.com_IsShowTjlsjg.TabIndex = 62;
            // 
            // com_ZJUI
            // 
            this.com_ZJUI.Location = new System.Drawing.Point(353, 91);
            this.com_ZJUI.Name = "com_ZJUI";
            this.com_ZJUI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_ZJUI.Properties.Items.AddRange(new object[] {
            "默认录入界面",
            "慈铭用录入界面"});
            this.com_ZJUI.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_ZJUI.Size = new System.Drawing.Size(198, 20);
            this.com_ZJUI.TabIndex = 61;
            // 
            // com_TJUI
            // 
            this.com_TJUI.Location = new System.Drawing.Point(353, 57);
            this.com_TJUI.Name = "com_TJUI";
            this.com_TJUI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_TJUI.Properties.Items.AddRange(new object[] {
            "默认录入界面",
            "慈铭用录入界面",
            "二院用录入界面1",
            "二院用录入界面2",
            "民众用录入界面"});
            this.com_TJUI.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_TJUI.Size = new System.Drawing.Size(198, 20);
            this.com_TJUI.TabIndex = 60;
            // 
            // com_zydBack
            // 
            this.com_zydBack.Location = new System.Drawing.Point(353, 531);
            this.com_zydBack.Name = "com_zydBack";
            this.com_zydBack.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_zydBack.Properties.Items.AddRange(new object[] {
            "打钩",
            "不打钩"});
            this.com_zydBack.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_zydBack.Size = new System.Drawing.Size(198, 20);
            this.com_zydBack.TabIndex = 59;
            // 
            // com_tjlrqxmmc
            // 
            this.com_tjlrqxmmc.Location = new System.Drawing.Point(353, 497);
            this.com_tjlrqxmmc.Name = "com_tjlrqxmmc";
            this.com_tjlrqxmmc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_tjlrqxmmc.Properties.Items.AddRange(new object[] {
            "去掉",
            "不去掉"});
            this.com_tjlrqxmmc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_tjlrqxmmc.Size = new System.Drawing.Size(198, 20);
            this.com_tjlrqxmmc.TabIndex = 58;
            // 
            // com_RegUI
            // 
            this.com_RegUI.Location = new System.Drawing.Point(353, 384);
            this.com_RegUI.Name = "com_RegUI";
            this.com_RegUI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_RegUI.Properties.Items.AddRange(new object[] {
            "默认界面样式"});
            this.com_RegUI.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_RegUI.Size = new System.Drawing.Size(198, 20);
            this.com_RegUI.TabIndex = 57;
            // 
            // com_tjlrzjxj
            // 
            this.com_tjlrzjxj.Location = new System.Drawing.Point(353, 461);
            this.com_tjlrzjxj.Name = "com_tjlrzjxj";
            this.com_tjlrzjxj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_tjlrzjxj.Properties.Items.AddRange(new object[] {
            "追加",
            "不追加"});
            this.com_tjlrzjxj.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_tjlrzjxj.Size = new System.Drawing.Size(198, 20);
            this.com_tjlrzjxj.TabIndex = 56;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(164, 465);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(156, 14);
            this.labelControl41.TabIndex = 55;
            this.labelControl41.Text = "体检录入界面是否追加小结：";
            // 
            // com_tjlrcfxj
            // 
            this.com_tjlrcfxj.Location = new System.Drawing.Point(353, 425);
            this.com_tjlrcfxj.Name = "com_tjlrcfxj";
            this.com_tjlrcfxj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_tjlrcfxj.Properties.Items.AddRange(new object[] {
            "拆分",
            "不拆分"});
            this.com_tjlrcfxj.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_tjlrcfxj.Size = new System.Drawing.Size(198, 20);
            this.com_tjlrcfxj.TabIndex = 54;
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(132, 275);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(184, 14);
            this.labelControl48.TabIndex = 52;
            this.labelControl48.Text = "排队窗口在显示器中 离上边距离：";
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(132, 238);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(184, 14);
            this.labelControl47.TabIndex = 50;
            this.labelControl47.Text = "排队窗口在显示器中 离左边距离：";
            // 
            // spin_FrmOpati
            // 
            this.spin_FrmOpati.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spin_FrmOpati.Location = new System.Drawing.Point(353, 197);
            this.spin_FrmOpati.Name = "spin_FrmOpati";
            this.spin_FrmOpati.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spin_FrmOpati.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spin_FrmOpati.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spin_FrmOpati.Size = new System.Drawing.Size(198, 20);
            this.spin_FrmOpati.TabIndex = 49;
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(220, 201);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(108, 14);
            this.labelControl46.TabIndex = 48;
            this.labelControl46.Text = "排队窗口的透明度：";
            // 
            // spin_PaiduiFontSize
            // 
            this.spin_PaiduiFontSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spin_PaiduiFontSize.Location = new System.Drawing.Point(353, 161);
            this.spin_PaiduiFontSize.Name = "spin_PaiduiFontSize";
            this.spin_PaiduiFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spin_PaiduiFontSize.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spin_PaiduiFontSize.Size = new System.Drawing.Size(198, 20);
            this.spin_PaiduiFontSize.TabIndex = 47;
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(234, 164);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(96, 14);
            this.labelControl45.TabIndex = 46;
            this.labelControl45.Text = "排队窗口的字体：";
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(34, 534);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(268, 14);
            this.labelControl43.TabIndex = 44;
            this.labelControl43.Text = "指引单回收界面 往体检中插入自动放弃是否打钩：";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(164, 429);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(156, 14);
            this.labelControl42.TabIndex = 43;
            this.labelControl42.Text = "体检录入界面是否拆分小结：";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(136, 500);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(180, 14);
            this.labelControl40.TabIndex = 41;
            this.labelControl40.Text = "体检录入界面是否去掉项目名称：";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(220, 392);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(108, 14);
            this.labelControl39.TabIndex = 40;
            this.labelControl39.Text = "个人登记界面样式：";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(220, 93);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(108, 14);
            this.labelControl38.TabIndex = 38;
            this.labelControl38.Text = "主检录入界面样式：";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(220, 57);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(108, 14);
            this.labelControl37.TabIndex = 36;
            this.labelControl37.Text = "体检录入界面样式：";
            // 
            // txtDepNumber
            // 
            this.txtDepNumber.Location = new System.Drawing.Point(353, 346);
            this.txtDepNumber.Name = "txtDepNumber";
            this.txtDepNumber.Size = new System.Drawing.Size(198, 20);
            this.txtDepNumber.TabIndex = 35;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(220, 350);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(108, 14);
            this.labelControl17.TabIndex = 34;
            this.labelControl17.Text = "排队默认部门编号：";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(192, 314);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(132, 14);
            this.labelControl16.TabIndex = 32;
            this.labelControl16.Text = "是否显示体检历史记录：";
            // 
            // spin_FontSize
            // 
            this.spin_FontSize.EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spin_FontSize.Location = new System.Drawing.Point(353, 126);
            this.spin_FontSize.Name = "spin_FontSize";
            this.spin_FontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spin_FontSize.Size = new System.Drawing.Size(198, 20);
            this.spin_FontSize.TabIndex = 31;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(136, 129);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(180, 14);
            this.labelControl15.TabIndex = 30;
            this.labelControl15.Text = "体检主检界面表格中的字体大小：";
            // 
            // lookUpTheme
            // 
            this.lookUpTheme.Location = new System.Drawing.Point(353, 21);
            this.lookUpTheme.Name = "lookUpTheme";
            this.lookUpTheme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpTheme.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "主题名称")});
            this.lookUpTheme.Properties.NullText = "";
            this.lookUpTheme.Size = new System.Drawing.Size(198, 20);
            this.lookUpTheme.TabIndex = 26;
            this.lookUpTheme.EditValueChanged += new System.EventHandler(this.lookUpTheme_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(276, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "界面主题：";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.cboNameBarcode);
            this.xtraTabPage2.Controls.Add(this.labelControl52);
            this.xtraTabPage2.Controls.Add(this.cboAddressBarcode);
            this.xtraTabPage2.Controls.Add(this.labelControl51);
            this.xtraTabPage2.Controls.Add(this.com_pjPrinterName);
            this.xtraTabPage2.Controls.Add(this.labelControl6);
            this.xtraTabPage2.Controls.Add(this.labelControl2);
            this.xtraTabPage2.Controls.Add(this.com_tjPrinterName);
            this.xtraTabPage2.Controls.Add(this.com_zydPrinterName);
            this.xtraTabPage2.Controls.Add(this.labelControl5);
            this.xtraTabPage2.Controls.Add(this.labelControl3);
            this.xtraTabPage2.Controls.Add(this.com_sjPrinterName);
            this.xtraTabPage2.Controls.Add(this.com_barcodePrint);
            this.xtraTabPage2.Controls.Add(this.labelControl4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(620, 617);
            this.xtraTabPage2.Text = "打印设置";
            // 
            // cboNameBarcode
            // 
            this.cboNameBarcode.Location = new System.Drawing.Point(212, 282);
            this.cboNameBarcode.Name = "cboNameBarcode";
            this.cboNameBarcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNameBarcode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboNameBarcode.Size = new System.Drawing.Size(269, 20);
            this.cboNameBarcode.TabIndex = 13;
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(94, 286);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(96, 14);
            this.labelControl52.TabIndex = 12;
            this.labelControl52.Text = "姓名标签打印机：";
            // 
            // cboAddressBarcode
            // 
            this.cboAddressBarcode.Location = new System.Drawing.Point(213, 238);
            this.cboAddressBarcode.Name = "cboAddressBarcode";
            this.cboAddressBarcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAddressBarcode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboAddressBarcode.Size = new System.Drawing.Size(269, 20);
            this.cboAddressBarcode.TabIndex = 11;
            // 
            // labelControl51
            // 
            this.labelControl51.Location = new System.Drawing.Point(94, 241);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(96, 14);
            this.labelControl51.TabIndex = 10;
            this.labelControl51.Text = "地址标签打印机：";
            // 
            // com_pjPrinterName
            // 
            this.com_pjPrinterName.Location = new System.Drawing.Point(213, 194);
            this.com_pjPrinterName.Name = "com_pjPrinterName";
            this.com_pjPrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_pjPrinterName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_pjPrinterName.Size = new System.Drawing.Size(269, 20);
            this.com_pjPrinterName.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(122, 197);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "票据打印机：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(108, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "指引单打印机：";
            // 
            // com_tjPrinterName
            // 
            this.com_tjPrinterName.Location = new System.Drawing.Point(212, 155);
            this.com_tjPrinterName.Name = "com_tjPrinterName";
            this.com_tjPrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_tjPrinterName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_tjPrinterName.Size = new System.Drawing.Size(269, 20);
            this.com_tjPrinterName.TabIndex = 7;
            // 
            // com_zydPrinterName
            // 
            this.com_zydPrinterName.Location = new System.Drawing.Point(212, 38);
            this.com_zydPrinterName.Name = "com_zydPrinterName";
            this.com_zydPrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_zydPrinterName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_zydPrinterName.Size = new System.Drawing.Size(269, 20);
            this.com_zydPrinterName.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(122, 159);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "体检打印机：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(108, 83);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "条形码打印机：";
            // 
            // com_sjPrinterName
            // 
            this.com_sjPrinterName.Location = new System.Drawing.Point(212, 117);
            this.com_sjPrinterName.Name = "com_sjPrinterName";
            this.com_sjPrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_sjPrinterName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_sjPrinterName.Size = new System.Drawing.Size(269, 20);
            this.com_sjPrinterName.TabIndex = 5;
            // 
            // com_barcodePrint
            // 
            this.com_barcodePrint.Location = new System.Drawing.Point(212, 78);
            this.com_barcodePrint.Name = "com_barcodePrint";
            this.com_barcodePrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_barcodePrint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_barcodePrint.Size = new System.Drawing.Size(269, 20);
            this.com_barcodePrint.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(122, 121);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "收据打印机：";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.txtbarcodeW);
            this.xtraTabPage3.Controls.Add(this.txtbarcodeH);
            this.xtraTabPage3.Controls.Add(this.txtbarcodeY);
            this.xtraTabPage3.Controls.Add(this.txtbarcodeX);
            this.xtraTabPage3.Controls.Add(this.txtbarcodeDoubleColPrintPyl);
            this.xtraTabPage3.Controls.Add(this.com_barcodeStyle);
            this.xtraTabPage3.Controls.Add(this.com_IsShowGroup);
            this.xtraTabPage3.Controls.Add(this.com_barcodeDoubleColPrint);
            this.xtraTabPage3.Controls.Add(this.labelControl44);
            this.xtraTabPage3.Controls.Add(this.labelControl14);
            this.xtraTabPage3.Controls.Add(this.labelControl13);
            this.xtraTabPage3.Controls.Add(this.labelControl12);
            this.xtraTabPage3.Controls.Add(this.labelControl10);
            this.xtraTabPage3.Controls.Add(this.labelControl9);
            this.xtraTabPage3.Controls.Add(this.labelControl8);
            this.xtraTabPage3.Controls.Add(this.labelControl7);
            this.xtraTabPage3.Controls.Add(this.labelControl11);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(620, 617);
            this.xtraTabPage3.Text = "条码设置";
            // 
            // txtbarcodeW
            // 
            this.txtbarcodeW.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbarcodeW.Location = new System.Drawing.Point(269, 212);
            this.txtbarcodeW.Name = "txtbarcodeW";
            this.txtbarcodeW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtbarcodeW.Size = new System.Drawing.Size(196, 20);
            this.txtbarcodeW.TabIndex = 49;
            // 
            // txtbarcodeH
            // 
            this.txtbarcodeH.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbarcodeH.Location = new System.Drawing.Point(269, 177);
            this.txtbarcodeH.Name = "txtbarcodeH";
            this.txtbarcodeH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtbarcodeH.Size = new System.Drawing.Size(196, 20);
            this.txtbarcodeH.TabIndex = 48;
            // 
            // txtbarcodeY
            // 
            this.txtbarcodeY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbarcodeY.Location = new System.Drawing.Point(271, 141);
            this.txtbarcodeY.Name = "txtbarcodeY";
            this.txtbarcodeY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtbarcodeY.Size = new System.Drawing.Size(196, 20);
            this.txtbarcodeY.TabIndex = 47;
            // 
            // txtbarcodeX
            // 
            this.txtbarcodeX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbarcodeX.Location = new System.Drawing.Point(271, 101);
            this.txtbarcodeX.Name = "txtbarcodeX";
            this.txtbarcodeX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtbarcodeX.Size = new System.Drawing.Size(196, 20);
            this.txtbarcodeX.TabIndex = 46;
            // 
            // txtbarcodeDoubleColPrintPyl
            // 
            this.txtbarcodeDoubleColPrintPyl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbarcodeDoubleColPrintPyl.Location = new System.Drawing.Point(271, 68);
            this.txtbarcodeDoubleColPrintPyl.Name = "txtbarcodeDoubleColPrintPyl";
            this.txtbarcodeDoubleColPrintPyl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtbarcodeDoubleColPrintPyl.Size = new System.Drawing.Size(196, 20);
            this.txtbarcodeDoubleColPrintPyl.TabIndex = 45;
            // 
            // com_barcodeStyle
            // 
            this.com_barcodeStyle.Location = new System.Drawing.Point(271, 287);
            this.com_barcodeStyle.Name = "com_barcodeStyle";
            this.com_barcodeStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_barcodeStyle.Properties.Items.AddRange(new object[] {
            "普通的条码",
            "横的大条码",
            "体检报告上的横的大条码"});
            this.com_barcodeStyle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_barcodeStyle.Size = new System.Drawing.Size(196, 20);
            this.com_barcodeStyle.TabIndex = 44;
            // 
            // com_IsShowGroup
            // 
            this.com_IsShowGroup.Location = new System.Drawing.Point(271, 248);
            this.com_IsShowGroup.Name = "com_IsShowGroup";
            this.com_IsShowGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_IsShowGroup.Properties.Items.AddRange(new object[] {
            "显示",
            "不显示"});
            this.com_IsShowGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_IsShowGroup.Size = new System.Drawing.Size(196, 20);
            this.com_IsShowGroup.TabIndex = 43;
            // 
            // com_barcodeDoubleColPrint
            // 
            this.com_barcodeDoubleColPrint.Location = new System.Drawing.Point(271, 31);
            this.com_barcodeDoubleColPrint.Name = "com_barcodeDoubleColPrint";
            this.com_barcodeDoubleColPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_barcodeDoubleColPrint.Properties.Items.AddRange(new object[] {
            "不双列打印（默认）",
            "双列打印"});
            this.com_barcodeDoubleColPrint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_barcodeDoubleColPrint.Size = new System.Drawing.Size(196, 20);
            this.com_barcodeDoubleColPrint.TabIndex = 37;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(68, 76);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(168, 14);
            this.labelControl44.TabIndex = 36;
            this.labelControl44.Text = "第二列相对于第一列的便移量：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(153, 290);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(96, 14);
            this.labelControl14.TabIndex = 34;
            this.labelControl14.Text = "打印条码的类型：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(111, 252);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(132, 14);
            this.labelControl13.TabIndex = 32;
            this.labelControl13.Text = "条形码中是否显示团体：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(111, 217);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(132, 14);
            this.labelControl12.TabIndex = 30;
            this.labelControl12.Text = "条形码宽度（按比例）：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(111, 181);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(132, 14);
            this.labelControl10.TabIndex = 28;
            this.labelControl10.Text = "条形码高度（按比例）：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(126, 145);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(120, 14);
            this.labelControl9.TabIndex = 26;
            this.labelControl9.Text = "条形码纵向起始位置：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(126, 110);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(120, 14);
            this.labelControl8.TabIndex = 24;
            this.labelControl8.Text = "条形码横向起始位置：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(124, 58);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(120, 14);
            this.labelControl7.TabIndex = 22;
            this.labelControl7.Text = "条形码双列打印设置中";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(124, 31);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(120, 14);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "条形码双列打印设置：";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.txtygqy);
            this.xtraTabPage4.Controls.Add(this.txtyg25);
            this.xtraTabPage4.Controls.Add(this.txtyg15);
            this.xtraTabPage4.Controls.Add(this.txtyg245);
            this.xtraTabPage4.Controls.Add(this.txtyg145);
            this.xtraTabPage4.Controls.Add(this.txtyg135);
            this.xtraTabPage4.Controls.Add(this.labelControl23);
            this.xtraTabPage4.Controls.Add(this.labelControl18);
            this.xtraTabPage4.Controls.Add(this.labelControl19);
            this.xtraTabPage4.Controls.Add(this.labelControl20);
            this.xtraTabPage4.Controls.Add(this.labelControl21);
            this.xtraTabPage4.Controls.Add(this.labelControl22);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(620, 617);
            this.xtraTabPage4.Text = "乙肝五项异常结果配置";
            // 
            // txtygqy
            // 
            this.txtygqy.Location = new System.Drawing.Point(251, 215);
            this.txtygqy.Name = "txtygqy";
            this.txtygqy.Size = new System.Drawing.Size(199, 20);
            this.txtygqy.TabIndex = 43;
            // 
            // txtyg25
            // 
            this.txtyg25.Location = new System.Drawing.Point(251, 181);
            this.txtyg25.Name = "txtyg25";
            this.txtyg25.Size = new System.Drawing.Size(199, 20);
            this.txtyg25.TabIndex = 42;
            // 
            // txtyg15
            // 
            this.txtyg15.Location = new System.Drawing.Point(251, 146);
            this.txtyg15.Name = "txtyg15";
            this.txtyg15.Size = new System.Drawing.Size(199, 20);
            this.txtyg15.TabIndex = 41;
            // 
            // txtyg245
            // 
            this.txtyg245.Location = new System.Drawing.Point(251, 111);
            this.txtyg245.Name = "txtyg245";
            this.txtyg245.Size = new System.Drawing.Size(199, 20);
            this.txtyg245.TabIndex = 40;
            // 
            // txtyg145
            // 
            this.txtyg145.Location = new System.Drawing.Point(252, 76);
            this.txtyg145.Name = "txtyg145";
            this.txtyg145.Size = new System.Drawing.Size(199, 20);
            this.txtyg145.TabIndex = 39;
            // 
            // txtyg135
            // 
            this.txtyg135.Location = new System.Drawing.Point(253, 40);
            this.txtyg135.Name = "txtyg135";
            this.txtyg135.Size = new System.Drawing.Size(199, 20);
            this.txtyg135.TabIndex = 38;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(96, 218);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(120, 14);
            this.labelControl23.TabIndex = 36;
            this.labelControl23.Text = "全部都是阴性结果值：";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(135, 184);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(86, 14);
            this.labelControl18.TabIndex = 34;
            this.labelControl18.Text = "25阳性结果值：";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(140, 149);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(86, 14);
            this.labelControl19.TabIndex = 32;
            this.labelControl19.Text = "15阳性结果值：";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(127, 115);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(93, 14);
            this.labelControl20.TabIndex = 30;
            this.labelControl20.Text = "245阳性结果值：";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(127, 79);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(93, 14);
            this.labelControl21.TabIndex = 28;
            this.labelControl21.Text = "145阳性结果值：";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(132, 43);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(93, 14);
            this.labelControl22.TabIndex = 26;
            this.labelControl22.Text = "135阳性结果值：";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.txtgxy3);
            this.xtraTabPage5.Controls.Add(this.txtgxy2);
            this.xtraTabPage5.Controls.Add(this.txtgxy1);
            this.xtraTabPage5.Controls.Add(this.txtdxy);
            this.xtraTabPage5.Controls.Add(this.labelControl28);
            this.xtraTabPage5.Controls.Add(this.labelControl27);
            this.xtraTabPage5.Controls.Add(this.labelControl26);
            this.xtraTabPage5.Controls.Add(this.labelControl25);
            this.xtraTabPage5.Controls.Add(this.labelControl29);
            this.xtraTabPage5.Controls.Add(this.com_XYIsGroup);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(620, 617);
            this.xtraTabPage5.Text = "血压";
            // 
            // txtgxy3
            // 
            this.txtgxy3.Location = new System.Drawing.Point(262, 182);
            this.txtgxy3.Name = "txtgxy3";
            this.txtgxy3.Size = new System.Drawing.Size(201, 20);
            this.txtgxy3.TabIndex = 10;
            // 
            // txtgxy2
            // 
            this.txtgxy2.Location = new System.Drawing.Point(262, 146);
            this.txtgxy2.Name = "txtgxy2";
            this.txtgxy2.Size = new System.Drawing.Size(201, 20);
            this.txtgxy2.TabIndex = 9;
            // 
            // txtgxy1
            // 
            this.txtgxy1.Location = new System.Drawing.Point(262, 110);
            this.txtgxy1.Name = "txtgxy1";
            this.txtgxy1.Size = new System.Drawing.Size(201, 20);
            this.txtgxy1.TabIndex = 8;
            // 
            // txtdxy
            // 
            this.txtdxy.Location = new System.Drawing.Point(262, 72);
            this.txtdxy.Name = "txtdxy";
            this.txtdxy.Size = new System.Drawing.Size(201, 20);
            this.txtdxy.TabIndex = 7;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(98, 185);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(139, 14);
            this.labelControl28.TabIndex = 5;
            this.labelControl28.Text = "3级高血压时显示的文字：";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(98, 149);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(139, 14);
            this.labelControl27.TabIndex = 4;
            this.labelControl27.Text = "2级高血压时显示的文字：";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(98, 113);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(139, 14);
            this.labelControl26.TabIndex = 3;
            this.labelControl26.Text = "1级高血压时显示的文字：";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(120, 76);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(120, 14);
            this.labelControl25.TabIndex = 2;
            this.labelControl25.Text = "低血压时显示的文字：";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(134, 41);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(108, 14);
            this.labelControl29.TabIndex = 0;
            this.labelControl29.Text = "是否进行血压分组：";
            // 
            // com_XYIsGroup
            // 
            this.com_XYIsGroup.Location = new System.Drawing.Point(262, 37);
            this.com_XYIsGroup.Name = "com_XYIsGroup";
            this.com_XYIsGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_XYIsGroup.Properties.Items.AddRange(new object[] {
            "分组",
            "不分组"});
            this.com_XYIsGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_XYIsGroup.Size = new System.Drawing.Size(201, 20);
            this.com_XYIsGroup.TabIndex = 1;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.txtfpz);
            this.xtraTabPage6.Controls.Add(this.txtzcup);
            this.xtraTabPage6.Controls.Add(this.txtzcdown);
            this.xtraTabPage6.Controls.Add(this.txtjiaoqignUP);
            this.xtraTabPage6.Controls.Add(this.txtjiaoqing);
            this.xtraTabPage6.Controls.Add(this.txtchaozhong);
            this.xtraTabPage6.Controls.Add(this.txtfeipang);
            this.xtraTabPage6.Controls.Add(this.labelControl49);
            this.xtraTabPage6.Controls.Add(this.labelControl36);
            this.xtraTabPage6.Controls.Add(this.labelControl35);
            this.xtraTabPage6.Controls.Add(this.labelControl34);
            this.xtraTabPage6.Controls.Add(this.labelControl33);
            this.xtraTabPage6.Controls.Add(this.labelControl32);
            this.xtraTabPage6.Controls.Add(this.labelControl31);
            this.xtraTabPage6.Controls.Add(this.labelControl30);
            this.xtraTabPage6.Controls.Add(this.com_IsShowTZZS);
            this.xtraTabPage6.Controls.Add(this.labelControl24);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(620, 617);
            this.xtraTabPage6.Text = "体重指数";
            // 
            // txtfpz
            // 
            this.txtfpz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtfpz.Location = new System.Drawing.Point(278, 304);
            this.txtfpz.Name = "txtfpz";
            this.txtfpz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtfpz.Size = new System.Drawing.Size(202, 20);
            this.txtfpz.TabIndex = 22;
            // 
            // txtzcup
            // 
            this.txtzcup.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtzcup.Location = new System.Drawing.Point(278, 255);
            this.txtzcup.Name = "txtzcup";
            this.txtzcup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtzcup.Size = new System.Drawing.Size(201, 20);
            this.txtzcup.TabIndex = 21;
            // 
            // txtzcdown
            // 
            this.txtzcdown.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtzcdown.Location = new System.Drawing.Point(278, 218);
            this.txtzcdown.Name = "txtzcdown";
            this.txtzcdown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtzcdown.Size = new System.Drawing.Size(201, 20);
            this.txtzcdown.TabIndex = 20;
            // 
            // txtjiaoqignUP
            // 
            this.txtjiaoqignUP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtjiaoqignUP.Location = new System.Drawing.Point(278, 176);
            this.txtjiaoqignUP.Name = "txtjiaoqignUP";
            this.txtjiaoqignUP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtjiaoqignUP.Size = new System.Drawing.Size(201, 20);
            this.txtjiaoqignUP.TabIndex = 19;
            // 
            // txtjiaoqing
            // 
            this.txtjiaoqing.Location = new System.Drawing.Point(278, 141);
            this.txtjiaoqing.Name = "txtjiaoqing";
            this.txtjiaoqing.Size = new System.Drawing.Size(201, 20);
            this.txtjiaoqing.TabIndex = 13;
            // 
            // txtchaozhong
            // 
            this.txtchaozhong.Location = new System.Drawing.Point(278, 104);
            this.txtchaozhong.Name = "txtchaozhong";
            this.txtchaozhong.Size = new System.Drawing.Size(201, 20);
            this.txtchaozhong.TabIndex = 12;
            // 
            // txtfeipang
            // 
            this.txtfeipang.Location = new System.Drawing.Point(279, 66);
            this.txtfeipang.Name = "txtfeipang";
            this.txtfeipang.Size = new System.Drawing.Size(201, 20);
            this.txtfeipang.TabIndex = 11;
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(91, 316);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(156, 14);
            this.labelControl49.TabIndex = 10;
            this.labelControl49.Text = "体重指数肥胖下限（大于）：";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(76, 107);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(168, 14);
            this.labelControl36.TabIndex = 9;
            this.labelControl36.Text = "体重指数是超重时显示的文字：";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(76, 145);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(168, 14);
            this.labelControl35.TabIndex = 8;
            this.labelControl35.Text = "体重指数是较轻时显示的文字：";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(146, 182);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(108, 14);
            this.labelControl34.TabIndex = 7;
            this.labelControl34.Text = "体重指数较轻上限：";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(63, 259);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(180, 14);
            this.labelControl33.TabIndex = 6;
            this.labelControl33.Text = "体重指数正常上限（小于等于）：";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(62, 220);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(180, 14);
            this.labelControl32.TabIndex = 5;
            this.labelControl32.Text = "体重指数正常下限（大于等于）：";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(76, 299);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(168, 14);
            this.labelControl31.TabIndex = 4;
            this.labelControl31.Text = "体重指数超重上限（小于等于）";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(76, 70);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(168, 14);
            this.labelControl30.TabIndex = 3;
            this.labelControl30.Text = "体重指数是肥胖时显示的文字：";
            // 
            // com_IsShowTZZS
            // 
            this.com_IsShowTZZS.Location = new System.Drawing.Point(279, 28);
            this.com_IsShowTZZS.Name = "com_IsShowTZZS";
            this.com_IsShowTZZS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_IsShowTZZS.Properties.Items.AddRange(new object[] {
            "显示",
            "不显示"});
            this.com_IsShowTZZS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_IsShowTZZS.Size = new System.Drawing.Size(201, 20);
            this.com_IsShowTZZS.TabIndex = 2;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(132, 31);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(120, 14);
            this.labelControl24.TabIndex = 0;
            this.labelControl24.Text = "是否显示体重指数值：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(468, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 27);
            this.btnSave.TabIndex = 27;
            this.btnSave.Text = "确 认";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 646);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(626, 49);
            this.panelControl1.TabIndex = 1;
            // 
            // FrmLocalSysSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 695);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmLocalSysSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "本地参数设置";
            this.Load += new System.EventHandler(this.FrmLocalSysSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_IsShowTjlsjg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_ZJUI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_TJUI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_zydBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_tjlrqxmmc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_RegUI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_tjlrzjxj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_tjlrcfxj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_FrmOpati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_PaiduiFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_FontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpTheme.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboNameBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddressBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_pjPrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_tjPrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_zydPrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_sjPrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_barcodePrint.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarcodeW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarcodeH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarcodeY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarcodeX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarcodeDoubleColPrintPyl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_barcodeStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_IsShowGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_barcodeDoubleColPrint.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtygqy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyg25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyg15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyg245.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyg145.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtyg135.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtgxy3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgxy2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgxy1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdxy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_XYIsGroup.Properties)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfpz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtzcup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtzcdown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtjiaoqignUP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtjiaoqing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtchaozhong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfeipang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_IsShowTZZS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.TextEdit txtDepNumber;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SpinEdit spin_FontSize;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LookUpEdit lookUpTheme;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.ComboBoxEdit com_pjPrinterName;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit com_tjPrinterName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit com_sjPrinterName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit com_barcodePrint;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit com_zydPrinterName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit com_XYIsGroup;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraEditors.ComboBoxEdit com_IsShowTZZS;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.SpinEdit spin_FrmOpati;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.SpinEdit spin_PaiduiFontSize;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.TextEdit txtgxy3;
        private DevExpress.XtraEditors.TextEdit txtgxy2;
        private DevExpress.XtraEditors.TextEdit txtgxy1;
        private DevExpress.XtraEditors.TextEdit txtdxy;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txtfeipang;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.TextEdit txtjiaoqing;
        private DevExpress.XtraEditors.TextEdit txtchaozhong;
        private DevExpress.XtraEditors.ComboBoxEdit com_RegUI;
        private DevExpress.XtraEditors.ComboBoxEdit com_tjlrzjxj;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.ComboBoxEdit com_tjlrcfxj;
        private DevExpress.XtraEditors.ComboBoxEdit com_zydBack;
        private DevExpress.XtraEditors.ComboBoxEdit com_tjlrqxmmc;
        private DevExpress.XtraEditors.ComboBoxEdit com_TJUI;
        private DevExpress.XtraEditors.ComboBoxEdit com_ZJUI;
        private DevExpress.XtraEditors.ComboBoxEdit com_IsShowTjlsjg;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit com_IsShowGroup;
        private DevExpress.XtraEditors.ComboBoxEdit com_barcodeDoubleColPrint;
        private DevExpress.XtraEditors.ComboBoxEdit com_barcodeStyle;
        private DevExpress.XtraEditors.TextEdit txtyg25;
        private DevExpress.XtraEditors.TextEdit txtyg15;
        private DevExpress.XtraEditors.TextEdit txtyg245;
        private DevExpress.XtraEditors.TextEdit txtyg145;
        private DevExpress.XtraEditors.TextEdit txtyg135;
        private DevExpress.XtraEditors.TextEdit txtygqy;
        private DevExpress.XtraEditors.SpinEdit txtTopPos;
        private DevExpress.XtraEditors.SpinEdit txtLeftPos;
        private DevExpress.XtraEditors.SpinEdit txtbarcodeW;
        private DevExpress.XtraEditors.SpinEdit txtbarcodeH;
        private DevExpress.XtraEditors.SpinEdit txtbarcodeY;
        private DevExpress.XtraEditors.SpinEdit txtbarcodeX;
        private DevExpress.XtraEditors.SpinEdit txtbarcodeDoubleColPrintPyl;
        private DevExpress.XtraEditors.SpinEdit txtzcup;
        private DevExpress.XtraEditors.SpinEdit txtzcdown;
        private DevExpress.XtraEditors.SpinEdit txtjiaoqignUP;
        private DevExpress.XtraEditors.SpinEdit txtfpz;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.ComboBoxEdit cboNameBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.ComboBoxEdit cboAddressBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl51;
    }
}
