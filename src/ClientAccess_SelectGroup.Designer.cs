namespace CheckUpManager5
{
    partial class ClientAccess_SelectGroup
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
            this.treeMealGroup = new DevExpress.XtraTreeList.TreeList();
            this.label1 = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOpenOrClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtPym = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.treeMealGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPym.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // treeMealGroup
            // 
            this.treeMealGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeMealGroup.KeyFieldName = "KeyId";
            this.treeMealGroup.Location = new System.Drawing.Point(0, 36);
            this.treeMealGroup.Name = "treeMealGroup";
            this.treeMealGroup.OptionsBehavior.Editable = false;
            this.treeMealGroup.OptionsCustomization.AllowFilter = false;
            this.treeMealGroup.OptionsView.AutoWidth = false;
            this.treeMealGroup.ParentFieldName = "ParentId";
            this.treeMealGroup.Size = new System.Drawing.Size(513, 643);
            this.treeMealGroup.TabIndex = 3;
            this.treeMealGroup.DoubleClick += new System.EventHandler(this.treeMealGroup_DoubleClick);
            this.treeMealGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeMealGroup_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "拼音码：";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnOpenOrClose);
            this.panelControl1.Controls.Add(this.txtPym);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(513, 36);
            this.panelControl1.TabIndex = 0;
            // 
            // btnOpenOrClose
            // 
            this.btnOpenOrClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenOrClose.Location = new System.Drawing.Point(425, 7);
            this.btnOpenOrClose.Name = "btnOpenOrClose";
            this.btnOpenOrClose.Size = new System.Drawing.Size(75, 23);
            this.btnOpenOrClose.TabIndex = 2;
            this.btnOpenOrClose.Text = "全部展开";
            this.btnOpenOrClose.Click += new System.EventHandler(this.btnOpenOrClose_Click);
            // 
            // txtPym
            // 
            this.txtPym.Location = new System.Drawing.Point(66, 9);
            this.txtPym.Name = "txtPym";
            this.txtPym.Size = new System.Drawing.Size(209, 20);
            this.txtPym.TabIndex = 1;
            this.txtPym.EditValueChanged += new System.EventHandler(this.txtPym_EditValueChanged);
            this.txtPym.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPym_KeyDown);
            // 
            // ClientAccess_SelectGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 679);
            this.Controls.Add(this.treeMealGroup);
            this.Controls.Add(this.panelControl1);
            this.Name = "ClientAccess_SelectGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择团体";
            this.Load += new System.EventHandler(this.ClientAccess_SelectGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treeMealGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPym.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTreeList.TreeList treeMealGroup;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtPym;
        private DevExpress.XtraEditors.SimpleButton btnOpenOrClose;
    }
}
