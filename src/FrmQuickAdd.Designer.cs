namespace CheckUpManager5
{
    partial class FrmQuickAdd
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
            this.grdAllBatchCus = new DevExpress.XtraGrid.GridControl();
            this.grvAllBatchCus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdAllBatchCus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAllBatchCus)).BeginInit();
            this.SuspendLayout();
            // 
            // grdAllBatchCus
            // 
            this.grdAllBatchCus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAllBatchCus.EmbeddedNavigator.Name = "";
            this.grdAllBatchCus.Location = new System.Drawing.Point(0, 0);
            this.grdAllBatchCus.MainView = this.grvAllBatchCus;
            this.grdAllBatchCus.Name = "grdAllBatchCus";
            this.grdAllBatchCus.Size = new System.Drawing.Size(522, 240);
            this.grdAllBatchCus.TabIndex = 4;
            this.grdAllBatchCus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAllBatchCus});
            // 
            // grvAllBatchCus
            // 
            this.grvAllBatchCus.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvAllBatchCus.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvAllBatchCus.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvAllBatchCus.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grvAllBatchCus.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvAllBatchCus.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grvAllBatchCus.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvAllBatchCus.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.grvAllBatchCus.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvAllBatchCus.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grvAllBatchCus.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvAllBatchCus.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grvAllBatchCus.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grvAllBatchCus.Appearance.Empty.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.grvAllBatchCus.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grvAllBatchCus.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.EvenRow.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvAllBatchCus.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvAllBatchCus.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvAllBatchCus.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grvAllBatchCus.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvAllBatchCus.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grvAllBatchCus.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvAllBatchCus.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grvAllBatchCus.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.grvAllBatchCus.Appearance.FixedLine.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grvAllBatchCus.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grvAllBatchCus.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.grvAllBatchCus.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grvAllBatchCus.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvAllBatchCus.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvAllBatchCus.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvAllBatchCus.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvAllBatchCus.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvAllBatchCus.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grvAllBatchCus.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvAllBatchCus.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvAllBatchCus.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grvAllBatchCus.Appearance.GroupButton.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grvAllBatchCus.Appearance.GroupButton.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvAllBatchCus.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvAllBatchCus.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grvAllBatchCus.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grvAllBatchCus.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvAllBatchCus.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvAllBatchCus.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvAllBatchCus.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvAllBatchCus.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grvAllBatchCus.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grvAllBatchCus.Appearance.GroupRow.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grvAllBatchCus.Appearance.GroupRow.Options.UseFont = true;
            this.grvAllBatchCus.Appearance.GroupRow.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvAllBatchCus.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvAllBatchCus.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvAllBatchCus.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grvAllBatchCus.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvAllBatchCus.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grvAllBatchCus.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.grvAllBatchCus.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.grvAllBatchCus.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvAllBatchCus.Appearance.HorzLine.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grvAllBatchCus.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grvAllBatchCus.Appearance.OddRow.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.OddRow.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.grvAllBatchCus.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.grvAllBatchCus.Appearance.Preview.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.Preview.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grvAllBatchCus.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grvAllBatchCus.Appearance.Row.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.Row.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grvAllBatchCus.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.grvAllBatchCus.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grvAllBatchCus.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grvAllBatchCus.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grvAllBatchCus.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvAllBatchCus.Appearance.VertLine.Options.UseBackColor = true;
            this.grvAllBatchCus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn1,
            this.gridColumn2});
            this.grvAllBatchCus.GridControl = this.grdAllBatchCus;
            this.grvAllBatchCus.GroupCount = 1;
            this.grvAllBatchCus.IndicatorWidth = 40;
            this.grvAllBatchCus.Name = "grvAllBatchCus";
            this.grvAllBatchCus.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvAllBatchCus.OptionsBehavior.Editable = false;
            this.grvAllBatchCus.OptionsSelection.MultiSelect = true;
            this.grvAllBatchCus.OptionsView.ColumnAutoWidth = false;
            this.grvAllBatchCus.OptionsView.EnableAppearanceEvenRow = true;
            this.grvAllBatchCus.OptionsView.EnableAppearanceOddRow = true;
            this.grvAllBatchCus.OptionsView.ShowGroupPanel = false;
            this.grvAllBatchCus.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn24, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvAllBatchCus.DoubleClick += new System.EventHandler(this.grvQuery_DoubleClick);
            // 
            // gridColumn23
            // 
            this.gridColumn23.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn23.Caption = "客户ID";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn24
            // 
            this.gridColumn24.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn24.Caption = "客户姓名";
            this.gridColumn24.FieldName = "NAME";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 0;
            this.gridColumn24.Width = 72;
            // 
            // gridColumn25
            // 
            this.gridColumn25.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn25.Caption = "性别";
            this.gridColumn25.FieldName = "SEX_NAME";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.OptionsColumn.ReadOnly = true;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 1;
            this.gridColumn25.Width = 59;
            // 
            // gridColumn26
            // 
            this.gridColumn26.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn26.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn26.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn26.Caption = "年龄";
            this.gridColumn26.FieldName = "AGE";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 2;
            this.gridColumn26.Width = 55;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "婚否";
            this.gridColumn27.FieldName = "MARRIAGE_TYPE_NAME";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 3;
            this.gridColumn27.Width = 51;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "国籍";
            this.gridColumn28.FieldName = "COUNTRY_TYPE_NAME";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 6;
            this.gridColumn28.Width = 20;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "民族";
            this.gridColumn29.FieldName = "NATION_TYPE_NAME";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 5;
            this.gridColumn29.Width = 48;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "地址";
            this.gridColumn30.FieldName = "ADDRESS";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 7;
            this.gridColumn30.Width = 20;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "体检号";
            this.gridColumn31.FieldName = "BARCODE";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 4;
            this.gridColumn31.Width = 126;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "登记ID";
            this.gridColumn32.FieldName = "REG_ID";
            this.gridColumn32.Name = "gridColumn32";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "开户时间";
            this.gridColumn1.FieldName = "CREATE_TIME";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 8;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "批次";
            this.gridColumn2.FieldName = "GRBATCH";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 9;
            // 
            // FrmQuickAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 240);
            this.Controls.Add(this.grdAllBatchCus);
            this.Name = "FrmQuickAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "加减项人员查询结果";
            ((System.ComponentModel.ISupportInitialize)(this.grdAllBatchCus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAllBatchCus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdAllBatchCus;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAllBatchCus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
