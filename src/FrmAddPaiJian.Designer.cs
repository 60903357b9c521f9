namespace CheckUpManager5
{
    partial class FrmAddPaiJian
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dateNot1 = new DevExpress.XtraEditors.DateEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.dateNot5 = new DevExpress.XtraEditors.DateEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.dateNot6 = new DevExpress.XtraEditors.DateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.dateNot9 = new DevExpress.XtraEditors.DateEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.dateNot7 = new DevExpress.XtraEditors.DateEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.dateNot4 = new DevExpress.XtraEditors.DateEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.dateNot3 = new DevExpress.XtraEditors.DateEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.dateNot2 = new DevExpress.XtraEditors.DateEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.dateNot8 = new DevExpress.XtraEditors.DateEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.dateNot10 = new DevExpress.XtraEditors.DateEdit();
            this.btnSaveAndExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndAdd = new DevExpress.XtraEditors.SimpleButton();
            this.label14 = new System.Windows.Forms.Label();
            this.txtNum = new System.Windows.Forms.TextBox();
            this.dateEnd = new System.Windows.Forms.MonthCalendar();
            this.labStart = new System.Windows.Forms.Label();
            this.labEnd = new System.Windows.Forms.Label();
            this.btnSunday = new DevExpress.XtraEditors.SimpleButton();
            this.dateStart = new System.Windows.Forms.MonthCalendar();
            this.timePJ_Start = new DevExpress.XtraEditors.TimeEdit();
            this.timePJ_End = new DevExpress.XtraEditors.TimeEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot5.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot6.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot9.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot7.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot4.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot3.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot8.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot10.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePJ_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePJ_End.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(86, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 13;
            this.label1.Text = "开始日期";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(505, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 15;
            this.label2.Text = "结束日期";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(98, 233);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 16;
            this.label3.Text = "团体名称";
            // 
            // cmbGroup
            // 
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(161, 230);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(187, 20);
            this.cmbGroup.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 331);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 14);
            this.label4.TabIndex = 19;
            this.label4.Text = "不包含日期1";
            // 
            // dateNot1
            // 
            this.dateNot1.EditValue = null;
            this.dateNot1.Location = new System.Drawing.Point(114, 328);
            this.dateNot1.Name = "dateNot1";
            this.dateNot1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNot1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateNot1.Size = new System.Drawing.Size(112, 21);
            this.dateNot1.TabIndex = 18;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(840, 335);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 14);
            this.label5.TabIndex = 21;
            this.label5.Text = "不包含日期5";
            // 
            // dateNot5
            // 
            this.dateNot5.EditValue = null;
            this.dateNot5.Location = new System.Drawing.Point(922, 331);
            this.dateNot5.Name = "dateNot5";
            this.dateNot5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNot5.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateNot5.Size = new System.Drawing.Size(112, 21);
            this.dateNot5.TabIndex = 20;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(32, 378);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 14);
            this.label6.TabIndex = 23;
            this.label6.Text = "不包含日期6";
            // 
            // dateNot6
            // 
            this.dateNot6.EditValue = null;
            this.dateNot6.Location = new System.Drawing.Point(113, 375);
            this.dateNot6.Name = "dateNot6";
            this.dateNot6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNot6.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateNot6.Size = new System.Drawing.Size(112, 21);
            this.dateNot6.TabIndex = 22;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(638, 378);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 14);
            this.label7.TabIndex = 25;
            this.label7.Text = "不包含日期9";
            // 
            // dateNot9
            // 
            this.dateNot9.EditValue = null;
            this.dateNot9.Location = new System.Drawing.Point(720, 375);
            this.dateNot9.Name = "dateNot9";
            this.dateNot9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNot9.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateNot9.Size = new System.Drawing.Size(112, 21);
            this.dateNot9.TabIndex = 24;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(232, 378);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 14);
            this.label8.TabIndex = 27;
            this.label8.Text = "不包含日期7";
            // 
            // dateNot7
            // 
            this.dateNot7.EditValue = null;
            this.dateNot7.Location = new System.Drawing.Point(316, 375);
            this.dateNot7.Name = "dateNot7";
            this.dateNot7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNot7.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateNot7.Size = new System.Drawing.Size(112, 21);
            this.dateNot7.TabIndex = 26;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(638, 335);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 14);
            this.label9.TabIndex = 29;
            this.label9.Text = "不包含日期4";
            // 
            // dateNot4
            // 
            this.dateNot4.EditValue = null;
            this.dateNot4.Location = new System.Drawing.Point(720, 332);
            this.dateNot4.Name = "dateNot4";
            this.dateNot4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNot4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateNot4.Size = new System.Drawing.Size(112, 21);
            this.dateNot4.TabIndex = 28;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(436, 334);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 14);
            this.label10.TabIndex = 31;
            this.label10.Text = "不包含日期3";
            // 
            // dateNot3
            // 
            this.dateNot3.EditValue = null;
            this.dateNot3.Location = new System.Drawing.Point(518, 331);
            this.dateNot3.Name = "dateNot3";
            this.dateNot3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNot3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateNot3.Size = new System.Drawing.Size(112, 21);
            this.dateNot3.TabIndex = 30;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(234, 334);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 14);
            this.label11.TabIndex = 33;
            this.label11.Text = "不包含日期2";
            // 
            // dateNot2
            // 
            this.dateNot2.EditValue = null;
            this.dateNot2.Location = new System.Drawing.Point(316, 331);
            this.dateNot2.Name = "dateNot2";
            this.dateNot2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNot2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateNot2.Size = new System.Drawing.Size(112, 21);
            this.dateNot2.TabIndex = 32;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(436, 378);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 14);
            this.label12.TabIndex = 35;
            this.label12.Text = "不包含日期8";
            // 
            // dateNot8
            // 
            this.dateNot8.EditValue = null;
            this.dateNot8.Location = new System.Drawing.Point(518, 375);
            this.dateNot8.Name = "dateNot8";
            this.dateNot8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNot8.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateNot8.Size = new System.Drawing.Size(112, 21);
            this.dateNot8.TabIndex = 34;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(840, 378);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(81, 14);
            this.label13.TabIndex = 37;
            this.label13.Text = "不包含日期10";
            // 
            // dateNot10
            // 
            this.dateNot10.EditValue = null;
            this.dateNot10.Location = new System.Drawing.Point(922, 371);
            this.dateNot10.Name = "dateNot10";
            this.dateNot10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNot10.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateNot10.Size = new System.Drawing.Size(112, 21);
            this.dateNot10.TabIndex = 36;
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Location = new System.Drawing.Point(782, 448);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAndExit.TabIndex = 40;
            this.btnSaveAndExit.Text = "保存并退出";
            this.btnSaveAndExit.Click += new System.EventHandler(this.btnSaveAndExit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(902, 448);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 39;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveAndAdd
            // 
            this.btnSaveAndAdd.Location = new System.Drawing.Point(660, 448);
            this.btnSaveAndAdd.Name = "btnSaveAndAdd";
            this.btnSaveAndAdd.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAndAdd.TabIndex = 38;
            this.btnSaveAndAdd.Text = "保存并新添";
            this.btnSaveAndAdd.Click += new System.EventHandler(this.btnSaveAndAdd_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(455, 236);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 14);
            this.label14.TabIndex = 41;
            this.label14.Text = "总人数";
            // 
            // txtNum
            // 
            this.txtNum.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.txtNum.Location = new System.Drawing.Point(518, 233);
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(187, 21);
            this.txtNum.TabIndex = 42;
            this.txtNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNum_KeyPress);
            // 
            // dateEnd
            // 
            this.dateEnd.Location = new System.Drawing.Point(508, 27);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.TabIndex = 44;
            this.dateEnd.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.dateEnd_DateSelected);
            // 
            // labStart
            // 
            this.labStart.AutoSize = true;
            this.labStart.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStart.ForeColor = System.Drawing.Color.Red;
            this.labStart.Location = new System.Drawing.Point(96, 181);
            this.labStart.Name = "labStart";
            this.labStart.Size = new System.Drawing.Size(45, 25);
            this.labStart.TabIndex = 45;
            this.labStart.Text = "abc";
            // 
            // labEnd
            // 
            this.labEnd.AutoSize = true;
            this.labEnd.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labEnd.ForeColor = System.Drawing.Color.Red;
            this.labEnd.Location = new System.Drawing.Point(453, 181);
            this.labEnd.Name = "labEnd";
            this.labEnd.Size = new System.Drawing.Size(45, 25);
            this.labEnd.TabIndex = 46;
            this.labEnd.Text = "abc";
            // 
            // btnSunday
            // 
            this.btnSunday.Location = new System.Drawing.Point(934, 285);
            this.btnSunday.Name = "btnSunday";
            this.btnSunday.Size = new System.Drawing.Size(78, 23);
            this.btnSunday.TabIndex = 47;
            this.btnSunday.Text = "不包含周日";
            this.btnSunday.Click += new System.EventHandler(this.btnSunday_Click);
            // 
            // dateStart
            // 
            this.dateStart.Location = new System.Drawing.Point(89, 27);
            this.dateStart.Name = "dateStart";
            this.dateStart.TabIndex = 48;
            this.dateStart.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.dateStart_DateSelected);
            // 
            // timePJ_Start
            // 
            this.timePJ_Start.EditValue = new System.DateTime(2008, 7, 20, 0, 0, 0, 0);
            this.timePJ_Start.Location = new System.Drawing.Point(370, 43);
            this.timePJ_Start.Name = "timePJ_Start";
            this.timePJ_Start.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.timePJ_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timePJ_Start.Properties.ReadOnly = true;
            this.timePJ_Start.Size = new System.Drawing.Size(115, 21);
            this.timePJ_Start.TabIndex = 49;
            this.timePJ_Start.EditValueChanged += new System.EventHandler(this.timePJ_Start_EditValueChanged);
            // 
            // timePJ_End
            // 
            this.timePJ_End.EditValue = new System.DateTime(2008, 7, 20, 0, 0, 0, 0);
            this.timePJ_End.Location = new System.Drawing.Point(789, 43);
            this.timePJ_End.Name = "timePJ_End";
            this.timePJ_End.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.timePJ_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timePJ_End.Properties.ReadOnly = true;
            this.timePJ_End.Size = new System.Drawing.Size(122, 21);
            this.timePJ_End.TabIndex = 50;
            this.timePJ_End.EditValueChanged += new System.EventHandler(this.timePJ_End_EditValueChanged);
            // 
            // FrmAddPaiJian
            // 
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1051, 508);
            this.Controls.Add(this.timePJ_End);
            this.Controls.Add(this.timePJ_Start);
            this.Controls.Add(this.dateStart);
            this.Controls.Add(this.btnSunday);
            this.Controls.Add(this.labEnd);
            this.Controls.Add(this.labStart);
            this.Controls.Add(this.dateEnd);
            this.Controls.Add(this.txtNum);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.btnSaveAndExit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSaveAndAdd);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.dateNot10);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.dateNot8);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dateNot2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dateNot3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dateNot4);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dateNot7);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dateNot9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dateNot6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dateNot5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dateNot1);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "FrmAddPaiJian";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "安排体检";
            this.Load += new System.EventHandler(this.FrmAddPaiJian_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateNot1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot5.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot6.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot9.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot7.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot4.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot3.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot8.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot10.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNot10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePJ_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePJ_End.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.DateEdit dateNot1;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.DateEdit dateNot5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.DateEdit dateNot6;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.DateEdit dateNot9;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.DateEdit dateNot7;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.DateEdit dateNot4;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.DateEdit dateNot3;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.DateEdit dateNot2;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.DateEdit dateNot8;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.DateEdit dateNot10;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndAdd;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtNum;
        private System.Windows.Forms.MonthCalendar dateEnd;
        private System.Windows.Forms.Label labStart;
        private System.Windows.Forms.Label labEnd;
        private DevExpress.XtraEditors.SimpleButton btnSunday;
        private System.Windows.Forms.MonthCalendar dateStart;
        private DevExpress.XtraEditors.TimeEdit timePJ_Start;
        private DevExpress.XtraEditors.TimeEdit timePJ_End;
    }
}
