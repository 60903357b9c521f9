namespace CheckUpManager5
{
    partial class FrmKStoHCAcs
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
            this.btnEdtHCMC1 = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinXHL = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinTS = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lW_ConSulutControl1 = new SurePostion.LW_ConSulutControl();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdtHCMC1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinXHL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTS.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEdtHCMC1
            // 
            this.btnEdtHCMC1.Location = new System.Drawing.Point(90, 30);
            this.btnEdtHCMC1.Name = "btnEdtHCMC1";
            this.btnEdtHCMC1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEdtHCMC1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEdtHCMC1.Size = new System.Drawing.Size(229, 21);
            this.btnEdtHCMC1.TabIndex = 3;
            this.btnEdtHCMC1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEdtHCMC1_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(27, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "耗材名称：";
            // 
            // spinXHL
            // 
            this.spinXHL.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinXHL.Location = new System.Drawing.Point(90, 68);
            this.spinXHL.Name = "spinXHL";
            this.spinXHL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinXHL.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinXHL.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinXHL.Size = new System.Drawing.Size(68, 21);
            this.spinXHL.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(39, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "消耗量：";
            // 
            // spinTS
            // 
            this.spinTS.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTS.Location = new System.Drawing.Point(251, 68);
            this.spinTS.Name = "spinTS";
            this.spinTS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTS.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinTS.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinTS.Size = new System.Drawing.Size(68, 21);
            this.spinTS.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(209, 71);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "天数：";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(244, 113);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 19;
            this.btnOK.Text = "确认耗材";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
            this.lW_ConSulutControl1.IBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.lW_ConSulutControl1.IControlBox = true;
            this.lW_ConSulutControl1.IHeight = 400;
            this.lW_ConSulutControl1.IMaximizeBox = false;
            this.lW_ConSulutControl1.IMinimizeBox = false;
            this.lW_ConSulutControl1.IState = System.Windows.Forms.FormWindowState.Normal;
            this.lW_ConSulutControl1.ITitle = "数据参照";
            this.lW_ConSulutControl1.IWidth = 600;
            this.lW_ConSulutControl1.LikePlace = SurePostion.LW_ConSulutControl.EnumLikePlace.Under;
            this.lW_ConSulutControl1.Location = new System.Drawing.Point(0, 0);
            this.lW_ConSulutControl1.Name = "LW_ConSulutControl";
            this.lW_ConSulutControl1.RecordCountsPostion = true;
            this.lW_ConSulutControl1.SelectMode = SurePostion.LW_ConSulutControl.EnumSelectMode.One;
            this.lW_ConSulutControl1.SelectRows = null;
            this.lW_ConSulutControl1.SetGridValues = null;
            this.lW_ConSulutControl1.ShowExprotButton = false;
            this.lW_ConSulutControl1.ShowRecordCount = true;
            this.lW_ConSulutControl1.ShowRefreshButton = true;
            this.lW_ConSulutControl1.ShowTree = true;
            this.lW_ConSulutControl1.Size = new System.Drawing.Size(22, 26);
            this.lW_ConSulutControl1.TabIndex = 0;
            this.lW_ConSulutControl1.TreeDataSource = null;
            this.lW_ConSulutControl1.TreeKeyFiledName = null;
            this.lW_ConSulutControl1.TreeParentFieldName = null;
            // 
            // FrmKStoHCAcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 158);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.spinTS);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.spinXHL);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnEdtHCMC1);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmKStoHCAcs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择耗材";
            this.Load += new System.EventHandler(this.FrmKStoHCAcs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnEdtHCMC1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinXHL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTS.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit btnEdtHCMC1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinXHL;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinTS;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private SurePostion.LW_ConSulutControl lW_ConSulutControl1;
       
    }
}
