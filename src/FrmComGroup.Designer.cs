namespace CheckUpManager5
{
    partial class FrmComGroup
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grdGroup = new DevExpress.XtraGrid.GridControl();
            this.grvGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtPYM = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barUpdate = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grdCom = new DevExpress.XtraGrid.GridControl();
            this.grvCom = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lueUseState = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtGroupName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPYM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUseState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grdGroup);
            this.groupControl1.Controls.Add(this.panelControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(285, 704);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "分组列表";
            // 
            // grdGroup
            // 
            this.grdGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGroup.Location = new System.Drawing.Point(2, 73);
            this.grdGroup.MainView = this.grvGroup;
            this.grdGroup.Name = "grdGroup";
            this.grdGroup.Size = new System.Drawing.Size(281, 629);
            this.grdGroup.TabIndex = 0;
            this.grdGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGroup});
            // 
            // grvGroup
            // 
            this.grvGroup.GridControl = this.grdGroup;
            this.grvGroup.Name = "grvGroup";
            this.grvGroup.OptionsBehavior.Editable = false;
            this.grvGroup.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grvGroup.OptionsView.ShowGroupPanel = false;
            this.grvGroup.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvGroup_FocusedRowChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnQuery);
            this.panelControl2.Controls.Add(this.txtPYM);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 21);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(281, 52);
            this.panelControl2.TabIndex = 3;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(197, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查 找";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtPYM
            // 
            this.txtPYM.Location = new System.Drawing.Point(59, 15);
            this.txtPYM.MenuManager = this.barManager1;
            this.txtPYM.Name = "txtPYM";
            this.txtPYM.Size = new System.Drawing.Size(132, 20);
            this.txtPYM.TabIndex = 1;
            this.txtPYM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPYM_KeyDown);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barAdd,
            this.barUpdate,
            this.barDelete});
            this.barManager1.MaxItemId = 3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barUpdate, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barDelete, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Tools";
            // 
            // barAdd
            // 
            this.barAdd.Caption = "增加分组";
            this.barAdd.Id = 0;
            this.barAdd.ImageOptions.Image = global::CheckUpManagerFifthly.Properties.Resources.grouprows_16x16;
            this.barAdd.ImageOptions.LargeImage = global::CheckUpManagerFifthly.Properties.Resources.grouprows_32x32;
            this.barAdd.Name = "barAdd";
            this.barAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_ItemClick);
            // 
            // barUpdate
            // 
            this.barUpdate.Caption = "修改分组";
            this.barUpdate.Id = 1;
            this.barUpdate.ImageOptions.Image = global::CheckUpManagerFifthly.Properties.Resources.hidedetail_16x16;
            this.barUpdate.ImageOptions.LargeImage = global::CheckUpManagerFifthly.Properties.Resources.hidedetail_32x32;
            this.barUpdate.Name = "barUpdate";
            this.barUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUpdate_ItemClick);
            // 
            // barDelete
            // 
            this.barDelete.Caption = "删除分组";
            this.barDelete.Id = 2;
            this.barDelete.ImageOptions.Image = global::CheckUpManagerFifthly.Properties.Resources.ungroup_16x16;
            this.barDelete.ImageOptions.LargeImage = global::CheckUpManagerFifthly.Properties.Resources.ungroup_32x32;
            this.barDelete.Name = "barDelete";
            this.barDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDelete_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(2, 21);
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(620, 69);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(914, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 704);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(914, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 704);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(914, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 704);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "拼音码：";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(285, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 704);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grdCom);
            this.groupControl2.Controls.Add(this.panelControl);
            this.groupControl2.Controls.Add(this.standaloneBarDockControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(290, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(624, 704);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "分组详情";
            // 
            // grdCom
            // 
            this.grdCom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCom.Location = new System.Drawing.Point(2, 167);
            this.grdCom.MainView = this.grvCom;
            this.grdCom.Name = "grdCom";
            this.grdCom.Size = new System.Drawing.Size(620, 535);
            this.grdCom.TabIndex = 16;
            this.grdCom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCom});
            // 
            // grvCom
            // 
            this.grvCom.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCom.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvCom.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCom.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grvCom.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvCom.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grvCom.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grvCom.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grvCom.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvCom.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.grvCom.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvCom.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grvCom.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvCom.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grvCom.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grvCom.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grvCom.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grvCom.Appearance.Empty.Options.UseBackColor = true;
            this.grvCom.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.grvCom.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grvCom.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvCom.Appearance.EvenRow.Options.UseForeColor = true;
            this.grvCom.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCom.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvCom.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCom.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grvCom.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvCom.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grvCom.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grvCom.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grvCom.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvCom.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grvCom.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grvCom.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grvCom.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.grvCom.Appearance.FixedLine.Options.UseBackColor = true;
            this.grvCom.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grvCom.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grvCom.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grvCom.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grvCom.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.grvCom.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grvCom.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvCom.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grvCom.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCom.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvCom.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCom.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvCom.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvCom.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grvCom.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grvCom.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grvCom.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCom.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCom.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grvCom.Appearance.GroupButton.Options.UseBackColor = true;
            this.grvCom.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grvCom.Appearance.GroupButton.Options.UseForeColor = true;
            this.grvCom.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCom.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCom.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grvCom.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grvCom.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grvCom.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grvCom.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvCom.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCom.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grvCom.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvCom.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCom.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCom.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grvCom.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grvCom.Appearance.GroupRow.Options.UseBackColor = true;
            this.grvCom.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grvCom.Appearance.GroupRow.Options.UseFont = true;
            this.grvCom.Appearance.GroupRow.Options.UseForeColor = true;
            this.grvCom.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCom.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvCom.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCom.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grvCom.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvCom.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grvCom.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grvCom.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grvCom.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.grvCom.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.grvCom.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grvCom.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grvCom.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvCom.Appearance.HorzLine.Options.UseBackColor = true;
            this.grvCom.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grvCom.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grvCom.Appearance.OddRow.Options.UseBackColor = true;
            this.grvCom.Appearance.OddRow.Options.UseForeColor = true;
            this.grvCom.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.grvCom.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.grvCom.Appearance.Preview.Options.UseBackColor = true;
            this.grvCom.Appearance.Preview.Options.UseForeColor = true;
            this.grvCom.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grvCom.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grvCom.Appearance.Row.Options.UseBackColor = true;
            this.grvCom.Appearance.Row.Options.UseForeColor = true;
            this.grvCom.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grvCom.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grvCom.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.grvCom.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grvCom.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grvCom.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grvCom.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvCom.Appearance.VertLine.Options.UseBackColor = true;
            this.grvCom.GridControl = this.grdCom;
            this.grvCom.Name = "grvCom";
            this.grvCom.OptionsView.EnableAppearanceEvenRow = true;
            this.grvCom.OptionsView.EnableAppearanceOddRow = true;
            this.grvCom.OptionsView.ShowGroupPanel = false;
            this.grvCom.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.grvCom_RowCellClick);
            this.grvCom.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvCom_CellValueChanged);
            this.grvCom.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvCom_CellValueChanging);
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.txtMemo);
            this.panelControl.Controls.Add(this.labelControl4);
            this.panelControl.Controls.Add(this.labelControl3);
            this.panelControl.Controls.Add(this.lueUseState);
            this.panelControl.Controls.Add(this.btnSave);
            this.panelControl.Controls.Add(this.txtGroupName);
            this.panelControl.Controls.Add(this.labelControl1);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl.Location = new System.Drawing.Point(2, 90);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(620, 77);
            this.panelControl.TabIndex = 2;
            this.panelControl.Visible = false;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(79, 43);
            this.txtMemo.MenuManager = this.barManager1;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(418, 20);
            this.txtMemo.TabIndex = 11;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(43, 45);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "备注：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(259, 19);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "使用状态：";
            // 
            // lueUseState
            // 
            this.lueUseState.Location = new System.Drawing.Point(325, 17);
            this.lueUseState.Name = "lueUseState";
            this.lueUseState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueUseState.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "使用状态")});
            this.lueUseState.Properties.NullText = "";
            this.lueUseState.Size = new System.Drawing.Size(172, 20);
            this.lueUseState.TabIndex = 8;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(513, 41);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保 存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(79, 17);
            this.txtGroupName.MenuManager = this.barManager1;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(172, 20);
            this.txtGroupName.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "分组名称：";
            // 
            // FrmComGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 704);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmComUnion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "组合分组设置";
            this.Load += new System.EventHandler(this.FrmComGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPYM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUseState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl grdGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGroup;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd;
        private DevExpress.XtraBars.BarLargeButtonItem barUpdate;
        private DevExpress.XtraBars.BarLargeButtonItem barDelete;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtGroupName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl grdCom;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCom;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.TextEdit txtPYM;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lueUseState;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
