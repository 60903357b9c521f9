namespace CheckUpManager5
{
    partial class FrmShowDirBillImage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowDirBillImage));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.groupControl_Query = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Date_End_Save = new DevExpress.XtraEditors.DateEdit();
            this.Date_Start_Save = new DevExpress.XtraEditors.DateEdit();
            this.cheSave = new DevExpress.XtraEditors.CheckEdit();
            this.cheBatch = new DevExpress.XtraEditors.CheckEdit();
            this.btnEidtBatch = new DevExpress.XtraEditors.ButtonEdit();
            this.cheHaveGroup = new DevExpress.XtraEditors.CheckEdit();
            this.btnEditGroup = new DevExpress.XtraEditors.ButtonEdit();
            this.cheLevel = new DevExpress.XtraEditors.CheckEdit();
            this.cheSex = new DevExpress.XtraEditors.CheckEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.lookUp_Grade = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_Sex = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Date_End_Reg = new DevExpress.XtraEditors.DateEdit();
            this.Date_Start_Reg = new DevExpress.XtraEditors.DateEdit();
            this.Date_End_Check = new DevExpress.XtraEditors.DateEdit();
            this.Date_Start_Check = new DevExpress.XtraEditors.DateEdit();
            this.cheRegDate = new DevExpress.XtraEditors.CheckEdit();
            this.cheCheckDate = new DevExpress.XtraEditors.CheckEdit();
            this.galleryControl1 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Query)).BeginInit();
            this.groupControl_Query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Save.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Save.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Save.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Save.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEidtBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHaveGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Grade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Sex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Reg.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Reg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Reg.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Reg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Check.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Check.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRegDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheCheckDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).BeginInit();
            this.galleryControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl_Query
            // 
            this.groupControl_Query.Controls.Add(this.labelControl4);
            this.groupControl_Query.Controls.Add(this.Date_End_Save);
            this.groupControl_Query.Controls.Add(this.Date_Start_Save);
            this.groupControl_Query.Controls.Add(this.cheSave);
            this.groupControl_Query.Controls.Add(this.cheBatch);
            this.groupControl_Query.Controls.Add(this.btnEidtBatch);
            this.groupControl_Query.Controls.Add(this.cheHaveGroup);
            this.groupControl_Query.Controls.Add(this.btnEditGroup);
            this.groupControl_Query.Controls.Add(this.cheLevel);
            this.groupControl_Query.Controls.Add(this.cheSex);
            this.groupControl_Query.Controls.Add(this.btnQuery);
            this.groupControl_Query.Controls.Add(this.lookUp_Grade);
            this.groupControl_Query.Controls.Add(this.lookUp_Sex);
            this.groupControl_Query.Controls.Add(this.txtBarCode);
            this.groupControl_Query.Controls.Add(this.labelControl3);
            this.groupControl_Query.Controls.Add(this.labelControl2);
            this.groupControl_Query.Controls.Add(this.labelControl1);
            this.groupControl_Query.Controls.Add(this.Date_End_Reg);
            this.groupControl_Query.Controls.Add(this.Date_Start_Reg);
            this.groupControl_Query.Controls.Add(this.Date_End_Check);
            this.groupControl_Query.Controls.Add(this.Date_Start_Check);
            this.groupControl_Query.Controls.Add(this.cheRegDate);
            this.groupControl_Query.Controls.Add(this.cheCheckDate);
            this.groupControl_Query.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_Query.Location = new System.Drawing.Point(0, 0);
            this.groupControl_Query.Name = "groupControl_Query";
            this.groupControl_Query.Size = new System.Drawing.Size(630, 227);
            this.groupControl_Query.TabIndex = 0;
            this.groupControl_Query.Text = "查询条件";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(223, 183);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 14);
            this.labelControl4.TabIndex = 59;
            this.labelControl4.Text = "————";
            // 
            // Date_End_Save
            // 
            this.Date_End_Save.EditValue = null;
            this.Date_End_Save.Location = new System.Drawing.Point(275, 181);
            this.Date_End_Save.Name = "Date_End_Save";
            this.Date_End_Save.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_End_Save.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_End_Save.Size = new System.Drawing.Size(120, 20);
            this.Date_End_Save.TabIndex = 58;
            // 
            // Date_Start_Save
            // 
            this.Date_Start_Save.EditValue = null;
            this.Date_Start_Save.Location = new System.Drawing.Point(93, 181);
            this.Date_Start_Save.Name = "Date_Start_Save";
            this.Date_Start_Save.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Start_Save.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Start_Save.Size = new System.Drawing.Size(120, 20);
            this.Date_Start_Save.TabIndex = 57;
            // 
            // cheSave
            // 
            this.cheSave.Location = new System.Drawing.Point(14, 182);
            this.cheSave.Name = "cheSave";
            this.cheSave.Properties.Caption = "保存日期：";
            this.cheSave.Size = new System.Drawing.Size(75, 19);
            this.cheSave.TabIndex = 56;
            // 
            // cheBatch
            // 
            this.cheBatch.Location = new System.Drawing.Point(40, 86);
            this.cheBatch.Name = "cheBatch";
            this.cheBatch.Properties.Caption = "批次:";
            this.cheBatch.Size = new System.Drawing.Size(48, 19);
            this.cheBatch.TabIndex = 55;
            // 
            // btnEidtBatch
            // 
            this.btnEidtBatch.Location = new System.Drawing.Point(93, 86);
            this.btnEidtBatch.Name = "btnEidtBatch";
            this.btnEidtBatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEidtBatch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEidtBatch.Size = new System.Drawing.Size(511, 20);
            this.btnEidtBatch.TabIndex = 54;
            this.btnEidtBatch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEidtBatch_ButtonClick);
            // 
            // cheHaveGroup
            // 
            this.cheHaveGroup.Location = new System.Drawing.Point(14, 59);
            this.cheHaveGroup.Name = "cheHaveGroup";
            this.cheHaveGroup.Properties.AutoWidth = true;
            this.cheHaveGroup.Properties.Caption = "所属团体:";
            this.cheHaveGroup.Size = new System.Drawing.Size(74, 19);
            this.cheHaveGroup.TabIndex = 52;
            // 
            // btnEditGroup
            // 
            this.btnEditGroup.Location = new System.Drawing.Point(92, 59);
            this.btnEditGroup.Name = "btnEditGroup";
            this.btnEditGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEditGroup.Size = new System.Drawing.Size(512, 20);
            this.btnEditGroup.TabIndex = 53;
            this.btnEditGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditGroup_ButtonClick);
            // 
            // cheLevel
            // 
            this.cheLevel.Location = new System.Drawing.Point(401, 31);
            this.cheLevel.Name = "cheLevel";
            this.cheLevel.Properties.Caption = "客户等级：";
            this.cheLevel.Size = new System.Drawing.Size(80, 19);
            this.cheLevel.TabIndex = 51;
            // 
            // cheSex
            // 
            this.cheSex.Location = new System.Drawing.Point(218, 31);
            this.cheSex.Name = "cheSex";
            this.cheSex.Properties.Caption = "性别：";
            this.cheSex.Size = new System.Drawing.Size(54, 19);
            this.cheSex.TabIndex = 50;
            // 
            // btnQuery
            // 
            this.btnQuery.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.ImageOptions.Image")));
            this.btnQuery.Location = new System.Drawing.Point(516, 162);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(88, 35);
            this.btnQuery.TabIndex = 49;
            this.btnQuery.Text = "查 询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lookUp_Grade
            // 
            this.lookUp_Grade.EnterMoveNextControl = true;
            this.lookUp_Grade.Location = new System.Drawing.Point(484, 30);
            this.lookUp_Grade.Name = "lookUp_Grade";
            this.lookUp_Grade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_Grade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CLIENT_CLASS_TYPE_NAME", "级别分类"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CLASS_NAME", "级别名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CLASS_TYPE_NAME", "等级类型")});
            this.lookUp_Grade.Properties.NullText = "";
            this.lookUp_Grade.Size = new System.Drawing.Size(120, 20);
            this.lookUp_Grade.TabIndex = 48;
            // 
            // lookUp_Sex
            // 
            this.lookUp_Sex.EnterMoveNextControl = true;
            this.lookUp_Sex.Location = new System.Drawing.Point(274, 31);
            this.lookUp_Sex.Name = "lookUp_Sex";
            this.lookUp_Sex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_Sex.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SEX_NAME", "性别")});
            this.lookUp_Sex.Properties.NullText = "";
            this.lookUp_Sex.Size = new System.Drawing.Size(120, 20);
            this.lookUp_Sex.TabIndex = 41;
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(92, 31);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(120, 20);
            this.txtBarCode.TabIndex = 47;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(28, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 46;
            this.labelControl3.Text = "预约单号：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(222, 149);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 14);
            this.labelControl2.TabIndex = 45;
            this.labelControl2.Text = "————";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(222, 120);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 14);
            this.labelControl1.TabIndex = 44;
            this.labelControl1.Text = "————";
            // 
            // Date_End_Reg
            // 
            this.Date_End_Reg.EditValue = null;
            this.Date_End_Reg.Location = new System.Drawing.Point(274, 147);
            this.Date_End_Reg.Name = "Date_End_Reg";
            this.Date_End_Reg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_End_Reg.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_End_Reg.Size = new System.Drawing.Size(120, 20);
            this.Date_End_Reg.TabIndex = 43;
            // 
            // Date_Start_Reg
            // 
            this.Date_Start_Reg.EditValue = null;
            this.Date_Start_Reg.Location = new System.Drawing.Point(92, 147);
            this.Date_Start_Reg.Name = "Date_Start_Reg";
            this.Date_Start_Reg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Start_Reg.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Start_Reg.Size = new System.Drawing.Size(120, 20);
            this.Date_Start_Reg.TabIndex = 42;
            // 
            // Date_End_Check
            // 
            this.Date_End_Check.EditValue = null;
            this.Date_End_Check.Location = new System.Drawing.Point(274, 117);
            this.Date_End_Check.Name = "Date_End_Check";
            this.Date_End_Check.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_End_Check.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_End_Check.Size = new System.Drawing.Size(120, 20);
            this.Date_End_Check.TabIndex = 40;
            // 
            // Date_Start_Check
            // 
            this.Date_Start_Check.EditValue = null;
            this.Date_Start_Check.Location = new System.Drawing.Point(92, 117);
            this.Date_Start_Check.Name = "Date_Start_Check";
            this.Date_Start_Check.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Start_Check.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Start_Check.Size = new System.Drawing.Size(120, 20);
            this.Date_Start_Check.TabIndex = 39;
            // 
            // cheRegDate
            // 
            this.cheRegDate.Location = new System.Drawing.Point(13, 148);
            this.cheRegDate.Name = "cheRegDate";
            this.cheRegDate.Properties.Caption = "签到日期：";
            this.cheRegDate.Size = new System.Drawing.Size(75, 19);
            this.cheRegDate.TabIndex = 38;
            // 
            // cheCheckDate
            // 
            this.cheCheckDate.Location = new System.Drawing.Point(13, 118);
            this.cheCheckDate.Name = "cheCheckDate";
            this.cheCheckDate.Properties.Caption = "体检日期：";
            this.cheCheckDate.Size = new System.Drawing.Size(75, 19);
            this.cheCheckDate.TabIndex = 37;
            // 
            // galleryControl1
            // 
            this.galleryControl1.Controls.Add(this.galleryControlClient1);
            this.galleryControl1.DesignGalleryGroupIndex = 0;
            this.galleryControl1.DesignGalleryItemIndex = 0;
            this.galleryControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Hovered.Options.UseFont = true;
            this.galleryControl1.Gallery.AutoFitColumns = false;
            this.galleryControl1.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Vertical;
            this.galleryControl1.Gallery.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.galleryControl1.Gallery.DistanceBetweenItems = 10;
            galleryItemGroup1.Caption = "必须存在一个组";
            this.galleryControl1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryControl1.Gallery.ImageSize = new System.Drawing.Size(200, 200);
            this.galleryControl1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
            this.galleryControl1.Gallery.ItemSize = new System.Drawing.Size(300, 300);
            this.galleryControl1.Gallery.LastItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Near;
            this.galleryControl1.Gallery.ScrollMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryScrollMode.Smooth;
            this.galleryControl1.Gallery.ShowGroupCaption = false;
            this.galleryControl1.Gallery.ShowItemText = true;
            this.galleryControl1.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl1_Gallery_ItemClick);
            this.galleryControl1.Location = new System.Drawing.Point(0, 227);
            this.galleryControl1.Name = "galleryControl1";
            this.galleryControl1.Size = new System.Drawing.Size(630, 563);
            this.galleryControl1.TabIndex = 1;
            this.galleryControl1.Text = "galleryControl1";
            this.galleryControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.galleryControl1_KeyPress);
            this.galleryControl1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.galleryControl1_KeyUp);
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl1;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(609, 559);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.pictureBox1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(712, 790);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "预览";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(2, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(708, 767);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.galleryControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl_Query);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1347, 790);
            this.splitContainerControl1.SplitterPosition = 630;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // FrmShowDirBillImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1347, 790);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmShowDirBillImage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "指引单图片列表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmShowDirBillImage_FormClosing);
            this.Load += new System.EventHandler(this.FrmShowDirBillImage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Query)).EndInit();
            this.groupControl_Query.ResumeLayout(false);
            this.groupControl_Query.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Save.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Save.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Save.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Save.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEidtBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHaveGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Grade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Sex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Reg.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Reg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Reg.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Reg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Check.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Check.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRegDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheCheckDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).EndInit();
            this.galleryControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_Query;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.CheckEdit cheBatch;
        private DevExpress.XtraEditors.ButtonEdit btnEidtBatch;
        private DevExpress.XtraEditors.CheckEdit cheHaveGroup;
        private DevExpress.XtraEditors.ButtonEdit btnEditGroup;
        private DevExpress.XtraEditors.CheckEdit cheLevel;
        private DevExpress.XtraEditors.CheckEdit cheSex;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Grade;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Sex;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit Date_End_Reg;
        private DevExpress.XtraEditors.DateEdit Date_Start_Reg;
        private DevExpress.XtraEditors.DateEdit Date_End_Check;
        private DevExpress.XtraEditors.DateEdit Date_Start_Check;
        private DevExpress.XtraEditors.CheckEdit cheRegDate;
        private DevExpress.XtraEditors.CheckEdit cheCheckDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit Date_End_Save;
        private DevExpress.XtraEditors.DateEdit Date_Start_Save;
        private DevExpress.XtraEditors.CheckEdit cheSave;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    }
}
