/*
 * Shows the history of returned guide sheets and lets the operator cancel a return, void a sheet
 * or cancel a void on the selected grid rows. btnQuery_Click builds a SQL filter fragment from the
 * optional date range and the optional code. It passes that fragment to GuideBackBF.GuideHistory,
 * or it asks KsCheckStatBF.GetNotGuideBack for unreturned records by date. Each context-menu
 * action reads the barcode from column 0 of every selected row and checks its state through
 * isBackStateByTjState before calling the matching GuideBackBF method. It then calls
 * btnQuery_Click again to reload the grid. The state-changing actions record jb_worker.Worker_id,
 * so they depend on the constructor that receives a worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpBF;
using CheckUpBE;
using CommonAccess;
using DevExpress.XtraGrid;
using DevExpress.Utils;

namespace CheckUpManager5
{
    public class FrmDirBillList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The operator whose Worker_id is passed to every state change and HIS call; it stays null
        /// when the form is built with the parameterless constructor.
        /// </summary>
        private Jb_worker_lstBE jb_worker;
        private DevExpress.XtraGrid.GridControl grdCheck_List;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCheck_List;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.TextEdit txtTJ_Code;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 取消回收ToolStripMenuItem;
        private ToolStripMenuItem 作废ToolStripMenuItem;
        private ToolStripMenuItem 取消作废ToolStripMenuItem;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private ToolStripMenuItem 导出ToolStripMenuItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.ComponentModel.IContainer components = null;

        public FrmDirBillList()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Use this constructor whenever the context-menu actions can be reached, because each of
        /// them dereferences jb_worker.
        /// </summary>
        public FrmDirBillList(Jb_worker_lstBE  jb_worker)
        {
            InitializeComponent();

            this.jb_worker = jb_worker;
        }

        /// <summary>
        /// Serves both the query button and the refresh after each menu action, which call it with
        /// a null EventArgs. It concatenates optional " and ..." fragments into one filter string.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            string timestart = "";
            string timeend = "";
            string barcode = "";

            // Compares full DateTime values, time of day included; the load handler sets both
            // editors to the current time.
            if (date_Start.DateTime > date_End.DateTime)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("开始日期不能大于结束日期！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            if (checkEdit1.Checked == true)
            {
                // Widens the range to whole days, from midnight on the start day to 23:59:59 on
                // the end day, so choosing the same day for both covers that entire day.
                string s = date_Start.DateTime.ToString("yyyy-MM-dd") + " 00:00:00";
                string end = date_End.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
                // The Oracle to_date format uses hh24 to match the 24-hour text built above; these
                // fragments are only added when the date box is checked.
                timestart = " and time >= to_date('" + s + "','yyyy-MM-dd hh24:mi:ss') ";
                timeend = " and time <=to_date('" + end + "','yyyy-MM-dd hh24:mi:ss') ";
            }

             if (txtTJ_Code.Text.Trim() != "")
            {
                string text = txtTJ_Code.Text.Trim();
                 // A 13-character code that starts with "20" is looked up through
                 // GetDateByCheckInNoByBarCode, and the 预约编号 value of the first returned row
                 // becomes the barcode filter.
                 if (text.Length == 13 && text.Substring(0, 2).Equals("20"))
                 {
                     DataTable dt = new Tj_check_inBF().GetDateByCheckInNoByBarCode(text);
                     if (dt.Rows.Count > 0)
                     {
                         barcode = dt.Rows[0]["预约编号"].ToString();
                     }
                     else
                     {
                         MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                         return;
                     }
                 }
                 else if (text.Length == 11 && text.Substring(0, 1).Equals("9"))
                 {
                     // An 11-character code that starts with "9" is resolved the same way through
                     // GetDateByCheckInNo; if no row comes back, the query stops with a message.
                     DataTable dt2 = new Tj_check_inBF().GetDateByCheckInNo(text);
                     if (dt2.Rows.Count > 0)
                     {
                         barcode = dt2.Rows[0]["预约编号"].ToString();
                     }
                     else
                     {
                         MessageBox.Show(this, "该检查序号没有登记信息，请确认后继续体检！");
                         return;
                     }
                 }
                 else
                 {
                     // Any other non-empty text is used as the barcode exactly as typed, after
                     // trimming.
                     barcode = text;
                 }

                 // Doubling single quotes keeps a quote inside the SQL literal; for example, ab'c
                 // becomes 'ab''c'. This applies to resolved values as well as typed ones.
                 barcode = " and barCode ='" + barcode.Replace("'", "''") + "' ";
            }


            // The order clause is always appended, so with no filters the fragment is only "
            // order by time ".
            string where = timestart + timeend + barcode + "  order by time ";


            // Columns are cleared so the grid rebuilds them from the new source, since the two
            // queries return tables of different shape.
            grvCheck_List.Columns.Clear();
            if (!checkEdit2.Checked)
            {
                ShowCDX(true);
                GuideBackBF bf = new GuideBackBF();
                DataTable gDataSource = bf.GuideHistory(where);

                grdCheck_List.DataSource=gDataSource;
                // Depends on the GuideHistory result containing a column named 时间; the format
                // shows seconds in 24-hour time.
                grvCheck_List.Columns["时间"].DisplayFormat.FormatType = FormatType.DateTime;
                grvCheck_List.Columns["时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            }
            else
            {
                // The unreturned-records query only takes the two dates; the code filter built
                // above is not used on this path.
                if (checkEdit1.Checked == true)
                {
                    // Hides the state-change items because these rows come from a different query;
                    // the export item stays visible.
                    ShowCDX(false);
                    //不包含指引单回收的信息
                    KsCheckStatBF bf = new KsCheckStatBF();
                    grdCheck_List.DataSource = bf.GetNotGuideBack(date_Start.DateTime.ToString("yyyy-MM-dd"), date_End.DateTime.ToString("yyyy-MM-dd"));
                }
                else
                    MessageBox.Show("请选择日期范围！");
            }
            
        }

        /// <summary>
        /// Switches the three state-change menu items together; the export item is never touched
        /// here.
        /// </summary>
        private void ShowCDX(bool isShow)
        {
            if (isShow)
            {
                取消回收ToolStripMenuItem.Visible = true;
                作废ToolStripMenuItem.Visible = true;
                取消作废ToolStripMenuItem.Visible = true;
            }
            else
            {
                取消回收ToolStripMenuItem.Visible = false;
                作废ToolStripMenuItem.Visible = false;
                取消作废ToolStripMenuItem.Visible = false;
            }
        }

        private void FrmDirBillList_Load(object sender, EventArgs e)
        {
            // Both dates start at the current moment, so a first dated query covers today.
            date_Start.DateTime = System.DateTime.Now;
            date_End.DateTime = System.DateTime.Now;
        }  

        private void 取消回收ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dr = XtraMessageBox.Show("是否确认取消回收操作？", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // Only an explicit No aborts; the dialog's default button is the second one, No.
            if (dr == DialogResult.No)
            {
                return;
            }

            bool dealed = false;
            int[] rows;
            rows = grvCheck_List.GetSelectedRows();
            string barCode = "";

            for (int i = 0; i < rows.Length; i++)
            {
                // Column index 0 must hold the barcode, so the first column of the GuideHistory
                // result decides which sheet each action affects.
                barCode = GridClass.DeGetRowCellValue(grvCheck_List, rows[i], 0);
                // The cancel only proceeds when the state check with code 2 returns true; other
                // rows get a message and the loop moves on.
                dealed = new GuideBackBF().isBackStateByTjState(barCode,2);

                //已回收
                if (dealed == true)
                {
                    //取消回收
                    new GuideBackBF().CancelBack(barCode, jb_worker.Worker_id);
                    Tj_check_itemBF tcItemBF = new Tj_check_itemBF();
                    Tj_ClientCheckBF tCCBF = new Tj_ClientCheckBF();
                    // After the return is cancelled, the registration's check state is set to 3
                    // when GetKHWJKs returns any rows for regID, and to 4 otherwise.
                    int regID = new GuideBackBF().getRegIDByBarCode(barCode);
                    string err = string.Empty;
                    if (tCCBF.GetKHWJKs(regID).Rows.Count > 0)
                        tcItemBF.Dpd_tj_regist_check_state(3, regID, ref err,jb_worker.Worker_id);
                    else
                        tcItemBF.Dpd_tj_regist_check_state(4, regID, ref err,jb_worker.Worker_id);
                    
                }
                else
                    MessageBox.Show("预约单号:" + barCode + "状态不是已回收，不能取消回收！");
            }
             
            //刷新列表
            btnQuery_Click(this, null);
        }

        /// <summary>
        /// For each selected row, the sheet is first deleted on the HIS side using the client's
        /// name, code and ID card from V_CLIENT_REG_WorkStation; the local void follows only if HIS
        /// returns an empty message.
        /// </summary>
        private void 作废ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           DialogResult dr = XtraMessageBox.Show("是否确认作废操作？", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.No)
            {
                return;
            }

            bool dealed =false;
            int[] rows;
            rows = grvCheck_List.GetSelectedRows();
            string barCode = "";

            for (int i = 0; i < rows.Length; i++)
            {
                barCode = GridClass.DeGetRowCellValue(grvCheck_List, rows[i], 0);
                //删除his
                DataTable dt_client = new QueryBF().GetTable(" select t.ccode,t.NAME,t.identity_card from V_CLIENT_REG_WorkStation t where t.barcode='" + (barCode ?? string.Empty).Replace("'", "''") + "' ");
                if (dt_client.Rows.Count == 0)
                {
                    MessageBox.Show("没有找到预约单号:" + barCode + "所对应的客户信息，请联系管理员");
                    // break ends the whole loop, so the rows after a barcode with no client record
                    // are skipped, but the list is still refreshed.
                    break;
                }
                STHisBE_Input stHis = new STHisBE_Input();
                stHis.XM = dt_client.Rows[0]["NAME" ].ToString().Trim();
                stHis.GRBH = dt_client.Rows[0]["CCODE"].ToString().Trim();
                stHis.TJBH = barCode;
                stHis.SFZH = dt_client.Rows[0]["identity_card"].ToString().Trim();
                string  message = new QianTaiBF().his_deleteChange(stHis, jb_worker.Worker_id, "指引单回收历史作废指引单").Trim();
                // A non-empty HIS message is shown and that row is not voided locally; the loop
                // continues with the next row.
                if (message != string.Empty)
                {
                    XtraMessageBox.Show(message, "his接口");
                }
                else
                {
                    // This state check runs after the HIS deletion, so the HIS call is made even
                    // for a sheet that is already void.
                    dealed = new GuideBackBF().isBackStateByTjState(barCode,3);

                    //没有作废

                    if (dealed == false)
                    {
                       new GuideBackBF().BlankOut(barCode, jb_worker.Worker_id);
                    }
                    else
                    {
                        MessageBox.Show("预约单号:" + barCode + "已经作废！");
                    }
                }
            }

            //刷新列表
            btnQuery_Click(this, null);
            
        }

        /// <summary>
        /// Reverses a void locally only; unlike voiding, it makes no HIS call.
        /// </summary>
        private void 取消作废ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dr = XtraMessageBox.Show("是否确认取消作废操作？", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.No)
            {
                return;
            }

            bool dealed = false;
            int[] rows;
            rows = grvCheck_List.GetSelectedRows();
            string barCode = "";

            for (int i = 0; i < rows.Length; i++)
            {
                barCode = GridClass.DeGetRowCellValue(grvCheck_List,rows[i],0);
                // Only rows for which the state check with code 3 returns true are restored;
                // others get a message.
                dealed = new GuideBackBF().isBackStateByTjState(barCode, 3);

                //已作废
                if (dealed == true)
                {
                    new GuideBackBF().CancelBlankOut(barCode, jb_worker.Worker_id);
                }
                else
                    MessageBox.Show("预约单号:" + barCode + "不是作废状态，不能取消作废操作！");
            }

            //刷新列表
            btnQuery_Click(this, null);
        }

        private void 取消回收ToolStripMenuItem_DisplayStyleChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Despite the item's name, this opens the grid's print preview, from which the user can
        /// print or save.
        /// </summary>
        private void 导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grdCheck_List.ShowPrintPreview();
           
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
        /// Builds the query panel docked at the top and the read-only grid filling the rest. It
        /// attaches contextMenuStrip1 to the grid and wires the query, menu and load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdCheck_List = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.取消回收ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.作废ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消作废ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grvCheck_List = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtTJ_Code = new DevExpress.XtraEditors.TextEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdCheck_List)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvCheck_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTJ_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdCheck_List
            // 
            this.grdCheck_List.ContextMenuStrip = this.contextMenuStrip1;
            this.grdCheck_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCheck_List.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdCheck_List.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdCheck_List.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdCheck_List.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdCheck_List.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdCheck_List.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdCheck_List.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdCheck_List.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdCheck_List.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdCheck_List.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdCheck_List.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdCheck_List.Location = new System.Drawing.Point(2, 21);
            this.grdCheck_List.MainView = this.grvCheck_List;
            this.grdCheck_List.Name = "grdCheck_List";
            this.grdCheck_List.Size = new System.Drawing.Size(864, 484);
            this.grdCheck_List.TabIndex = 0;
            this.grdCheck_List.UseEmbeddedNavigator = true;
            this.grdCheck_List.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCheck_List});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.取消回收ToolStripMenuItem,
            this.作废ToolStripMenuItem,
            this.取消作废ToolStripMenuItem,
            this.导出ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 92);
            // 
            // 取消回收ToolStripMenuItem
            // 
            this.取消回收ToolStripMenuItem.Name = "取消回收ToolStripMenuItem";
            this.取消回收ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.取消回收ToolStripMenuItem.Text = "取消回收";
            this.取消回收ToolStripMenuItem.Click += new System.EventHandler(this.取消回收ToolStripMenuItem_Click);
            // 
            // 作废ToolStripMenuItem
            // 
            this.作废ToolStripMenuItem.Name = "作废ToolStripMenuItem";
            this.作废ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.作废ToolStripMenuItem.Text = "作废";
            this.作废ToolStripMenuItem.Click += new System.EventHandler(this.作废ToolStripMenuItem_Click);
            // 
            // 取消作废ToolStripMenuItem
            // 
            this.取消作废ToolStripMenuItem.Name = "取消作废ToolStripMenuItem";
            this.取消作废ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.取消作废ToolStripMenuItem.Text = "取消作废";
            this.取消作废ToolStripMenuItem.Click += new System.EventHandler(this.取消作废ToolStripMenuItem_Click);
            // 
            // 导出ToolStripMenuItem
            // 
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.导出ToolStripMenuItem.Text = "导出";
            this.导出ToolStripMenuItem.Click += new System.EventHandler(this.导出ToolStripMenuItem_Click);
            // 
            // grvCheck_List
            // 
            this.grvCheck_List.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheck_List.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvCheck_List.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheck_List.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grvCheck_List.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvCheck_List.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grvCheck_List.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvCheck_List.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.grvCheck_List.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvCheck_List.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grvCheck_List.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvCheck_List.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grvCheck_List.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grvCheck_List.Appearance.Empty.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.grvCheck_List.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grvCheck_List.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.EvenRow.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheck_List.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvCheck_List.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheck_List.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grvCheck_List.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvCheck_List.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grvCheck_List.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvCheck_List.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grvCheck_List.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.grvCheck_List.Appearance.FixedLine.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grvCheck_List.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grvCheck_List.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.grvCheck_List.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grvCheck_List.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheck_List.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvCheck_List.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheck_List.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvCheck_List.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvCheck_List.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grvCheck_List.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCheck_List.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCheck_List.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grvCheck_List.Appearance.GroupButton.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grvCheck_List.Appearance.GroupButton.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCheck_List.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCheck_List.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grvCheck_List.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grvCheck_List.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvCheck_List.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheck_List.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCheck_List.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvCheck_List.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grvCheck_List.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grvCheck_List.Appearance.GroupRow.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grvCheck_List.Appearance.GroupRow.Options.UseFont = true;
            this.grvCheck_List.Appearance.GroupRow.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheck_List.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvCheck_List.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvCheck_List.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grvCheck_List.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvCheck_List.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grvCheck_List.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.grvCheck_List.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.grvCheck_List.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvCheck_List.Appearance.HorzLine.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grvCheck_List.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grvCheck_List.Appearance.OddRow.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.OddRow.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.grvCheck_List.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.grvCheck_List.Appearance.Preview.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.Preview.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grvCheck_List.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grvCheck_List.Appearance.Row.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.Row.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grvCheck_List.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.grvCheck_List.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grvCheck_List.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grvCheck_List.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grvCheck_List.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvCheck_List.Appearance.VertLine.Options.UseBackColor = true;
            this.grvCheck_List.GridControl = this.grdCheck_List;
            this.grvCheck_List.Name = "grvCheck_List";
            this.grvCheck_List.OptionsBehavior.Editable = false;
            this.grvCheck_List.OptionsView.EnableAppearanceEvenRow = true;
            this.grvCheck_List.OptionsView.EnableAppearanceOddRow = true;
            this.grvCheck_List.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.date_End;
            this.layoutControlItem2.CustomizationFormText = "结束日期：";
            this.layoutControlItem2.Location = new System.Drawing.Point(468, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem2.Text = "结束日期：";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(545, 12);
            this.date_End.Name = "date_End";
            this.date_End.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date_End.Size = new System.Drawing.Size(311, 20);
            this.date_End.StyleController = this.layoutControl1;
            this.date_End.TabIndex = 5;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.checkEdit2);
            this.layoutControl1.Controls.Add(this.btnQuery);
            this.layoutControl1.Controls.Add(this.txtTJ_Code);
            this.layoutControl1.Controls.Add(this.date_End);
            this.layoutControl1.Controls.Add(this.date_Start);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(868, 122);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(12, 60);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "未回收记录查询";
            this.checkEdit2.Size = new System.Drawing.Size(335, 19);
            this.checkEdit2.StyleController = this.layoutControl1;
            this.checkEdit2.TabIndex = 12;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(692, 60);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(164, 22);
            this.btnQuery.StyleController = this.layoutControl1;
            this.btnQuery.TabIndex = 10;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtTJ_Code
            // 
            this.txtTJ_Code.Location = new System.Drawing.Point(176, 36);
            this.txtTJ_Code.Name = "txtTJ_Code";
            this.txtTJ_Code.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtTJ_Code.Size = new System.Drawing.Size(680, 20);
            this.txtTJ_Code.StyleController = this.layoutControl1;
            this.txtTJ_Code.TabIndex = 6;
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(176, 12);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date_Start.Size = new System.Drawing.Size(300, 20);
            this.date_Start.StyleController = this.layoutControl1;
            this.date_Start.TabIndex = 4;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(12, 12);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "加入日期";
            this.checkEdit1.Size = new System.Drawing.Size(95, 19);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 11;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.emptySpaceItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(868, 122);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.date_Start;
            this.layoutControlItem1.CustomizationFormText = "开始日期：";
            this.layoutControlItem1.Location = new System.Drawing.Point(99, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(369, 24);
            this.layoutControlItem1.Text = "开始日期：";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtTJ_Code;
            this.layoutControlItem3.CustomizationFormText = "   检查序号：";
            this.layoutControlItem3.Location = new System.Drawing.Point(99, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(749, 24);
            this.layoutControlItem3.Text = "指引单号：";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnQuery;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(680, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(168, 54);
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(339, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(341, 54);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEdit1;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(99, 24);
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkEdit2;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(339, 54);
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(99, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grdCheck_List);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 122);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(868, 507);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "回收列表";
            // 
            // FrmDirBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 629);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmDirBillList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "指引单回收历史查询";
            this.Load += new System.EventHandler(this.FrmDirBillList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdCheck_List)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvCheck_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTJ_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
