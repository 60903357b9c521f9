namespace CheckUpManager5
{
    partial class FrmOutSotreAcs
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
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.btnEditWPMC = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtInNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtDwNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDW = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtGG = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnEditStoreMC = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDqkc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lW_ConSulutControl1 = new SurePostion.LW_ConSulutControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtPH = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditWPMC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDwNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditStoreMC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDqkc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPH.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(547, 267);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 51;
            this.btnOK.Text = "确 认";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(127, 169);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(507, 78);
            this.memoEdit1.TabIndex = 50;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(82, 171);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 49;
            this.labelControl12.Text = "备注：";
            // 
            // btnEditWPMC
            // 
            this.btnEditWPMC.Location = new System.Drawing.Point(127, 21);
            this.btnEditWPMC.Name = "btnEditWPMC";
            this.btnEditWPMC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditWPMC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEditWPMC.Size = new System.Drawing.Size(175, 20);
            this.btnEditWPMC.TabIndex = 42;
            this.btnEditWPMC.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditWPMC_ButtonClick);
            this.btnEditWPMC.DoubleClick += new System.EventHandler(this.btnEditWPMC_DoubleClick);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(58, 23);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 41;
            this.labelControl8.Text = "物品名称：";
            // 
            // txtInNum
            // 
            this.txtInNum.EditValue = "0";
            this.txtInNum.Location = new System.Drawing.Point(128, 58);
            this.txtInNum.Name = "txtInNum";
            this.txtInNum.Size = new System.Drawing.Size(175, 20);
            this.txtInNum.TabIndex = 38;
            this.txtInNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInNum_KeyPress);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(58, 60);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 37;
            this.labelControl6.Text = "出库数量：";
            // 
            // txtDwNum
            // 
            this.txtDwNum.Enabled = false;
            this.txtDwNum.Location = new System.Drawing.Point(460, 132);
            this.txtDwNum.Name = "txtDwNum";
            this.txtDwNum.Size = new System.Drawing.Size(175, 20);
            this.txtDwNum.TabIndex = 34;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(326, 134);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(120, 14);
            this.labelControl4.TabIndex = 33;
            this.labelControl4.Text = "一个单位包含的数量：";
            // 
            // txtDW
            // 
            this.txtDW.Enabled = false;
            this.txtDW.Location = new System.Drawing.Point(128, 132);
            this.txtDW.Name = "txtDW";
            this.txtDW.Size = new System.Drawing.Size(175, 20);
            this.txtDW.TabIndex = 32;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(82, 134);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 31;
            this.labelControl3.Text = "单位：";
            // 
            // txtGG
            // 
            this.txtGG.Enabled = false;
            this.txtGG.Location = new System.Drawing.Point(128, 95);
            this.txtGG.Name = "txtGG";
            this.txtGG.Size = new System.Drawing.Size(175, 20);
            this.txtGG.TabIndex = 30;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(82, 97);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "规格：";
            // 
            // btnEditStoreMC
            // 
            this.btnEditStoreMC.Location = new System.Drawing.Point(460, 21);
            this.btnEditStoreMC.Name = "btnEditStoreMC";
            this.btnEditStoreMC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditStoreMC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEditStoreMC.Size = new System.Drawing.Size(175, 20);
            this.btnEditStoreMC.TabIndex = 28;
            this.btnEditStoreMC.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditStoreMC_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(386, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "仓库名称：";
            // 
            // txtDqkc
            // 
            this.txtDqkc.EditValue = "0";
            this.txtDqkc.Enabled = false;
            this.txtDqkc.Location = new System.Drawing.Point(460, 58);
            this.txtDqkc.Name = "txtDqkc";
            this.txtDqkc.Size = new System.Drawing.Size(175, 20);
            this.txtDqkc.TabIndex = 53;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(386, 60);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 52;
            this.labelControl5.Text = "当前库存：";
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
            this.lW_ConSulutControl1.LikePlace = SurePostion.LW_ConSulutControl.EnumLikePlace.All;
            this.lW_ConSulutControl1.Location = new System.Drawing.Point(0, 0);
            this.lW_ConSulutControl1.Name = "LW_ConSulutControl";
            this.lW_ConSulutControl1.RecordCountsPostion = true;
            this.lW_ConSulutControl1.SelectMode = SurePostion.LW_ConSulutControl.EnumSelectMode.Single;
            this.lW_ConSulutControl1.SelectRows = null;
            this.lW_ConSulutControl1.SetGridValues = null;
            this.lW_ConSulutControl1.ShowExprotButton = false;
            this.lW_ConSulutControl1.ShowGridAdviceFilterPanel = true;
            this.lW_ConSulutControl1.ShowGridFindPanel = true;
            this.lW_ConSulutControl1.ShowRecordCount = true;
            this.lW_ConSulutControl1.ShowRefreshButton = true;
            this.lW_ConSulutControl1.ShowTree = true;
            this.lW_ConSulutControl1.Size = new System.Drawing.Size(22, 26);
            this.lW_ConSulutControl1.TabIndex = 0;
            this.lW_ConSulutControl1.TreeDataSource = null;
            this.lW_ConSulutControl1.TreeKeyFiledName = null;
            this.lW_ConSulutControl1.TreeParentFieldName = null;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(386, 97);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 55;
            this.labelControl7.Text = "物品批号：";
            // 
            // txtPH
            // 
            this.txtPH.Enabled = false;
            this.txtPH.Location = new System.Drawing.Point(460, 95);
            this.txtPH.Name = "txtPH";
            this.txtPH.Size = new System.Drawing.Size(175, 20);
            this.txtPH.TabIndex = 54;
            // 
            // FrmOutSotreAcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 316);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtPH);
            this.Controls.Add(this.txtDqkc);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.btnEditWPMC);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.txtInNum);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtDwNum);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtDW);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtGG);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnEditStoreMC);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmOutSotreAcs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "出库明细操作";
            this.Load += new System.EventHandler(this.FrmOutSotreAcs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditWPMC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDwNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditStoreMC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDqkc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPH.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ButtonEdit btnEditWPMC;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtInNum;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtDwNum;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtDW;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtGG;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit btnEditStoreMC;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private SurePostion.LW_ConSulutControl lW_ConSulutControl1;
        private DevExpress.XtraEditors.TextEdit txtDqkc;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtPH;
    }
}
