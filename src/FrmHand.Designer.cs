namespace CheckUpManager5
{
    partial class FrmHand
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHand));
            this.grdHand = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.不使用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.失效ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改放射片状态ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印选中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看详细未检项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grvHand = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.labX = new System.Windows.Forms.Label();
            this.txtPYM_Ill = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBarcodeQuery = new DevExpress.XtraEditors.TextEdit();
            this.cheMainCheck = new DevExpress.XtraEditors.CheckEdit();
            this.dateEnd_MainCheck = new DevExpress.XtraEditors.DateEdit();
            this.dateStart_MainCheck = new DevExpress.XtraEditors.DateEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnToday = new DevExpress.XtraEditors.SimpleButton();
            this.btnAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnHand = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery_TJ = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpType = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lab = new System.Windows.Forms.Label();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdHand)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvHand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPYM_Ill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMainCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd_MainCheck.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd_MainCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart_MainCheck.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart_MainCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // grdHand
            // 
            this.grdHand.ContextMenuStrip = this.contextMenuStrip1;
            this.grdHand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHand.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdHand.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdHand.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdHand.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdHand.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdHand.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdHand.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdHand.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdHand.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdHand.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdHand.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdHand.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grdHand.Location = new System.Drawing.Point(0, 0);
            this.grdHand.MainView = this.grvHand;
            this.grdHand.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grdHand.Name = "grdHand";
            this.grdHand.Size = new System.Drawing.Size(1759, 697);
            this.grdHand.TabIndex = 3;
            this.grdHand.UseEmbeddedNavigator = true;
            this.grdHand.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHand});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.不使用ToolStripMenuItem,
            this.失效ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.修改放射片状态ToolStripMenuItem,
            this.打印ToolStripMenuItem,
            this.打印选中ToolStripMenuItem,
            this.查看详细未检项目ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(225, 200);
            // 
            // 不使用ToolStripMenuItem
            // 
            this.不使用ToolStripMenuItem.Name = "不使用ToolStripMenuItem";
            this.不使用ToolStripMenuItem.Size = new System.Drawing.Size(224, 28);
            this.不使用ToolStripMenuItem.Text = "有效";
            this.不使用ToolStripMenuItem.Visible = false;
            this.不使用ToolStripMenuItem.Click += new System.EventHandler(this.不使用ToolStripMenuItem_Click);
            // 
            // 失效ToolStripMenuItem
            // 
            this.失效ToolStripMenuItem.Name = "失效ToolStripMenuItem";
            this.失效ToolStripMenuItem.Size = new System.Drawing.Size(224, 28);
            this.失效ToolStripMenuItem.Text = "失效";
            this.失效ToolStripMenuItem.Visible = false;
            this.失效ToolStripMenuItem.Click += new System.EventHandler(this.失效ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(224, 28);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 修改放射片状态ToolStripMenuItem
            // 
            this.修改放射片状态ToolStripMenuItem.Name = "修改放射片状态ToolStripMenuItem";
            this.修改放射片状态ToolStripMenuItem.Size = new System.Drawing.Size(224, 28);
            this.修改放射片状态ToolStripMenuItem.Text = "修改放射片状态";
            this.修改放射片状态ToolStripMenuItem.Click += new System.EventHandler(this.修改放射片状态ToolStripMenuItem_Click);
            // 
            // 打印ToolStripMenuItem
            // 
            this.打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            this.打印ToolStripMenuItem.Size = new System.Drawing.Size(224, 28);
            this.打印ToolStripMenuItem.Text = "打印";
            this.打印ToolStripMenuItem.Click += new System.EventHandler(this.打印ToolStripMenuItem_Click);
            // 
            // 打印选中ToolStripMenuItem
            // 
            this.打印选中ToolStripMenuItem.Name = "打印选中ToolStripMenuItem";
            this.打印选中ToolStripMenuItem.Size = new System.Drawing.Size(224, 28);
            this.打印选中ToolStripMenuItem.Text = "打印选中";
            this.打印选中ToolStripMenuItem.Click += new System.EventHandler(this.打印选中ToolStripMenuItem_Click);
            // 
            // 查看详细未检项目ToolStripMenuItem
            // 
            this.查看详细未检项目ToolStripMenuItem.Name = "查看详细未检项目ToolStripMenuItem";
            this.查看详细未检项目ToolStripMenuItem.Size = new System.Drawing.Size(224, 28);
            this.查看详细未检项目ToolStripMenuItem.Text = "查看详细未检项目";
            this.查看详细未检项目ToolStripMenuItem.Click += new System.EventHandler(this.查看详细未检项目ToolStripMenuItem_Click);
            // 
            // grvHand
            // 
            this.grvHand.GridControl = this.grdHand;
            this.grvHand.Name = "grvHand";
            this.grvHand.OptionsBehavior.Editable = false;
            this.grvHand.OptionsSelection.MultiSelect = true;
            this.grvHand.OptionsView.ColumnAutoWidth = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.simpleButton2);
            this.splitContainer1.Panel1.Controls.Add(this.labX);
            this.splitContainer1.Panel1.Controls.Add(this.txtPYM_Ill);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.txtBarcodeQuery);
            this.splitContainer1.Panel1.Controls.Add(this.cheMainCheck);
            this.splitContainer1.Panel1.Controls.Add(this.dateEnd_MainCheck);
            this.splitContainer1.Panel1.Controls.Add(this.dateStart_MainCheck);
            this.splitContainer1.Panel1.Controls.Add(this.btnQuery);
            this.splitContainer1.Panel1.Controls.Add(this.btnToday);
            this.splitContainer1.Panel1.Controls.Add(this.btnAll);
            this.splitContainer1.Panel1.Controls.Add(this.btnHand);
            this.splitContainer1.Panel1.Controls.Add(this.simpleButton1);
            this.splitContainer1.Panel1.Controls.Add(this.btnQuery_TJ);
            this.splitContainer1.Panel1.Controls.Add(this.lookUpType);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.lab);
            this.splitContainer1.Panel1.Controls.Add(this.txtBarCode);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainer1.Panel2.Controls.Add(this.grdHand);
            this.splitContainer1.Size = new System.Drawing.Size(1759, 836);
            this.splitContainer1.SplitterDistance = 133;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 1;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(1590, 84);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(96, 34);
            this.simpleButton2.TabIndex = 70;
            this.simpleButton2.Text = "导-出";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // labX
            // 
            this.labX.AutoSize = true;
            this.labX.Location = new System.Drawing.Point(1008, 28);
            this.labX.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labX.Name = "labX";
            this.labX.Size = new System.Drawing.Size(62, 18);
            this.labX.TabIndex = 69;
            this.labX.Text = "label4";
            // 
            // txtPYM_Ill
            // 
            this.txtPYM_Ill.Location = new System.Drawing.Point(1226, 86);
            this.txtPYM_Ill.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPYM_Ill.Name = "txtPYM_Ill";
            this.txtPYM_Ill.Properties.MaxLength = 20;
            this.txtPYM_Ill.Size = new System.Drawing.Size(219, 28);
            this.txtPYM_Ill.TabIndex = 68;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1119, 93);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 18);
            this.label3.TabIndex = 67;
            this.label3.Text = "交接人账号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(754, 96);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 18);
            this.label2.TabIndex = 65;
            this.label2.Text = "预约单号";
            // 
            // txtBarcodeQuery
            // 
            this.txtBarcodeQuery.Location = new System.Drawing.Point(843, 86);
            this.txtBarcodeQuery.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtBarcodeQuery.Name = "txtBarcodeQuery";
            this.txtBarcodeQuery.Properties.MaxLength = 30;
            this.txtBarcodeQuery.Size = new System.Drawing.Size(267, 28);
            this.txtBarcodeQuery.TabIndex = 64;
            // 
            // cheMainCheck
            // 
            this.cheMainCheck.Location = new System.Drawing.Point(18, 90);
            this.cheMainCheck.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cheMainCheck.Name = "cheMainCheck";
            this.cheMainCheck.Properties.Caption = "包含交接日期";
            this.cheMainCheck.Size = new System.Drawing.Size(168, 26);
            this.cheMainCheck.TabIndex = 63;
            // 
            // dateEnd_MainCheck
            // 
            this.dateEnd_MainCheck.EditValue = null;
            this.dateEnd_MainCheck.Location = new System.Drawing.Point(492, 87);
            this.dateEnd_MainCheck.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dateEnd_MainCheck.Name = "dateEnd_MainCheck";
            this.dateEnd_MainCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd_MainCheck.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd_MainCheck.Size = new System.Drawing.Size(254, 28);
            this.dateEnd_MainCheck.TabIndex = 62;
            // 
            // dateStart_MainCheck
            // 
            this.dateStart_MainCheck.EditValue = null;
            this.dateStart_MainCheck.Location = new System.Drawing.Point(195, 86);
            this.dateStart_MainCheck.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dateStart_MainCheck.Name = "dateStart_MainCheck";
            this.dateStart_MainCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart_MainCheck.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStart_MainCheck.Size = new System.Drawing.Size(276, 28);
            this.dateStart_MainCheck.TabIndex = 61;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(1468, 84);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(112, 34);
            this.btnQuery.TabIndex = 60;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnToday
            // 
            this.btnToday.Location = new System.Drawing.Point(1202, 22);
            this.btnToday.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(124, 34);
            this.btnToday.TabIndex = 59;
            this.btnToday.Text = "今日交接";
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // btnAll
            // 
            this.btnAll.Location = new System.Drawing.Point(1335, 22);
            this.btnAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(124, 34);
            this.btnAll.TabIndex = 58;
            this.btnAll.Text = "显示全部";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnHand
            // 
            this.btnHand.Location = new System.Drawing.Point(808, 28);
            this.btnHand.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnHand.Name = "btnHand";
            this.btnHand.Size = new System.Drawing.Size(93, 34);
            this.btnHand.TabIndex = 57;
            this.btnHand.Text = "交接";
            this.btnHand.Click += new System.EventHandler(this.btnHand_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(1468, 48);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(168, 34);
            this.simpleButton1.TabIndex = 56;
            this.simpleButton1.Text = "添加交接类型......";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnQuery_TJ
            // 
            this.btnQuery_TJ.Location = new System.Drawing.Point(1468, 22);
            this.btnQuery_TJ.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnQuery_TJ.Name = "btnQuery_TJ";
            this.btnQuery_TJ.Size = new System.Drawing.Size(124, 34);
            this.btnQuery_TJ.TabIndex = 55;
            this.btnQuery_TJ.Text = "转到更多查询";
            this.btnQuery_TJ.Click += new System.EventHandler(this.btnQuery_TJ_Click);
            // 
            // lookUpType
            // 
            this.lookUpType.Location = new System.Drawing.Point(106, 32);
            this.lookUpType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lookUpType.Name = "lookUpType";
            this.lookUpType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUpType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("HAND_TYPE_NAME", "HAND_TYPE_NAME")});
            this.lookUpType.Properties.NullText = "";
            this.lookUpType.Size = new System.Drawing.Size(285, 28);
            this.lookUpType.TabIndex = 50;
            this.lookUpType.EditValueChanged += new System.EventHandler(this.lookUpType_EditValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 39);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 18);
            this.label1.TabIndex = 11;
            this.label1.Text = "交接类型";
            // 
            // lab
            // 
            this.lab.AutoSize = true;
            this.lab.Location = new System.Drawing.Point(430, 39);
            this.lab.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab.Name = "lab";
            this.lab.Size = new System.Drawing.Size(80, 18);
            this.lab.TabIndex = 10;
            this.lab.Text = "预约单号";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(514, 32);
            this.txtBarCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Properties.MaxLength = 30;
            this.txtBarCode.Size = new System.Drawing.Size(285, 28);
            this.txtBarCode.TabIndex = 9;
            this.txtBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCode_TJ_KeyDown);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControl1.Location = new System.Drawing.Point(1024, 39);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(976, 696);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Visible = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtBarCode;
            this.layoutControlItem11.CustomizationFormText = "体检号";
            this.layoutControlItem11.Location = new System.Drawing.Point(271, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(350, 32);
            this.layoutControlItem11.Text = "体检号";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(72, 20);
            // 
            // FrmHand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1759, 836);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FrmHand";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "交接记录";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmHand_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdHand)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvHand)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPYM_Ill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMainCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd_MainCheck.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd_MainCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart_MainCheck.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart_MainCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdHand;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHand;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lab;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraEditors.LookUpEdit lookUpType;
        private DevExpress.XtraEditors.SimpleButton btnQuery_TJ;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 不使用ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 失效ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnHand;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改放射片状态ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnToday;
        private DevExpress.XtraEditors.SimpleButton btnAll;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.DateEdit dateStart_MainCheck;
        private DevExpress.XtraEditors.DateEdit dateEnd_MainCheck;
        private DevExpress.XtraEditors.CheckEdit cheMainCheck;
        private DevExpress.XtraEditors.TextEdit txtBarcodeQuery;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtPYM_Ill;
        private System.Windows.Forms.Label labX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ToolStripMenuItem 打印选中ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看详细未检项目ToolStripMenuItem;
    }
}
