namespace CheckUpManager5.CardUI
{
    partial class FrmCardTypeList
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBottom = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.txtCardDiscount = new DevExpress.XtraEditors.CalcEdit();
            this.spinMoneyDown = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.spinMoneyUp = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.comByMoney = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.spinCountDown = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.spinCountUp = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.comUpByCount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.spinIntegralDown = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.spinIntegralUp = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comUpByIntegral = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.comUseState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupBottom)).BeginInit();
            this.groupBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMoneyDown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMoneyUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comByMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCountDown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCountUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comUpByCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIntegralDown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIntegralUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comUpByIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comUseState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBottom
            // 
            this.groupBottom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.groupBottom.Controls.Add(this.lookUpEdit1);
            this.groupBottom.Controls.Add(this.labelControl1);
            this.groupBottom.Controls.Add(this.btnClear);
            this.groupBottom.Controls.Add(this.txtCardDiscount);
            this.groupBottom.Controls.Add(this.spinMoneyDown);
            this.groupBottom.Controls.Add(this.labelControl16);
            this.groupBottom.Controls.Add(this.spinMoneyUp);
            this.groupBottom.Controls.Add(this.labelControl17);
            this.groupBottom.Controls.Add(this.comByMoney);
            this.groupBottom.Controls.Add(this.labelControl18);
            this.groupBottom.Controls.Add(this.spinCountDown);
            this.groupBottom.Controls.Add(this.labelControl13);
            this.groupBottom.Controls.Add(this.spinCountUp);
            this.groupBottom.Controls.Add(this.labelControl14);
            this.groupBottom.Controls.Add(this.comUpByCount);
            this.groupBottom.Controls.Add(this.labelControl15);
            this.groupBottom.Controls.Add(this.spinIntegralDown);
            this.groupBottom.Controls.Add(this.labelControl12);
            this.groupBottom.Controls.Add(this.spinIntegralUp);
            this.groupBottom.Controls.Add(this.labelControl6);
            this.groupBottom.Controls.Add(this.comUpByIntegral);
            this.groupBottom.Controls.Add(this.labelControl4);
            this.groupBottom.Controls.Add(this.labelControl10);
            this.groupBottom.Controls.Add(this.comUseState);
            this.groupBottom.Controls.Add(this.labelControl8);
            this.groupBottom.Controls.Add(this.btnCancel);
            this.groupBottom.Controls.Add(this.btnSaveAndExit);
            this.groupBottom.Controls.Add(this.btnSaveAndAdd);
            this.groupBottom.Controls.Add(this.txtMemo);
            this.groupBottom.Controls.Add(this.labelControl7);
            this.groupBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBottom.Location = new System.Drawing.Point(0, 0);
            this.groupBottom.Name = "groupBottom";
            this.groupBottom.Size = new System.Drawing.Size(815, 290);
            this.groupBottom.TabIndex = 26;
            this.groupBottom.Text = "执行操作";
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(172, 54);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.NullText = "";
            this.lookUpEdit1.Size = new System.Drawing.Size(130, 21);
            this.lookUpEdit1.TabIndex = 56;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(118, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 55;
            this.labelControl1.Text = "卡类型：";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(471, 230);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 54;
            this.btnClear.Text = "清空";

            // 
            // txtCardDiscount
            // 
            this.txtCardDiscount.Location = new System.Drawing.Point(394, 55);
            this.txtCardDiscount.Name = "txtCardDiscount";
            this.txtCardDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCardDiscount.Size = new System.Drawing.Size(130, 21);
            this.txtCardDiscount.TabIndex = 53;
            // 
            // spinMoneyDown
            // 
            this.spinMoneyDown.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMoneyDown.Location = new System.Drawing.Point(622, 136);
            this.spinMoneyDown.Name = "spinMoneyDown";
            this.spinMoneyDown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMoneyDown.Size = new System.Drawing.Size(130, 21);
            this.spinMoneyDown.TabIndex = 52;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(532, 136);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(84, 14);
            this.labelControl16.TabIndex = 51;
            this.labelControl16.Text = "消费金额下限：";
            // 
            // spinMoneyUp
            // 
            this.spinMoneyUp.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMoneyUp.Location = new System.Drawing.Point(394, 136);
            this.spinMoneyUp.Name = "spinMoneyUp";
            this.spinMoneyUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMoneyUp.Size = new System.Drawing.Size(130, 21);
            this.spinMoneyUp.TabIndex = 50;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(308, 136);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(84, 14);
            this.labelControl17.TabIndex = 49;
            this.labelControl17.Text = "消费金额上限：";
            // 
            // comByMoney
            // 
            this.comByMoney.Location = new System.Drawing.Point(172, 136);
            this.comByMoney.Name = "comByMoney";
            this.comByMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comByMoney.Size = new System.Drawing.Size(130, 21);
            this.comByMoney.TabIndex = 48;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(34, 136);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(132, 14);
            this.labelControl18.TabIndex = 47;
            this.labelControl18.Text = "是否根据消费金额升级：";
            // 
            // spinCountDown
            // 
            this.spinCountDown.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCountDown.Location = new System.Drawing.Point(622, 109);
            this.spinCountDown.Name = "spinCountDown";
            this.spinCountDown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCountDown.Size = new System.Drawing.Size(130, 21);
            this.spinCountDown.TabIndex = 46;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(532, 109);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(84, 14);
            this.labelControl13.TabIndex = 45;
            this.labelControl13.Text = "消费次数下限：";
            // 
            // spinCountUp
            // 
            this.spinCountUp.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCountUp.Location = new System.Drawing.Point(394, 109);
            this.spinCountUp.Name = "spinCountUp";
            this.spinCountUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCountUp.Size = new System.Drawing.Size(130, 21);
            this.spinCountUp.TabIndex = 44;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(308, 109);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(84, 14);
            this.labelControl14.TabIndex = 43;
            this.labelControl14.Text = "消费次数上限：";
            // 
            // comUpByCount
            // 
            this.comUpByCount.Location = new System.Drawing.Point(172, 109);
            this.comUpByCount.Name = "comUpByCount";
            this.comUpByCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comUpByCount.Size = new System.Drawing.Size(130, 21);
            this.comUpByCount.TabIndex = 42;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(34, 109);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(132, 14);
            this.labelControl15.TabIndex = 41;
            this.labelControl15.Text = "是否根据消费次数升级：";
            // 
            // spinIntegralDown
            // 
            this.spinIntegralDown.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinIntegralDown.Location = new System.Drawing.Point(622, 82);
            this.spinIntegralDown.Name = "spinIntegralDown";
            this.spinIntegralDown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinIntegralDown.Size = new System.Drawing.Size(130, 21);
            this.spinIntegralDown.TabIndex = 40;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(552, 82);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 39;
            this.labelControl12.Text = "积分下限：";
            // 
            // spinIntegralUp
            // 
            this.spinIntegralUp.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinIntegralUp.Location = new System.Drawing.Point(394, 82);
            this.spinIntegralUp.Name = "spinIntegralUp";
            this.spinIntegralUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinIntegralUp.Size = new System.Drawing.Size(130, 21);
            this.spinIntegralUp.TabIndex = 38;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(332, 83);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 37;
            this.labelControl6.Text = "积分上限：";
            // 
            // comUpByIntegral
            // 
            this.comUpByIntegral.Location = new System.Drawing.Point(172, 83);
            this.comUpByIntegral.Name = "comUpByIntegral";
            this.comUpByIntegral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comUpByIntegral.Size = new System.Drawing.Size(130, 21);
            this.comUpByIntegral.TabIndex = 36;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(58, 82);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(108, 14);
            this.labelControl4.TabIndex = 35;
            this.labelControl4.Text = "是否根据积分升级：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(332, 55);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 31;
            this.labelControl10.Text = "卡折扣率：";
            // 
            // comUseState
            // 
            this.comUseState.Location = new System.Drawing.Point(622, 55);
            this.comUseState.Name = "comUseState";
            this.comUseState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comUseState.Size = new System.Drawing.Size(130, 21);
            this.comUseState.TabIndex = 29;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(552, 55);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 28;
            this.labelControl8.Text = "使用状态：";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(578, 230);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "取消";
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Location = new System.Drawing.Point(348, 231);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAndExit.TabIndex = 20;
            this.btnSaveAndExit.Text = "保存并退出";
            // 
            // btnSaveAndAdd
            // 
            this.btnSaveAndAdd.Location = new System.Drawing.Point(227, 230);
            this.btnSaveAndAdd.Name = "btnSaveAndAdd";
            this.btnSaveAndAdd.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAndAdd.TabIndex = 19;
            this.btnSaveAndAdd.Text = "保存并新增";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(172, 168);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(580, 46);
            this.txtMemo.TabIndex = 18;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(130, 166);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Text = "备注：";
            // 
            // FrmCardTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 290);
            this.Controls.Add(this.groupBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCardTypeList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "卡类型明细操作";
            ((System.ComponentModel.ISupportInitialize)(this.groupBottom)).EndInit();
            this.groupBottom.ResumeLayout(false);
            this.groupBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMoneyDown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMoneyUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comByMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCountDown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCountUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comUpByCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIntegralDown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIntegralUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comUpByIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comUseState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion 

        private DevExpress.XtraEditors.GroupControl groupBottom;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.CalcEdit txtCardDiscount;
        private DevExpress.XtraEditors.SpinEdit spinMoneyDown;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SpinEdit spinMoneyUp;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.ComboBoxEdit comByMoney;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SpinEdit spinCountDown;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SpinEdit spinCountUp;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit comUpByCount;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SpinEdit spinIntegralDown;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SpinEdit spinIntegralUp;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit comUpByIntegral;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit comUseState;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndAdd;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
