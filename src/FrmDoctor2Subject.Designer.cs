namespace CheckUpManager5
{
    partial class FrmDoctor2Subject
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDoctor2Subject));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcDoctorInfo = new DevExpress.XtraEditors.GroupControl();
            this.grdUser = new DevExpress.XtraGrid.GridControl();
            this.grvUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdcWorker_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcReal_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcDepa_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcGroup_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.trlItem = new DevExpress.XtraTreeList.TreeList();
            this.tlcName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcItemID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcNodeType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.chkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDoctorInfo)).BeginInit();
            this.gcDoctorInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlItem)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 24);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gcDoctorInfo);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(632, 410);
            this.splitContainerControl1.SplitterPosition = 288;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gcDoctorInfo
            // 
            this.gcDoctorInfo.Controls.Add(this.grdUser);
            this.gcDoctorInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDoctorInfo.Location = new System.Drawing.Point(0, 0);
            this.gcDoctorInfo.Name = "gcDoctorInfo";
            this.gcDoctorInfo.Size = new System.Drawing.Size(284, 406);
            this.gcDoctorInfo.TabIndex = 1;
            this.gcDoctorInfo.Text = "医生信息";
            // 
            // grdUser
            // 
            this.grdUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUser.EmbeddedNavigator.Name = "";
            this.grdUser.Location = new System.Drawing.Point(2, 21);
            this.grdUser.MainView = this.grvUser;
            this.grdUser.Name = "grdUser";
            this.grdUser.Size = new System.Drawing.Size(280, 383);
            this.grdUser.TabIndex = 2;
            this.grdUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvUser});
            // 
            // grvUser
            // 
            this.grvUser.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvUser.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvUser.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvUser.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grvUser.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvUser.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grvUser.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grvUser.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grvUser.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvUser.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.grvUser.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvUser.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grvUser.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvUser.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grvUser.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grvUser.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grvUser.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grvUser.Appearance.Empty.Options.UseBackColor = true;
            this.grvUser.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.grvUser.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grvUser.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvUser.Appearance.EvenRow.Options.UseForeColor = true;
            this.grvUser.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvUser.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvUser.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvUser.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grvUser.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvUser.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grvUser.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grvUser.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grvUser.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvUser.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grvUser.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grvUser.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grvUser.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.grvUser.Appearance.FixedLine.Options.UseBackColor = true;
            this.grvUser.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grvUser.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grvUser.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grvUser.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grvUser.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.grvUser.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grvUser.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvUser.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grvUser.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvUser.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvUser.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvUser.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvUser.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvUser.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grvUser.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grvUser.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grvUser.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvUser.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvUser.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grvUser.Appearance.GroupButton.Options.UseBackColor = true;
            this.grvUser.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grvUser.Appearance.GroupButton.Options.UseForeColor = true;
            this.grvUser.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvUser.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvUser.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grvUser.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grvUser.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grvUser.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grvUser.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvUser.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvUser.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grvUser.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvUser.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvUser.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvUser.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grvUser.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grvUser.Appearance.GroupRow.Options.UseBackColor = true;
            this.grvUser.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grvUser.Appearance.GroupRow.Options.UseFont = true;
            this.grvUser.Appearance.GroupRow.Options.UseForeColor = true;
            this.grvUser.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvUser.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvUser.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvUser.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grvUser.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvUser.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grvUser.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grvUser.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grvUser.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.grvUser.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.grvUser.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grvUser.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grvUser.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvUser.Appearance.HorzLine.Options.UseBackColor = true;
            this.grvUser.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grvUser.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grvUser.Appearance.OddRow.Options.UseBackColor = true;
            this.grvUser.Appearance.OddRow.Options.UseForeColor = true;
            this.grvUser.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.grvUser.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.grvUser.Appearance.Preview.Options.UseBackColor = true;
            this.grvUser.Appearance.Preview.Options.UseForeColor = true;
            this.grvUser.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grvUser.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grvUser.Appearance.Row.Options.UseBackColor = true;
            this.grvUser.Appearance.Row.Options.UseForeColor = true;
            this.grvUser.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grvUser.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grvUser.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.grvUser.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grvUser.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grvUser.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grvUser.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvUser.Appearance.VertLine.Options.UseBackColor = true;
            this.grvUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gdcWorker_name,
            this.gdcReal_name,
            this.gdcPassword,
            this.gdcDepa_id,
            this.gdcGroup_id});
            this.grvUser.GridControl = this.grdUser;
            this.grvUser.GroupCount = 1;
            this.grvUser.IndicatorWidth = 40;
            this.grvUser.Name = "grvUser";
            this.grvUser.OptionsMenu.EnableColumnMenu = false;
            this.grvUser.OptionsView.EnableAppearanceEvenRow = true;
            this.grvUser.OptionsView.EnableAppearanceOddRow = true;
            this.grvUser.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gdcGroup_id, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvUser.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvUser_FocusedRowChanged);
            this.grvUser.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grvUser_CustomDrawRowIndicator);
            // 
            // gdcWorker_name
            // 
            this.gdcWorker_name.AppearanceCell.Options.UseTextOptions = true;
            this.gdcWorker_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcWorker_name.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcWorker_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcWorker_name.Caption = "用户名";
            this.gdcWorker_name.FieldName = "WORKER_NAME";
            this.gdcWorker_name.Name = "gdcWorker_name";
            this.gdcWorker_name.OptionsColumn.AllowEdit = false;
            this.gdcWorker_name.Visible = true;
            this.gdcWorker_name.VisibleIndex = 0;
            // 
            // gdcReal_name
            // 
            this.gdcReal_name.AppearanceCell.Options.UseTextOptions = true;
            this.gdcReal_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcReal_name.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcReal_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcReal_name.Caption = "实名";
            this.gdcReal_name.FieldName = "REAL_NAME";
            this.gdcReal_name.Name = "gdcReal_name";
            this.gdcReal_name.OptionsColumn.AllowEdit = false;
            this.gdcReal_name.Visible = true;
            this.gdcReal_name.VisibleIndex = 1;
            // 
            // gdcPassword
            // 
            this.gdcPassword.AppearanceCell.Options.UseTextOptions = true;
            this.gdcPassword.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcPassword.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcPassword.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcPassword.Caption = "密码";
            this.gdcPassword.FieldName = "PASSWORD";
            this.gdcPassword.Name = "gdcPassword";
            this.gdcPassword.OptionsColumn.AllowEdit = false;
            // 
            // gdcDepa_id
            // 
            this.gdcDepa_id.AppearanceCell.Options.UseTextOptions = true;
            this.gdcDepa_id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcDepa_id.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcDepa_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcDepa_id.Caption = "部门";
            this.gdcDepa_id.FieldName = "DEPA_NAME";
            this.gdcDepa_id.Name = "gdcDepa_id";
            this.gdcDepa_id.OptionsColumn.AllowEdit = false;
            this.gdcDepa_id.Visible = true;
            this.gdcDepa_id.VisibleIndex = 2;
            // 
            // gdcGroup_id
            // 
            this.gdcGroup_id.AppearanceCell.Options.UseTextOptions = true;
            this.gdcGroup_id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcGroup_id.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcGroup_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcGroup_id.Caption = "操作员组";
            this.gdcGroup_id.FieldName = "GROUP_NAME";
            this.gdcGroup_id.Name = "gdcGroup_id";
            this.gdcGroup_id.OptionsColumn.AllowEdit = false;
            this.gdcGroup_id.Visible = true;
            this.gdcGroup_id.VisibleIndex = 5;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.trlItem);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(334, 406);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "科室信息";
            // 
            // trlItem
            // 
            this.trlItem.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.trlItem.Appearance.Empty.Options.UseBackColor = true;
            this.trlItem.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.trlItem.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.trlItem.Appearance.EvenRow.Options.UseBackColor = true;
            this.trlItem.Appearance.EvenRow.Options.UseForeColor = true;
            this.trlItem.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.trlItem.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.trlItem.Appearance.FocusedCell.Options.UseBackColor = true;
            this.trlItem.Appearance.FocusedCell.Options.UseForeColor = true;
            this.trlItem.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.trlItem.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.trlItem.Appearance.FocusedRow.Options.UseBackColor = true;
            this.trlItem.Appearance.FocusedRow.Options.UseForeColor = true;
            this.trlItem.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlItem.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.trlItem.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlItem.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.trlItem.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.trlItem.Appearance.FooterPanel.Options.UseBackColor = true;
            this.trlItem.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.trlItem.Appearance.FooterPanel.Options.UseForeColor = true;
            this.trlItem.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlItem.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlItem.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.trlItem.Appearance.GroupButton.Options.UseBackColor = true;
            this.trlItem.Appearance.GroupButton.Options.UseBorderColor = true;
            this.trlItem.Appearance.GroupButton.Options.UseForeColor = true;
            this.trlItem.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlItem.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlItem.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.trlItem.Appearance.GroupFooter.Options.UseBackColor = true;
            this.trlItem.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.trlItem.Appearance.GroupFooter.Options.UseForeColor = true;
            this.trlItem.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlItem.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.trlItem.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlItem.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.trlItem.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.trlItem.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.trlItem.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.trlItem.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.trlItem.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.trlItem.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.trlItem.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.trlItem.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.trlItem.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.trlItem.Appearance.HorzLine.Options.UseBackColor = true;
            this.trlItem.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.trlItem.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.trlItem.Appearance.OddRow.Options.UseBackColor = true;
            this.trlItem.Appearance.OddRow.Options.UseForeColor = true;
            this.trlItem.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.trlItem.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.trlItem.Appearance.Preview.Options.UseBackColor = true;
            this.trlItem.Appearance.Preview.Options.UseForeColor = true;
            this.trlItem.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.trlItem.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.trlItem.Appearance.Row.Options.UseBackColor = true;
            this.trlItem.Appearance.Row.Options.UseForeColor = true;
            this.trlItem.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.trlItem.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.trlItem.Appearance.SelectedRow.Options.UseBackColor = true;
            this.trlItem.Appearance.SelectedRow.Options.UseForeColor = true;
            this.trlItem.Appearance.TreeLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.trlItem.Appearance.TreeLine.Options.UseBackColor = true;
            this.trlItem.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.trlItem.Appearance.VertLine.Options.UseBackColor = true;
            this.trlItem.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcName,
            this.tlcItemID,
            this.tlcNodeType,
            this.treeListColumn4});
            this.trlItem.ContextMenuStrip = this.contextMenuStrip1;
            this.trlItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlItem.KeyFieldName = "ITEM_ID";
            this.trlItem.Location = new System.Drawing.Point(2, 21);
            this.trlItem.Name = "trlItem";
            this.trlItem.OptionsView.EnableAppearanceEvenRow = true;
            this.trlItem.OptionsView.EnableAppearanceOddRow = true;
            this.trlItem.ParentFieldName = "FATHER";
            this.trlItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.chkEdit});
            this.trlItem.Size = new System.Drawing.Size(330, 383);
            this.trlItem.StateImageList = this.imageList1;
            this.trlItem.TabIndex = 1;
            this.trlItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trlItem_MouseDown);
            this.trlItem.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.trlItem_GetStateImage);
            this.trlItem.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.trlItem_NodeChanged);
            // 
            // tlcName
            // 
            this.tlcName.AppearanceCell.Options.UseTextOptions = true;
            this.tlcName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcName.AppearanceHeader.Options.UseTextOptions = true;
            this.tlcName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcName.Caption = "科室名称";
            this.tlcName.FieldName = "ITEM_NAME";
            this.tlcName.Name = "tlcName";
            this.tlcName.OptionsColumn.AllowEdit = false;
            this.tlcName.OptionsColumn.ReadOnly = true;
            this.tlcName.Visible = true;
            this.tlcName.VisibleIndex = 0;
            // 
            // tlcItemID
            // 
            this.tlcItemID.AppearanceCell.Options.UseTextOptions = true;
            this.tlcItemID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcItemID.AppearanceHeader.Options.UseTextOptions = true;
            this.tlcItemID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcItemID.Caption = "项目ID";
            this.tlcItemID.FieldName = "ITEM_ID";
            this.tlcItemID.Name = "tlcItemID";
            this.tlcItemID.OptionsColumn.AllowEdit = false;
            this.tlcItemID.OptionsColumn.ReadOnly = true;
            this.tlcItemID.Visible = true;
            this.tlcItemID.VisibleIndex = 2;
            this.tlcItemID.Width = 59;
            // 
            // tlcNodeType
            // 
            this.tlcNodeType.AppearanceCell.Options.UseTextOptions = true;
            this.tlcNodeType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcNodeType.AppearanceHeader.Options.UseTextOptions = true;
            this.tlcNodeType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcNodeType.Caption = "项目性质";
            this.tlcNodeType.FieldName = "NOTE_TYPE_ID";
            this.tlcNodeType.Name = "tlcNodeType";
            this.tlcNodeType.OptionsColumn.AllowEdit = false;
            this.tlcNodeType.OptionsColumn.ReadOnly = true;
            this.tlcNodeType.Width = 59;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn4.Caption = "科室性质";
            this.treeListColumn4.FieldName = "NOTE_TYPE_NAME";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowEdit = false;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 1;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.保存ToolStripMenuItem,
            this.全选ToolStripMenuItem,
            this.取消全选ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(123, 70);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.保存ToolStripMenuItem.Text = "保存";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // 取消全选ToolStripMenuItem
            // 
            this.取消全选ToolStripMenuItem.Name = "取消全选ToolStripMenuItem";
            this.取消全选ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.取消全选ToolStripMenuItem.Text = "取消全选";
            this.取消全选ToolStripMenuItem.Click += new System.EventHandler(this.取消全选ToolStripMenuItem_Click);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // chkEdit
            // 
            this.chkEdit.AutoHeight = false;
            this.chkEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chkEdit.Name = "chkEdit";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "null.bmp");
            this.imageList1.Images.SetKeyName(1, "gou.bmp");
            this.imageList1.Images.SetKeyName(2, "hui.bmp");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem1,
            this.barLargeButtonItem2});
            this.barManager1.MaxItemId = 3;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem2)});
            this.bar1.Text = "Tools";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "保存";
            this.barLargeButtonItem1.Id = 0;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "修改";
            this.barLargeButtonItem2.Id = 1;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barLargeButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem2_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // FrmDoctor2Subject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 456);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmDoctor2Subject";
            this.Text = "医生对应科室设置";
            this.Load += new System.EventHandler(this.FrmDoctor2Subject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDoctorInfo)).EndInit();
            this.gcDoctorInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlItem)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList trlItem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcItemID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcNodeType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEdit;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.GroupControl gcDoctorInfo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl grdUser;
        private DevExpress.XtraGrid.Views.Grid.GridView grvUser;
        private DevExpress.XtraGrid.Columns.GridColumn gdcWorker_name;
        private DevExpress.XtraGrid.Columns.GridColumn gdcReal_name;
        private DevExpress.XtraGrid.Columns.GridColumn gdcPassword;
        private DevExpress.XtraGrid.Columns.GridColumn gdcDepa_id;
        private DevExpress.XtraGrid.Columns.GridColumn gdcGroup_id;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消全选ToolStripMenuItem;
    }
}
