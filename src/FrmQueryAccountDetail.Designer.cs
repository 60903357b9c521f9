namespace CheckUpManager5
{
    partial class FrmQueryAccountDetail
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQueryAccountDetail));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.treeGroup = new DevExpress.XtraTreeList.TreeList();
            this.tlcGroupName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcGroupID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeGroupId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.FATHER = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PYM = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.chkInChild = new DevExpress.XtraEditors.CheckEdit();
            this.txtPYM = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.memPayCount = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.progressPanel3 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.grdGroup = new DevExpress.XtraGrid.GridControl();
            this.grvGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grvColMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.progressPanel2 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.grdPerson = new DevExpress.XtraGrid.GridControl();
            this.grvPerson = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gdMain = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.gdDetial = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出详细信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏详细信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gvDetial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdsffsDetail = new DevExpress.XtraGrid.GridControl();
            this.gvsffsDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.datePay_End = new DevExpress.XtraEditors.DateEdit();
            this.datePay_Start = new DevExpress.XtraEditors.DateEdit();
            this.chePayDate = new DevExpress.XtraEditors.CheckEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dtQdEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtQdStart = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.btnOutPut = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dteEnd = new DevExpress.XtraEditors.DateEdit();
            this.dteStart = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInChild.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPYM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memPayCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvColMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdDetial)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdsffsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvsffsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datePay_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePay_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePay_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePay_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chePayDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQdEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQdEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQdStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQdStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.panelControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 701);
            this.splitContainer1.SplitterDistance = 211;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.treeGroup);
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(211, 701);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "选择团体信息";
            // 
            // treeGroup
            // 
            this.treeGroup.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcGroupName,
            this.tlcGroupID,
            this.treeGroupId,
            this.FATHER,
            this.PYM});
            this.treeGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeGroup.KeyFieldName = "GROUP_ID";
            this.treeGroup.Location = new System.Drawing.Point(2, 87);
            this.treeGroup.Name = "treeGroup";
            this.treeGroup.OptionsBehavior.Editable = false;
            this.treeGroup.ParentFieldName = "FATHER";
            this.treeGroup.Size = new System.Drawing.Size(207, 612);
            this.treeGroup.StateImageList = this.imageList1;
            this.treeGroup.TabIndex = 3;
            this.treeGroup.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeGroup_GetStateImage_1);
            this.treeGroup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeGroup_MouseDown);
            // 
            // tlcGroupName
            // 
            this.tlcGroupName.Caption = "团体名称";
            this.tlcGroupName.FieldName = "GROUP_NAME";
            this.tlcGroupName.Name = "tlcGroupName";
            this.tlcGroupName.OptionsColumn.AllowEdit = false;
            this.tlcGroupName.OptionsColumn.ReadOnly = true;
            this.tlcGroupName.Visible = true;
            this.tlcGroupName.VisibleIndex = 1;
            this.tlcGroupName.Width = 170;
            // 
            // tlcGroupID
            // 
            this.tlcGroupID.Caption = "团体编码";
            this.tlcGroupID.FieldName = "GROUP_ID";
            this.tlcGroupID.Name = "tlcGroupID";
            this.tlcGroupID.Visible = true;
            this.tlcGroupID.VisibleIndex = 0;
            this.tlcGroupID.Width = 170;
            // 
            // treeGroupId
            // 
            this.treeGroupId.AppearanceCell.Options.UseTextOptions = true;
            this.treeGroupId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeGroupId.AppearanceHeader.Options.UseTextOptions = true;
            this.treeGroupId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeGroupId.Caption = "团体编号";
            this.treeGroupId.FieldName = "KEY";
            this.treeGroupId.Name = "treeGroupId";
            this.treeGroupId.OptionsColumn.AllowEdit = false;
            // 
            // FATHER
            // 
            this.FATHER.Caption = "父节点";
            this.FATHER.FieldName = "FATHER";
            this.FATHER.Name = "FATHER";
            // 
            // PYM
            // 
            this.PYM.Caption = "拼音码";
            this.PYM.FieldName = "PYM";
            this.PYM.Name = "PYM";
            this.PYM.Visible = true;
            this.PYM.VisibleIndex = 2;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "null.bmp");
            this.imageList1.Images.SetKeyName(1, "gou.bmp");
            this.imageList1.Images.SetKeyName(2, "hui.bmp");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.checkEdit3);
            this.layoutControl1.Controls.Add(this.chkAll);
            this.layoutControl1.Controls.Add(this.chkInChild);
            this.layoutControl1.Controls.Add(this.txtPYM);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(2, 21);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(207, 66);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // checkEdit3
            // 
            this.checkEdit3.EditValue = true;
            this.checkEdit3.Location = new System.Drawing.Point(12, 12);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "拼音码：";
            this.checkEdit3.Size = new System.Drawing.Size(70, 19);
            this.checkEdit3.StyleController = this.layoutControl1;
            this.checkEdit3.TabIndex = 8;
            this.checkEdit3.CheckedChanged += new System.EventHandler(this.checkEdit3_CheckedChanged);
            // 
            // chkAll
            // 
            this.chkAll.Location = new System.Drawing.Point(98, 36);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(80, 20);
            this.chkAll.TabIndex = 7;
            this.chkAll.Text = "全选";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkInChild
            // 
            this.chkInChild.Location = new System.Drawing.Point(12, 36);
            this.chkInChild.Name = "chkInChild";
            this.chkInChild.Properties.Caption = "包含子团体";
            this.chkInChild.Size = new System.Drawing.Size(82, 19);
            this.chkInChild.StyleController = this.layoutControl1;
            this.chkInChild.TabIndex = 5;
            // 
            // txtPYM
            // 
            this.txtPYM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPYM.Location = new System.Drawing.Point(86, 12);
            this.txtPYM.Name = "txtPYM";
            this.txtPYM.Properties.MaxLength = 50;
            this.txtPYM.Properties.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPYM_Properties_KeyDown);
            this.txtPYM.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPYM_Properties_KeyPress);
            this.txtPYM.Size = new System.Drawing.Size(92, 20);
            this.txtPYM.StyleController = this.layoutControl1;
            this.txtPYM.TabIndex = 1;
            this.txtPYM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPYM_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(190, 68);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtPYM;
            this.layoutControlItem1.CustomizationFormText = "拼音码：";
            this.layoutControlItem1.Location = new System.Drawing.Point(74, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(96, 24);
            this.layoutControlItem1.Text = "拼音码：";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chkInChild;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(86, 24);
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chkAll;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(86, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(84, 24);
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEdit3;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(74, 24);
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 87);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer4);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Panel2Collapsed = true;
            this.splitContainer2.Size = new System.Drawing.Size(1069, 614);
            this.splitContainer2.SplitterDistance = 262;
            this.splitContainer2.TabIndex = 3;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.memPayCount);
            this.splitContainer4.Panel1.Controls.Add(this.groupControl4);
            this.splitContainer4.Panel1.Controls.Add(this.groupControl2);
            this.splitContainer4.Panel2.Controls.Add(this.groupControl3);
            this.splitContainer4.Size = new System.Drawing.Size(1069, 614);
            this.splitContainer4.SplitterDistance = 588;
            this.splitContainer4.TabIndex = 6;
            // 
            // memPayCount
            // 
            this.memPayCount.Location = new System.Drawing.Point(433, 358);
            this.memPayCount.Name = "memPayCount";
            this.memPayCount.Size = new System.Drawing.Size(47, 25);
            this.memPayCount.TabIndex = 6;
            this.memPayCount.Visible = false;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.progressPanel3);
            this.groupControl4.Controls.Add(this.grdGroup);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            toolTipItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem1.Text = "团体分组";
            superToolTip1.Items.Add(toolTipItem1);
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            toolTipItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem2.Text = "打印预览";
            superToolTip2.Items.Add(toolTipItem2);
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            superToolTip3.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipItem3.Text = "导出到excel";
            superToolTip3.Items.Add(toolTipItem3);
            this.groupControl4.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("团体分组", false, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip1, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("预览", false, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip2, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("导出", false, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "导出到Excel", -1, true, superToolTip3, true, false, true, null, 1)});
            this.groupControl4.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(0, 300);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(588, 314);
            this.groupControl4.TabIndex = 5;
            this.groupControl4.Text = "已审核信息汇总——团体";
            this.groupControl4.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl4_CustomButtonClick);
            // 
            // progressPanel3
            // 
            this.progressPanel3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel3.Appearance.Options.UseBackColor = true;
            this.progressPanel3.BarAnimationElementThickness = 2;
            this.progressPanel3.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.progressPanel3.Description = "团体收费统计中  请稍后 ...";
            this.progressPanel3.Location = new System.Drawing.Point(113, 98);
            this.progressPanel3.Name = "progressPanel3";
            this.progressPanel3.ShowCaption = false;
            this.progressPanel3.Size = new System.Drawing.Size(238, 41);
            this.progressPanel3.TabIndex = 4;
            this.progressPanel3.Text = "progressPanel3";
            this.progressPanel3.Visible = false;
            // 
            // grdGroup
            // 
            this.grdGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGroup.Location = new System.Drawing.Point(2, 37);
            this.grdGroup.MainView = this.grvGroup;
            this.grdGroup.Name = "grdGroup";
            this.grdGroup.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.grvColMemoEdit});
            this.grdGroup.Size = new System.Drawing.Size(584, 275);
            this.grdGroup.TabIndex = 1;
            this.grdGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGroup});
            // 
            // grvGroup
            // 
            this.grvGroup.GridControl = this.grdGroup;
            this.grvGroup.Name = "grvGroup";
            this.grvGroup.OptionsBehavior.Editable = false;
            this.grvGroup.OptionsView.ColumnAutoWidth = false;
            this.grvGroup.OptionsView.RowAutoHeight = true;
            this.grvGroup.OptionsView.ShowFooter = true;
            this.grvGroup.OptionsView.ShowGroupPanel = false;
            // 
            // grvColMemoEdit
            // 
            this.grvColMemoEdit.Name = "grvColMemoEdit";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.progressPanel2);
            this.groupControl2.Controls.Add(this.grdPerson);
            buttonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions4.Image")));
            toolTipItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipItem4.Text = "打印预览";
            superToolTip4.Items.Add(toolTipItem4);
            buttonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions5.Image")));
            toolTipItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            toolTipItem5.Text = "导出到Excel";
            superToolTip5.Items.Add(toolTipItem5);
            this.groupControl2.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("预览", false, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip4, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("导出", false, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip5, true, false, true, null, -1)});
            this.groupControl2.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(588, 300);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "已审核信息汇总——个人";
            this.groupControl2.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl2_CustomButtonClick);
            // 
            // progressPanel2
            // 
            this.progressPanel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel2.Appearance.Options.UseBackColor = true;
            this.progressPanel2.BarAnimationElementThickness = 2;
            this.progressPanel2.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.progressPanel2.Description = "个人收费统计中  请稍后 ...";
            this.progressPanel2.Location = new System.Drawing.Point(113, 90);
            this.progressPanel2.Name = "progressPanel2";
            this.progressPanel2.ShowCaption = false;
            this.progressPanel2.Size = new System.Drawing.Size(238, 41);
            this.progressPanel2.TabIndex = 4;
            this.progressPanel2.Text = "progressPanel2";
            this.progressPanel2.Visible = false;
            // 
            // grdPerson
            // 
            this.grdPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPerson.Location = new System.Drawing.Point(2, 37);
            this.grdPerson.MainView = this.grvPerson;
            this.grdPerson.Name = "grdPerson";
            this.grdPerson.Size = new System.Drawing.Size(584, 261);
            this.grdPerson.TabIndex = 0;
            this.grdPerson.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPerson});
            // 
            // grvPerson
            // 
            this.grvPerson.GridControl = this.grdPerson;
            this.grvPerson.Name = "grvPerson";
            this.grvPerson.OptionsBehavior.Editable = false;
            this.grvPerson.OptionsView.AllowCellMerge = true;
            this.grvPerson.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.progressPanel1);
            this.groupControl3.Controls.Add(this.gdMain);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(477, 614);
            this.groupControl3.TabIndex = 5;
            this.groupControl3.Text = "已审核信息";
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.BarAnimationElementThickness = 2;
            this.progressPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.progressPanel1.Description = "查询中,请稍后 ...";
            this.progressPanel1.Location = new System.Drawing.Point(149, 259);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.ShowCaption = false;
            this.progressPanel1.Size = new System.Drawing.Size(238, 41);
            this.progressPanel1.TabIndex = 3;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.UseWaitCursor = true;
            this.progressPanel1.Visible = false;
            // 
            // gdMain
            // 
            this.gdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdMain.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdMain.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdMain.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdMain.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdMain.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gdMain.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gdMain.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gdMain.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdMain.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gdMain.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdMain.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdMain.Location = new System.Drawing.Point(2, 21);
            this.gdMain.MainView = this.gvMain;
            this.gdMain.Name = "gdMain";
            this.gdMain.Size = new System.Drawing.Size(473, 591);
            this.gdMain.TabIndex = 2;
            this.gdMain.UseEmbeddedNavigator = true;
            this.gdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            this.gvMain.GridControl = this.gdMain;
            this.gvMain.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "团体", null, "(此组的人数 = {0})")});
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.Editable = false;
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            this.gvMain.OptionsView.ShowFooter = true;
            this.gvMain.DoubleClick += new System.EventHandler(this.gvMain_DoubleClick);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.gdDetial);
            this.splitContainer3.Panel2.Controls.Add(this.gdsffsDetail);
            this.splitContainer3.Size = new System.Drawing.Size(150, 46);
            this.splitContainer3.SplitterDistance = 70;
            this.splitContainer3.TabIndex = 3;
            // 
            // gdDetial
            // 
            this.gdDetial.ContextMenuStrip = this.contextMenuStrip1;
            this.gdDetial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdDetial.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdDetial.Location = new System.Drawing.Point(0, 0);
            this.gdDetial.MainView = this.gvDetial;
            this.gdDetial.Name = "gdDetial";
            this.gdDetial.Size = new System.Drawing.Size(70, 46);
            this.gdDetial.TabIndex = 2;
            this.gdDetial.UseEmbeddedNavigator = true;
            this.gdDetial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetial});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出详细信息ToolStripMenuItem,
            this.隐藏详细信息ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 48);
            // 
            // 导出详细信息ToolStripMenuItem
            // 
            this.导出详细信息ToolStripMenuItem.Name = "导出详细信息ToolStripMenuItem";
            this.导出详细信息ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导出详细信息ToolStripMenuItem.Text = "导出详细信息";
            this.导出详细信息ToolStripMenuItem.Click += new System.EventHandler(this.导出详细信息ToolStripMenuItem_Click);
            // 
            // 隐藏详细信息ToolStripMenuItem
            // 
            this.隐藏详细信息ToolStripMenuItem.Name = "隐藏详细信息ToolStripMenuItem";
            this.隐藏详细信息ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.隐藏详细信息ToolStripMenuItem.Text = "隐藏详细信息";
            this.隐藏详细信息ToolStripMenuItem.Click += new System.EventHandler(this.隐藏详细信息ToolStripMenuItem_Click);
            // 
            // gvDetial
            // 
            this.gvDetial.GridControl = this.gdDetial;
            this.gvDetial.Name = "gvDetial";
            this.gvDetial.OptionsBehavior.Editable = false;
            this.gvDetial.OptionsView.ShowFooter = true;
            this.gvDetial.OptionsView.ShowGroupPanel = false;
            // 
            // gdsffsDetail
            // 
            this.gdsffsDetail.ContextMenuStrip = this.contextMenuStrip1;
            this.gdsffsDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdsffsDetail.Location = new System.Drawing.Point(0, 0);
            this.gdsffsDetail.MainView = this.gvsffsDetail;
            this.gdsffsDetail.Name = "gdsffsDetail";
            this.gdsffsDetail.Size = new System.Drawing.Size(76, 46);
            this.gdsffsDetail.TabIndex = 3;
            this.gdsffsDetail.UseEmbeddedNavigator = true;
            this.gdsffsDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvsffsDetail});
            // 
            // gvsffsDetail
            // 
            this.gvsffsDetail.GridControl = this.gdsffsDetail;
            this.gvsffsDetail.Name = "gvsffsDetail";
            this.gvsffsDetail.OptionsBehavior.Editable = false;
            this.gvsffsDetail.OptionsView.ShowFooter = true;
            this.gvsffsDetail.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.datePay_End);
            this.panelControl1.Controls.Add(this.datePay_Start);
            this.panelControl1.Controls.Add(this.chePayDate);
            this.panelControl1.Controls.Add(this.txtName);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.dtQdEnd);
            this.panelControl1.Controls.Add(this.dtQdStart);
            this.panelControl1.Controls.Add(this.checkEdit4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.checkEdit2);
            this.panelControl1.Controls.Add(this.radioGroup1);
            this.panelControl1.Controls.Add(this.btnOutPut);
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.dteEnd);
            this.panelControl1.Controls.Add(this.dteStart);
            this.panelControl1.Controls.Add(this.checkEdit1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1069, 87);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(220, 61);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 14);
            this.labelControl6.TabIndex = 19;
            this.labelControl6.Text = "至";
            // 
            // datePay_End
            // 
            this.datePay_End.EditValue = null;
            this.datePay_End.Location = new System.Drawing.Point(236, 58);
            this.datePay_End.Name = "datePay_End";
            this.datePay_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datePay_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datePay_End.Size = new System.Drawing.Size(131, 20);
            this.datePay_End.TabIndex = 18;
            // 
            // datePay_Start
            // 
            this.datePay_Start.EditValue = null;
            this.datePay_Start.Location = new System.Drawing.Point(81, 58);
            this.datePay_Start.Name = "datePay_Start";
            this.datePay_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datePay_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datePay_Start.Size = new System.Drawing.Size(133, 20);
            this.datePay_Start.TabIndex = 17;
            // 
            // chePayDate
            // 
            this.chePayDate.Location = new System.Drawing.Point(8, 60);
            this.chePayDate.Name = "chePayDate";
            this.chePayDate.Properties.Caption = "缴费时间";
            this.chePayDate.Size = new System.Drawing.Size(75, 19);
            this.chePayDate.TabIndex = 16;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(655, 8);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 50;
            this.txtName.Properties.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPYM_Properties_KeyDown);
            this.txtName.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPYM_Properties_KeyPress);
            this.txtName.Size = new System.Drawing.Size(87, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 15;
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(623, 10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "姓名：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(220, 36);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 14);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "至";
            // 
            // dtQdEnd
            // 
            this.dtQdEnd.EditValue = null;
            this.dtQdEnd.Location = new System.Drawing.Point(236, 33);
            this.dtQdEnd.Name = "dtQdEnd";
            this.dtQdEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtQdEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtQdEnd.Size = new System.Drawing.Size(131, 20);
            this.dtQdEnd.TabIndex = 12;
            // 
            // dtQdStart
            // 
            this.dtQdStart.EditValue = null;
            this.dtQdStart.Location = new System.Drawing.Point(81, 33);
            this.dtQdStart.Name = "dtQdStart";
            this.dtQdStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtQdStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtQdStart.Size = new System.Drawing.Size(133, 20);
            this.dtQdStart.TabIndex = 11;
            // 
            // checkEdit4
            // 
            this.checkEdit4.Location = new System.Drawing.Point(8, 35);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "签到时间";
            this.checkEdit4.Size = new System.Drawing.Size(75, 19);
            this.checkEdit4.TabIndex = 10;
            this.checkEdit4.CheckedChanged += new System.EventHandler(this.checkEdit4_CheckedChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(935, 40);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(8, 14);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "--";
            this.labelControl3.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(820, 39);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 14);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "选择的团体名称：";
            this.labelControl1.Visible = false;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(824, 8);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "双击选择团体";
            this.checkEdit2.Size = new System.Drawing.Size(113, 19);
            this.checkEdit2.TabIndex = 7;
            this.checkEdit2.Visible = false;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(383, 7);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "个人"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "团体"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部类型")});
            this.radioGroup1.Size = new System.Drawing.Size(222, 23);
            this.radioGroup1.TabIndex = 6;
            // 
            // btnOutPut
            // 
            this.btnOutPut.Location = new System.Drawing.Point(511, 55);
            this.btnOutPut.Name = "btnOutPut";
            this.btnOutPut.Size = new System.Drawing.Size(75, 23);
            this.btnOutPut.TabIndex = 5;
            this.btnOutPut.Text = "导出";
            this.btnOutPut.Click += new System.EventHandler(this.btnOutPut_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(386, 54);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(220, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "至";
            // 
            // dteEnd
            // 
            this.dteEnd.EditValue = null;
            this.dteEnd.Location = new System.Drawing.Point(236, 8);
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteEnd.Size = new System.Drawing.Size(131, 20);
            this.dteEnd.TabIndex = 2;
            // 
            // dteStart
            // 
            this.dteStart.EditValue = null;
            this.dteStart.Location = new System.Drawing.Point(81, 8);
            this.dteStart.Name = "dteStart";
            this.dteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteStart.Size = new System.Drawing.Size(133, 20);
            this.dteStart.TabIndex = 1;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(8, 10);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "审核时间";
            this.checkEdit1.Size = new System.Drawing.Size(75, 19);
            this.checkEdit1.TabIndex = 0;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // groupControl8
            // 
            this.groupControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl8.Location = new System.Drawing.Point(0, 0);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(781, 152);
            this.groupControl8.TabIndex = 0;
            this.groupControl8.Text = "明细";
            // 
            // gridView6
            // 
            this.gridView6.Name = "gridView6";
            // 
            // FrmQueryAccountDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 701);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmQueryAccountDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收费-应收明细";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmQueryAccountDetail_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInChild.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPYM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memPayCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvColMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdDetial)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvDetial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdsffsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvsffsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datePay_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePay_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePay_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePay_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chePayDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQdEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQdEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQdStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQdStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.TextEdit txtPYM;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOutPut;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dteEnd;
        private DevExpress.XtraEditors.DateEdit dteStart;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTreeList.TreeList treeGroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroupName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroupID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeGroupId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn FATHER;
        private DevExpress.XtraTreeList.Columns.TreeListColumn PYM;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.GridControl gdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private DevExpress.XtraGrid.GridControl gdDetial;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetial;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 导出详细信息ToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.CheckEdit chkInChild;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.CheckBox chkAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private DevExpress.XtraGrid.GridControl gdsffsDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvsffsDetail;
        private System.Windows.Forms.ToolStripMenuItem 隐藏详细信息ToolStripMenuItem;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dtQdEnd;
        private DevExpress.XtraEditors.DateEdit dtQdStart;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl grdGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGroup;
        private DevExpress.XtraGrid.GridControl grdPerson;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPerson;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit grvColMemoEdit;
        private DevExpress.XtraEditors.MemoEdit memPayCount;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit datePay_End;
        private DevExpress.XtraEditors.DateEdit datePay_Start;
        private DevExpress.XtraEditors.CheckEdit chePayDate;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel3;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel2;
    }
}
