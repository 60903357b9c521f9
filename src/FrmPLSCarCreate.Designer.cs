namespace CheckUpManager5
{
    partial class FrmPLSCarCreate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtKcode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddess = new DevExpress.XtraEditors.TextEdit();
            this.cmbKtype = new DevExpress.XtraEditors.LookUpEdit();
            this.d2 = new DevExpress.XtraEditors.DateEdit();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.d1 = new DevExpress.XtraEditors.DateEdit();
            this.cmbState = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbLkr = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.btnSixM = new DevExpress.XtraEditors.SimpleButton();
            this.BtnOneYear = new DevExpress.XtraEditors.SimpleButton();
            this.btnTwoYear = new DevExpress.XtraEditors.SimpleButton();
            this.btnThreeYear = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoreYear = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAndExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAndClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnKTypeManager = new DevExpress.XtraEditors.SimpleButton();
            this.txtPwd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblmoney = new System.Windows.Forms.Label();
            this.chkPrint = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.textCode2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btnPrints = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtKcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKtype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLkr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCode2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(64, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "卡号：";
            // 
            // txtKcode
            // 
            this.txtKcode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtKcode.Location = new System.Drawing.Point(113, 21);
            this.txtKcode.Name = "txtKcode";
            this.txtKcode.Size = new System.Drawing.Size(177, 21);
            this.txtKcode.TabIndex = 0;
            this.txtKcode.Enter += new System.EventHandler(this.txtKcode_Enter);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(40, 53);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "发卡时间：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(64, 81);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "金额：";
            // 
            // txtMoney
            // 
            this.txtMoney.Location = new System.Drawing.Point(113, 79);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(100, 21);
            this.txtMoney.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(52, 111);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "有效期：";
            // 
            // txtAddess
            // 
            this.txtAddess.Location = new System.Drawing.Point(113, 195);
            this.txtAddess.Name = "txtAddess";
            this.txtAddess.Size = new System.Drawing.Size(333, 21);
            this.txtAddess.TabIndex = 13;
            // 
            // cmbKtype
            // 
            this.cmbKtype.Location = new System.Drawing.Point(113, 137);
            this.cmbKtype.Name = "cmbKtype";
            this.cmbKtype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKtype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CARD_TYPE_DETAIL_ID", "Name4", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CARD_TYPE_NAME", "卡类型", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CARD_DISCOUNT", "折扣", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.cmbKtype.Properties.NullText = "";
            this.cmbKtype.Size = new System.Drawing.Size(100, 21);
            this.cmbKtype.TabIndex = 10;
            // 
            // d2
            // 
            this.d2.EditValue = new System.DateTime(2009, 9, 7, 0, 0, 0, 0);
            this.d2.Location = new System.Drawing.Point(113, 108);
            this.d2.Name = "d2";
            this.d2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.d2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.d2.Size = new System.Drawing.Size(100, 21);
            this.d2.TabIndex = 4;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(113, 255);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(333, 109);
            this.txtMemo.TabIndex = 15;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(40, 140);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "发卡类型：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(52, 168);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "领卡人：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(40, 196);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "发卡单位：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(291, 162);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "卡状态：";
            // 
            // d1
            // 
            this.d1.EditValue = new System.DateTime(2009, 9, 7, 0, 0, 0, 0);
            this.d1.Location = new System.Drawing.Point(113, 50);
            this.d1.Name = "d1";
            this.d1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.d1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.d1.Size = new System.Drawing.Size(100, 21);
            this.d1.TabIndex = 2;
            // 
            // cmbState
            // 
            this.cmbState.Location = new System.Drawing.Point(345, 159);
            this.cmbState.Name = "cmbState";
            this.cmbState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbState.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "状态", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_ID", "Name13", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.cmbState.Properties.NullText = "";
            this.cmbState.Size = new System.Drawing.Size(100, 21);
            this.cmbState.TabIndex = 12;
            // 
            // cmbLkr
            // 
            this.cmbLkr.Location = new System.Drawing.Point(113, 166);
            this.cmbLkr.Name = "cmbLkr";
            this.cmbLkr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLkr.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("REAL_NAME", "操作员", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WORKER_ID", "Name11", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.cmbLkr.Properties.NullText = "";
            this.cmbLkr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbLkr.Size = new System.Drawing.Size(100, 21);
            this.cmbLkr.TabIndex = 11;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(64, 257);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "备注：";
            // 
            // btnSixM
            // 
            this.btnSixM.Location = new System.Drawing.Point(228, 108);
            this.btnSixM.Name = "btnSixM";
            this.btnSixM.Size = new System.Drawing.Size(42, 23);
            this.btnSixM.TabIndex = 5;
            this.btnSixM.Text = "半年";
            this.btnSixM.Click += new System.EventHandler(this.btnSixM_Click);
            // 
            // BtnOneYear
            // 
            this.BtnOneYear.Location = new System.Drawing.Point(272, 108);
            this.BtnOneYear.Name = "BtnOneYear";
            this.BtnOneYear.Size = new System.Drawing.Size(42, 23);
            this.BtnOneYear.TabIndex = 6;
            this.BtnOneYear.Text = "一年";
            this.BtnOneYear.Click += new System.EventHandler(this.BtnOneYear_Click);
            // 
            // btnTwoYear
            // 
            this.btnTwoYear.Location = new System.Drawing.Point(316, 108);
            this.btnTwoYear.Name = "btnTwoYear";
            this.btnTwoYear.Size = new System.Drawing.Size(42, 23);
            this.btnTwoYear.TabIndex = 7;
            this.btnTwoYear.Text = "两年";
            this.btnTwoYear.Click += new System.EventHandler(this.btnTwoYear_Click);
            // 
            // btnThreeYear
            // 
            this.btnThreeYear.Location = new System.Drawing.Point(360, 108);
            this.btnThreeYear.Name = "btnThreeYear";
            this.btnThreeYear.Size = new System.Drawing.Size(42, 23);
            this.btnThreeYear.TabIndex = 8;
            this.btnThreeYear.Text = "三年";
            this.btnThreeYear.Click += new System.EventHandler(this.btnThreeYear_Click);
            // 
            // btnMoreYear
            // 
            this.btnMoreYear.Location = new System.Drawing.Point(404, 108);
            this.btnMoreYear.Name = "btnMoreYear";
            this.btnMoreYear.Size = new System.Drawing.Size(42, 23);
            this.btnMoreYear.TabIndex = 9;
            this.btnMoreYear.Text = "五年";
            this.btnMoreYear.Click += new System.EventHandler(this.btnMoreYear_Click);
            // 
            // btnAddAndExit
            // 
            this.btnAddAndExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAddAndExit.Location = new System.Drawing.Point(404, 432);
            this.btnAddAndExit.Name = "btnAddAndExit";
            this.btnAddAndExit.Size = new System.Drawing.Size(75, 23);
            this.btnAddAndExit.TabIndex = 17;
            this.btnAddAndExit.Text = "关 闭";
            this.btnAddAndExit.Click += new System.EventHandler(this.btnAddAndExit_Click);
            // 
            // btnAddAndClear
            // 
            this.btnAddAndClear.Location = new System.Drawing.Point(228, 432);
            this.btnAddAndClear.Name = "btnAddAndClear";
            this.btnAddAndClear.Size = new System.Drawing.Size(75, 23);
            this.btnAddAndClear.TabIndex = 16;
            this.btnAddAndClear.Text = "保存并新增";
            this.btnAddAndClear.Click += new System.EventHandler(this.btnAddAndClear_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Location = new System.Drawing.Point(137, 432);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(75, 23);
            this.btnClearAll.TabIndex = 18;
            this.btnClearAll.Text = "清空所有";
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnKTypeManager
            // 
            this.btnKTypeManager.Location = new System.Drawing.Point(40, 432);
            this.btnKTypeManager.Name = "btnKTypeManager";
            this.btnKTypeManager.Size = new System.Drawing.Size(75, 23);
            this.btnKTypeManager.TabIndex = 19;
            this.btnKTypeManager.Text = "卡类型管理";
            this.btnKTypeManager.Click += new System.EventHandler(this.btnKTypeManager_Click);
            // 
            // txtPwd
            // 
            this.txtPwd.EditValue = "000000";
            this.txtPwd.Location = new System.Drawing.Point(113, 224);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Size = new System.Drawing.Size(100, 21);
            this.txtPwd.TabIndex = 14;
            this.txtPwd.Enter += new System.EventHandler(this.txtPwd_Enter);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(64, 227);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "密码：";
            // 
            // lblmoney
            // 
            this.lblmoney.AutoSize = true;
            this.lblmoney.ForeColor = System.Drawing.Color.Red;
            this.lblmoney.Location = new System.Drawing.Point(218, 82);
            this.lblmoney.Name = "lblmoney";
            this.lblmoney.Size = new System.Drawing.Size(0, 14);
            this.lblmoney.TabIndex = 20;
            // 
            // chkPrint
            // 
            this.chkPrint.Location = new System.Drawing.Point(316, 407);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Properties.Caption = "保存是是否打印票据";
            this.chkPrint.Size = new System.Drawing.Size(138, 19);
            this.chkPrint.TabIndex = 21;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 394);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "姓名：";
            this.labelControl2.Visible = false;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(64, 391);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(100, 21);
            this.txtName.TabIndex = 1;
            this.txtName.Visible = false;
            // 
            // textCode2
            // 
            this.textCode2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textCode2.Location = new System.Drawing.Point(317, 21);
            this.textCode2.Name = "textCode2";
            this.textCode2.Size = new System.Drawing.Size(177, 21);
            this.textCode2.TabIndex = 0;
            this.textCode2.Enter += new System.EventHandler(this.txtKcode_Enter);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(295, 25);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(18, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "==";
            this.labelControl11.Visible = false;
            // 
            // btnPrints
            // 
            this.btnPrints.Location = new System.Drawing.Point(316, 432);
            this.btnPrints.Name = "btnPrints";
            this.btnPrints.Size = new System.Drawing.Size(75, 23);
            this.btnPrints.TabIndex = 16;
            this.btnPrints.Text = "打印票据";
            this.btnPrints.Click += new System.EventHandler(this.btnPrints_Click);
            // 
            // FrmPLSCarCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAddAndExit;
            this.ClientSize = new System.Drawing.Size(505, 467);
            this.Controls.Add(this.chkPrint);
            this.Controls.Add(this.lblmoney);
            this.Controls.Add(this.btnKTypeManager);
            this.Controls.Add(this.btnClearAll);
            this.Controls.Add(this.btnPrints);
            this.Controls.Add(this.btnAddAndClear);
            this.Controls.Add(this.btnAddAndExit);
            this.Controls.Add(this.btnThreeYear);
            this.Controls.Add(this.btnMoreYear);
            this.Controls.Add(this.BtnOneYear);
            this.Controls.Add(this.btnTwoYear);
            this.Controls.Add(this.btnSixM);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.cmbState);
            this.Controls.Add(this.cmbLkr);
            this.Controls.Add(this.cmbKtype);
            this.Controls.Add(this.txtAddess);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.textCode2);
            this.Controls.Add(this.txtKcode);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.Name = "FrmPLSCarCreate";
            this.Text = "批量创建卡";
            this.Load += new System.EventHandler(this.FrmPLSCarCreate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtKcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKtype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLkr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCode2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtKcode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtMoney;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtAddess;
        private DevExpress.XtraEditors.LookUpEdit cmbKtype;
        private DevExpress.XtraEditors.DateEdit d2;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit d1;
        private DevExpress.XtraEditors.LookUpEdit cmbState;
        private DevExpress.XtraEditors.LookUpEdit cmbLkr;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton btnSixM;
        private DevExpress.XtraEditors.SimpleButton BtnOneYear;
        private DevExpress.XtraEditors.SimpleButton btnTwoYear;
        private DevExpress.XtraEditors.SimpleButton btnThreeYear;
        private DevExpress.XtraEditors.SimpleButton btnMoreYear;
        private DevExpress.XtraEditors.SimpleButton btnAddAndExit;
        private DevExpress.XtraEditors.SimpleButton btnAddAndClear;
        private DevExpress.XtraEditors.SimpleButton btnClearAll;
        private DevExpress.XtraEditors.SimpleButton btnKTypeManager;
        private DevExpress.XtraEditors.TextEdit txtPwd;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.Label lblmoney;
        private DevExpress.XtraEditors.CheckEdit chkPrint;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit textCode2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton btnPrints;
    }
}
