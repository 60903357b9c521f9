namespace CheckUpManager5
{
    partial class FrmSaveDirBillImage2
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
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaveDirBillImage2));
            this.label1 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnToggleDevice = new DevExpress.XtraEditors.SimpleButton();
            this.cheAuto = new DevExpress.XtraEditors.CheckEdit();
            this.group_Perview = new DevExpress.XtraEditors.GroupControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_Perview = new DevExpress.XtraEditors.PanelControl();
            this.group_Confirm = new DevExpress.XtraEditors.GroupControl();
            this.galleryList = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.panel_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCarme = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Perview)).BeginInit();
            this.group_Perview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Perview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Confirm)).BeginInit();
            this.group_Confirm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryList)).BeginInit();
            this.galleryList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).BeginInit();
            this.panel_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(413, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 14);
            this.label1.TabIndex = 22;
            this.label1.Text = "曝光度:";
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.Enabled = false;
            this.trackBar1.Location = new System.Drawing.Point(463, 20);
            this.trackBar1.Maximum = -1;
            this.trackBar1.Minimum = -6;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(104, 27);
            this.trackBar1.TabIndex = 23;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Value = -3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "指引单号：";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(79, 17);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(186, 20);
            this.txtBarCode.TabIndex = 32;
            this.txtBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCode_KeyDown);
            // 
            // panelTop
            // 
            this.panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTop.Controls.Add(this.simpleButton2);
            this.panelTop.Controls.Add(this.btnToggleDevice);
            this.panelTop.Controls.Add(this.cheAuto);
            this.panelTop.Controls.Add(this.labelControl1);
            this.panelTop.Controls.Add(this.txtBarCode);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.trackBar1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(895, 61);
            this.panelTop.TabIndex = 33;
            this.panelTop.Click += new System.EventHandler(this.panelTop_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.ImageOptions.Image = CheckUpManagerFifthly.Properties.Resources.video_16x161;
            this.simpleButton2.Location = new System.Drawing.Point(781, 12);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(104, 33);
            this.simpleButton2.TabIndex = 35;
            this.simpleButton2.Text = "视频属性";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnToggleDevice
            // 
            this.btnToggleDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToggleDevice.ImageOptions.Image = CheckUpManagerFifthly.Properties.Resources.group2_16x16;
            this.btnToggleDevice.Location = new System.Drawing.Point(660, 12);
            this.btnToggleDevice.Name = "btnToggleDevice";
            this.btnToggleDevice.Size = new System.Drawing.Size(104, 33);
            this.btnToggleDevice.TabIndex = 34;
            this.btnToggleDevice.Text = "切换摄像头";
            this.btnToggleDevice.Click += new System.EventHandler(this.btnToggleDevice_Click);
            // 
            // cheAuto
            // 
            this.cheAuto.Location = new System.Drawing.Point(574, 19);
            this.cheAuto.Name = "cheAuto";
            this.cheAuto.Properties.Caption = "自动";
            this.cheAuto.Size = new System.Drawing.Size(50, 19);
            this.cheAuto.TabIndex = 33;
            // 
            // group_Perview
            // 
            this.group_Perview.Controls.Add(this.panel1);
            this.group_Perview.Controls.Add(this.panel_Perview);
            this.group_Perview.Dock = System.Windows.Forms.DockStyle.Left;
            this.group_Perview.Location = new System.Drawing.Point(0, 61);
            this.group_Perview.Name = "group_Perview";
            this.group_Perview.Size = new System.Drawing.Size(424, 619);
            this.group_Perview.TabIndex = 34;
            this.group_Perview.Text = "预览窗口";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 596);
            this.panel1.TabIndex = 29;
            // 
            // panel_Perview
            // 
            this.panel_Perview.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Perview.Location = new System.Drawing.Point(116, 38);
            this.panel_Perview.Name = "panel_Perview";
            this.panel_Perview.Size = new System.Drawing.Size(302, 94);
            this.panel_Perview.TabIndex = 0;
            // 
            // group_Confirm
            // 
            this.group_Confirm.Controls.Add(this.galleryList);
            this.group_Confirm.Controls.Add(this.panel_Bottom);
            this.group_Confirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group_Confirm.Location = new System.Drawing.Point(424, 61);
            this.group_Confirm.Name = "group_Confirm";
            this.group_Confirm.Size = new System.Drawing.Size(471, 619);
            this.group_Confirm.TabIndex = 35;
            this.group_Confirm.Text = "待确认窗口";
            // 
            // galleryList
            // 
            this.galleryList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.galleryList.Controls.Add(this.galleryControlClient1);
            this.galleryList.DesignGalleryGroupIndex = 0;
            this.galleryList.DesignGalleryItemIndex = 0;
            this.galleryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.galleryList.Gallery.Appearance.ItemCaptionAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.galleryList.Gallery.Appearance.ItemCaptionAppearance.Hovered.Options.UseFont = true;
            this.galleryList.Gallery.AutoFitColumns = false;
            this.galleryList.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.None;
            this.galleryList.Gallery.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.galleryList.Gallery.DistanceBetweenItems = 10;
            galleryItemGroup1.Caption = "必须存在一个组";
            this.galleryList.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryList.Gallery.ImageSize = new System.Drawing.Size(200, 200);
            this.galleryList.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
            this.galleryList.Gallery.ItemSize = new System.Drawing.Size(300, 300);
            this.galleryList.Gallery.LastItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Near;
            this.galleryList.Gallery.ScrollMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryScrollMode.Smooth;
            this.galleryList.Gallery.ShowGroupCaption = false;
            this.galleryList.Gallery.ShowItemText = true;
            this.galleryList.Gallery.ItemRightClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryList_Gallery_ItemRightClick);
            this.galleryList.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl1_Gallery_ItemClick);
            this.galleryList.Gallery.ItemDoubleClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryList_Gallery_ItemDoubleClick);
            this.galleryList.Location = new System.Drawing.Point(2, 21);
            this.galleryList.Name = "galleryList";
            this.galleryList.Size = new System.Drawing.Size(467, 544);
            this.galleryList.TabIndex = 2;
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryList;
            this.galleryControlClient1.Location = new System.Drawing.Point(1, 1);
            this.galleryControlClient1.Size = new System.Drawing.Size(448, 542);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btnOk);
            this.panel_Bottom.Controls.Add(this.btnCarme);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(2, 565);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(467, 52);
            this.panel_Bottom.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ImageOptions.Image = CheckUpManagerFifthly.Properties.Resources.iconsetsymbols3_16x161;
            this.btnOk.Location = new System.Drawing.Point(353, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(104, 33);
            this.btnOk.TabIndex = 31;
            this.btnOk.Text = "确 认";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCarme
            // 
            this.btnCarme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCarme.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCarme.ImageOptions.Image")));
            this.btnCarme.Location = new System.Drawing.Point(10, 11);
            this.btnCarme.Name = "btnCarme";
            this.btnCarme.Size = new System.Drawing.Size(104, 33);
            this.btnCarme.TabIndex = 0;
            this.btnCarme.Text = "拍 照";
            this.btnCarme.Click += new System.EventHandler(this.btnCarme_Click);
            // 
            // FrmSaveDirBillImage2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 680);
            this.Controls.Add(this.group_Confirm);
            this.Controls.Add(this.group_Perview);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSaveDirBillImage2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "高拍仪";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSaveDirBillImage2_FormClosing);
            this.Load += new System.EventHandler(this.FrmSaveDirBillImage2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Perview)).EndInit();
            this.group_Perview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Perview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Confirm)).EndInit();
            this.group_Confirm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.galleryList)).EndInit();
            this.galleryList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).EndInit();
            this.panel_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar trackBar1;
        private DevExpress.XtraEditors.SimpleButton btnCarme;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SimpleButton btnToggleDevice;
        private DevExpress.XtraEditors.CheckEdit cheAuto;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.GroupControl group_Perview;
        private DevExpress.XtraEditors.PanelControl panel_Perview;
        private DevExpress.XtraEditors.GroupControl group_Confirm;
        private DevExpress.XtraEditors.PanelControl panel_Bottom;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryList;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private System.Windows.Forms.Panel panel1;
    }
}
