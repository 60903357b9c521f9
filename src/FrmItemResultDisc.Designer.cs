namespace CheckUpManager5
{
    partial class FrmItemResultDisc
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
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.trlItem = new DevExpress.XtraTreeList.TreeList();
            this.tlcName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcItemID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.chkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.txtQuery_Pym = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grdItemRes = new DevExpress.XtraGrid.GridControl();
            this.cmsAddDisc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.选择加入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grvItemRes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.grdItemSelectDisc = new DevExpress.XtraGrid.GridControl();
            this.grvItemSelectDisc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuery_Pym.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemRes)).BeginInit();
            this.cmsAddDisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvItemRes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemSelectDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvItemSelectDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl3);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(810, 513);
            this.splitContainerControl1.SplitterPosition = 282;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.trlItem);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 63);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(278, 446);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "项目名称";
            // 
            // trlItem
            // 
            this.trlItem.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcName,
            this.tlcItemID,
            this.treeListColumn1});
            this.trlItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlItem.KeyFieldName = "ITEM_ID";
            this.trlItem.Location = new System.Drawing.Point(2, 21);
            this.trlItem.Name = "trlItem";
            this.trlItem.OptionsView.AutoWidth = false;
            this.trlItem.ParentFieldName = "FATHER";
            this.trlItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.chkEdit});
            this.trlItem.Size = new System.Drawing.Size(274, 423);
            this.trlItem.TabIndex = 2;
            this.trlItem.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlItem_FocusedNodeChanged);
            // 
            // tlcName
            // 
            this.tlcName.Caption = "项目名称";
            this.tlcName.FieldName = "ITEM_NAME";
            this.tlcName.MinWidth = 80;
            this.tlcName.Name = "tlcName";
            this.tlcName.OptionsColumn.AllowEdit = false;
            this.tlcName.OptionsColumn.ReadOnly = true;
            this.tlcName.Visible = true;
            this.tlcName.VisibleIndex = 0;
            this.tlcName.Width = 191;
            // 
            // tlcItemID
            // 
            this.tlcItemID.Caption = "项目ID";
            this.tlcItemID.FieldName = "ITEM_ID";
            this.tlcItemID.Name = "tlcItemID";
            this.tlcItemID.OptionsColumn.AllowEdit = false;
            this.tlcItemID.OptionsColumn.FixedWidth = true;
            this.tlcItemID.OptionsColumn.ReadOnly = true;
            this.tlcItemID.Width = 45;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "节点类型";
            this.treeListColumn1.FieldName = "NOTE_TYPE_NAME";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.FixedWidth = true;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 1;
            this.treeListColumn1.Width = 61;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // chkEdit
            // 
            this.chkEdit.AutoHeight = false;
            this.chkEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkEdit.Name = "chkEdit";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.layoutControl8);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(278, 63);
            this.groupControl3.TabIndex = 7;
            this.groupControl3.Text = "快速定位";
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.txtQuery_Pym);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(2, 21);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup9;
            this.layoutControl8.Size = new System.Drawing.Size(274, 40);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // txtQuery_Pym
            // 
            this.txtQuery_Pym.Location = new System.Drawing.Point(60, 7);
            this.txtQuery_Pym.Name = "txtQuery_Pym";
            this.txtQuery_Pym.Size = new System.Drawing.Size(208, 21);
            this.txtQuery_Pym.StyleController = this.layoutControl8;
            this.txtQuery_Pym.TabIndex = 1;
            this.txtQuery_Pym.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuery_Pym_KeyPress);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup2";
            this.layoutControlGroup9.Size = new System.Drawing.Size(274, 40);
            this.layoutControlGroup9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup9.Text = "layoutControlGroup2";
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtQuery_Pym;
            this.layoutControlItem9.CustomizationFormText = "拼音码：";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem6";
            this.layoutControlItem9.Size = new System.Drawing.Size(272, 38);
            this.layoutControlItem9.Text = "拼音码：";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 20);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl5);
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl4);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(518, 509);
            this.splitContainerControl2.SplitterPosition = 334;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grdItemRes);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(334, 509);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "项目对应的模板";
            // 
            // grdItemRes
            // 
            this.grdItemRes.ContextMenuStrip = this.cmsAddDisc;
            this.grdItemRes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItemRes.EmbeddedNavigator.Name = "";
            this.grdItemRes.Location = new System.Drawing.Point(2, 21);
            this.grdItemRes.MainView = this.grvItemRes;
            this.grdItemRes.Name = "grdItemRes";
            this.grdItemRes.Size = new System.Drawing.Size(330, 486);
            this.grdItemRes.TabIndex = 1;
            this.grdItemRes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvItemRes});
            // 
            // cmsAddDisc
            // 
            this.cmsAddDisc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.选择加入ToolStripMenuItem});
            this.cmsAddDisc.Name = "cmsAddDisc";
            this.cmsAddDisc.Size = new System.Drawing.Size(119, 26);
            // 
            // 选择加入ToolStripMenuItem
            // 
            this.选择加入ToolStripMenuItem.Name = "选择加入ToolStripMenuItem";
            this.选择加入ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.选择加入ToolStripMenuItem.Text = "选择加入";
            this.选择加入ToolStripMenuItem.Click += new System.EventHandler(this.选择加入ToolStripMenuItem_Click);
            // 
            // grvItemRes
            // 
            this.grvItemRes.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemRes.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvItemRes.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemRes.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grvItemRes.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvItemRes.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grvItemRes.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grvItemRes.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grvItemRes.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvItemRes.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.grvItemRes.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvItemRes.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grvItemRes.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvItemRes.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grvItemRes.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grvItemRes.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grvItemRes.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grvItemRes.Appearance.Empty.Options.UseBackColor = true;
            this.grvItemRes.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.grvItemRes.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grvItemRes.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvItemRes.Appearance.EvenRow.Options.UseForeColor = true;
            this.grvItemRes.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemRes.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvItemRes.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemRes.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grvItemRes.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvItemRes.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grvItemRes.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grvItemRes.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grvItemRes.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvItemRes.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grvItemRes.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grvItemRes.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grvItemRes.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.grvItemRes.Appearance.FixedLine.Options.UseBackColor = true;
            this.grvItemRes.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grvItemRes.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grvItemRes.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grvItemRes.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grvItemRes.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.grvItemRes.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grvItemRes.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvItemRes.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grvItemRes.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemRes.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvItemRes.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemRes.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvItemRes.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvItemRes.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grvItemRes.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grvItemRes.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grvItemRes.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvItemRes.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvItemRes.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grvItemRes.Appearance.GroupButton.Options.UseBackColor = true;
            this.grvItemRes.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grvItemRes.Appearance.GroupButton.Options.UseForeColor = true;
            this.grvItemRes.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvItemRes.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvItemRes.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grvItemRes.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grvItemRes.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grvItemRes.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grvItemRes.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvItemRes.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemRes.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grvItemRes.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvItemRes.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvItemRes.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvItemRes.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grvItemRes.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grvItemRes.Appearance.GroupRow.Options.UseBackColor = true;
            this.grvItemRes.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grvItemRes.Appearance.GroupRow.Options.UseFont = true;
            this.grvItemRes.Appearance.GroupRow.Options.UseForeColor = true;
            this.grvItemRes.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemRes.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvItemRes.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemRes.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grvItemRes.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvItemRes.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grvItemRes.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grvItemRes.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grvItemRes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.grvItemRes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.grvItemRes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grvItemRes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grvItemRes.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvItemRes.Appearance.HorzLine.Options.UseBackColor = true;
            this.grvItemRes.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grvItemRes.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grvItemRes.Appearance.OddRow.Options.UseBackColor = true;
            this.grvItemRes.Appearance.OddRow.Options.UseForeColor = true;
            this.grvItemRes.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.grvItemRes.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.grvItemRes.Appearance.Preview.Options.UseBackColor = true;
            this.grvItemRes.Appearance.Preview.Options.UseForeColor = true;
            this.grvItemRes.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grvItemRes.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grvItemRes.Appearance.Row.Options.UseBackColor = true;
            this.grvItemRes.Appearance.Row.Options.UseForeColor = true;
            this.grvItemRes.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grvItemRes.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grvItemRes.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.grvItemRes.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grvItemRes.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grvItemRes.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grvItemRes.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvItemRes.Appearance.VertLine.Options.UseBackColor = true;
            this.grvItemRes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn11,
            this.gridColumn13,
            this.gridColumn9});
            this.grvItemRes.GridControl = this.grdItemRes;
            this.grvItemRes.GroupCount = 1;
            this.grvItemRes.IndicatorWidth = 40;
            this.grvItemRes.Name = "grvItemRes";
            this.grvItemRes.OptionsSelection.MultiSelect = true;
            this.grvItemRes.OptionsView.EnableAppearanceEvenRow = true;
            this.grvItemRes.OptionsView.EnableAppearanceOddRow = true;
            this.grvItemRes.OptionsView.ShowGroupPanel = false;
            this.grvItemRes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn13, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvItemRes.DoubleClick += new System.EventHandler(this.grvItemRes_DoubleClick);
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "科室项目";
            this.gridColumn3.FieldName = "ITEM_NAME";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "常见结果";
            this.gridColumn4.FieldName = "RESULT";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "描述";
            this.gridColumn5.FieldName = "DESCRIBE";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "result_disc_id";
            this.gridColumn11.FieldName = "RESULT_DISC_ID";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.Caption = "排序位置";
            this.gridColumn13.FieldName = "PLACE";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "结果标志";
            this.gridColumn9.FieldName = "CHECK_RESULT_FLAG_ID";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.grdItemSelectDisc);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Location = new System.Drawing.Point(0, 0);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(178, 438);
            this.groupControl5.TabIndex = 1;
            this.groupControl5.Text = "选择的模板";
            // 
            // grdItemSelectDisc
            // 
            this.grdItemSelectDisc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItemSelectDisc.EmbeddedNavigator.Name = "";
            this.grdItemSelectDisc.Location = new System.Drawing.Point(2, 21);
            this.grdItemSelectDisc.MainView = this.grvItemSelectDisc;
            this.grdItemSelectDisc.Name = "grdItemSelectDisc";
            this.grdItemSelectDisc.Size = new System.Drawing.Size(174, 415);
            this.grdItemSelectDisc.TabIndex = 2;
            this.grdItemSelectDisc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvItemSelectDisc});
            this.grdItemSelectDisc.DoubleClick += new System.EventHandler(this.grdItemSelectDisc_DoubleClick);
            // 
            // grvItemSelectDisc
            // 
            this.grvItemSelectDisc.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemSelectDisc.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvItemSelectDisc.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemSelectDisc.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grvItemSelectDisc.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvItemSelectDisc.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grvItemSelectDisc.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvItemSelectDisc.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.grvItemSelectDisc.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvItemSelectDisc.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grvItemSelectDisc.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvItemSelectDisc.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grvItemSelectDisc.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grvItemSelectDisc.Appearance.Empty.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.grvItemSelectDisc.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grvItemSelectDisc.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.EvenRow.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemSelectDisc.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvItemSelectDisc.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemSelectDisc.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grvItemSelectDisc.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvItemSelectDisc.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grvItemSelectDisc.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvItemSelectDisc.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grvItemSelectDisc.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.grvItemSelectDisc.Appearance.FixedLine.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grvItemSelectDisc.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grvItemSelectDisc.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.grvItemSelectDisc.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grvItemSelectDisc.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemSelectDisc.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvItemSelectDisc.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemSelectDisc.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvItemSelectDisc.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvItemSelectDisc.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grvItemSelectDisc.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvItemSelectDisc.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvItemSelectDisc.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grvItemSelectDisc.Appearance.GroupButton.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grvItemSelectDisc.Appearance.GroupButton.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvItemSelectDisc.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvItemSelectDisc.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grvItemSelectDisc.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grvItemSelectDisc.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvItemSelectDisc.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemSelectDisc.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvItemSelectDisc.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvItemSelectDisc.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grvItemSelectDisc.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grvItemSelectDisc.Appearance.GroupRow.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grvItemSelectDisc.Appearance.GroupRow.Options.UseFont = true;
            this.grvItemSelectDisc.Appearance.GroupRow.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemSelectDisc.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvItemSelectDisc.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvItemSelectDisc.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grvItemSelectDisc.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvItemSelectDisc.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grvItemSelectDisc.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.grvItemSelectDisc.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.grvItemSelectDisc.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvItemSelectDisc.Appearance.HorzLine.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grvItemSelectDisc.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grvItemSelectDisc.Appearance.OddRow.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.OddRow.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.grvItemSelectDisc.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.grvItemSelectDisc.Appearance.Preview.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.Preview.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grvItemSelectDisc.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grvItemSelectDisc.Appearance.Row.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.Row.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grvItemSelectDisc.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.grvItemSelectDisc.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grvItemSelectDisc.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grvItemSelectDisc.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grvItemSelectDisc.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvItemSelectDisc.Appearance.VertLine.Options.UseBackColor = true;
            this.grvItemSelectDisc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn10});
            this.grvItemSelectDisc.GridControl = this.grdItemSelectDisc;
            this.grvItemSelectDisc.GroupCount = 1;
            this.grvItemSelectDisc.IndicatorWidth = 40;
            this.grvItemSelectDisc.Name = "grvItemSelectDisc";
            this.grvItemSelectDisc.OptionsSelection.MultiSelect = true;
            this.grvItemSelectDisc.OptionsView.EnableAppearanceEvenRow = true;
            this.grvItemSelectDisc.OptionsView.EnableAppearanceOddRow = true;
            this.grvItemSelectDisc.OptionsView.ShowGroupPanel = false;
            this.grvItemSelectDisc.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn8, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "科室项目";
            this.gridColumn1.FieldName = "ITEM_NAME";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "常见结果";
            this.gridColumn2.FieldName = "RESULT";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "描述";
            this.gridColumn6.FieldName = "DESCRIBE";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "result_disc_id";
            this.gridColumn7.FieldName = "RESULT_DISC_ID";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "排序位置";
            this.gridColumn8.FieldName = "PLACE";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "结果标志";
            this.gridColumn10.FieldName = "CHECK_RESULT_FLAG_ID";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.label2);
            this.groupControl4.Controls.Add(this.label1);
            this.groupControl4.Controls.Add(this.simpleButton2);
            this.groupControl4.Controls.Add(this.simpleButton1);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl4.Location = new System.Drawing.Point(0, 438);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(178, 71);
            this.groupControl4.TabIndex = 0;
            this.groupControl4.Text = "操作";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(144, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "label2";
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(82, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(126, 34);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "取消";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(15, 34);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "保存";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // FrmItemResultDisc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 513);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmItemResultDisc";
            this.Text = "项目对应模板的复制";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmItemResultDisc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtQuery_Pym.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItemRes)).EndInit();
            this.cmsAddDisc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvItemRes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItemSelectDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvItemSelectDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTreeList.TreeList trlItem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcItemID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEdit;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraEditors.TextEdit txtQuery_Pym;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl grdItemRes;
        private DevExpress.XtraGrid.Views.Grid.GridView grvItemRes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private System.Windows.Forms.ContextMenuStrip cmsAddDisc;
        private System.Windows.Forms.ToolStripMenuItem 选择加入ToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl grdItemSelectDisc;
        private DevExpress.XtraGrid.Views.Grid.GridView grvItemSelectDisc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private System.Windows.Forms.Label label2;
    }
}
