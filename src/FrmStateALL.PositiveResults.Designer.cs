using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    partial class FrmStateALL
    {
        private void InitializeComponentPart6()
        {
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.layoutControlItem61.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(60, 14);
            // 
            // groupControl23
            // 
            this.groupControl23.Controls.Add(this.grdResult);
            this.groupControl23.Dock = DockStyle.Fill;
            this.groupControl23.Location = new System.Drawing.Point(0, 0);
            this.groupControl23.Name = "groupControl23";
            this.groupControl23.Size = new System.Drawing.Size(452, 427);
            this.groupControl23.TabIndex = 0;
            this.groupControl23.Text = "异常结果";
            // 
            // grdResult
            // 
            this.grdResult.ContextMenuStrip = this.cmsYC;
            this.grdResult.Dock = DockStyle.Fill;
            this.grdResult.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdResult.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdResult.Location = new System.Drawing.Point(2, 21);
            this.grdResult.MainView = this.grvResult;
            this.grdResult.Name = "grdResult";
            this.grdResult.Size = new System.Drawing.Size(448, 404);
            this.grdResult.TabIndex = 1;
            this.grdResult.UseEmbeddedNavigator = true;
            this.grdResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvResult});
            // 
            // contextMenuStrip5
            // 
            this.cmsYC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.选择异常ToolStripMenuItem,
            this.导出ToolStripMenuItem9});
            this.cmsYC.Name = "contextMenuStrip5";
            this.cmsYC.Size = new System.Drawing.Size(125, 48);
            // 
            // 选择异常ToolStripMenuItem
            // 
            this.选择异常ToolStripMenuItem.Name = "选择异常ToolStripMenuItem";
            this.选择异常ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.选择异常ToolStripMenuItem.Text = "选择异常";
            this.选择异常ToolStripMenuItem.Click += new System.EventHandler(this.选择异常ToolStripMenuItem_Click);
            // 
            // 导出ToolStripMenuItem9
            // 
            this.导出ToolStripMenuItem9.Name = "导出ToolStripMenuItem9";
            this.导出ToolStripMenuItem9.Size = new System.Drawing.Size(124, 22);
            this.导出ToolStripMenuItem9.Text = "导出";
            this.导出ToolStripMenuItem9.Click += new System.EventHandler(this.导出ToolStripMenuItem9_Click);
            // 
            // grvResult
            // 
            this.grvResult.GridControl = this.grdResult;
            this.grvResult.Name = "grvResult";
            this.grvResult.OptionsBehavior.Editable = false;
            this.grvResult.OptionsView.ShowGroupPanel = false;
            this.grvResult.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvResult_FocusedRowChanged);
            // 
            // xtpIllPaiming
            // 
            this.xtpIllPaiming.Controls.Add(this.groupControl9);
            this.xtpIllPaiming.Name = "xtpIllPaiming";
            this.xtpIllPaiming.Size = new System.Drawing.Size(452, 427);
            this.xtpIllPaiming.Text = "疾病排名";
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.grdIllPaiming);
            this.groupControl9.Dock = DockStyle.Fill;
            this.groupControl9.Location = new System.Drawing.Point(0, 0);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(452, 427);
            this.groupControl9.TabIndex = 0;
            this.groupControl9.Text = "排名情况";
            // 
            // grdIllPaiming
            // 
            this.grdIllPaiming.Dock = DockStyle.Fill;
            this.grdIllPaiming.Location = new System.Drawing.Point(2, 21);
            this.grdIllPaiming.MainView = this.grvIllPaiming;
            this.grdIllPaiming.Name = "grdIllPaiming";
            this.grdIllPaiming.Size = new System.Drawing.Size(448, 404);
            this.grdIllPaiming.TabIndex = 0;
            this.grdIllPaiming.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvIllPaiming});
            // 
            // grvIllPaiming
            // 
            this.grvIllPaiming.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvIllPaiming.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvIllPaiming.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvIllPaiming.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grvIllPaiming.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvIllPaiming.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grvIllPaiming.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvIllPaiming.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.grvIllPaiming.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvIllPaiming.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grvIllPaiming.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvIllPaiming.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grvIllPaiming.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grvIllPaiming.Appearance.Empty.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.grvIllPaiming.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grvIllPaiming.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.EvenRow.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvIllPaiming.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvIllPaiming.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvIllPaiming.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grvIllPaiming.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvIllPaiming.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grvIllPaiming.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvIllPaiming.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grvIllPaiming.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.grvIllPaiming.Appearance.FixedLine.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grvIllPaiming.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grvIllPaiming.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.grvIllPaiming.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grvIllPaiming.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvIllPaiming.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvIllPaiming.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvIllPaiming.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvIllPaiming.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvIllPaiming.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grvIllPaiming.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvIllPaiming.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvIllPaiming.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grvIllPaiming.Appearance.GroupButton.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grvIllPaiming.Appearance.GroupButton.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvIllPaiming.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvIllPaiming.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grvIllPaiming.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grvIllPaiming.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvIllPaiming.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvIllPaiming.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvIllPaiming.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvIllPaiming.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grvIllPaiming.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grvIllPaiming.Appearance.GroupRow.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grvIllPaiming.Appearance.GroupRow.Options.UseFont = true;
            this.grvIllPaiming.Appearance.GroupRow.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvIllPaiming.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvIllPaiming.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvIllPaiming.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grvIllPaiming.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvIllPaiming.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grvIllPaiming.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.grvIllPaiming.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.grvIllPaiming.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvIllPaiming.Appearance.HorzLine.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grvIllPaiming.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grvIllPaiming.Appearance.OddRow.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.OddRow.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.grvIllPaiming.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.grvIllPaiming.Appearance.Preview.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.Preview.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grvIllPaiming.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grvIllPaiming.Appearance.Row.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.Row.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grvIllPaiming.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.grvIllPaiming.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grvIllPaiming.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grvIllPaiming.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grvIllPaiming.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvIllPaiming.Appearance.VertLine.Options.UseBackColor = true;
            this.grvIllPaiming.GridControl = this.grdIllPaiming;
            this.grvIllPaiming.Name = "grvIllPaiming";
            this.grvIllPaiming.OptionsBehavior.Editable = false;
            this.grvIllPaiming.OptionsView.ColumnAutoWidth = false;
            this.grvIllPaiming.OptionsView.EnableAppearanceEvenRow = true;
            this.grvIllPaiming.OptionsView.EnableAppearanceOddRow = true;
            this.grvIllPaiming.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvIll_FocusedRowChanged);
            this.grvIllPaiming.DataSourceChanged += new System.EventHandler(this.grvRecodes_DataSourceChanged);
            // 
            // xtpResultPaiming
            // 
            this.xtpResultPaiming.Controls.Add(this.groupControl12);
            this.xtpResultPaiming.Name = "xtpResultPaiming";
            this.xtpResultPaiming.Size = new System.Drawing.Size(452, 427);
            this.xtpResultPaiming.Text = "异常结果排名";
            this.xtpResultPaiming.UseWaitCursor = true;
            // 
            // groupControl12
            // 
            this.groupControl12.Controls.Add(this.grdResultPaiming);
            this.groupControl12.Dock = DockStyle.Fill;
            this.groupControl12.Location = new System.Drawing.Point(0, 0);
            this.groupControl12.Name = "groupControl12";
            this.groupControl12.Size = new System.Drawing.Size(452, 427);
            this.groupControl12.TabIndex = 1;
            this.groupControl12.Text = "排名情况";
            this.groupControl12.UseWaitCursor = true;
            // 
            // grdResultPaiming
            // 
            this.grdResultPaiming.Dock = DockStyle.Fill;
            this.grdResultPaiming.EmbeddedNavigator.UseWaitCursor = true;
            this.grdResultPaiming.Location = new System.Drawing.Point(2, 21);
            this.grdResultPaiming.MainView = this.grvResultPaiming;
            this.grdResultPaiming.Name = "grdResultPaiming";
            this.grdResultPaiming.Size = new System.Drawing.Size(448, 404);
            this.grdResultPaiming.TabIndex = 0;
            this.grdResultPaiming.UseWaitCursor = true;
            this.grdResultPaiming.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvResultPaiming});
            // 
            // grvResultPaiming
            // 
            this.grvResultPaiming.GridControl = this.grdResultPaiming;
            this.grvResultPaiming.Name = "grvResultPaiming";
            this.grvResultPaiming.OptionsBehavior.Editable = false;
            this.grvResultPaiming.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvResult_FocusedRowChanged);
            // 
            // xtraTabPage29
            // 
            this.xtraTabPage29.Name = "xtraTabPage29";
            this.xtraTabPage29.PageVisible = false;
            this.xtraTabPage29.Size = new System.Drawing.Size(452, 427);
            this.xtraTabPage29.Text = "阳性结果查询";
            // 
            // splitContainerControl5
            // 
            this.splitContainerControl5.Dock = DockStyle.Fill;
            this.splitContainerControl5.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl5.Name = "splitContainerControl5";
            // 
            // splitContainerControl5.Panel1
            // 
            this.splitContainerControl5.Panel1.Controls.Add(this.groupControl10);
            this.splitContainerControl5.Panel1.Controls.Add(this.splitterControl1);
            this.splitContainerControl5.Panel1.Controls.Add(this.groupControl6);
            this.splitContainerControl5.Panel1.Text = "Panel1";
            // 
            // splitContainerControl5.Panel2
            // 
            this.splitContainerControl5.Panel2.Controls.Add(this.groupControl11);
            this.splitContainerControl5.Panel2.Controls.Add(this.splitterControl2);
            this.splitContainerControl5.Panel2.Controls.Add(this.groupControl7);
            this.splitContainerControl5.Panel2.Text = "Panel2";
            this.splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
            this.splitContainerControl5.Size = new System.Drawing.Size(714, 479);
            this.splitContainerControl5.SplitterPosition = 465;
            this.splitContainerControl5.TabIndex = 0;
            this.splitContainerControl5.Text = "splitContainerControl5";
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.layoutControl5);
            this.groupControl10.Dock = DockStyle.Fill;
            this.groupControl10.Location = new System.Drawing.Point(0, 217);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Size = new System.Drawing.Size(714, 262);
            this.groupControl10.TabIndex = 2;
            this.groupControl10.Text = "图形显示";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.cmbExportType);
            this.layoutControl5.Controls.Add(this.btnExportTo);
            this.layoutControl5.Controls.Add(this.cmbPicStyle);
            this.layoutControl5.Controls.Add(this.panelControl8);
            this.layoutControl5.Dock = DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(2, 21);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(710, 239);
            this.layoutControl5.TabIndex = 3;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // cmbExportType
            // 
            this.cmbExportType.EditValue = "图像";
            this.cmbExportType.Location = new System.Drawing.Point(345, 12);
            this.cmbExportType.Name = "cmbExportType";
            this.cmbExportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbExportType.Properties.Items.AddRange(new object[] {
            "图像",
            "PDF文档",
            "Excel文档"});
            this.cmbExportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbExportType.Size = new System.Drawing.Size(245, 20);
            this.cmbExportType.StyleController = this.layoutControl5;
            this.cmbExportType.TabIndex = 6;
            this.cmbExportType.SelectedIndexChanged += new System.EventHandler(this.cmbExportType_SelectedIndexChanged);
            // 
            // btnExportTo
            // 
            this.btnExportTo.Location = new System.Drawing.Point(594, 12);
            this.btnExportTo.Name = "btnExportTo";
            this.btnExportTo.Size = new System.Drawing.Size(104, 22);
            this.btnExportTo.StyleController = this.layoutControl5;
            this.btnExportTo.TabIndex = 5;
            this.btnExportTo.Text = "导出";
            this.btnExportTo.Click += new System.EventHandler(this.btnExportTo_Click);
            // 
            // cmbPicStyle
            // 
            this.cmbPicStyle.EditValue = "柱状图";
            this.cmbPicStyle.Location = new System.Drawing.Point(75, 12);
            this.cmbPicStyle.Name = "cmbPicStyle";
            this.cmbPicStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPicStyle.Properties.Items.AddRange(new object[] {
            "柱状图",
            "饼状图"});
            this.cmbPicStyle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbPicStyle.Size = new System.Drawing.Size(203, 20);
            this.cmbPicStyle.StyleController = this.layoutControl5;
            this.cmbPicStyle.TabIndex = 4;
            this.cmbPicStyle.SelectedIndexChanged += new System.EventHandler(this.cmbPicStyle_SelectedIndexChanged);
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.chartResult);
            this.panelControl8.Location = new System.Drawing.Point(12, 38);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(686, 189);
            this.panelControl8.TabIndex = 2;
            // 
            // chartResult
            // 
            this.chartResult.Dock = DockStyle.Fill;
            this.chartResult.Legend.Name = "Default Legend";
            this.chartResult.Location = new System.Drawing.Point(2, 2);
            this.chartResult.Name = "chartResult";
            this.chartResult.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartResult.Size = new System.Drawing.Size(682, 185);
            this.chartResult.TabIndex = 0;
            chartTitle1.Text = "疾病排名情况";
            chartTitle1.TextColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.chartResult.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem48,
            this.layoutControlItem51,
            this.layoutControlItem54,
            this.layoutControlItem55});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(710, 239);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.panelControl8;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(690, 193);
            this.layoutControlItem48.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.cmbPicStyle;
            this.layoutControlItem51.CustomizationFormText = "图形样式：";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem51.Text = "图形样式：";
            this.layoutControlItem51.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.btnExportTo;
            this.layoutControlItem54.CustomizationFormText = "layoutControlItem54";
            this.layoutControlItem54.Location = new System.Drawing.Point(582, 0);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(108, 26);
            this.layoutControlItem54.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.cmbExportType;
            this.layoutControlItem55.CustomizationFormText = "导出类型";
            this.layoutControlItem55.Location = new System.Drawing.Point(270, 0);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(312, 26);
            this.layoutControlItem55.Text = "导出类型";
            this.layoutControlItem55.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(60, 14);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 212);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(714, 5);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.grdIllPerson);
            this.groupControl6.Dock = DockStyle.Top;
            this.groupControl6.Location = new System.Drawing.Point(0, 0);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(714, 212);
            this.groupControl6.TabIndex = 0;
            this.groupControl6.Text = "人员名单";
            // 
            // grdIllPerson
            // 
            this.grdIllPerson.ContextMenuStrip = this.context_1;
            this.grdIllPerson.Dock = DockStyle.Fill;
            this.grdIllPerson.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdIllPerson.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdIllPerson.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdIllPerson.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdIllPerson.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdIllPerson.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdIllPerson.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdIllPerson.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdIllPerson.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdIllPerson.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdIllPerson.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdIllPerson.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdIllPerson.Location = new System.Drawing.Point(2, 21);
            this.grdIllPerson.MainView = this.grvIllPerson;
            this.grdIllPerson.Name = "grdIllPerson";
            this.grdIllPerson.Size = new System.Drawing.Size(710, 189);
            this.grdIllPerson.TabIndex = 1;
            this.grdIllPerson.UseEmbeddedNavigator = true;
            this.grdIllPerson.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvIllPerson});
            // 
            // context_1
            // 
            this.context_1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.个人横向体检结果ToolStripMenuItem,
            this.团体横向体检结果包含子团体ToolStripMenuItem2,
            this.团体横向体检结果不包含子团体ToolStripMenuItem2});
            this.context_1.Name = "context_1";
            this.context_1.Size = new System.Drawing.Size(253, 70);
            // 
            // 个人横向体检结果ToolStripMenuItem
            // 
            this.个人横向体检结果ToolStripMenuItem.Name = "个人横向体检结果ToolStripMenuItem";
            this.个人横向体检结果ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.个人横向体检结果ToolStripMenuItem.Text = "个人横向体检结果";
            this.个人横向体检结果ToolStripMenuItem.Click += new System.EventHandler(this.个人横向体检结果ToolStripMenuItem_Click);
            // 
            // 团体横向体检结果包含子团体ToolStripMenuItem2
            // 
            this.团体横向体检结果包含子团体ToolStripMenuItem2.Name = "团体横向体检结果包含子团体ToolStripMenuItem2";
            this.团体横向体检结果包含子团体ToolStripMenuItem2.Size = new System.Drawing.Size(252, 22);
            this.团体横向体检结果包含子团体ToolStripMenuItem2.Text = "团体横向体检结果(包含子团体)";
            this.团体横向体检结果包含子团体ToolStripMenuItem2.Click += new System.EventHandler(this.团体横向体检结果包含子团体ToolStripMenuItem2_Click);
            // 
            // 团体横向体检结果不包含子团体ToolStripMenuItem2
            // 
            this.团体横向体检结果不包含子团体ToolStripMenuItem2.Name = "团体横向体检结果不包含子团体ToolStripMenuItem2";
            this.团体横向体检结果不包含子团体ToolStripMenuItem2.Size = new System.Drawing.Size(252, 22);
            this.团体横向体检结果不包含子团体ToolStripMenuItem2.Text = "团体横向体检结果(不包含子团体)";
            this.团体横向体检结果不包含子团体ToolStripMenuItem2.Click += new System.EventHandler(this.团体横向体检结果不包含子团体ToolStripMenuItem2_Click);
            // 
            // grvIllPerson
            // 
            this.grvIllPerson.GridControl = this.grdIllPerson;
            this.grvIllPerson.Name = "grvIllPerson";
            this.grvIllPerson.OptionsBehavior.Editable = false;
            this.grvIllPerson.OptionsView.ColumnAutoWidth = false;
            this.grvIllPerson.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl11
            // 
            this.groupControl11.Dock = DockStyle.Fill;
            this.groupControl11.Location = new System.Drawing.Point(0, 217);
            this.groupControl11.Name = "groupControl11";
            this.groupControl11.Size = new System.Drawing.Size(0, -217);
            this.groupControl11.TabIndex = 3;
            this.groupControl11.Text = "形成的总结内容【双击上方】";
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = DockStyle.Top;
            this.splitterControl2.Location = new System.Drawing.Point(0, 212);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(0, 5);
            this.splitterControl2.TabIndex = 2;
            this.splitterControl2.TabStop = false;
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.gridControl5);
            this.groupControl7.Dock = DockStyle.Top;
            this.groupControl7.Location = new System.Drawing.Point(0, 0);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(0, 212);
            this.groupControl7.TabIndex = 1;
            this.groupControl7.Text = "总结模板";
            // 
            // gridControl5
            // 
            this.gridControl5.Dock = DockStyle.Fill;
            this.gridControl5.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.gridControl5.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControl5.Location = new System.Drawing.Point(1, 21);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(0, 189);
            this.gridControl5.TabIndex = 2;
            this.gridControl5.UseEmbeddedNavigator = true;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.simpleButton3);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Controls.Add(this.labelControl4);
            this.panelControl4.Controls.Add(this.txtPaiming);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.checkEdit3);
            this.panelControl4.Dock = DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1181, 38);
            this.panelControl4.TabIndex = 4;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(474, 7);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(114, 27);
            this.simpleButton3.StyleController = this.layoutControl5;
            this.simpleButton3.TabIndex = 6;
            this.simpleButton3.Text = "导出人员名单";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click_1);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(679, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(182, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "单位体检情况：XXX 人 XXX 人 ....";
            this.labelControl1.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(264, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "位排名";
            // 
            // txtPaiming
            // 
            this.txtPaiming.EditValue = "10";
            this.txtPaiming.Location = new System.Drawing.Point(211, 7);
            this.txtPaiming.Name = "txtPaiming";
            this.txtPaiming.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtPaiming.Properties.Mask.EditMask = "[1-9]\\d{0,5}";
            this.txtPaiming.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPaiming.Size = new System.Drawing.Size(47, 20);
            this.txtPaiming.TabIndex = 2;
            this.txtPaiming.EditValueChanged += new System.EventHandler(this.txtPaiming_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(162, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "按照前";
            // 
            // checkEdit3
            // 
            this.checkEdit3.EditValue = true;
            this.checkEdit3.Location = new System.Drawing.Point(7, 8);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "形成报表内容";
            this.checkEdit3.Size = new System.Drawing.Size(119, 19);
            this.checkEdit3.TabIndex = 0;
            // 
            // xtpGroupReport
            // 
            this.xtpGroupReport.Controls.Add(this.splitContainerControl22);
            this.xtpGroupReport.Controls.Add(this.panelControl5);
            this.xtpGroupReport.Name = "xtpGroupReport";
            this.xtpGroupReport.Size = new System.Drawing.Size(1181, 517);
            this.xtpGroupReport.Text = "团检报告";
            // 
            // splitContainerControl22
            // 
            this.splitContainerControl22.Dock = DockStyle.Fill;
            this.splitContainerControl22.Horizontal = false;
            this.splitContainerControl22.Location = new System.Drawing.Point(0, 38);
            this.splitContainerControl22.Name = "splitContainerControl22";
            // 
            // splitContainerControl22.Panel1
            // 
            this.splitContainerControl22.Panel1.Controls.Add(this.xtcGroupReport);
            this.splitContainerControl22.Panel1.Text = "Panel1";
            // 
            // splitContainerControl22.Panel2
            // 
            this.splitContainerControl22.Panel2.Controls.Add(this.splitContainerControl10);
            this.splitContainerControl22.Panel2.Text = "Panel2";
            this.splitContainerControl22.PanelVisibility = SplitPanelVisibility.Panel1;
            this.splitContainerControl22.Size = new System.Drawing.Size(1181, 479);
            this.splitContainerControl22.SplitterPosition = 405;
            this.splitContainerControl22.TabIndex = 6;
            this.splitContainerControl22.Text = "splitContainerControl22";
            // 
            // xtcGroupReport
            // 
            this.xtcGroupReport.Dock = DockStyle.Fill;
            this.xtcGroupReport.Location = new System.Drawing.Point(0, 0);
            this.xtcGroupReport.Name = "xtcGroupReport";
            this.xtcGroupReport.PaintStyleName = "PropertyView";
            this.xtcGroupReport.SelectedTabPage = this.xtraTabPage21;
            this.xtcGroupReport.Size = new System.Drawing.Size(1181, 479);
            this.xtcGroupReport.TabIndex = 5;
            this.xtcGroupReport.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabGroupReportSet,
            this.xtraTabPage26,
            this.xtraTabPage21,
            this.xtraTabPage22,
            this.xtpMealIll,
            this.xtpFemealIll,
            this.xtraTabPage25,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage8,
            this.xtraTabPage9});
            this.xtcGroupReport.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcGroupReport_SelectedPageChanged);
            // 
            // xtraTabPage21
            // 
            this.xtraTabPage21.Controls.Add(this.gridControl9);
            this.xtraTabPage21.Controls.Add(this.panelControl15);
            this.xtraTabPage21.Name = "xtraTabPage21";
            this.xtraTabPage21.PageVisible = false;
            this.xtraTabPage21.Size = new System.Drawing.Size(1179, 457);
            this.xtraTabPage21.Text = "  年龄、性别特征  ";
            // 
            // gridControl9
            // 
            this.gridControl9.Dock = DockStyle.Fill;
            this.gridControl9.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl9.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl9.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl9.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl9.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl9.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl9.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl9.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl9.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl9.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl9.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl9.Location = new System.Drawing.Point(0, 38);
            this.gridControl9.MainView = this.gridView9;
            this.gridControl9.Name = "gridControl9";
            this.gridControl9.Size = new System.Drawing.Size(1179, 419);
            this.gridControl9.TabIndex = 1;
            this.gridControl9.UseEmbeddedNavigator = true;
            this.gridControl9.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9});
            // 
            // gridView9
            // 
            this.gridView9.GridControl = this.gridControl9;
            this.gridView9.Name = "gridView9";
            // 
            // panelControl15
            // 
            this.panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl15.Controls.Add(this.checkEdit8);
            this.panelControl15.Dock = DockStyle.Top;
            this.panelControl15.Location = new System.Drawing.Point(0, 0);
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(1179, 38);
            this.panelControl15.TabIndex = 0;
            // 
            // checkEdit8
            // 
            this.checkEdit8.EditValue = true;
            this.checkEdit8.Location = new System.Drawing.Point(7, 8);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "形成报表内容";
            this.checkEdit8.Size = new System.Drawing.Size(285, 19);
            this.checkEdit8.TabIndex = 0;
            // 
            // TabGroupReportSet
            // 
            this.TabGroupReportSet.Controls.Add(this.panelControl10);
            this.TabGroupReportSet.Name = "TabGroupReportSet";
            this.TabGroupReportSet.Size = new System.Drawing.Size(1179, 457);
            this.TabGroupReportSet.Text = "团检报表设置";
            // 
            // panelControl10
            // 
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.splitContainer1);
            this.panelControl10.Dock = DockStyle.Fill;
            this.panelControl10.Location = new System.Drawing.Point(0, 0);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(1179, 457);
            this.panelControl10.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chkfm);
            this.splitContainer1.Panel1.Controls.Add(this.chkfwjg);
            this.splitContainer1.Panel1.Controls.Add(this.chktjqkfx);
            this.splitContainer1.Panel1.Controls.Add(this.chkml);
            this.splitContainer1.Panel1.Controls.Add(this.chkycrs);
            this.splitContainer1.Panel1.Controls.Add(this.chkfwln);
            this.splitContainer1.Panel1.Controls.Add(this.chkrsbj);
            this.splitContainer1.Panel1.Controls.Add(this.chkjbqk);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl8);
            this.splitContainer1.Panel1.Controls.Add(this.chktcnr);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl10);
            this.splitContainer1.Panel1.Controls.Add(this.chkzyyq);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl2);
            this.splitContainer1.Panel1.Controls.Add(this.chkjbfzjy);
            this.splitContainer1.Panel1.Controls.Add(this.textEdit11);
            this.splitContainer1.Panel1.Controls.Add(this.chkjbpm);
            this.splitContainer1.Panel1.Controls.Add(this.txtycpmCount);
            this.splitContainer1.Panel1.Controls.Add(this.chkycpm);
            this.splitContainer1.Panel1.Controls.Add(this.textEdit10);
            this.splitContainer1.Panel1.Controls.Add(this.chkjbpmxbnlfb);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl7);
            this.splitContainer1.Panel1.Controls.Add(this.chkjbbj);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl9);
            this.splitContainer1.Panel1.Controls.Add(this.chkdjmd);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl6);
            this.splitContainer1.Panel1.Controls.Add(this.chkwjmd);
            this.splitContainer1.Panel1.Controls.Add(this.checkEdit24);
            this.splitContainer1.Panel1.Controls.Add(this.chkjbhbmd);
            this.splitContainer1.Panel1.Controls.Add(this.chkycry);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1179, 457);
            this.splitContainer1.SplitterDistance = 385;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 26;
            // 
            // chkfm
            // 
            this.chkfm.EditValue = true;
            this.chkfm.Location = new System.Drawing.Point(33, 54);
            this.chkfm.Name = "chkfm";
            this.chkfm.Properties.Caption = "报表封面";
            this.chkfm.Size = new System.Drawing.Size(82, 19);
            this.chkfm.TabIndex = 19;
            this.chkfm.Visible = false;
            // 
            // chkfwjg
            // 
            this.chkfwjg.EditValue = true;
            this.chkfwjg.Location = new System.Drawing.Point(119, 54);
            this.chkfwjg.Name = "chkfwjg";
            this.chkfwjg.Properties.Caption = "服务机构";
            this.chkfwjg.Size = new System.Drawing.Size(84, 19);
            this.chkfwjg.TabIndex = 19;
            this.chkfwjg.Visible = false;
            // 
            // chktjqkfx
            // 
            this.chktjqkfx.EditValue = true;
            this.chktjqkfx.Location = new System.Drawing.Point(37, 317);
            this.chktjqkfx.Name = "chktjqkfx";
            this.chktjqkfx.Properties.Caption = "体检情况分析";
            this.chktjqkfx.Size = new System.Drawing.Size(118, 19);
            this.chktjqkfx.TabIndex = 24;
            this.chktjqkfx.Visible = false;
            // 
            // chkml
            // 
            this.chkml.EditValue = true;
            this.chkml.Location = new System.Drawing.Point(210, 54);
            this.chkml.Name = "chkml";
            this.chkml.Properties.Caption = "目录";
            this.chkml.Size = new System.Drawing.Size(62, 19);
            this.chkml.TabIndex = 19;
            this.chkml.Visible = false;
            // 
            // chkycrs
            // 
            this.chkycrs.EditValue = true;
            this.chkycrs.Location = new System.Drawing.Point(31, 157);
            this.chkycrs.Name = "chkycrs";
            this.chkycrs.Properties.Caption = "常见异常人数比较";
            this.chkycrs.Size = new System.Drawing.Size(171, 19);
            this.chkycrs.TabIndex = 23;
            this.chkycrs.Visible = false;
            // 
            // chkfwln
            // 
            this.chkfwln.EditValue = true;
            this.chkfwln.Location = new System.Drawing.Point(273, 54);
            this.chkfwln.Name = "chkfwln";
            this.chkfwln.Properties.Caption = "服务理念";
        }
    }
}
