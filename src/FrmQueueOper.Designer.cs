namespace CheckUpManager5
{
    partial class FrmQueueOper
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
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.终止排队ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏排队情况ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.请进入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.呼叫此人ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtKsName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnChecked = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.labdanwei = new System.Windows.Forms.Label();
            this.labdengji = new System.Windows.Forms.Label();
            this.labage = new System.Windows.Forms.Label();
            this.labsex = new System.Windows.Forms.Label();
            this.labName = new System.Windows.Forms.Label();
            this.lblWorkName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDep = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPausePaidui = new System.Windows.Forms.Button();
            this.chkSecondScreen = new DevExpress.XtraEditors.CheckEdit();
            this.btnNextPaidui = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.txtBarcodeInfo = new System.Windows.Forms.TextBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSecondScreen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.gridControl1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(813, 511);
            this.splitContainer1.SplitterDistance = 286;
            this.splitContainer1.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(813, 286);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.终止排队ToolStripMenuItem,
            this.刷新ToolStripMenuItem,
            this.隐藏排队情况ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.请进入ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.呼叫此人ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 148);
            // 
            // 终止排队ToolStripMenuItem
            // 
            this.终止排队ToolStripMenuItem.Enabled = false;
            this.终止排队ToolStripMenuItem.Name = "终止排队ToolStripMenuItem";
            this.终止排队ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.终止排队ToolStripMenuItem.Text = "终止排队";
            this.终止排队ToolStripMenuItem.Visible = false;
            this.终止排队ToolStripMenuItem.Click += new System.EventHandler(this.终止排队ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.刷新ToolStripMenuItem.Text = "刷新部门排队情况";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 隐藏排队情况ToolStripMenuItem
            // 
            this.隐藏排队情况ToolStripMenuItem.Name = "隐藏排队情况ToolStripMenuItem";
            this.隐藏排队情况ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.隐藏排队情况ToolStripMenuItem.Text = "隐藏排队情况";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            // 
            // 请进入ToolStripMenuItem
            // 
            this.请进入ToolStripMenuItem.Name = "请进入ToolStripMenuItem";
            this.请进入ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.请进入ToolStripMenuItem.Text = "请下一位进入";
            this.请进入ToolStripMenuItem.Click += new System.EventHandler(this.请进入ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(177, 6);
            // 
            // 呼叫此人ToolStripMenuItem
            // 
            this.呼叫此人ToolStripMenuItem.Name = "呼叫此人ToolStripMenuItem";
            this.呼叫此人ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.呼叫此人ToolStripMenuItem.Text = "呼叫此人";
            this.呼叫此人ToolStripMenuItem.Click += new System.EventHandler(this.呼叫此人ToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtKsName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnChecked);
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Controls.Add(this.labdanwei);
            this.groupBox1.Controls.Add(this.labdengji);
            this.groupBox1.Controls.Add(this.labage);
            this.groupBox1.Controls.Add(this.labsex);
            this.groupBox1.Controls.Add(this.labName);
            this.groupBox1.Controls.Add(this.lblWorkName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblDep);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnPausePaidui);
            this.groupBox1.Controls.Add(this.chkSecondScreen);
            this.groupBox1.Controls.Add(this.btnNextPaidui);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.txtBarcodeInfo);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(813, 221);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "排队功能";
            // 
            // txtKsName
            // 
            this.txtKsName.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKsName.Location = new System.Drawing.Point(107, 82);
            this.txtKsName.Name = "txtKsName";
            this.txtKsName.ReadOnly = true;
            this.txtKsName.Size = new System.Drawing.Size(198, 29);
            this.txtKsName.TabIndex = 25;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(9, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 19);
            this.label2.TabIndex = 24;
            this.label2.Text = "科室名称：";
            // 
            // btnChecked
            // 
            this.btnChecked.Enabled = false;
            this.btnChecked.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChecked.Location = new System.Drawing.Point(329, 122);
            this.btnChecked.Name = "btnChecked";
            this.btnChecked.Size = new System.Drawing.Size(75, 72);
            this.btnChecked.TabIndex = 20;
            this.btnChecked.Text = "已检";
            this.btnChecked.UseVisualStyleBackColor = true;
            this.btnChecked.Click += new System.EventHandler(this.btnChecked_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRefresh.Location = new System.Drawing.Point(723, 122);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 72);
            this.btnRefresh.TabIndex = 19;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // labdanwei
            // 
            this.labdanwei.AutoSize = true;
            this.labdanwei.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labdanwei.Location = new System.Drawing.Point(304, 52);
            this.labdanwei.Name = "labdanwei";
            this.labdanwei.Size = new System.Drawing.Size(47, 19);
            this.labdanwei.TabIndex = 18;
            this.labdanwei.Text = "单位";
            // 
            // labdengji
            // 
            this.labdengji.AutoSize = true;
            this.labdengji.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labdengji.Location = new System.Drawing.Point(125, 52);
            this.labdengji.Name = "labdengji";
            this.labdengji.Size = new System.Drawing.Size(85, 19);
            this.labdengji.TabIndex = 17;
            this.labdengji.Text = "会员等级";
            // 
            // labage
            // 
            this.labage.AutoSize = true;
            this.labage.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labage.Location = new System.Drawing.Point(702, 52);
            this.labage.Name = "labage";
            this.labage.Size = new System.Drawing.Size(47, 19);
            this.labage.TabIndex = 16;
            this.labage.Text = "年龄";
            // 
            // labsex
            // 
            this.labsex.AutoSize = true;
            this.labsex.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labsex.Location = new System.Drawing.Point(703, 26);
            this.labsex.Name = "labsex";
            this.labsex.Size = new System.Drawing.Size(47, 19);
            this.labsex.TabIndex = 15;
            this.labsex.Text = "性别";
            // 
            // labName
            // 
            this.labName.AutoSize = true;
            this.labName.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labName.Location = new System.Drawing.Point(542, 26);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(47, 19);
            this.labName.TabIndex = 14;
            this.labName.Text = "姓名";
            // 
            // lblWorkName
            // 
            this.lblWorkName.AutoSize = true;
            this.lblWorkName.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWorkName.Location = new System.Drawing.Point(197, 26);
            this.lblWorkName.Name = "lblWorkName";
            this.lblWorkName.Size = new System.Drawing.Size(0, 19);
            this.lblWorkName.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(131, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 19);
            this.label3.TabIndex = 12;
            this.label3.Text = "操作者：";
            // 
            // lblDep
            // 
            this.lblDep.AutoSize = true;
            this.lblDep.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDep.Location = new System.Drawing.Point(399, 26);
            this.lblDep.Name = "lblDep";
            this.lblDep.Size = new System.Drawing.Size(0, 19);
            this.lblDep.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(305, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 19);
            this.label1.TabIndex = 10;
            this.label1.Text = "排队部门：";
            // 
            // btnPausePaidui
            // 
            this.btnPausePaidui.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPausePaidui.Location = new System.Drawing.Point(623, 122);
            this.btnPausePaidui.Name = "btnPausePaidui";
            this.btnPausePaidui.Size = new System.Drawing.Size(74, 72);
            this.btnPausePaidui.TabIndex = 9;
            this.btnPausePaidui.Text = "拒检";
            this.btnPausePaidui.UseVisualStyleBackColor = true;
            this.btnPausePaidui.Click += new System.EventHandler(this.btnPausePaidui_Click);
            // 
            // chkSecondScreen
            // 
            this.chkSecondScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSecondScreen.EditValue = true;
            this.chkSecondScreen.Location = new System.Drawing.Point(24, 20);
            this.chkSecondScreen.Name = "chkSecondScreen";
            this.chkSecondScreen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSecondScreen.Properties.Appearance.Options.UseFont = true;
            this.chkSecondScreen.Properties.Caption = "打开分屏";
            this.chkSecondScreen.Size = new System.Drawing.Size(105, 27);
            this.chkSecondScreen.TabIndex = 8;
            this.chkSecondScreen.CheckedChanged += new System.EventHandler(this.chkSecondScreen_CheckedChanged);
            // 
            // btnNextPaidui
            // 
            this.btnNextPaidui.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNextPaidui.Location = new System.Drawing.Point(523, 122);
            this.btnNextPaidui.Name = "btnNextPaidui";
            this.btnNextPaidui.Size = new System.Drawing.Size(75, 72);
            this.btnNextPaidui.TabIndex = 5;
            this.btnNextPaidui.Text = "下一位";
            this.btnNextPaidui.UseVisualStyleBackColor = true;
            this.btnNextPaidui.Click += new System.EventHandler(this.btnNextPaidui_Click);
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(425, 122);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 72);
            this.button1.TabIndex = 4;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox2.Location = new System.Drawing.Point(107, 168);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(198, 29);
            this.textBox2.TabIndex = 3;
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton2.Location = new System.Drawing.Point(14, 169);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(103, 23);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.Text = "排队号：";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // txtBarcodeInfo
            // 
            this.txtBarcodeInfo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarcodeInfo.Location = new System.Drawing.Point(107, 125);
            this.txtBarcodeInfo.Name = "txtBarcodeInfo";
            this.txtBarcodeInfo.Size = new System.Drawing.Size(198, 29);
            this.txtBarcodeInfo.TabIndex = 1;
            this.txtBarcodeInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton1.Location = new System.Drawing.Point(14, 126);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(103, 23);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "体检号：";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // FrmQueueOper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 511);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmQueueOper";
            this.Text = "排队安排";
            this.Load += new System.EventHandler(this.FrmQueueOper_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSecondScreen.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtBarcodeInfo;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 终止排队ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 隐藏排队情况ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 请进入ToolStripMenuItem;
        private System.Windows.Forms.Button btnNextPaidui;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.RadioButton radioButton2;
        private DevExpress.XtraEditors.CheckEdit chkSecondScreen;
        private System.Windows.Forms.Button btnPausePaidui;
        private System.Windows.Forms.Label lblDep;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblWorkName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labName;
        private System.Windows.Forms.Label labdanwei;
        private System.Windows.Forms.Label labdengji;
        private System.Windows.Forms.Label labage;
        private System.Windows.Forms.Label labsex;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnChecked;
        private System.Windows.Forms.ToolStripMenuItem 呼叫此人ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.TextBox txtKsName;
        private System.Windows.Forms.Label label2;
    }
}
