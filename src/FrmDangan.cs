/*
 * Shows a person's checkup history in a grid and checks the selected record before building its
 * report data. Records are loaded in one of three ways: by the record id given to the constructor
 * when the form loads, or by pressing Enter in the barcode box or the archive number box. After
 * each load the CID and REG_ID columns are hidden and the grid click handler runs directly, so the
 * focused record is checked without a user click.
 */
namespace CheckUpManager5
{
    using CheckUpBF;
    using CommonAccess;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmDangan : Form
    {
        private SplitContainerControl splitContainerControl18;
        private GroupControl groupControl33;
        private GridControl gridControl21;
        private GridView gridView34;
        private PanelControl panelControl6;
        private GroupControl groupControl1;
        private LayoutControl layoutControl1;
        private TextEdit txtBarCode;
        private TextEdit txtcid;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        /// <summary>
        /// -1 means no record id was given. The parameterless constructor keeps it, so the Load
        /// handler queries nothing.
        /// </summary>
        private int cid = -1;
        private IContainer components = null;

        public FrmDangan()
        {
            this.InitializeComponent();
        }

        public FrmDangan(int cids)
        {
            this.InitializeComponent();
            // Set after InitializeComponent and before the Load event fires, so the Load handler
            // sees it.
            this.cid = cids;
        }

        private void FrmPrint_Load(object sender, EventArgs e)
        {
            if (this.cid != -1)
            {
                Tj_ClientCheckBF abf = new Tj_ClientCheckBF();
                this.gridControl21.DataSource = new NewStatBF().GetClientCheckManagerbyCid(this.cid);
                GridClass.SetCellVisible(this.gridView34, "CID", false);
                GridClass.SetCellVisible(this.gridView34, "REG_ID", false);
                // Called with null arguments. The handler never reads them, so it can act on
                // whichever row has focus after rebinding.
                this.gridView34_Click(null, null);
            }
        }

        private void FrmPrintReport_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void gridView34_Click(object sender, EventArgs e)
        {
            // With an empty grid or no focused row, the handler does nothing.
            if ((this.gridView34.DataRowCount > 0) && (this.gridView34.FocusedRowHandle >= 0))
            {
                // Records with the status "预约并确定" or "登记" are refused with a message saying there
                // is no checkup information to preview.
                if ((GridClass.DeGetRowCellValue(this.gridView34, -1, "体检状态") == "预约并确定") || (GridClass.DeGetRowCellValue(this.gridView34, -1, "体检状态") == "登记"))
                {
                    XtraMessageBox.Show("没有体检信息，不能进行预览！");
                }
                else
                {
                    // A one-row table holds the focused record's CID and REG_ID, each passed
                    // through StaticTool.ToInt, as input for the report builder.
                    DataTable table = new DataTable();
                    table.Columns.Add("cid", typeof(string));
                    table.Columns.Add("regid", typeof(string));
                    DataRow row=table.NewRow();
                    row["cid"] = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.gridView34, -1, "CID"));
                    row["regid"] = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.gridView34, -1, "REG_ID"));
                    table.Rows.Add(row);
                    Tj_Report_TJ_ZJ tj = new Tj_Report_TJ_ZJ(table, 1, 1);
                    DataSet ds = tj.CreateTjZjTable();
                    // Looks up report template 26. A null or empty URL makes the user choose a
                    // template first.
                    string rptUrl = new Bb_rpt_template_lstBF().GetRptUrl(26);
                    
                    if ((rptUrl == null) || (rptUrl == ""))
                    {
                        MessageBox.Show("请指定报表模板!", "提示");
                    }
                }
            }
        }

        private void txtcid_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must equal Return exactly, so Enter pressed with a modifier key does not
            // search. Whitespace-only text is also ignored.
            if ((e.KeyData == Keys.Return) && (this.txtBarCode.Text.Trim() != ""))
            {
                this.gridControl21.DataSource = new NewStatBF().GetClientCheckManagerbybarcode(this.txtBarCode.Text.Trim());
                GridClass.SetCellVisible(this.gridView34, "CID", false);
                GridClass.SetCellVisible(this.gridView34, "REG_ID", false);
                this.gridView34_Click(null, null);
            }
        }

        private void txtcid_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyData == Keys.Return) && (this.txtcid.Text.Trim() != ""))
            {
                // Searches by the archive number typed into txtcid. The cid field set by the
                // constructor is not used here.
                this.gridControl21.DataSource = new NewStatBF().GetClientCheckManagerbyCcode(this.txtcid.Text.Trim());
                GridClass.SetCellVisible(this.gridView34, "CID", false);
                GridClass.SetCellVisible(this.gridView34, "REG_ID", false);
                this.gridView34_Click(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the grid Click, the text box key events, Load and FormClosed to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControl18 = new SplitContainerControl();
            this.groupControl33 = new GroupControl();
            this.gridControl21 = new GridControl();
            this.gridView34 = new GridView();
            this.panelControl6 = new PanelControl();
            this.groupControl1 = new GroupControl();
            this.layoutControl1 = new LayoutControl();
            this.txtBarCode = new TextEdit();
            this.txtcid = new TextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem21 = new LayoutControlItem();
            this.layoutControlItem22 = new LayoutControlItem();
            ((ISupportInitialize)this.splitContainerControl18).BeginInit();
            this.splitContainerControl18.SuspendLayout();
            ((ISupportInitialize)this.groupControl33).BeginInit();
            this.groupControl33.SuspendLayout();
            ((ISupportInitialize)this.gridControl21).BeginInit();
            ((ISupportInitialize)this.gridView34).BeginInit();
            ((ISupportInitialize)this.panelControl6).BeginInit();
            this.panelControl6.SuspendLayout();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.txtBarCode.Properties).BeginInit();
            ((ISupportInitialize)this.txtcid.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem21).BeginInit();
            ((ISupportInitialize)this.layoutControlItem22).BeginInit();
            this.SuspendLayout();
            this.splitContainerControl18.Dock = DockStyle.Fill;
            this.splitContainerControl18.Location = new Point(0, 63);
            this.splitContainerControl18.Name = "splitContainerControl18";
            this.splitContainerControl18.Panel1.Controls.Add(this.groupControl33);
            this.splitContainerControl18.Panel1.Text = "Panel1";
            this.splitContainerControl18.Panel2.Text = "Panel2";
            this.splitContainerControl18.Size = new Size(731, 372);
            this.splitContainerControl18.SplitterPosition = 175;
            this.splitContainerControl18.TabIndex = 1;
            this.splitContainerControl18.Text = "splitContainerControl18";
            this.groupControl33.Controls.Add(this.gridControl21);
            this.groupControl33.Dock = DockStyle.Fill;
            this.groupControl33.Location = new Point(0, 0);
            this.groupControl33.Name = "groupControl33";
            this.groupControl33.Size = new Size(171, 368);
            this.groupControl33.TabIndex = 0;
            this.groupControl33.Text = "历史体检记录";
            this.gridControl21.Dock = DockStyle.Fill;
            this.gridControl21.EmbeddedNavigator.Name = "";
            this.gridControl21.Location = new Point(2, 21);
            this.gridControl21.MainView = this.gridView34;
            this.gridControl21.Name = "gridControl21";
            this.gridControl21.Size = new Size(167, 345);
            this.gridControl21.TabIndex = 0;
            this.gridControl21.ViewCollection.AddRange(new BaseView[] { this.gridView34 });
            this.gridView34.GridControl = this.gridControl21;
            this.gridView34.Name = "gridView34";
            this.gridView34.OptionsView.ColumnAutoWidth = false;
            this.gridView34.OptionsView.RowAutoHeight = true;
            this.gridView34.Click += new EventHandler(this.gridView34_Click);
            this.panelControl6.BorderStyle = BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.groupControl1);
            this.panelControl6.Dock = DockStyle.Top;
            this.panelControl6.Location = new Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new Size(731, 63);
            this.panelControl6.TabIndex = 2;
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(731, 60);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "查询条件";
            this.layoutControl1.Controls.Add(this.txtBarCode);
            this.layoutControl1.Controls.Add(this.txtcid);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(2, 21);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(727, 37);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            this.txtBarCode.Location = new Point(415, 7);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new Size(306, 21);
            this.txtBarCode.StyleController = this.layoutControl1;
            this.txtBarCode.TabIndex = 17;
            this.txtBarCode.KeyPress += new KeyPressEventHandler(this.txtBarCode_KeyPress);
            this.txtBarCode.KeyDown += new KeyEventHandler(this.txtBarCode_KeyDown);
            this.txtcid.Location = new Point(60, 7);
            this.txtcid.Name = "txtcid";
            this.txtcid.Size = new Size(291, 21);
            this.txtcid.StyleController = this.layoutControl1;
            this.txtcid.TabIndex = 16;
            this.txtcid.KeyPress += new KeyPressEventHandler(this.txtcid_KeyPress);
            this.txtcid.KeyDown += new KeyEventHandler(this.txtcid_KeyDown);
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem21, this.layoutControlItem22 });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(727, 37);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem21.Control = this.txtcid;
            this.layoutControlItem21.CustomizationFormText = "档案号：";
            this.layoutControlItem21.Location = new Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new Size(355, 35);
            this.layoutControlItem21.Text = "档案号：";
            this.layoutControlItem21.TextLocation = Locations.Left;
            this.layoutControlItem21.TextSize = new Size(48, 20);
            this.layoutControlItem22.Control = this.txtBarCode;
            this.layoutControlItem22.CustomizationFormText = "条码号：";
            this.layoutControlItem22.Location = new Point(355, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new Size(370, 35);
            this.layoutControlItem22.Text = "条码号：";
            this.layoutControlItem22.TextLocation = Locations.Left;
            this.layoutControlItem22.TextSize = new Size(48, 20);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(731, 435);
            this.Controls.Add(this.splitContainerControl18);
            this.Controls.Add(this.panelControl6);
            this.Name = "FrmDangan";
            this.Text = "个人档案";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FrmPrint_Load);
            this.FormClosed += new FormClosedEventHandler(this.FrmPrintReport_FormClosed);
            ((ISupportInitialize)this.splitContainerControl18).EndInit();
            this.splitContainerControl18.ResumeLayout(false);
            ((ISupportInitialize)this.groupControl33).EndInit();
            this.groupControl33.ResumeLayout(false);
            ((ISupportInitialize)this.gridControl21).EndInit();
            ((ISupportInitialize)this.gridView34).EndInit();
            ((ISupportInitialize)this.panelControl6).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.txtBarCode.Properties).EndInit();
            ((ISupportInitialize)this.txtcid.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControlItem21).EndInit();
            ((ISupportInitialize)this.layoutControlItem22).EndInit();
            this.ResumeLayout(false);
        }
    }
}
