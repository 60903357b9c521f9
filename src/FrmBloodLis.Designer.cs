namespace CheckUpManager5
{
    partial class FrmBloodLis
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            panel1 = new System.Windows.Forms.Panel();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            panel_Left = new DevExpress.XtraEditors.PanelControl();
            btnNewBatch = new DevExpress.XtraEditors.SimpleButton();
            memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            comReportPrints = new DevExpress.XtraEditors.ComboBoxEdit();
            groupSign = new DevExpress.XtraEditors.GroupControl();
            panelSignShow = new System.Windows.Forms.Panel();
            btnClear = new DevExpress.XtraEditors.SimpleButton();
            panelSign = new System.Windows.Forms.Panel();
            btnOk = new DevExpress.XtraEditors.SimpleButton();
            btnSign2 = new DevExpress.XtraEditors.SimpleButton();
            btnSign1 = new DevExpress.XtraEditors.SimpleButton();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            picture1 = new DevExpress.XtraEditors.PictureEdit();
            picture2 = new DevExpress.XtraEditors.PictureEdit();
            chkBarCode = new DevExpress.XtraEditors.CheckEdit();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            txtBarCode = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            textEdit4 = new DevExpress.XtraEditors.TextEdit();
            simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            cheReportPrints = new DevExpress.XtraEditors.CheckEdit();
            textEdit3 = new DevExpress.XtraEditors.TextEdit();
            panel2 = new System.Windows.Forms.Panel();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(components);
            查看电子签名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            chkCheckDate = new DevExpress.XtraEditors.CheckEdit();
            checkDate1 = new DevExpress.XtraEditors.DateEdit();
            checkDate2 = new DevExpress.XtraEditors.DateEdit();
            simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            btnQuery = new DevExpress.XtraEditors.SimpleButton();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            删除选中的行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panel_Left).BeginInit();
            panel_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comReportPrints.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupSign).BeginInit();
            groupSign.SuspendLayout();
            panelSignShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picture1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picture2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkBarCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBarCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheReportPrints.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
            contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkCheckDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkDate1.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkDate1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkDate2.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkDate2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(panel1);
            splitContainerControl1.Panel1.MinSize = 100;
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(panel2);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(1411, 705);
            splitContainerControl1.SplitterPosition = 717;
            splitContainerControl1.TabIndex = 0;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panel1
            // 
            panel1.Controls.Add(gridControl1);
            panel1.Controls.Add(panel_Left);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(717, 705);
            panel1.TabIndex = 0;
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 283);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1, repositoryItemCheckEdit2 });
            gridControl1.Size = new System.Drawing.Size(717, 422);
            gridControl1.TabIndex = 1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            repositoryItemCheckEdit2.AutoHeight = false;
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // panel_Left
            // 
            panel_Left.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panel_Left.Controls.Add(btnNewBatch);
            panel_Left.Controls.Add(memoEdit1);
            panel_Left.Controls.Add(comReportPrints);
            panel_Left.Controls.Add(groupSign);
            panel_Left.Controls.Add(chkBarCode);
            panel_Left.Controls.Add(simpleButton2);
            panel_Left.Controls.Add(txtBarCode);
            panel_Left.Controls.Add(labelControl3);
            panel_Left.Controls.Add(textEdit4);
            panel_Left.Controls.Add(simpleButton4);
            panel_Left.Controls.Add(labelControl1);
            panel_Left.Controls.Add(cheReportPrints);
            panel_Left.Controls.Add(textEdit3);
            panel_Left.Dock = System.Windows.Forms.DockStyle.Top;
            panel_Left.Location = new System.Drawing.Point(0, 0);
            panel_Left.Name = "panel_Left";
            panel_Left.Size = new System.Drawing.Size(717, 283);
            panel_Left.TabIndex = 57;
            // 
            // btnNewBatch
            // 
            btnNewBatch.Location = new System.Drawing.Point(262, 44);
            btnNewBatch.Name = "btnNewBatch";
            btnNewBatch.Size = new System.Drawing.Size(82, 28);
            btnNewBatch.TabIndex = 58;
            btnNewBatch.Text = "新批次";
            btnNewBatch.Click += btnNewBatch_Click;
            // 
            // memoEdit1
            // 
            memoEdit1.Location = new System.Drawing.Point(442, 12);
            memoEdit1.Name = "memoEdit1";
            memoEdit1.Size = new System.Drawing.Size(219, 50);
            memoEdit1.TabIndex = 34;
            memoEdit1.Visible = false;
            // 
            // comReportPrints
            // 
            comReportPrints.Location = new System.Drawing.Point(95, 83);
            comReportPrints.Name = "comReportPrints";
            comReportPrints.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comReportPrints.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comReportPrints.Size = new System.Drawing.Size(158, 20);
            comReportPrints.TabIndex = 52;
            // 
            // groupSign
            // 
            groupSign.Appearance.BackColor = System.Drawing.Color.Transparent;
            groupSign.Appearance.Options.UseBackColor = true;
            groupSign.Controls.Add(panelSignShow);
            groupSign.Controls.Add(btnSign2);
            groupSign.Controls.Add(btnSign1);
            groupSign.Controls.Add(labelControl4);
            groupSign.Controls.Add(labelControl5);
            groupSign.Controls.Add(picture1);
            groupSign.Controls.Add(picture2);
            groupSign.Enabled = false;
            groupSign.Location = new System.Drawing.Point(22, 114);
            groupSign.Name = "groupSign";
            groupSign.Size = new System.Drawing.Size(680, 165);
            groupSign.TabIndex = 57;
            groupSign.Text = "签名区";
            // 
            // panelSignShow
            // 
            panelSignShow.Controls.Add(btnClear);
            panelSignShow.Controls.Add(panelSign);
            panelSignShow.Controls.Add(btnOk);
            panelSignShow.Location = new System.Drawing.Point(392, 19);
            panelSignShow.Name = "panelSignShow";
            panelSignShow.Size = new System.Drawing.Size(270, 139);
            panelSignShow.TabIndex = 61;
            panelSignShow.Visible = false;
            // 
            // btnClear
            // 
            btnClear.Location = new System.Drawing.Point(21, 9);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(75, 23);
            btnClear.TabIndex = 57;
            btnClear.Text = "清除";
            btnClear.Click += btnClear_Click;
            // 
            // panelSign
            // 
            panelSign.BackColor = System.Drawing.Color.White;
            panelSign.Location = new System.Drawing.Point(21, 39);
            panelSign.Name = "panelSign";
            panelSign.Size = new System.Drawing.Size(239, 93);
            panelSign.TabIndex = 55;
            // 
            // btnOk
            // 
            btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOk.Location = new System.Drawing.Point(185, 9);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 56;
            btnOk.Text = "确认";
            btnOk.Click += btnOk_Click;
            // 
            // btnSign2
            // 
            btnSign2.Location = new System.Drawing.Point(308, 28);
            btnSign2.Name = "btnSign2";
            btnSign2.Size = new System.Drawing.Size(75, 23);
            btnSign2.TabIndex = 60;
            btnSign2.Text = "去签名";
            btnSign2.Click += btnSign2_Click;
            // 
            // btnSign1
            // 
            btnSign1.Location = new System.Drawing.Point(110, 27);
            btnSign1.Name = "btnSign1";
            btnSign1.Size = new System.Drawing.Size(75, 23);
            btnSign1.TabIndex = 59;
            btnSign1.Text = "去签名";
            btnSign1.Click += btnSign1_Click;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(17, 34);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(36, 14);
            labelControl4.TabIndex = 57;
            labelControl4.Text = "交接人";
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(214, 36);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(36, 14);
            labelControl5.TabIndex = 58;
            labelControl5.Text = "接收人";
            // 
            // picture1
            // 
            picture1.Location = new System.Drawing.Point(15, 56);
            picture1.Name = "picture1";
            picture1.Properties.NullText = " ";
            picture1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            picture1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            picture1.Size = new System.Drawing.Size(171, 93);
            picture1.TabIndex = 55;
            picture1.EditValueChanged += picture1_EditValueChanged;
            // 
            // picture2
            // 
            picture2.Location = new System.Drawing.Point(212, 58);
            picture2.Name = "picture2";
            picture2.Properties.NullText = " ";
            picture2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            picture2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            picture2.Size = new System.Drawing.Size(171, 93);
            picture2.TabIndex = 56;
            picture2.EditValueChanged += picture2_EditValueChanged;
            // 
            // chkBarCode
            // 
            chkBarCode.Cursor = System.Windows.Forms.Cursors.Default;
            chkBarCode.EditValue = true;
            chkBarCode.Location = new System.Drawing.Point(22, 15);
            chkBarCode.Name = "chkBarCode";
            chkBarCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkBarCode.Properties.Appearance.Options.UseFont = true;
            chkBarCode.Properties.Caption = "条码号：";
            chkBarCode.Size = new System.Drawing.Size(68, 19);
            chkBarCode.TabIndex = 22;
            // 
            // simpleButton2
            // 
            simpleButton2.Location = new System.Drawing.Point(262, 83);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new System.Drawing.Size(82, 20);
            simpleButton2.TabIndex = 32;
            simpleButton2.Text = "打印";
            simpleButton2.Click += simpleButton2_Click;
            // 
            // txtBarCode
            // 
            txtBarCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtBarCode.Enabled = false;
            txtBarCode.Location = new System.Drawing.Point(97, 10);
            txtBarCode.Name = "txtBarCode";
            txtBarCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtBarCode.Properties.Appearance.Options.UseFont = true;
            txtBarCode.Size = new System.Drawing.Size(307, 26);
            txtBarCode.TabIndex = 23;
            txtBarCode.Click += txtBarCode_Click;
            txtBarCode.KeyDown += txtBarCode_KeyDown;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(388, 85);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(12, 14);
            labelControl3.TabIndex = 36;
            labelControl3.Text = "份";
            // 
            // textEdit4
            // 
            textEdit4.Cursor = System.Windows.Forms.Cursors.IBeam;
            textEdit4.EditValue = "2";
            textEdit4.Location = new System.Drawing.Point(350, 79);
            textEdit4.Name = "textEdit4";
            textEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textEdit4.Properties.Appearance.Options.UseFont = true;
            textEdit4.Size = new System.Drawing.Size(34, 26);
            textEdit4.TabIndex = 35;
            textEdit4.Leave += textEdit4_Leave;
            // 
            // simpleButton4
            // 
            simpleButton4.Location = new System.Drawing.Point(442, 75);
            simpleButton4.Name = "simpleButton4";
            simpleButton4.Size = new System.Drawing.Size(134, 28);
            simpleButton4.TabIndex = 54;
            simpleButton4.Text = "显示本次接收记录";
            simpleButton4.Visible = false;
            simpleButton4.Click += simpleButton4_Click;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(30, 51);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(60, 14);
            labelControl1.TabIndex = 31;
            labelControl1.Text = "批次说明：";
            // 
            // cheReportPrints
            // 
            cheReportPrints.EditValue = true;
            cheReportPrints.Location = new System.Drawing.Point(22, 85);
            cheReportPrints.Name = "cheReportPrints";
            cheReportPrints.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cheReportPrints.Properties.Appearance.Options.UseFont = true;
            cheReportPrints.Properties.Caption = "打印机：";
            cheReportPrints.Size = new System.Drawing.Size(73, 19);
            cheReportPrints.TabIndex = 53;
            // 
            // textEdit3
            // 
            textEdit3.Cursor = System.Windows.Forms.Cursors.IBeam;
            textEdit3.Enabled = false;
            textEdit3.Location = new System.Drawing.Point(97, 45);
            textEdit3.Name = "textEdit3";
            textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textEdit3.Properties.Appearance.Options.UseFont = true;
            textEdit3.Size = new System.Drawing.Size(158, 26);
            textEdit3.TabIndex = 30;
            textEdit3.Leave += textEdit3_Leave;
            // 
            // panel2
            // 
            panel2.Controls.Add(gridControl2);
            panel2.Controls.Add(groupControl2);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(682, 705);
            panel2.TabIndex = 0;
            // 
            // gridControl2
            // 
            gridControl2.ContextMenuStrip = contextMenuStrip2;
            gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl2.Location = new System.Drawing.Point(0, 105);
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit3, repositoryItemCheckEdit4 });
            gridControl2.Size = new System.Drawing.Size(682, 600);
            gridControl2.TabIndex = 57;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // 
            // contextMenuStrip2
            // 
            contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 查看电子签名ToolStripMenuItem });
            contextMenuStrip2.Name = "contextMenuStrip2";
            contextMenuStrip2.Size = new System.Drawing.Size(149, 26);
            // 
            // 查看电子签名ToolStripMenuItem
            // 
            查看电子签名ToolStripMenuItem.Name = "查看电子签名ToolStripMenuItem";
            查看电子签名ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            查看电子签名ToolStripMenuItem.Text = "查看电子签名";
            查看电子签名ToolStripMenuItem.Click += 查看电子签名ToolStripMenuItem_Click;
            // 
            // gridView2
            // 
            gridView2.GridControl = gridControl2;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.Editable = false;
            gridView2.OptionsView.ColumnAutoWidth = false;
            // 
            // repositoryItemCheckEdit3
            // 
            repositoryItemCheckEdit3.AutoHeight = false;
            repositoryItemCheckEdit3.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemCheckEdit4
            // 
            repositoryItemCheckEdit4.AutoHeight = false;
            repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(chkCheckDate);
            groupControl2.Controls.Add(checkDate1);
            groupControl2.Controls.Add(checkDate2);
            groupControl2.Controls.Add(simpleButton3);
            groupControl2.Controls.Add(labelControl2);
            groupControl2.Controls.Add(simpleButton1);
            groupControl2.Controls.Add(btnQuery);
            groupControl2.Controls.Add(textEdit2);
            groupControl2.Controls.Add(checkEdit3);
            groupControl2.Controls.Add(checkEdit1);
            groupControl2.Controls.Add(textEdit1);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl2.Location = new System.Drawing.Point(0, 0);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(682, 105);
            groupControl2.TabIndex = 56;
            groupControl2.Text = "查询与导出";
            // 
            // chkCheckDate
            // 
            chkCheckDate.Location = new System.Drawing.Point(13, 33);
            chkCheckDate.Name = "chkCheckDate";
            chkCheckDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkCheckDate.Properties.Appearance.Options.UseFont = true;
            chkCheckDate.Properties.Caption = "   接收日期：";
            chkCheckDate.Size = new System.Drawing.Size(89, 19);
            chkCheckDate.TabIndex = 17;
            // 
            // checkDate1
            // 
            checkDate1.EditValue = null;
            checkDate1.Location = new System.Drawing.Point(105, 31);
            checkDate1.Name = "checkDate1";
            checkDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            checkDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            checkDate1.Size = new System.Drawing.Size(126, 20);
            checkDate1.TabIndex = 18;
            // 
            // checkDate2
            // 
            checkDate2.EditValue = null;
            checkDate2.Location = new System.Drawing.Point(257, 29);
            checkDate2.Name = "checkDate2";
            checkDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            checkDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            checkDate2.Size = new System.Drawing.Size(126, 20);
            checkDate2.TabIndex = 19;
            // 
            // simpleButton3
            // 
            simpleButton3.Location = new System.Drawing.Point(494, 61);
            simpleButton3.Name = "simpleButton3";
            simpleButton3.Size = new System.Drawing.Size(82, 28);
            simpleButton3.TabIndex = 33;
            simpleButton3.Text = "导出";
            simpleButton3.Click += simpleButton3_Click;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(240, 34);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(8, 14);
            labelControl2.TabIndex = 20;
            labelControl2.Text = "--";
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new System.Drawing.Point(588, 61);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(82, 28);
            simpleButton1.TabIndex = 29;
            simpleButton1.Text = "打印";
            simpleButton1.Click += simpleButton1_Click;
            // 
            // btnQuery
            // 
            btnQuery.Location = new System.Drawing.Point(401, 61);
            btnQuery.Name = "btnQuery";
            btnQuery.Size = new System.Drawing.Size(82, 28);
            btnQuery.TabIndex = 21;
            btnQuery.Text = "查询";
            btnQuery.Click += btnQuery_Click;
            // 
            // textEdit2
            // 
            textEdit2.Cursor = System.Windows.Forms.Cursors.IBeam;
            textEdit2.Location = new System.Drawing.Point(291, 61);
            textEdit2.Name = "textEdit2";
            textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textEdit2.Properties.Appearance.Options.UseFont = true;
            textEdit2.Size = new System.Drawing.Size(92, 26);
            textEdit2.TabIndex = 27;
            // 
            // checkEdit3
            // 
            checkEdit3.Cursor = System.Windows.Forms.Cursors.Default;
            checkEdit3.Location = new System.Drawing.Point(210, 67);
            checkEdit3.Name = "checkEdit3";
            checkEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkEdit3.Properties.Appearance.Options.UseFont = true;
            checkEdit3.Properties.Caption = "批次说明：";
            checkEdit3.Size = new System.Drawing.Size(72, 19);
            checkEdit3.TabIndex = 22;
            // 
            // checkEdit1
            // 
            checkEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            checkEdit1.Location = new System.Drawing.Point(13, 66);
            checkEdit1.Name = "checkEdit1";
            checkEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkEdit1.Properties.Appearance.Options.UseFont = true;
            checkEdit1.Properties.Caption = "接收人账号：";
            checkEdit1.Size = new System.Drawing.Size(89, 19);
            checkEdit1.TabIndex = 26;
            // 
            // textEdit1
            // 
            textEdit1.Cursor = System.Windows.Forms.Cursors.IBeam;
            textEdit1.Location = new System.Drawing.Point(106, 61);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textEdit1.Properties.Appearance.Options.UseFont = true;
            textEdit1.Size = new System.Drawing.Size(93, 26);
            textEdit1.TabIndex = 25;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 删除选中的行ToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(149, 26);
            // 
            // 删除选中的行ToolStripMenuItem
            // 
            删除选中的行ToolStripMenuItem.Name = "删除选中的行ToolStripMenuItem";
            删除选中的行ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            删除选中的行ToolStripMenuItem.Text = "删除选中的行";
            删除选中的行ToolStripMenuItem.Click += 删除选中的行ToolStripMenuItem_Click;
            // 
            // FrmBloodLis
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1411, 705);
            Controls.Add(splitContainerControl1);
            Name = "FrmBloodLis";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "抽血接收记录";
            Load += FrmBloodLis_Load;
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)panel_Left).EndInit();
            panel_Left.ResumeLayout(false);
            panel_Left.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comReportPrints.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupSign).EndInit();
            groupSign.ResumeLayout(false);
            groupSign.PerformLayout();
            panelSignShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picture1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)picture2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkBarCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBarCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cheReportPrints.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).EndInit();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl2).EndInit();
            contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkCheckDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkDate1.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkDate1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkDate2.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkDate2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit checkDate2;
        private DevExpress.XtraEditors.DateEdit checkDate1;
        private DevExpress.XtraEditors.CheckEdit chkCheckDate;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除选中的行ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panel_Left;
        private DevExpress.XtraEditors.GroupControl groupSign;
        private DevExpress.XtraEditors.ComboBoxEdit comReportPrints;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.CheckEdit cheReportPrints;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.CheckEdit chkBarCode;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnSign2;
        private DevExpress.XtraEditors.SimpleButton btnSign1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PictureEdit picture2;
        private DevExpress.XtraEditors.PictureEdit picture1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.SimpleButton btnNewBatch;
        private System.Windows.Forms.Panel panelSignShow;
        private System.Windows.Forms.Panel panelSign;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 查看电子签名ToolStripMenuItem;
    }
}
