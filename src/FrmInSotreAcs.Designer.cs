namespace CheckUpManager5
{
    partial class FrmInSotreAcs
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
            this.btnEditStoreMC = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtGG = new DevExpress.XtraEditors.TextEdit();
            this.txtDW = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDwNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtInNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtGhdw = new DevExpress.XtraEditors.TextEdit();
            this.btnEditWPMC = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtYhr = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtCgr = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtRkr = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lW_ConSulutControl1 = new SurePostion.LW_ConSulutControl();
            this.txtYXQ = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtPH = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtXSJ = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditStoreMC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDwNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGhdw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditWPMC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYhr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCgr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRkr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYXQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXSJ.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEditStoreMC
            // 
            this.btnEditStoreMC.Location = new System.Drawing.Point(104, 26);
            this.btnEditStoreMC.Name = "btnEditStoreMC";
            this.btnEditStoreMC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditStoreMC.Size = new System.Drawing.Size(175, 20);
            this.btnEditStoreMC.TabIndex = 3;
            this.btnEditStoreMC.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditStoreMC_ButtonClick);
            this.btnEditStoreMC.DoubleClick += new System.EventHandler(this.btnEditStoreMC_DoubleClick);
            this.btnEditStoreMC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnEditStoreMC_KeyDown);
            this.btnEditStoreMC.Leave += new System.EventHandler(this.btnEditStoreMC_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(30, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "仓库名称：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(54, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "规格：";
            // 
            // txtGG
            // 
            this.txtGG.Enabled = false;
            this.txtGG.Location = new System.Drawing.Point(103, 62);
            this.txtGG.Name = "txtGG";
            this.txtGG.Size = new System.Drawing.Size(175, 20);
            this.txtGG.TabIndex = 5;
            // 
            // txtDW
            // 
            this.txtDW.Enabled = false;
            this.txtDW.Location = new System.Drawing.Point(436, 62);
            this.txtDW.Name = "txtDW";
            this.txtDW.Size = new System.Drawing.Size(175, 20);
            this.txtDW.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(386, 65);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "单位：";
            // 
            // txtDwNum
            // 
            this.txtDwNum.Enabled = false;
            this.txtDwNum.Location = new System.Drawing.Point(435, 98);
            this.txtDwNum.Name = "txtDwNum";
            this.txtDwNum.Size = new System.Drawing.Size(175, 20);
            this.txtDwNum.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(302, 101);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(120, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "一个单位包含的数量：";
            // 
            // txtInNum
            // 
            this.txtInNum.EditValue = "0";
            this.txtInNum.Location = new System.Drawing.Point(104, 206);
            this.txtInNum.Name = "txtInNum";
            this.txtInNum.Size = new System.Drawing.Size(175, 20);
            this.txtInNum.TabIndex = 13;
            this.txtInNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInNum_KeyPress);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(30, 209);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "入库数量：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(30, 281);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "供货单位：";
            // 
            // txtGhdw
            // 
            this.txtGhdw.Location = new System.Drawing.Point(103, 278);
            this.txtGhdw.Name = "txtGhdw";
            this.txtGhdw.Size = new System.Drawing.Size(507, 20);
            this.txtGhdw.TabIndex = 15;
            // 
            // btnEditWPMC
            // 
            this.btnEditWPMC.Location = new System.Drawing.Point(435, 26);
            this.btnEditWPMC.Name = "btnEditWPMC";
            this.btnEditWPMC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditWPMC.Size = new System.Drawing.Size(175, 20);
            this.btnEditWPMC.TabIndex = 17;
            this.btnEditWPMC.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditWPMC_ButtonClick);
            this.btnEditWPMC.EditValueChanged += new System.EventHandler(this.btnEditWPMC_EditValueChanged);
            this.btnEditWPMC.DoubleClick += new System.EventHandler(this.btnEditWPMC_DoubleClick);
            this.btnEditWPMC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnEditWPMC_KeyDown);
            this.btnEditWPMC.Leave += new System.EventHandler(this.btnEditWPMC_Leave);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(362, 29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "物品名称：";
            // 
            // txtYhr
            // 
            this.txtYhr.Location = new System.Drawing.Point(103, 242);
            this.txtYhr.Name = "txtYhr";
            this.txtYhr.Size = new System.Drawing.Size(175, 20);
            this.txtYhr.TabIndex = 19;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(42, 245);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "验货人：";
            // 
            // txtCgr
            // 
            this.txtCgr.Location = new System.Drawing.Point(435, 242);
            this.txtCgr.Name = "txtCgr";
            this.txtCgr.Size = new System.Drawing.Size(175, 20);
            this.txtCgr.TabIndex = 21;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(374, 245);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 20;
            this.labelControl10.Text = "采购人：";
            // 
            // txtRkr
            // 
            this.txtRkr.Location = new System.Drawing.Point(435, 206);
            this.txtRkr.Name = "txtRkr";
            this.txtRkr.Size = new System.Drawing.Size(175, 20);
            this.txtRkr.TabIndex = 23;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(374, 209);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 22;
            this.labelControl11.Text = "入库人：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(57, 326);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 24;
            this.labelControl12.Text = "备注：";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(103, 323);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(507, 78);
            this.memoEdit1.TabIndex = 25;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(523, 427);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 26;
            this.btnOK.Text = "确 认";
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
            this.lW_ConSulutControl1.Name = "LW_ConSulutControl";
            this.lW_ConSulutControl1.RecordCountsPostion = true;
            this.lW_ConSulutControl1.SelectMode = default(SurePostion.LW_ConSulutControl.EnumSelectMode);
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
            // txtYXQ
            // 
            this.txtYXQ.Location = new System.Drawing.Point(435, 134);
            this.txtYXQ.Name = "txtYXQ";
            this.txtYXQ.Size = new System.Drawing.Size(175, 20);
            this.txtYXQ.TabIndex = 30;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(374, 137);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 29;
            this.labelControl13.Text = "有效期：";
            // 
            // txtPH
            // 
            this.txtPH.Location = new System.Drawing.Point(104, 134);
            this.txtPH.Name = "txtPH";
            this.txtPH.Size = new System.Drawing.Size(175, 20);
            this.txtPH.TabIndex = 28;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(30, 137);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 27;
            this.labelControl14.Text = "物品批号：";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(103, 170);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(175, 20);
            this.txtPrice.TabIndex = 32;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(42, 173);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 31;
            this.labelControl5.Text = "进货价：";
            // 
            // txtXSJ
            // 
            this.txtXSJ.Location = new System.Drawing.Point(435, 170);
            this.txtXSJ.Name = "txtXSJ";
            this.txtXSJ.Size = new System.Drawing.Size(175, 20);
            this.txtXSJ.TabIndex = 34;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(374, 173);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 33;
            this.labelControl15.Text = "销售价：";
            // 
            // FrmInSotreAcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 471);
            this.Controls.Add(this.txtXSJ);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtYXQ);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.txtPH);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.txtRkr);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.txtCgr);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txtYhr);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.btnEditWPMC);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.txtGhdw);
            this.Controls.Add(this.labelControl7);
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
            this.Name = "FrmInSotreAcs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入库物品明细操作";
            this.Load += new System.EventHandler(this.FrmInSotreAcs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnEditStoreMC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDwNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGhdw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditWPMC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYhr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCgr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRkr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYXQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXSJ.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.ButtonEdit btnEditStoreMC;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtGG;
        private DevExpress.XtraEditors.TextEdit txtDW;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtDwNum;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtInNum;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtGhdw;
        private DevExpress.XtraEditors.ButtonEdit btnEditWPMC;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtYhr;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtCgr;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtRkr;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private SurePostion.LW_ConSulutControl lW_ConSulutControl1;
        private DevExpress.XtraEditors.TextEdit txtYXQ;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtPH;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtXSJ;
        private DevExpress.XtraEditors.LabelControl labelControl15;
    }
}
