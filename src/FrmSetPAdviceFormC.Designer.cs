namespace CheckUpManager5
{
    partial class FrmSetPAdviceFormC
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gdAdivce_P = new DevExpress.XtraGrid.GridControl();
            this.contextMenu_P = new System.Windows.Forms.ContextMenuStrip();
            this.gvAdivce_P = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gdAdivce_C = new DevExpress.XtraGrid.GridControl();
            this.contextMenu_C = new System.Windows.Forms.ContextMenuStrip();
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.取消全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.反选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gvAdivce_C = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdAdivce_P)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdivce_P)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdAdivce_C)).BeginInit();
            this.contextMenu_C.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdivce_C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gdAdivce_P);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(707, 731);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "个人模板";
            // 
            // gdAdivce_P
            // 
            this.gdAdivce_P.ContextMenuStrip = this.contextMenu_P;
            this.gdAdivce_P.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdAdivce_P.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdAdivce_P.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdAdivce_P.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdAdivce_P.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdAdivce_P.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gdAdivce_P.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gdAdivce_P.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gdAdivce_P.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdAdivce_P.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gdAdivce_P.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdAdivce_P.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdAdivce_P.Location = new System.Drawing.Point(2, 21);
            this.gdAdivce_P.MainView = this.gvAdivce_P;
            this.gdAdivce_P.Name = "gdAdivce_P";
            this.gdAdivce_P.Size = new System.Drawing.Size(703, 708);
            this.gdAdivce_P.TabIndex = 1;
            this.gdAdivce_P.UseEmbeddedNavigator = true;
            this.gdAdivce_P.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdivce_P});
            // 
            // contextMenu_P
            // 
            this.contextMenu_P.Name = "contextMenu_P";
            this.contextMenu_P.Size = new System.Drawing.Size(61, 4);
            // 
            // gvAdivce_P
            // 
            this.gvAdivce_P.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvAdivce_P.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.gvAdivce_P.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvAdivce_P.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_P.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAdivce_P.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvAdivce_P.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvAdivce_P.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gvAdivce_P.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.gvAdivce_P.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gvAdivce_P.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_P.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAdivce_P.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvAdivce_P.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvAdivce_P.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gvAdivce_P.Appearance.Empty.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.gvAdivce_P.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_P.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvAdivce_P.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvAdivce_P.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.gvAdivce_P.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvAdivce_P.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_P.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAdivce_P.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvAdivce_P.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvAdivce_P.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.gvAdivce_P.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gvAdivce_P.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvAdivce_P.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.gvAdivce_P.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvAdivce_P.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_P.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvAdivce_P.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.gvAdivce_P.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvAdivce_P.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvAdivce_P.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvAdivce_P.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.gvAdivce_P.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvAdivce_P.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_P.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAdivce_P.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvAdivce_P.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvAdivce_P.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvAdivce_P.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvAdivce_P.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_P.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvAdivce_P.Appearance.GroupButton.Options.UseForeColor = true;
            this.gvAdivce_P.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvAdivce_P.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvAdivce_P.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_P.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvAdivce_P.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvAdivce_P.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvAdivce_P.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvAdivce_P.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvAdivce_P.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_P.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvAdivce_P.Appearance.GroupRow.Options.UseFont = true;
            this.gvAdivce_P.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvAdivce_P.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvAdivce_P.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.gvAdivce_P.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvAdivce_P.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_P.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAdivce_P.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvAdivce_P.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvAdivce_P.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.gvAdivce_P.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.gvAdivce_P.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvAdivce_P.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.gvAdivce_P.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gvAdivce_P.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_P.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.OddRow.Options.UseForeColor = true;
            this.gvAdivce_P.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.gvAdivce_P.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.gvAdivce_P.Appearance.Preview.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.Preview.Options.UseForeColor = true;
            this.gvAdivce_P.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gvAdivce_P.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_P.Appearance.Row.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.Row.Options.UseForeColor = true;
            this.gvAdivce_P.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gvAdivce_P.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.gvAdivce_P.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gvAdivce_P.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvAdivce_P.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvAdivce_P.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.gvAdivce_P.Appearance.VertLine.Options.UseBackColor = true;
            this.gvAdivce_P.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn9,
            this.gridColumn7,
            this.gridColumn4,
            this.gridColumn14,
            this.gridColumn1,
            this.gridColumn8});
            this.gvAdivce_P.GridControl = this.gdAdivce_P;
            this.gvAdivce_P.Name = "gvAdivce_P";
            this.gvAdivce_P.OptionsBehavior.Editable = false;
            this.gvAdivce_P.OptionsCustomization.AllowFilter = false;
            this.gvAdivce_P.OptionsFind.AlwaysVisible = true;
            this.gvAdivce_P.OptionsFind.FindFilterColumns = "PYM";
            this.gvAdivce_P.OptionsFind.FindNullPrompt = "检查结果拼音码";
            this.gvAdivce_P.OptionsFind.ShowClearButton = false;
            this.gvAdivce_P.OptionsFind.ShowCloseButton = false;
            this.gvAdivce_P.OptionsView.ColumnAutoWidth = false;
            this.gvAdivce_P.OptionsView.EnableAppearanceEvenRow = true;
            this.gvAdivce_P.OptionsView.EnableAppearanceOddRow = true;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "科室名称";
            this.gridColumn5.FieldName = "ITEM_NAME";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "检查结果";
            this.gridColumn6.FieldName = "FAMILIAR_CHECK_RESULT";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "主检建议";
            this.gridColumn7.FieldName = "ADVICE";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "编号";
            this.gridColumn4.FieldName = "M_ADVICE_ID";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "科室编号";
            this.gridColumn14.FieldName = "KSNAMEID";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "公共主检建议模板id";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "拼音码";
            this.gridColumn8.FieldName = "PYM";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(707, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 731);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gdAdivce_C);
            this.groupControl2.Controls.Add(this.panelControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(712, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(623, 731);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "公共模板";
            // 
            // gdAdivce_C
            // 
            this.gdAdivce_C.ContextMenuStrip = this.contextMenu_C;
            this.gdAdivce_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdAdivce_C.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdAdivce_C.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdAdivce_C.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdAdivce_C.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdAdivce_C.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gdAdivce_C.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gdAdivce_C.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gdAdivce_C.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdAdivce_C.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gdAdivce_C.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdAdivce_C.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdAdivce_C.Location = new System.Drawing.Point(2, 21);
            this.gdAdivce_C.MainView = this.gvAdivce_C;
            this.gdAdivce_C.Name = "gdAdivce_C";
            this.gdAdivce_C.Size = new System.Drawing.Size(619, 657);
            this.gdAdivce_C.TabIndex = 2;
            this.gdAdivce_C.UseEmbeddedNavigator = true;
            this.gdAdivce_C.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdivce_C});
            // 
            // contextMenu_C
            // 
            this.contextMenu_C.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全选ToolStripMenuItem,
            this.toolStripSeparator1,
            this.取消全选ToolStripMenuItem,
            this.toolStripSeparator2,
            this.反选ToolStripMenuItem});
            this.contextMenu_C.Name = "contextMenuStrip1";
            this.contextMenu_C.Size = new System.Drawing.Size(125, 82);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(121, 6);
            // 
            // 取消全选ToolStripMenuItem
            // 
            this.取消全选ToolStripMenuItem.Name = "取消全选ToolStripMenuItem";
            this.取消全选ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.取消全选ToolStripMenuItem.Text = "取消全选";
            this.取消全选ToolStripMenuItem.Click += new System.EventHandler(this.取消全选ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(121, 6);
            // 
            // 反选ToolStripMenuItem
            // 
            this.反选ToolStripMenuItem.Name = "反选ToolStripMenuItem";
            this.反选ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.反选ToolStripMenuItem.Text = "反选";
            this.反选ToolStripMenuItem.Click += new System.EventHandler(this.反选ToolStripMenuItem_Click);
            // 
            // gvAdivce_C
            // 
            this.gvAdivce_C.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvAdivce_C.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.gvAdivce_C.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvAdivce_C.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_C.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAdivce_C.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvAdivce_C.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvAdivce_C.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gvAdivce_C.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.gvAdivce_C.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gvAdivce_C.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_C.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAdivce_C.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvAdivce_C.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvAdivce_C.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gvAdivce_C.Appearance.Empty.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.gvAdivce_C.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_C.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvAdivce_C.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvAdivce_C.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.gvAdivce_C.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvAdivce_C.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_C.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAdivce_C.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvAdivce_C.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvAdivce_C.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.gvAdivce_C.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gvAdivce_C.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvAdivce_C.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.gvAdivce_C.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvAdivce_C.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_C.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvAdivce_C.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.gvAdivce_C.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvAdivce_C.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvAdivce_C.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvAdivce_C.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.gvAdivce_C.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvAdivce_C.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_C.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAdivce_C.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvAdivce_C.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvAdivce_C.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvAdivce_C.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvAdivce_C.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_C.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvAdivce_C.Appearance.GroupButton.Options.UseForeColor = true;
            this.gvAdivce_C.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvAdivce_C.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvAdivce_C.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_C.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvAdivce_C.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvAdivce_C.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvAdivce_C.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvAdivce_C.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvAdivce_C.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_C.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvAdivce_C.Appearance.GroupRow.Options.UseFont = true;
            this.gvAdivce_C.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvAdivce_C.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvAdivce_C.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.gvAdivce_C.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvAdivce_C.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_C.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAdivce_C.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvAdivce_C.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvAdivce_C.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.gvAdivce_C.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.gvAdivce_C.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvAdivce_C.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.gvAdivce_C.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gvAdivce_C.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_C.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.OddRow.Options.UseForeColor = true;
            this.gvAdivce_C.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.gvAdivce_C.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.gvAdivce_C.Appearance.Preview.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.Preview.Options.UseForeColor = true;
            this.gvAdivce_C.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gvAdivce_C.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvAdivce_C.Appearance.Row.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.Row.Options.UseForeColor = true;
            this.gvAdivce_C.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gvAdivce_C.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.gvAdivce_C.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gvAdivce_C.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvAdivce_C.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvAdivce_C.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.gvAdivce_C.Appearance.VertLine.Options.UseBackColor = true;
            this.gvAdivce_C.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn16,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn15,
            this.gridColumn3});
            this.gvAdivce_C.GridControl = this.gdAdivce_C;
            this.gvAdivce_C.Name = "gvAdivce_C";
            this.gvAdivce_C.OptionsCustomization.AllowFilter = false;
            this.gvAdivce_C.OptionsFind.AlwaysVisible = true;
            this.gvAdivce_C.OptionsFind.FindFilterColumns = "PYM";
            this.gvAdivce_C.OptionsFind.FindNullPrompt = "检查结果拼音码";
            this.gvAdivce_C.OptionsFind.ShowClearButton = false;
            this.gvAdivce_C.OptionsFind.ShowCloseButton = false;
            this.gvAdivce_C.OptionsView.ColumnAutoWidth = false;
            this.gvAdivce_C.OptionsView.EnableAppearanceEvenRow = true;
            this.gvAdivce_C.OptionsView.EnableAppearanceOddRow = true;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "选择";
            this.gridColumn2.FieldName = "选择";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "科室名称";
            this.gridColumn10.FieldName = "ITEM_NAME";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "检查结果";
            this.gridColumn11.FieldName = "FAMILIAR_CHECK_RESULT";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.Caption = "主检建议";
            this.gridColumn12.FieldName = "ADVICE";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "编号";
            this.gridColumn13.FieldName = "M_ADVICE_ID";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "科室编号";
            this.gridColumn15.FieldName = "KSNAMEID";
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "拼音码";
            this.gridColumn3.FieldName = "PYM";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(2, 678);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(619, 51);
            this.panelControl1.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(518, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存选择项";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "建议名称";
            this.gridColumn9.FieldName = "ADVICENAME";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "建议名称";
            this.gridColumn16.FieldName = "ADVICENAME";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 3;
            // 
            // FrmSetPAdviceFormC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1335, 731);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmSetPAdviceFormC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "获取建议模板";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSetPAdviceFormC_FormClosing);
            this.Load += new System.EventHandler(this.FrmSetPAdviceFormC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdAdivce_P)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdivce_P)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdAdivce_C)).EndInit();
            this.contextMenu_C.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvAdivce_C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gdAdivce_P;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdivce_P;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.GridControl gdAdivce_C;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdivce_C;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.ContextMenuStrip contextMenu_P;
        private System.Windows.Forms.ContextMenuStrip contextMenu_C;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 反选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
    }
}
