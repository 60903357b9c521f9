namespace CheckUpManager5
{
    partial class ClientAccess_WorkStation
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientAccess_WorkStation));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions4 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions5 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions6 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions7 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions8 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions9 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions10 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions11 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions12 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions13 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions14 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions1 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions2 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions3 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions4 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnMZH = new DevExpress.XtraEditors.ButtonEdit();
            this.panel_TopQuery = new DevExpress.XtraEditors.PanelControl();
            this.radioGP_BookOrReg = new DevExpress.XtraEditors.RadioGroup();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtPass_Port = new DevExpress.XtraEditors.TextEdit();
            this.lueGrouPici = new DevExpress.XtraEditors.LookUpEdit();
            this.contextMenuStrip_Batch = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.不使用批次ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditGroup = new DevExpress.XtraEditors.ButtonEdit();
            this.txtKH_Card = new DevExpress.XtraEditors.TextEdit();
            this.txtCardID_Q = new DevExpress.XtraEditors.ButtonEdit();
            this.txtName_Q = new DevExpress.XtraEditors.TextEdit();
            this.txtPYM_Q = new DevExpress.XtraEditors.TextEdit();
            this.txtCid_Q = new DevExpress.XtraEditors.TextEdit();
            this.txtBarCode_Q = new DevExpress.XtraEditors.TextEdit();
            this.txtMobile_Q = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel_Top = new DevExpress.XtraEditors.PanelControl();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.widgetView1 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(this.components);
            this.columnDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.columnDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.document2 = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.document3 = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.rowDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.rowDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnMZH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_TopQuery)).BeginInit();
            this.panel_TopQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGP_BookOrReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPass_Port.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrouPici.Properties)).BeginInit();
            this.contextMenuStrip_Batch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKH_Card.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardID_Q.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName_Q.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPYM_Q.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCid_Q.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode_Q.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile_Q.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).BeginInit();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(573, 191);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "查询条件";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnMZH);
            this.layoutControl1.Controls.Add(this.panel_TopQuery);
            this.layoutControl1.Controls.Add(this.txtPass_Port);
            this.layoutControl1.Controls.Add(this.lueGrouPici);
            this.layoutControl1.Controls.Add(this.btnEditGroup);
            this.layoutControl1.Controls.Add(this.txtKH_Card);
            this.layoutControl1.Controls.Add(this.txtCardID_Q);
            this.layoutControl1.Controls.Add(this.txtName_Q);
            this.layoutControl1.Controls.Add(this.txtPYM_Q);
            this.layoutControl1.Controls.Add(this.txtCid_Q);
            this.layoutControl1.Controls.Add(this.txtBarCode_Q);
            this.layoutControl1.Controls.Add(this.txtMobile_Q);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 21);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(569, 168);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnMZH
            // 
            this.btnMZH.Location = new System.Drawing.Point(63, 132);
            this.btnMZH.Name = "btnMZH";
            editorButtonImageOptions1.Image = global::CheckUpManagerFifthly.Properties.Resources.pagenext_16x16;
            this.btnMZH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnMZH.Size = new System.Drawing.Size(168, 22);
            this.btnMZH.StyleController = this.layoutControl1;
            this.btnMZH.TabIndex = 23;
            this.btnMZH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMZH_KeyDown);
            // 
            // panel_TopQuery
            // 
            this.panel_TopQuery.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_TopQuery.Controls.Add(this.radioGP_BookOrReg);
            this.panel_TopQuery.Controls.Add(this.btnQuery);
            this.panel_TopQuery.Location = new System.Drawing.Point(446, 12);
            this.panel_TopQuery.Name = "panel_TopQuery";
            this.panel_TopQuery.Size = new System.Drawing.Size(111, 144);
            this.panel_TopQuery.TabIndex = 27;
            // 
            // radioGP_BookOrReg
            // 
            this.radioGP_BookOrReg.Location = new System.Drawing.Point(19, 9);
            this.radioGP_BookOrReg.Name = "radioGP_BookOrReg";
            this.radioGP_BookOrReg.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGP_BookOrReg.Properties.Appearance.Options.UseBackColor = true;
            this.radioGP_BookOrReg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGP_BookOrReg.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "已预约"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "已登记"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部")});
            this.radioGP_BookOrReg.Size = new System.Drawing.Size(76, 68);
            this.radioGP_BookOrReg.TabIndex = 28;
            // 
            // btnQuery
            // 
            this.btnQuery.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.ImageOptions.Image")));
            this.btnQuery.Location = new System.Drawing.Point(11, 85);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(95, 33);
            this.btnQuery.TabIndex = 27;
            this.btnQuery.Text = "查 询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtPass_Port
            // 
            this.txtPass_Port.Location = new System.Drawing.Point(286, 108);
            this.txtPass_Port.Name = "txtPass_Port";
            this.txtPass_Port.Size = new System.Drawing.Size(156, 20);
            this.txtPass_Port.StyleController = this.layoutControl1;
            this.txtPass_Port.TabIndex = 23;
            this.txtPass_Port.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPass_Port_KeyDown);
            // 
            // lueGrouPici
            // 
            this.lueGrouPici.Location = new System.Drawing.Point(286, 84);
            this.lueGrouPici.Name = "lueGrouPici";
            this.lueGrouPici.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGrouPici.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GRBATCH", "批次"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CREATE_TIME", "创建时间"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MEMO", "备注"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IS_END", "是否结束")});
            this.lueGrouPici.Properties.ContextMenuStrip = this.contextMenuStrip_Batch;
            this.lueGrouPici.Properties.NullText = "";
            this.lueGrouPici.Size = new System.Drawing.Size(156, 20);
            this.lueGrouPici.StyleController = this.layoutControl1;
            this.lueGrouPici.TabIndex = 5;
            this.lueGrouPici.EditValueChanged += new System.EventHandler(this.lueGrouPici_EditValueChanged);
            // 
            // contextMenuStrip_Batch
            // 
            this.contextMenuStrip_Batch.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip_Batch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.不使用批次ToolStripMenuItem});
            this.contextMenuStrip_Batch.Name = "contextMenuStrip_Batch";
            this.contextMenuStrip_Batch.Size = new System.Drawing.Size(125, 26);
            // 
            // 不使用批次ToolStripMenuItem
            // 
            this.不使用批次ToolStripMenuItem.Name = "不使用批次ToolStripMenuItem";
            this.不使用批次ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.不使用批次ToolStripMenuItem.Text = "删除批次";
            this.不使用批次ToolStripMenuItem.Click += new System.EventHandler(this.不使用批次ToolStripMenuItem_Click);
            // 
            // btnEditGroup
            // 
            this.btnEditGroup.Location = new System.Drawing.Point(63, 84);
            this.btnEditGroup.Name = "btnEditGroup";
            this.btnEditGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.btnEditGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEditGroup.Size = new System.Drawing.Size(168, 20);
            this.btnEditGroup.StyleController = this.layoutControl1;
            this.btnEditGroup.TabIndex = 4;
            this.btnEditGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditGroup_ButtonClick);
            this.btnEditGroup.DoubleClick += new System.EventHandler(this.btnEditGroup_DoubleClick);
            this.btnEditGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnEditGroup_KeyDown);
            // 
            // txtKH_Card
            // 
            this.txtKH_Card.Location = new System.Drawing.Point(63, 108);
            this.txtKH_Card.Name = "txtKH_Card";
            this.txtKH_Card.Size = new System.Drawing.Size(168, 20);
            this.txtKH_Card.StyleController = this.layoutControl1;
            this.txtKH_Card.TabIndex = 21;
            this.txtKH_Card.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKH_Card_KeyDown);
            // 
            // txtCardID_Q
            // 
            this.txtCardID_Q.EditValue = "";
            this.txtCardID_Q.Location = new System.Drawing.Point(286, 60);
            this.txtCardID_Q.Name = "txtCardID_Q";
            this.txtCardID_Q.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.txtCardID_Q.Size = new System.Drawing.Size(156, 20);
            this.txtCardID_Q.StyleController = this.layoutControl1;
            this.txtCardID_Q.TabIndex = 28;
            this.txtCardID_Q.ToolTip = "刷身份证";
            this.txtCardID_Q.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCardID_Q_ButtonClick);
            this.txtCardID_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardID_Q_KeyDown);
            // 
            // txtName_Q
            // 
            this.txtName_Q.Location = new System.Drawing.Point(286, 12);
            this.txtName_Q.Name = "txtName_Q";
            this.txtName_Q.Size = new System.Drawing.Size(156, 20);
            this.txtName_Q.StyleController = this.layoutControl1;
            this.txtName_Q.TabIndex = 5;
            this.txtName_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_Q_KeyDown);
            // 
            // txtPYM_Q
            // 
            this.txtPYM_Q.Location = new System.Drawing.Point(63, 12);
            this.txtPYM_Q.Name = "txtPYM_Q";
            this.txtPYM_Q.Size = new System.Drawing.Size(168, 20);
            this.txtPYM_Q.StyleController = this.layoutControl1;
            this.txtPYM_Q.TabIndex = 4;
            this.txtPYM_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPYM_Q_KeyDown);
            // 
            // txtCid_Q
            // 
            this.txtCid_Q.Location = new System.Drawing.Point(63, 36);
            this.txtCid_Q.Name = "txtCid_Q";
            this.txtCid_Q.Size = new System.Drawing.Size(168, 20);
            this.txtCid_Q.StyleController = this.layoutControl1;
            this.txtCid_Q.TabIndex = 11;
            this.txtCid_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCid_Q_KeyDown);
            // 
            // txtBarCode_Q
            // 
            this.txtBarCode_Q.Location = new System.Drawing.Point(286, 36);
            this.txtBarCode_Q.Name = "txtBarCode_Q";
            this.txtBarCode_Q.Size = new System.Drawing.Size(156, 20);
            this.txtBarCode_Q.StyleController = this.layoutControl1;
            this.txtBarCode_Q.TabIndex = 13;
            this.txtBarCode_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCode_Q_KeyDown);
            // 
            // txtMobile_Q
            // 
            this.txtMobile_Q.Location = new System.Drawing.Point(63, 60);
            this.txtMobile_Q.Name = "txtMobile_Q";
            this.txtMobile_Q.Size = new System.Drawing.Size(168, 20);
            this.txtMobile_Q.StyleController = this.layoutControl1;
            this.txtMobile_Q.TabIndex = 17;
            this.txtMobile_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobile_Q_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem11,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem7,
            this.layoutControlItem13});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(569, 168);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtPYM_Q;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(223, 24);
            this.layoutControlItem1.Text = "姓名码";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtName_Q;
            this.layoutControlItem2.Location = new System.Drawing.Point(223, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(211, 24);
            this.layoutControlItem2.Text = "姓名";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtCid_Q;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(223, 24);
            this.layoutControlItem3.Text = "客户编号";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtBarCode_Q;
            this.layoutControlItem4.Location = new System.Drawing.Point(223, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(211, 24);
            this.layoutControlItem4.Text = "预约单号";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtMobile_Q;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(223, 24);
            this.layoutControlItem5.Text = "手机号";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtCardID_Q;
            this.layoutControlItem6.Location = new System.Drawing.Point(223, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(211, 24);
            this.layoutControlItem6.Text = "身份证号";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtPass_Port;
            this.layoutControlItem8.Location = new System.Drawing.Point(223, 96);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(211, 52);
            this.layoutControlItem8.Text = "其他证件";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.panel_TopQuery;
            this.layoutControlItem11.Location = new System.Drawing.Point(434, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(115, 148);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnEditGroup;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(223, 24);
            this.layoutControlItem9.Text = "所属团体";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lueGrouPici;
            this.layoutControlItem10.Location = new System.Drawing.Point(223, 72);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(211, 24);
            this.layoutControlItem10.Text = "团体批次";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtKH_Card;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(223, 24);
            this.layoutControlItem7.Text = "会员卡";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnMZH;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(223, 28);
            this.layoutControlItem13.Text = "门诊号";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.windowsUIButtonPanel1);
            this.panel_Top.Controls.Add(this.groupControl1);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(1677, 195);
            this.panel_Top.TabIndex = 7;
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AllowGlyphSkinning = false;
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.Options.UseBackColor = true;
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.Options.UseImage = true;
            this.windowsUIButtonPanel1.ButtonInterval = 15;
            windowsUIButtonImageOptions1.Image = global::CheckUpManagerFifthly.Properties.Resources.knowledgebasearticle_32x32;
            windowsUIButtonImageOptions2.Image = global::CheckUpManagerFifthly.Properties.Resources.scripts_32x32;
            windowsUIButtonImageOptions3.EnableTransparency = true;
            windowsUIButtonImageOptions3.Image = global::CheckUpManagerFifthly.Properties.Resources.assignto_32x32;
            windowsUIButtonImageOptions4.Image = global::CheckUpManagerFifthly.Properties.Resources.botask_32x32;
            windowsUIButtonImageOptions5.Image = global::CheckUpManagerFifthly.Properties.Resources.addheader_32x32;
            windowsUIButtonImageOptions6.Image = global::CheckUpManagerFifthly.Properties.Resources.boposition2_32x32;
            windowsUIButtonImageOptions7.Image = global::CheckUpManagerFifthly.Properties.Resources.trash_32x32;
            windowsUIButtonImageOptions8.Image = global::CheckUpManagerFifthly.Properties.Resources.conditionalformatting_32x32;
            windowsUIButtonImageOptions9.Image = global::CheckUpManagerFifthly.Properties.Resources.printstartdate_32x32;
            windowsUIButtonImageOptions10.Image = global::CheckUpManagerFifthly.Properties.Resources.apply_32x321;
            windowsUIButtonImageOptions11.Image = global::CheckUpManagerFifthly.Properties.Resources.printarea_32x321;
            windowsUIButtonImageOptions12.Image = global::CheckUpManagerFifthly.Properties.Resources.barcode2_32x32;
            windowsUIButtonImageOptions13.Image = global::CheckUpManagerFifthly.Properties.Resources.report2_32x32;
            windowsUIButtonImageOptions14.Image = global::CheckUpManagerFifthly.Properties.Resources.properties_32x32;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("职业病问卷", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("职业病登记", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUISeparator(),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("新预约", true, windowsUIButtonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUISeparator(null, false, -1),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("新登记", true, windowsUIButtonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUISeparator(),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("加减项", true, windowsUIButtonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUISeparator(),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("签到", true, windowsUIButtonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUISeparator(),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("回收指引单", true, windowsUIButtonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUISeparator(),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("补检", true, windowsUIButtonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUISeparator(),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("排检", true, windowsUIButtonImageOptions9, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUISeparator(),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("预览", true, windowsUIButtonImageOptions10, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("打印指引单", true, windowsUIButtonImageOptions11, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("打印条形码", true, windowsUIButtonImageOptions12, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("打印报告", true, windowsUIButtonImageOptions13, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("打印设置", true, windowsUIButtonImageOptions14, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false)});
            this.windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(575, 2);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(1100, 191);
            this.windowsUIButtonPanel1.TabIndex = 2;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.WrapButtons = true;
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            this.windowsUIButtonPanel1.ButtonUnchecked += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonUnchecked);
            this.windowsUIButtonPanel1.ButtonChecked += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonChecked);
            this.windowsUIButtonPanel1.Click += new System.EventHandler(this.windowsUIButtonPanel1_Click);
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            this.documentManager1.View = this.widgetView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.widgetView1});
            this.documentManager1.DocumentActivate += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.documentManager1_DocumentActivate);
            // 
            // widgetView1
            // 
            this.widgetView1.AppearanceActiveDocumentCaption.BackColor = System.Drawing.Color.Silver;
            this.widgetView1.AppearanceActiveDocumentCaption.Options.UseBackColor = true;
            this.widgetView1.Columns.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition[] {
            this.columnDefinition1,
            this.columnDefinition2});
            this.widgetView1.DocumentProperties.AllowClose = false;
            this.widgetView1.DocumentProperties.AllowDragging = false;
            this.widgetView1.DocumentProperties.AllowFloat = false;
            this.widgetView1.DocumentProperties.ShowCloseButton = false;
            this.widgetView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.document1,
            this.document2,
            this.document3});
            this.widgetView1.DocumentSpacing = 3;
            this.widgetView1.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
            this.widgetView1.RootContainer.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.widgetView1.Rows.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition[] {
            this.rowDefinition1,
            this.rowDefinition2});
            this.widgetView1.WindowsDialogProperties.NameColumnWidth = 5;
            this.widgetView1.WindowsDialogProperties.PathColumnWidth = 5;
            this.widgetView1.QueryControl += new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(this.widgetView1_QueryControl);
            // 
            // document1
            // 
            this.document1.Caption = "查询结果";
            this.document1.ColumnSpan = 2;
            this.document1.ControlName = "QueryResult";
            this.document1.ControlTypeName = "CheckUpManager5.UC_Query";
            customHeaderButtonImageOptions1.Image = global::CheckUpManagerFifthly.Properties.Resources.refresh_16x161;
            customHeaderButtonImageOptions2.Image = global::CheckUpManagerFifthly.Properties.Resources.exporttoxlsx1_16x16;
            this.document1.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
            new DevExpress.XtraBars.Docking.CustomHeaderButton("", true, customHeaderButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "刷新", -1, true, null, true, false, true, serializableAppearanceObject5, null, -1),
            new DevExpress.XtraBars.Docking.CustomHeaderButton("", true, customHeaderButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "导出到excel", -1, true, null, true, false, true, serializableAppearanceObject6, null, -1)});
            this.document1.Height = 396;
            this.document1.Width = 1038;
            this.document1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.document1_CustomButtonClick);
            // 
            // document2
            // 
            this.document2.Caption = "今日预约";
            this.document2.ControlName = "today_Yuyue";
            this.document2.ControlTypeName = "CheckUpManager5.UC_Today_Yuyue";
            customHeaderButtonImageOptions3.Image = global::CheckUpManagerFifthly.Properties.Resources.refresh_16x161;
            this.document2.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
            new DevExpress.XtraBars.Docking.CustomHeaderButton("", true, customHeaderButtonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, serializableAppearanceObject7, null, -1)});
            this.document2.RowIndex = 1;
            this.document2.CustomButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.document2_CustomButtonClick);
            // 
            // document3
            // 
            this.document3.Caption = "今日登记";
            this.document3.ColumnIndex = 1;
            this.document3.ControlName = "today_Reg";
            this.document3.ControlTypeName = "CheckUpManager5.UC_Today_Reg";
            customHeaderButtonImageOptions4.Image = global::CheckUpManagerFifthly.Properties.Resources.refresh_16x161;
            this.document3.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
            new DevExpress.XtraBars.Docking.CustomHeaderButton("", true, customHeaderButtonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "刷新", -1, true, null, true, false, true, serializableAppearanceObject8, null, -1)});
            this.document3.RowIndex = 1;
            this.document3.CustomButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.document3_CustomButtonClick);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("add_32x32.png", "images/actions/add_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_32x32.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "add_32x32.png");
            this.imageCollection1.InsertGalleryImage("close_32x32.png", "images/actions/close_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/close_32x32.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "close_32x32.png");
            this.imageCollection1.InsertGalleryImage("apply_32x32.png", "images/actions/apply_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_32x32.png"), 2);
            this.imageCollection1.Images.SetKeyName(2, "apply_32x32.png");
            this.imageCollection1.InsertGalleryImage("formatastable_32x32.png", "images/actions/formatastable_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/formatastable_32x32.png"), 3);
            this.imageCollection1.Images.SetKeyName(3, "formatastable_32x32.png");
            // 
            // ClientAccess_WorkStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1677, 668);
            this.Controls.Add(this.panel_Top);
            this.Name = "ClientAccess_WorkStation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "前台工作台";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ClientAccess_WorkStation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnMZH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_TopQuery)).EndInit();
            this.panel_TopQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGP_BookOrReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPass_Port.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrouPici.Properties)).EndInit();
            this.contextMenuStrip_Batch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnEditGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKH_Card.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardID_Q.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName_Q.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPYM_Q.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCid_Q.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode_Q.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile_Q.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).EndInit();
            this.panel_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtPYM_Q;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtName_Q;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtCid_Q;
        private DevExpress.XtraEditors.TextEdit txtBarCode_Q;
        private DevExpress.XtraEditors.TextEdit txtMobile_Q;
        private DevExpress.XtraEditors.TextEdit txtKH_Card;
        private DevExpress.XtraEditors.TextEdit txtPass_Port;
        private DevExpress.XtraEditors.LookUpEdit lueGrouPici;
        private DevExpress.XtraEditors.ButtonEdit btnEditGroup;
        private DevExpress.XtraEditors.ButtonEdit txtCardID_Q;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.PanelControl panel_TopQuery;
        private DevExpress.XtraEditors.RadioGroup radioGP_BookOrReg;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.PanelControl panel_Top;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView widgetView1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition2;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition2;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Batch;
        private System.Windows.Forms.ToolStripMenuItem 不使用批次ToolStripMenuItem;
        public DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        public DevExpress.XtraBars.Docking2010.Views.Widget.Document document2;
        public DevExpress.XtraBars.Docking2010.Views.Widget.Document document3;
        public DevExpress.XtraBars.Docking2010.Views.Widget.Document document1;
        private DevExpress.XtraEditors.ButtonEdit btnMZH;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    }
}
