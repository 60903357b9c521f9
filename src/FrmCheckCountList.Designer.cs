namespace CheckUpManager5
{
    partial class FrmCheckCountList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit cheBatch;
        private DevExpress.XtraEditors.ButtonEdit btnEidtBatch;
        private DevExpress.XtraEditors.CheckEdit cheHaveGroup;
        private DevExpress.XtraEditors.ButtonEdit btnEditGroup;
        private DevExpress.XtraEditors.CheckEdit cheLevel;
        private DevExpress.XtraEditors.CheckEdit cheSex;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Grade;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Sex;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit Date_End_Sign;
        private DevExpress.XtraEditors.DateEdit Date_Start_Sign;
        private DevExpress.XtraEditors.CheckEdit cheSignDate;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtPYM;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl grdCheckCount;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCheckCount;
        private DevExpress.XtraEditors.TextEdit txtCount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCheckCountList));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtPYM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cheBatch = new DevExpress.XtraEditors.CheckEdit();
            this.btnEidtBatch = new DevExpress.XtraEditors.ButtonEdit();
            this.cheHaveGroup = new DevExpress.XtraEditors.CheckEdit();
            this.btnEditGroup = new DevExpress.XtraEditors.ButtonEdit();
            this.cheLevel = new DevExpress.XtraEditors.CheckEdit();
            this.cheSex = new DevExpress.XtraEditors.CheckEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.lookUp_Grade = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_Sex = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Date_End_Sign = new DevExpress.XtraEditors.DateEdit();
            this.Date_Start_Sign = new DevExpress.XtraEditors.DateEdit();
            this.cheSignDate = new DevExpress.XtraEditors.CheckEdit();
            this.grdCheckCount = new DevExpress.XtraGrid.GridControl();
            this.grvCheckCount = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPYM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEidtBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHaveGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Grade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Sex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Sign.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Sign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Sign.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Sign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSignDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCheckCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCheckCount)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtCount);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtUserName);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtPYM);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.cheBatch);
            this.groupControl1.Controls.Add(this.btnEidtBatch);
            this.groupControl1.Controls.Add(this.cheHaveGroup);
            this.groupControl1.Controls.Add(this.btnEditGroup);
            this.groupControl1.Controls.Add(this.cheLevel);
            this.groupControl1.Controls.Add(this.cheSex);
            this.groupControl1.Controls.Add(this.btnQuery);
            this.groupControl1.Controls.Add(this.lookUp_Grade);
            this.groupControl1.Controls.Add(this.lookUp_Sex);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.Date_End_Sign);
            this.groupControl1.Controls.Add(this.Date_Start_Sign);
            this.groupControl1.Controls.Add(this.cheSignDate);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(771, 140);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "查询条件";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(579, 95);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 43;
            this.labelControl5.Text = "次";
            // 
            // txtCount
            // 
            this.txtCount.EditValue = "1";
            this.txtCount.Location = new System.Drawing.Point(489, 93);
            this.txtCount.Name = "txtCount";
            this.txtCount.Properties.Mask.EditMask = "\\d+";
            this.txtCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCount.Size = new System.Drawing.Size(84, 20);
            this.txtCount.TabIndex = 42;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(412, 95);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 41;
            this.labelControl1.Text = "检查次数大于";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(248, 32);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(100, 20);
            this.txtUserName.TabIndex = 40;
            this.txtUserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserName_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(210, 33);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 39;
            this.labelControl4.Text = "姓名：";
            // 
            // txtPYM
            // 
            this.txtPYM.Location = new System.Drawing.Point(100, 31);
            this.txtPYM.Name = "txtPYM";
            this.txtPYM.Size = new System.Drawing.Size(100, 20);
            this.txtPYM.TabIndex = 38;
            this.txtPYM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPYM_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(48, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 37;
            this.labelControl3.Text = "拼音码：";
            // 
            // cheBatch
            // 
            this.cheBatch.Location = new System.Drawing.Point(359, 61);
            this.cheBatch.Name = "cheBatch";
            this.cheBatch.Properties.Caption = "批次:";
            this.cheBatch.Size = new System.Drawing.Size(48, 19);
            this.cheBatch.TabIndex = 36;
            // 
            // btnEidtBatch
            // 
            this.btnEidtBatch.Location = new System.Drawing.Point(412, 61);
            this.btnEidtBatch.Name = "btnEidtBatch";
            this.btnEidtBatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEidtBatch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEidtBatch.Size = new System.Drawing.Size(333, 20);
            this.btnEidtBatch.TabIndex = 35;
            this.btnEidtBatch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEidtBatch_ButtonClick);
            // 
            // cheHaveGroup
            // 
            this.cheHaveGroup.Location = new System.Drawing.Point(22, 61);
            this.cheHaveGroup.Name = "cheHaveGroup";
            this.cheHaveGroup.Properties.AutoWidth = true;
            this.cheHaveGroup.Properties.Caption = "所属团体:";
            this.cheHaveGroup.Size = new System.Drawing.Size(74, 19);
            this.cheHaveGroup.TabIndex = 19;
            // 
            // btnEditGroup
            // 
            this.btnEditGroup.Location = new System.Drawing.Point(100, 61);
            this.btnEditGroup.Name = "btnEditGroup";
            this.btnEditGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditGroup.Size = new System.Drawing.Size(248, 20);
            this.btnEditGroup.TabIndex = 20;
            this.btnEditGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditGroup_ButtonClick);
            // 
            // cheLevel
            // 
            this.cheLevel.Location = new System.Drawing.Point(542, 32);
            this.cheLevel.Name = "cheLevel";
            this.cheLevel.Properties.Caption = "客户等级：";
            this.cheLevel.Size = new System.Drawing.Size(80, 19);
            this.cheLevel.TabIndex = 15;
            // 
            // cheSex
            // 
            this.cheSex.Location = new System.Drawing.Point(356, 32);
            this.cheSex.Name = "cheSex";
            this.cheSex.Properties.Caption = "性别：";
            this.cheSex.Size = new System.Drawing.Size(54, 19);
            this.cheSex.TabIndex = 14;
            // 
            // btnQuery
            // 
            this.btnQuery.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.ImageOptions.Image")));
            this.btnQuery.Location = new System.Drawing.Point(657, 93);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(88, 35);
            this.btnQuery.TabIndex = 13;
            this.btnQuery.Text = "查 询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lookUp_Grade
            // 
            this.lookUp_Grade.EnterMoveNextControl = true;
            this.lookUp_Grade.Location = new System.Drawing.Point(625, 31);
            this.lookUp_Grade.Name = "lookUp_Grade";
            this.lookUp_Grade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_Grade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CLIENT_CLASS_TYPE_NAME", "级别分类"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CLASS_NAME", "级别名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CLASS_TYPE_NAME", "等级类型")});
            this.lookUp_Grade.Properties.NullText = "";
            this.lookUp_Grade.Size = new System.Drawing.Size(120, 20);
            this.lookUp_Grade.TabIndex = 11;
            // 
            // lookUp_Sex
            // 
            this.lookUp_Sex.EnterMoveNextControl = true;
            this.lookUp_Sex.Location = new System.Drawing.Point(412, 32);
            this.lookUp_Sex.Name = "lookUp_Sex";
            this.lookUp_Sex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_Sex.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SEX_NAME", "性别")});
            this.lookUp_Sex.Properties.NullText = "";
            this.lookUp_Sex.Size = new System.Drawing.Size(120, 20);
            this.lookUp_Sex.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(214, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "—";
            // 
            // Date_End_Sign
            // 
            this.Date_End_Sign.EditValue = null;
            this.Date_End_Sign.Location = new System.Drawing.Point(236, 92);
            this.Date_End_Sign.Name = "Date_End_Sign";
            this.Date_End_Sign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_End_Sign.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_End_Sign.Size = new System.Drawing.Size(111, 20);
            this.Date_End_Sign.TabIndex = 5;
            // 
            // Date_Start_Sign
            // 
            this.Date_Start_Sign.EditValue = null;
            this.Date_Start_Sign.Location = new System.Drawing.Point(98, 93);
            this.Date_Start_Sign.Name = "Date_Start_Sign";
            this.Date_Start_Sign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Start_Sign.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Start_Sign.Size = new System.Drawing.Size(111, 20);
            this.Date_Start_Sign.TabIndex = 4;
            // 
            // cheSignDate
            // 
            this.cheSignDate.Location = new System.Drawing.Point(19, 93);
            this.cheSignDate.Name = "cheSignDate";
            this.cheSignDate.Properties.Caption = "签到日期：";
            this.cheSignDate.Size = new System.Drawing.Size(75, 19);
            this.cheSignDate.TabIndex = 1;
            // 
            // grdCheckCount
            // 
            this.grdCheckCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCheckCount.Location = new System.Drawing.Point(0, 140);
            this.grdCheckCount.MainView = this.grvCheckCount;
            this.grdCheckCount.Name = "grdCheckCount";
            this.grdCheckCount.Size = new System.Drawing.Size(771, 449);
            this.grdCheckCount.TabIndex = 2;
            this.grdCheckCount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCheckCount});
            // 
            // grvCheckCount
            // 
            this.grvCheckCount.GridControl = this.grdCheckCount;
            this.grvCheckCount.Name = "grvCheckCount";
            this.grvCheckCount.OptionsBehavior.Editable = false;
            this.grvCheckCount.OptionsCustomization.AllowColumnMoving = false;
            this.grvCheckCount.OptionsCustomization.AllowFilter = false;
            this.grvCheckCount.OptionsCustomization.AllowGroup = false;
            this.grvCheckCount.OptionsCustomization.AllowSort = false;
            this.grvCheckCount.OptionsMenu.EnableColumnMenu = false;
            this.grvCheckCount.OptionsMenu.EnableFooterMenu = false;
            this.grvCheckCount.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvCheckCount.OptionsView.AllowCellMerge = true;
            this.grvCheckCount.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grvCheckCount.OptionsView.ShowGroupPanel = false;
            // 
            // FrmCheckCountList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 589);
            this.Controls.Add(this.grdCheckCount);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmCheckCountList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "多次体检人员列表";
            this.Load += new System.EventHandler(this.FrmCheckCountList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPYM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEidtBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHaveGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Grade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Sex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Sign.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Sign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Sign.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Sign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSignDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCheckCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCheckCount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
