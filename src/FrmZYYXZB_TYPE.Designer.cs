namespace CheckUpManager5
{
    partial class FrmZYYXZB_TYPE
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
            this.barDockControl17 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barDel = new DevExpress.XtraBars.BarButtonItem();
            this.barRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.grdZYYXZBLX = new DevExpress.XtraGrid.GridControl();
            this.grvZYYXZBLX = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.JB_ZYYXZB_TYPE_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PLACE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USE_STATE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USE_STATE_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_BY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WORKER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdZYYXZBLX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvZYYXZBLX)).BeginInit();
            this.SuspendLayout();
            // 
            // barDockControl17
            // 
            this.barDockControl17.CausesValidation = false;
            this.barDockControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl17.Location = new System.Drawing.Point(0, 24);
            this.barDockControl17.Manager = null;
            this.barDockControl17.Size = new System.Drawing.Size(671, 0);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 24);
            this.barDockControl1.Manager = null;
            this.barDockControl1.Size = new System.Drawing.Size(671, 0);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barAdd,
            this.barEdit,
            this.barDel,
            this.barRefresh});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 4;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRefresh)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barAdd
            // 
            this.barAdd.Caption = "新增";
            this.barAdd.Id = 0;
            this.barAdd.Name = "barAdd";
            this.barAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_ItemClick);
            // 
            // barEdit
            // 
            this.barEdit.Caption = "修改";
            this.barEdit.Id = 1;
            this.barEdit.Name = "barEdit";
            this.barEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEdit_ItemClick);
            // 
            // barDel
            // 
            this.barDel.Caption = "删除";
            this.barDel.Id = 2;
            this.barDel.Name = "barDel";
            this.barDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDel_ItemClick);
            // 
            // barRefresh
            // 
            this.barRefresh.Caption = "刷新";
            this.barRefresh.Id = 3;
            this.barRefresh.Name = "barRefresh";
            this.barRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRefresh_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(671, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 408);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(671, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 384);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(671, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 384);
            // 
            // grdZYYXZBLX
            // 
            this.grdZYYXZBLX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdZYYXZBLX.Location = new System.Drawing.Point(0, 24);
            this.grdZYYXZBLX.MainView = this.grvZYYXZBLX;
            this.grdZYYXZBLX.Name = "grdZYYXZBLX";
            this.grdZYYXZBLX.Size = new System.Drawing.Size(671, 384);
            this.grdZYYXZBLX.TabIndex = 6;
            this.grdZYYXZBLX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvZYYXZBLX});
            // 
            // grvZYYXZBLX
            // 
            this.grvZYYXZBLX.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvZYYXZBLX.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvZYYXZBLX.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvZYYXZBLX.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grvZYYXZBLX.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvZYYXZBLX.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grvZYYXZBLX.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvZYYXZBLX.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.grvZYYXZBLX.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvZYYXZBLX.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grvZYYXZBLX.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvZYYXZBLX.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grvZYYXZBLX.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grvZYYXZBLX.Appearance.Empty.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.grvZYYXZBLX.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grvZYYXZBLX.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.EvenRow.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvZYYXZBLX.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvZYYXZBLX.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvZYYXZBLX.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grvZYYXZBLX.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvZYYXZBLX.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grvZYYXZBLX.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvZYYXZBLX.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grvZYYXZBLX.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.grvZYYXZBLX.Appearance.FixedLine.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grvZYYXZBLX.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grvZYYXZBLX.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.grvZYYXZBLX.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grvZYYXZBLX.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvZYYXZBLX.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvZYYXZBLX.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvZYYXZBLX.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvZYYXZBLX.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvZYYXZBLX.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grvZYYXZBLX.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvZYYXZBLX.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvZYYXZBLX.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grvZYYXZBLX.Appearance.GroupButton.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grvZYYXZBLX.Appearance.GroupButton.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvZYYXZBLX.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvZYYXZBLX.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grvZYYXZBLX.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grvZYYXZBLX.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvZYYXZBLX.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvZYYXZBLX.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvZYYXZBLX.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvZYYXZBLX.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grvZYYXZBLX.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grvZYYXZBLX.Appearance.GroupRow.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grvZYYXZBLX.Appearance.GroupRow.Options.UseFont = true;
            this.grvZYYXZBLX.Appearance.GroupRow.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvZYYXZBLX.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvZYYXZBLX.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvZYYXZBLX.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grvZYYXZBLX.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvZYYXZBLX.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grvZYYXZBLX.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.grvZYYXZBLX.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.grvZYYXZBLX.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvZYYXZBLX.Appearance.HorzLine.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grvZYYXZBLX.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grvZYYXZBLX.Appearance.OddRow.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.OddRow.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.grvZYYXZBLX.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.grvZYYXZBLX.Appearance.Preview.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.Preview.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grvZYYXZBLX.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grvZYYXZBLX.Appearance.Row.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.Row.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grvZYYXZBLX.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.grvZYYXZBLX.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grvZYYXZBLX.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grvZYYXZBLX.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grvZYYXZBLX.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvZYYXZBLX.Appearance.VertLine.Options.UseBackColor = true;
            this.grvZYYXZBLX.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.JB_ZYYXZB_TYPE_ID,
            this.TYPE_NAME,
            this.PLACE,
            this.USE_STATE_NAME,
            this.USE_STATE_ID,
            this.MODIFY_BY,
            this.WORKER_NAME,
            this.MODIFY_TIME});
            this.grvZYYXZBLX.GridControl = this.grdZYYXZBLX;
            this.grvZYYXZBLX.IndicatorWidth = 40;
            this.grvZYYXZBLX.Name = "grvZYYXZBLX";
            this.grvZYYXZBLX.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvZYYXZBLX.OptionsBehavior.AutoSelectAllInEditor = false;
            this.grvZYYXZBLX.OptionsBehavior.Editable = false;
            this.grvZYYXZBLX.OptionsCustomization.CustomizationFormSnapMode = DevExpress.Utils.Controls.SnapMode.OwnerControl;
            this.grvZYYXZBLX.OptionsView.EnableAppearanceEvenRow = true;
            this.grvZYYXZBLX.OptionsView.EnableAppearanceOddRow = true;
            this.grvZYYXZBLX.OptionsView.ShowGroupPanel = false;
            // 
            // JB_ZYYXZB_TYPE_ID
            // 
            this.JB_ZYYXZB_TYPE_ID.Caption = "编号";
            this.JB_ZYYXZB_TYPE_ID.FieldName = "JB_ZYYXZB_TYPE_ID";
            this.JB_ZYYXZB_TYPE_ID.Name = "JB_ZYYXZB_TYPE_ID";
            this.JB_ZYYXZB_TYPE_ID.Visible = true;
            this.JB_ZYYXZB_TYPE_ID.VisibleIndex = 0;
            // 
            // TYPE_NAME
            // 
            this.TYPE_NAME.Caption = "名称";
            this.TYPE_NAME.FieldName = "TYPE_NAME";
            this.TYPE_NAME.Name = "TYPE_NAME";
            this.TYPE_NAME.Visible = true;
            this.TYPE_NAME.VisibleIndex = 1;
            // 
            // PLACE
            // 
            this.PLACE.Caption = "顺序";
            this.PLACE.FieldName = "PLACE";
            this.PLACE.Name = "PLACE";
            this.PLACE.Visible = true;
            this.PLACE.VisibleIndex = 2;
            // 
            // USE_STATE_NAME
            // 
            this.USE_STATE_NAME.Caption = "是否使用";
            this.USE_STATE_NAME.FieldName = "USE_STATE_NAME";
            this.USE_STATE_NAME.Name = "USE_STATE_NAME";
            this.USE_STATE_NAME.Visible = true;
            this.USE_STATE_NAME.VisibleIndex = 3;
            // 
            // USE_STATE_ID
            // 
            this.USE_STATE_ID.Caption = "USE_STATE_ID";
            this.USE_STATE_ID.FieldName = "USE_STATE_ID";
            this.USE_STATE_ID.Name = "USE_STATE_ID";
            // 
            // MODIFY_BY
            // 
            this.MODIFY_BY.Caption = "MODIFY_BY";
            this.MODIFY_BY.FieldName = "MODIFY_BY";
            this.MODIFY_BY.Name = "MODIFY_BY";
            // 
            // WORKER_NAME
            // 
            this.WORKER_NAME.Caption = "操作人";
            this.WORKER_NAME.FieldName = "WORKER_NAME";
            this.WORKER_NAME.Name = "WORKER_NAME";
            this.WORKER_NAME.Visible = true;
            this.WORKER_NAME.VisibleIndex = 4;
            // 
            // MODIFY_TIME
            // 
            this.MODIFY_TIME.Caption = "修改日期";
            this.MODIFY_TIME.FieldName = "MODIFY_TIME";
            this.MODIFY_TIME.Name = "MODIFY_TIME";
            this.MODIFY_TIME.Visible = true;
            this.MODIFY_TIME.VisibleIndex = 5;
            // 
            // FrmZYYXZB_TYPE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 408);
            this.Controls.Add(this.grdZYYXZBLX);
            this.Controls.Add(this.barDockControl17);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmZYYXZB_TYPE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "重要阳性指标类型";
            this.Load += new System.EventHandler(this.FrmZYYXZB_TYPE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdZYYXZBLX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvZYYXZBLX)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarDockControl barDockControl17;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barAdd;
        private DevExpress.XtraBars.BarButtonItem barEdit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barDel;
        private DevExpress.XtraGrid.GridControl grdZYYXZBLX;
        private DevExpress.XtraGrid.Views.Grid.GridView grvZYYXZBLX;
        private DevExpress.XtraGrid.Columns.GridColumn JB_ZYYXZB_TYPE_ID;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PLACE;
        private DevExpress.XtraGrid.Columns.GridColumn USE_STATE_NAME;
        private DevExpress.XtraBars.BarButtonItem barRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn USE_STATE_ID;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_BY;
        private DevExpress.XtraGrid.Columns.GridColumn WORKER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_TIME;
    }
}
