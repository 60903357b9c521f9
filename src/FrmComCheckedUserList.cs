/*
 * Hosts one reusable, read-only window listing the people of a combination. A static factory hands
 * out the single instance, recreating it after it has been closed and disposed, and retitles it.
 * Callers then pass a table to Init_Grid, which binds it and hides four columns.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    public class FrmComCheckedUserList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays non-null after the window closes, which is why the factory also checks IsDisposed.
        /// </summary>
        private static FrmComCheckedUserList frmComCheckedUserListObj;
        private DevExpress.XtraGrid.GridControl grdComUserList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvComUserList;
        private System.ComponentModel.IContainer components = null;

        public FrmComCheckedUserList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns one shared list window titled with the combination it lists, creating it only
        /// when none exists yet or the last one was closed.
        /// </summary>
        public static FrmComCheckedUserList Init_FrmComCheckedUserList(string title)
        {
            if (frmComCheckedUserListObj == null || frmComCheckedUserListObj.IsDisposed)
            {
                frmComCheckedUserListObj = new FrmComCheckedUserList();
            }
            frmComCheckedUserListObj.Text = title;
            return frmComCheckedUserListObj;
        }
        /// <summary>
        /// Binds the caller's table itself, not a copy, so later changes to that table show here;
        /// styling runs after binding so the named columns exist.
        /// </summary>
        public void Init_Grid(System.Data.DataTable dt)
        {
            this.grdComUserList.DataSource = dt;
            Style_Grid();
        }

        private void Style_Grid()
        {
            CommonAccess.GridClass.SetCellVisible(grvComUserList, "科室类型", false);
            CommonAccess.GridClass.SetCellVisible(grvComUserList, "一级科室", false);
            CommonAccess.GridClass.SetCellVisible(grvComUserList, "科室名称", false);
            CommonAccess.GridClass.SetCellVisible(grvComUserList, "组合编码", false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Read-only grid with fixed columns, no filtering or grouping and alternating row colours,
        /// centred on screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdComUserList = new DevExpress.XtraGrid.GridControl();
            this.grvComUserList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdComUserList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvComUserList)).BeginInit();
            this.SuspendLayout();
            // 
            // grdComUserList
            // 
            this.grdComUserList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdComUserList.Location = new System.Drawing.Point(0, 0);
            this.grdComUserList.MainView = this.grvComUserList;
            this.grdComUserList.Name = "grdComUserList";
            this.grdComUserList.Size = new System.Drawing.Size(1138, 714);
            this.grdComUserList.TabIndex = 17;
            this.grdComUserList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvComUserList});
            // 
            // grvComUserList
            // 
            this.grvComUserList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvComUserList.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvComUserList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvComUserList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grvComUserList.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvComUserList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grvComUserList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grvComUserList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grvComUserList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvComUserList.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.grvComUserList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvComUserList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grvComUserList.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvComUserList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grvComUserList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grvComUserList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grvComUserList.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grvComUserList.Appearance.Empty.Options.UseBackColor = true;
            this.grvComUserList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.grvComUserList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grvComUserList.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvComUserList.Appearance.EvenRow.Options.UseForeColor = true;
            this.grvComUserList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvComUserList.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvComUserList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvComUserList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grvComUserList.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvComUserList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grvComUserList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grvComUserList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grvComUserList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvComUserList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grvComUserList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grvComUserList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grvComUserList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.grvComUserList.Appearance.FixedLine.Options.UseBackColor = true;
            this.grvComUserList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grvComUserList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grvComUserList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grvComUserList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grvComUserList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.grvComUserList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grvComUserList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvComUserList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grvComUserList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvComUserList.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvComUserList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvComUserList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvComUserList.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvComUserList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grvComUserList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grvComUserList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grvComUserList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvComUserList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvComUserList.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grvComUserList.Appearance.GroupButton.Options.UseBackColor = true;
            this.grvComUserList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grvComUserList.Appearance.GroupButton.Options.UseForeColor = true;
            this.grvComUserList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvComUserList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvComUserList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grvComUserList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grvComUserList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grvComUserList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grvComUserList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.grvComUserList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvComUserList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvComUserList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvComUserList.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grvComUserList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grvComUserList.Appearance.GroupRow.Options.UseBackColor = true;
            this.grvComUserList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grvComUserList.Appearance.GroupRow.Options.UseFont = true;
            this.grvComUserList.Appearance.GroupRow.Options.UseForeColor = true;
            this.grvComUserList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvComUserList.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvComUserList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvComUserList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grvComUserList.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvComUserList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grvComUserList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grvComUserList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grvComUserList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.grvComUserList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.grvComUserList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grvComUserList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grvComUserList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvComUserList.Appearance.HorzLine.Options.UseBackColor = true;
            this.grvComUserList.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grvComUserList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grvComUserList.Appearance.OddRow.Options.UseBackColor = true;
            this.grvComUserList.Appearance.OddRow.Options.UseForeColor = true;
            this.grvComUserList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.grvComUserList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.grvComUserList.Appearance.Preview.Options.UseBackColor = true;
            this.grvComUserList.Appearance.Preview.Options.UseForeColor = true;
            this.grvComUserList.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grvComUserList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grvComUserList.Appearance.Row.Options.UseBackColor = true;
            this.grvComUserList.Appearance.Row.Options.UseForeColor = true;
            this.grvComUserList.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grvComUserList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grvComUserList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.grvComUserList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grvComUserList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grvComUserList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grvComUserList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvComUserList.Appearance.VertLine.Options.UseBackColor = true;
            this.grvComUserList.GridControl = this.grdComUserList;
            this.grvComUserList.Name = "grvComUserList";
            this.grvComUserList.OptionsBehavior.Editable = false;
            this.grvComUserList.OptionsCustomization.AllowColumnMoving = false;
            this.grvComUserList.OptionsCustomization.AllowColumnResizing = false;
            this.grvComUserList.OptionsCustomization.AllowFilter = false;
            this.grvComUserList.OptionsCustomization.AllowGroup = false;
            this.grvComUserList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvComUserList.OptionsFilter.AllowFilterEditor = false;
            this.grvComUserList.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.grvComUserList.OptionsFilter.AllowMRUFilterList = false;
            this.grvComUserList.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.grvComUserList.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.grvComUserList.OptionsView.EnableAppearanceEvenRow = true;
            this.grvComUserList.OptionsView.EnableAppearanceOddRow = true;
            this.grvComUserList.OptionsView.ShowGroupPanel = false;
            // 
            // FrmComCheckedUserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1138, 714);
            this.Controls.Add(this.grdComUserList);
            this.Name = "FrmComCheckedUserList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "组合人员列表";
            ((System.ComponentModel.ISupportInitialize)(this.grdComUserList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvComUserList)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
