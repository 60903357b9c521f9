/*
 * Shows a per-combination check summary grid grouped by 科室类型, with sums on the 已检费用 and 未检费用
 * columns. A double-click drills into the focused combination. It filters personDT by the row's
 * COM_ID, joins each match to personDT_UI by REG_ID, fills UserInfoDT with one display row per
 * person, and hands that table to the shared FrmComCheckedUserList window. Load must run before
 * any drill-down because it creates UserInfoDT's columns. Expanding a master row hides key columns
 * in its detail view, and the context menu opens a print preview.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using CommonAccess;
using DevExpress.XtraGrid.Views.Grid;


namespace CheckUpManager5
{
    public class FrmComCheckState : Form
    {
        /// <summary>
        /// Summary rows bound to the grid; Load and the double-click handler address its COM_ID,
        /// 组合名称, 单价, 已检费用, 未检费用 and 科室类型 columns by name.
        /// </summary>
        private System.Data.DataTable table;
        /// <summary>
        /// Reused across double-clicks: its rows are cleared and refilled each time, and this same
        /// instance is bound in the list window, so an open list window shows the latest
        /// combination's people.
        /// </summary>
        private System.Data.DataTable UserInfoDT = new System.Data.DataTable();
        /// <summary>
        /// Person details keyed by REG_ID; the double-click handler reads the first row matching
        /// each REG_ID it finds in personDT.
        /// </summary>
        private System.Data.DataTable personDT_UI;
        /// <summary>
        /// Per-person check rows carrying COM_ID, REG_ID and IS_CHECKED, used to pick the people of
        /// a combination.
        /// </summary>
        private System.Data.DataTable personDT;
        /// <summary>
        /// Holds the detail view of the most recently expanded master row; each expansion
        /// overwrites it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewdetail = new DevExpress.XtraGrid.Views.Grid.GridView();
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves personDT and personDT_UI null, while the double-click handler reads both.
        /// </summary>
        public FrmComCheckState(System.Data.DataTable table)
        {
            InitializeComponent();
            this.table = table;
        }
        public FrmComCheckState(System.Data.DataTable table, System.Data.DataTable p_personDT_UI, System.Data.DataTable p_personDT)
        {

            InitializeComponent();
            this.table = table;
            this.personDT_UI = p_personDT_UI;
            this.personDT = p_personDT;
        }
        /// <summary>
        /// Called once from Load; adding a column name that already exists would make DataTable
        /// throw DuplicateNameException.
        /// </summary>
        private void Init_UserDT()
        {
            UserInfoDT.Columns.Add("姓名", typeof(string));
            UserInfoDT.Columns.Add("性别", typeof(string));
            UserInfoDT.Columns.Add("登记时年龄", typeof(string));
            UserInfoDT.Columns.Add("婚否", typeof(string));
            UserInfoDT.Columns.Add("身份证号", typeof(string));
            UserInfoDT.Columns.Add("手机", typeof(string));
            UserInfoDT.Columns.Add("预约单号", typeof(string));
            UserInfoDT.Columns.Add("套餐", typeof(string));
            UserInfoDT.Columns.Add("登记日期", typeof(string));
            UserInfoDT.Columns.Add("体检日期", typeof(string));
            UserInfoDT.Columns.Add("检查状态", typeof(string));
            UserInfoDT.Columns.Add("体检跟随团体", typeof(string));
            UserInfoDT.Columns.Add("子团体", typeof(string));
            
        }

        private void FrmComCheckState_Load(object sender, EventArgs e)
        {
            Init_UserDT();
            //设置是否允许(禁止)显示细节
            gridView1.OptionsDetail.EnableMasterViewMode = true;
            gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            //true：显示缩进间隙,false：隐藏缩进间隙
            gridView1.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.True;
            //设置明细视图扩增模式
            gridView1.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;



            // The column settings below address columns by field name, so they follow the binding.
            this.gridControl1.DataSource = table;
            CommonAccess.GridClass.SetCellVisible(this.gridView1, "COM_ID", false);
            GridClass.SetSmallSumCol(gridView1, "单价", "科室小计");
            GridClass.SetColSmallSum(this.gridView1, "已检费用", true);
            GridClass.SetColSmallSum(this.gridView1, "未检费用", true);
            GridClass.SetColSumCaption(gridView1, "单价");
            GridClass.SetColSum(this.gridView1, "已检费用", true);
            GridClass.SetColSum(this.gridView1, "未检费用", true);
            // The total summaries set above appear in the view footer, so it is switched on here.
            this.gridView1.OptionsView.ShowFooter = true;
            GridClass.SetCellHAlignment(gridView1, "已检费用", GridClass.HAlignment.Far);
            GridClass.SetCellHAlignment(gridView1, "未检费用", GridClass.HAlignment.Far);
            GridClass.SetCellHAlignment(gridView1, "单价", GridClass.HAlignment.Far);
           
           // The table must contain 科室类型, since the Columns indexer gives null for an unknown
           // field name and Group() would then fail; expanding all groups makes every row visible
           // when the form opens.
           this.gridView1.Columns["科室类型"].Group(); //分组
                gridView1.ExpandAllGroups();  //展开所有组

        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // With no data rows there is no combination to drill into.
            if (gridView1.DataRowCount == 0)
            {
                return;
            }
            string strCOMID = CommonAccess.GridClass.DeGetRowCellValue(gridView1, -1, "COM_ID").Trim();
            // A blank COM_ID returns quietly; a non-numeric one makes Convert.ToInt32 throw
            // FormatException.
            if (strCOMID.Length == 0)
            {
                return;
            }
            int iCOMID = Convert.ToInt32(strCOMID);
            string strDepName = CommonAccess.GridClass.DeGetRowCellValue(gridView1, -1, "组合名称").Trim();
            // An empty personDT returns without a message, unlike the no-match case below.
            if (personDT.Rows.Count == 0)
            {
                return;
            }
            // The filter text is built from the parsed integer, e.g. COM_ID 12 gives " COM_ID=
            // 12".
            System.Data.DataRow[] rows = personDT.Select(" COM_ID= " + iCOMID);
            if (rows.Length == 0)
            {
                MessageBox.Show("此组合下没有人员信息，请确认！", "提示");
                return;
            }
            // Old rows are dropped first so the list holds only the current combination's people.
            if (UserInfoDT != null)
                UserInfoDT.Rows.Clear();
            int reg_id = 0;
            System.Data.DataRow row = null;
            for (int i = 0; i < rows.Length; i++)
            {

               // Each matched check row is joined to its person details through REG_ID;
               // customerDr[0] takes the first match.
               reg_id = Convert.ToInt32(rows[i]["REG_ID"]);
               System.Data.DataRow[] customerDr = personDT_UI.Select(" REG_ID= " + reg_id);
               row = UserInfoDT.NewRow();
               row["姓名"] = customerDr[0]["姓名"].ToString().Trim();
               row["性别"] = customerDr[0]["性别"].ToString().Trim();
               row["登记时年龄"] = customerDr[0]["登记时年龄"].ToString().Trim();
               row["婚否"] = customerDr[0]["婚否"].ToString().Trim();
               row["身份证号"] = customerDr[0]["身份证号"].ToString().Trim();
               row["手机"] = customerDr[0]["手机"].ToString().Trim();
               row["预约单号"] = customerDr[0]["预约单号"].ToString().Trim();
               row["套餐"] = customerDr[0]["套餐"].ToString().Trim();
               // The registration date is converted and reduced to yyyy-MM-dd text, dropping any
               // time part.
               row["登记日期"] = Convert.ToDateTime(customerDr[0]["登记日期"]).ToString("yyyy-MM-dd");
               // Read from the 体检时间 column and copied as text without trimming.
               row["体检日期"] = customerDr[0]["体检时间"].ToString();
               // IS_CHECKED comes from the per-combination check row, not from the person row.
               row["检查状态"] = ResultCheckState(rows[i]["IS_CHECKED"].ToString());
               row["体检跟随团体"] = customerDr[0]["体检跟随团体"].ToString().Trim();
               row["子团体"] = customerDr[0]["子团体"].ToString().Trim();
               UserInfoDT.Rows.Add(row);
            }
            // The factory returns the one shared window, retitled with this combination's 组合名称.
            FrmComCheckedUserList FrmComCheckedUserList = CheckUpManager5.FrmComCheckedUserList.Init_FrmComCheckedUserList(strDepName);
            FrmComCheckedUserList.Init_Grid(UserInfoDT);
            FrmComCheckedUserList.Activate();
            FrmComCheckedUserList.Show();
        }


        /// <summary>
        /// 个人检查状态
        /// </summary>
        public string ResultCheckState(string strchecked)
        {
            string strret = string.Empty;
            // Input is trimmed first, so " 1 " maps to 检完; any code other than 0, 1 or 3,
            // including 2 or an empty string, falls to 未检完.
            switch (strchecked.Trim())
            {
                case "0"://未检
                    strret = "未检";
                    break;
                case "1"://检完
                    strret = "检完";
                    break;
                case "3"://放弃
                    strret = "放弃";
                    break;
                default:
                    strret = "未检完";
                    break;
            }
            return strret;
        }




        /// <summary>
        /// Despite its 导出 label, this opens the grid control's print preview rather than writing a
        /// file itself.
        /// </summary>
        private void 导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridControl1.ShowPrintPreview();
        }

        /// <summary>
        /// Each expanded master row gets its own detail view, so the five key columns are hidden on
        /// every expansion.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            this.gridviewdetail = (this.gridView1.GetDetailView(e.RowHandle, e.RelationIndex) as GridView);
            CommonAccess.GridClass.SetCellVisible(this.gridviewdetail, "TOPKSTYPE", false);
            CommonAccess.GridClass.SetCellVisible(this.gridviewdetail, "KSTYPENAME", false);
            CommonAccess.GridClass.SetCellVisible(this.gridviewdetail, "KSNAME", false);
            CommonAccess.GridClass.SetCellVisible(this.gridviewdetail, "COM_ID", false);
            CommonAccess.GridClass.SetCellVisible(this.gridviewdetail, "IS_CHECKED", false);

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
        /// Lays out a grid filling the form, with the embedded navigator on but all its buttons
        /// hidden and the view read-only. It also wires the double-click, master-row and menu
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1230, 621);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 26);
            // 
            // 导出ToolStripMenuItem
            // 
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.导出ToolStripMenuItem.Text = "导出";
            this.导出ToolStripMenuItem.Click += new System.EventHandler(this.导出ToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView1_MasterRowExpanded);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // FrmComCheckState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1230, 621);
            this.Controls.Add(this.gridControl1);
            this.Name = "FrmComCheckState";
            this.Text = "组合检查情况汇总";
            this.Load += new System.EventHandler(this.FrmComCheckState_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
