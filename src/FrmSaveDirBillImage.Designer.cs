namespace CheckUpManager5
{
    partial class FrmSaveDirBillImage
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
            this.panelControl_Top = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.pictureBill = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).BeginInit();
            this.panelControl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBill.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Top
            // 
            this.panelControl_Top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_Top.Controls.Add(this.btnSave);
            this.panelControl_Top.Controls.Add(this.labelControl1);
            this.panelControl_Top.Controls.Add(this.txtBarCode);
            this.panelControl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Top.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Top.Name = "panelControl_Top";
            this.panelControl_Top.Size = new System.Drawing.Size(674, 50);
            this.panelControl_Top.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(292, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 22);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保 存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(27, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "预约单号：";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(91, 17);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Properties.ReadOnly = true;
            this.txtBarCode.Size = new System.Drawing.Size(192, 20);
            this.txtBarCode.TabIndex = 4;
            // 
            // pictureBill
            // 
            this.pictureBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBill.Location = new System.Drawing.Point(0, 50);
            this.pictureBill.Name = "pictureBill";
            this.pictureBill.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pictureBill.Properties.Appearance.Options.UseFont = true;
            this.pictureBill.Properties.NullText = "右键拍照或选择本地图片";
            this.pictureBill.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.pictureBill.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Always;
            this.pictureBill.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureBill.Size = new System.Drawing.Size(674, 715);
            this.pictureBill.TabIndex = 1;
            this.pictureBill.EditValueChanged += new System.EventHandler(this.pictureBill_EditValueChanged);
            this.pictureBill.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBill_MouseDoubleClick);
            // 
            // FrmSaveDirBillImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 765);
            this.Controls.Add(this.pictureBill);
            this.Controls.Add(this.panelControl_Top);
            this.Name = "FrmSaveDirBillImage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "保存指引单图像";
            this.Load += new System.EventHandler(this.FrmSaveDirBillImage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).EndInit();
            this.panelControl_Top.ResumeLayout(false);
            this.panelControl_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBill.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl_Top;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureBill;
    }
}
