namespace CheckUpManager5
{
    partial class FrmSetRegServer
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
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.treeBodyType = new DevExpress.XtraTreeList.TreeList();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeBodyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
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
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(729, 541);
            this.splitContainerControl2.SplitterPosition = 250;
            this.splitContainerControl2.TabIndex = 2;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(250, 541);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "用户和服务内容对应表";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.Location = new System.Drawing.Point(2, 21);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(246, 518);
            this.gridControl2.TabIndex = 1;
            this.gridControl2.UseEmbeddedNavigator = true;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.DoubleClick += new System.EventHandler(this.gridView2_DoubleClick);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.treeBodyType);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(473, 541);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "健康服务内容";
            // 
            // treeBodyType
            // 
            this.treeBodyType.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);
            this.treeBodyType.Appearance.Empty.Options.UseBackColor = true;
            this.treeBodyType.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(223, 223, 223);
            this.treeBodyType.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.treeBodyType.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.treeBodyType.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.treeBodyType.Appearance.EvenRow.Options.UseBackColor = true;
            this.treeBodyType.Appearance.EvenRow.Options.UseForeColor = true;
            this.treeBodyType.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
            this.treeBodyType.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.treeBodyType.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeBodyType.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeBodyType.Appearance.FocusedRow.BackColor = System.Drawing.Color.Navy;
            this.treeBodyType.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(50, 50, 178);
            this.treeBodyType.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.treeBodyType.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeBodyType.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treeBodyType.Appearance.FooterPanel.BackColor = System.Drawing.Color.Silver;
            this.treeBodyType.Appearance.FooterPanel.BorderColor = System.Drawing.Color.Silver;
            this.treeBodyType.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.treeBodyType.Appearance.FooterPanel.Options.UseBackColor = true;
            this.treeBodyType.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.treeBodyType.Appearance.FooterPanel.Options.UseForeColor = true;
            this.treeBodyType.Appearance.GroupButton.BackColor = System.Drawing.Color.Silver;
            this.treeBodyType.Appearance.GroupButton.BorderColor = System.Drawing.Color.Silver;
            this.treeBodyType.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.treeBodyType.Appearance.GroupButton.Options.UseBackColor = true;
            this.treeBodyType.Appearance.GroupButton.Options.UseBorderColor = true;
            this.treeBodyType.Appearance.GroupButton.Options.UseForeColor = true;
            this.treeBodyType.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(202, 202, 202);
            this.treeBodyType.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(202, 202, 202);
            this.treeBodyType.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.treeBodyType.Appearance.GroupFooter.Options.UseBackColor = true;
            this.treeBodyType.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.treeBodyType.Appearance.GroupFooter.Options.UseForeColor = true;
            this.treeBodyType.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Silver;
            this.treeBodyType.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.Silver;
            this.treeBodyType.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.treeBodyType.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.treeBodyType.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.treeBodyType.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.treeBodyType.Appearance.HeaderPanel.Options.UseFont = true;
            this.treeBodyType.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.treeBodyType.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
            this.treeBodyType.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.treeBodyType.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeBodyType.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.treeBodyType.Appearance.HorzLine.BackColor = System.Drawing.Color.Silver;
            this.treeBodyType.Appearance.HorzLine.Options.UseBackColor = true;
            this.treeBodyType.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.treeBodyType.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.treeBodyType.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.treeBodyType.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.treeBodyType.Appearance.OddRow.Options.UseBackColor = true;
            this.treeBodyType.Appearance.OddRow.Options.UseForeColor = true;
            this.treeBodyType.Appearance.Preview.BackColor = System.Drawing.Color.White;
            this.treeBodyType.Appearance.Preview.ForeColor = System.Drawing.Color.Navy;
            this.treeBodyType.Appearance.Preview.Options.UseBackColor = true;
            this.treeBodyType.Appearance.Preview.Options.UseForeColor = true;
            this.treeBodyType.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.treeBodyType.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.treeBodyType.Appearance.Row.Options.UseBackColor = true;
            this.treeBodyType.Appearance.Row.Options.UseForeColor = true;
            this.treeBodyType.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(10, 10, 138);
            this.treeBodyType.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.treeBodyType.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeBodyType.Appearance.SelectedRow.Options.UseForeColor = true;
            this.treeBodyType.Appearance.TreeLine.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.treeBodyType.Appearance.TreeLine.Options.UseBackColor = true;
            this.treeBodyType.Appearance.VertLine.BackColor = System.Drawing.Color.Silver;
            this.treeBodyType.Appearance.VertLine.Options.UseBackColor = true;
            this.treeBodyType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeBodyType.KeyFieldName = "body_id";
            this.treeBodyType.Location = new System.Drawing.Point(2, 21);
            this.treeBodyType.Name = "treeBodyType";
            this.treeBodyType.OptionsBehavior.AutoFocusNewNode = true;
            this.treeBodyType.OptionsBehavior.AutoMoveRowFocus = true;
            this.treeBodyType.OptionsBehavior.DragNodes = true;
            this.treeBodyType.OptionsBehavior.Editable = false;
            this.treeBodyType.OptionsBehavior.EnableFiltering = true;
            this.treeBodyType.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeBodyType.OptionsView.AutoWidth = false;
            this.treeBodyType.OptionsView.EnableAppearanceEvenRow = true;
            this.treeBodyType.OptionsView.EnableAppearanceOddRow = true;
            this.treeBodyType.ParentFieldName = "father";
            this.treeBodyType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.treeBodyType.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedRow;
            this.treeBodyType.Size = new System.Drawing.Size(469, 518);
            this.treeBodyType.TabIndex = 6;
            this.treeBodyType.DoubleClick += new System.EventHandler(this.treeBodyType_DoubleClick);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // FrmSetRegServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 541);
            this.Controls.Add(this.splitContainerControl2);
            this.Name = "FrmSetRegServer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户登记服务";
            this.Load += new System.EventHandler(this.FrmSetRegServer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeBodyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraTreeList.TreeList treeBodyType;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
