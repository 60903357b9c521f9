namespace CheckUpManager5
{
    partial class uc_chuShen_notSplit
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labNotSplit_Count = new DevExpress.XtraEditors.LabelControl();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.panel_Top = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.cheDate = new DevExpress.XtraEditors.CheckEdit();
            this.btnSplit = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuerySet = new DevExpress.XtraEditors.SimpleButton();
            this.radSel = new DevExpress.XtraEditors.RadioGroup();
            this.grdQuery = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全取消ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.反选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grvQuery = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).BeginInit();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuery)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvQuery)).BeginInit();
            this.SuspendLayout();
            // 
            // labNotSplit_Count
            // 
            this.labNotSplit_Count.Location = new System.Drawing.Point(10, 11);
            this.labNotSplit_Count.Name = "labNotSplit_Count";
            this.labNotSplit_Count.Size = new System.Drawing.Size(95, 14);
            this.labNotSplit_Count.TabIndex = 0;
            this.labNotSplit_Count.Text = "初审待分配：0 个";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.labNotSplit_Count);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 476);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(615, 38);
            this.panelBottom.TabIndex = 1;
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.labelControl2);
            this.panel_Top.Controls.Add(this.date_End);
            this.panel_Top.Controls.Add(this.date_Start);
            this.panel_Top.Controls.Add(this.cheDate);
            this.panel_Top.Controls.Add(this.btnSplit);
            this.panel_Top.Controls.Add(this.btnQuery);
            this.panel_Top.Controls.Add(this.btnQuerySet);
            this.panel_Top.Controls.Add(this.radSel);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(615, 85);
            this.panel_Top.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(246, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "—";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(264, 51);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Size = new System.Drawing.Size(136, 20);
            this.date_End.TabIndex = 6;
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(93, 52);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Size = new System.Drawing.Size(144, 20);
            this.date_Start.TabIndex = 5;
            // 
            // cheDate
            // 
            this.cheDate.Location = new System.Drawing.Point(11, 52);
            this.cheDate.Name = "cheDate";
            this.cheDate.Properties.Caption = "确认时间";
            this.cheDate.Size = new System.Drawing.Size(75, 19);
            this.cheDate.TabIndex = 4;
            // 
            // btnSplit
            // 
            this.btnSplit.Location = new System.Drawing.Point(514, 52);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.Size = new System.Drawing.Size(75, 23);
            this.btnSplit.TabIndex = 3;
            this.btnSplit.Text = "分配";
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(514, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnQuerySet
            // 
            this.btnQuerySet.Location = new System.Drawing.Point(415, 14);
            this.btnQuerySet.Name = "btnQuerySet";
            this.btnQuerySet.Size = new System.Drawing.Size(75, 23);
            this.btnQuerySet.TabIndex = 1;
            this.btnQuerySet.Text = "查询条件";
            this.btnQuerySet.Click += new System.EventHandler(this.btnQuerySet_Click);
            // 
            // radSel
            // 
            this.radSel.EditValue = 0;
            this.radSel.Location = new System.Drawing.Point(11, 11);
            this.radSel.Name = "radSel";
            this.radSel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radSel.Properties.Appearance.Options.UseBackColor = true;
            this.radSel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radSel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "体检结果已确认"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "体检结果未确认"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "全部")});
            this.radSel.Size = new System.Drawing.Size(389, 29);
            this.radSel.TabIndex = 0;
            this.radSel.SelectedIndexChanged += new System.EventHandler(this.radSel_SelectedIndexChanged);
            // 
            // grdQuery
            // 
            this.grdQuery.ContextMenuStrip = this.contextMenuStrip1;
            this.grdQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdQuery.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdQuery.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdQuery.Location = new System.Drawing.Point(0, 85);
            this.grdQuery.MainView = this.grvQuery;
            this.grdQuery.Name = "grdQuery";
            this.grdQuery.Size = new System.Drawing.Size(615, 391);
            this.grdQuery.TabIndex = 3;
            this.grdQuery.UseEmbeddedNavigator = true;
            this.grdQuery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvQuery});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全选ToolStripMenuItem,
            this.全取消ToolStripMenuItem,
            this.反选ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(113, 70);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // 全取消ToolStripMenuItem
            // 
            this.全取消ToolStripMenuItem.Name = "全取消ToolStripMenuItem";
            this.全取消ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.全取消ToolStripMenuItem.Text = "全取消";
            this.全取消ToolStripMenuItem.Click += new System.EventHandler(this.全取消ToolStripMenuItem_Click);
            // 
            // 反选ToolStripMenuItem
            // 
            this.反选ToolStripMenuItem.Name = "反选ToolStripMenuItem";
            this.反选ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.反选ToolStripMenuItem.Text = "反选";
            this.反选ToolStripMenuItem.Click += new System.EventHandler(this.反选ToolStripMenuItem_Click);
            // 
            // grvQuery
            // 
            this.grvQuery.GridControl = this.grdQuery;
            this.grvQuery.GroupPanelText = "查询结果";
            this.grvQuery.Name = "grvQuery";
            this.grvQuery.OptionsBehavior.Editable = false;
            this.grvQuery.OptionsCustomization.AllowFilter = false;
            this.grvQuery.OptionsCustomization.AllowGroup = false;
            this.grvQuery.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvQuery.OptionsCustomization.AllowSort = false;
            this.grvQuery.OptionsMenu.EnableColumnMenu = false;
            this.grvQuery.OptionsMenu.EnableFooterMenu = false;
            this.grvQuery.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvQuery.OptionsSelection.MultiSelect = true;
            this.grvQuery.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.grvQuery.OptionsView.ColumnAutoWidth = false;
            this.grvQuery.OptionsView.ShowGroupPanel = false;
            this.grvQuery.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvQuery_RowStyle);
            this.grvQuery.PrintExportProgress += new System.ComponentModel.ProgressChangedEventHandler(this.grvQuery_PrintExportProgress);
            // 
            // uc_chuShen_notSplit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdQuery);
            this.Controls.Add(this.panel_Top);
            this.Controls.Add(this.panelBottom);
            this.Name = "uc_chuShen_notSplit";
            this.Size = new System.Drawing.Size(615, 514);
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuery)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvQuery)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labNotSplit_Count;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.PanelControl panel_Top;
        private DevExpress.XtraEditors.RadioGroup radSel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.CheckEdit cheDate;
        private DevExpress.XtraEditors.SimpleButton btnSplit;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnQuerySet;
        public DevExpress.XtraGrid.GridControl grdQuery;
        public DevExpress.XtraGrid.Views.Grid.GridView grvQuery;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全取消ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 反选ToolStripMenuItem;



    }
}
