/*
 * Shows a read-only grid of today's arrangements from QianTaiBF and lets the user register or copy
 * the 预约单号 of the focused row. The constructor builds the controls, binds the data, then hides and
 * sizes columns. RefreshData can be called again to rebind, and DeleteData drops one row from the
 * bound table without reloading. Registration opens a ClientAccessAgain window fed by the focused
 * grid row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CommonAccess;
using CheckUpBF;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpBE;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Drawing2D;
using DevExpress.XtraTab;

namespace CheckUpManager5
{
    public class UC_Today_Yuyue : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraGrid.Views.Grid.GridView grvBook;
        /// <summary>
        /// Public so callers can reach the grid. Its DataSource is replaced by RefreshData, and
        /// DeleteData edits it in place.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdBook;
        private System.Windows.Forms.ContextMenuStrip contextMenu_Book;
        private System.Windows.Forms.ToolStripMenuItem 登记ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制预约单号ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;

        /// <summary>
        /// One instance serves every RefreshData call for the life of the control.
        /// </summary>
        private QianTaiBF qianTaiBF = new QianTaiBF();

        private System.ComponentModel.IContainer components = null;

        public UC_Today_Yuyue()
        {
            InitializeComponent();
            
            // Binding comes before FrommatGrid because the grid builds its columns from the bound
            // table, and FrommatGrid hides and sizes those columns by field name.
            RefreshData();

            FrommatGrid();
        }

        private void FrommatGrid()
        {
            GridClass.SetCellVisible(grvBook, "'序号'", false);
            GridClass.SetCellVisible(grvBook, "记录类型", false);
            GridClass.SetCellVisible(grvBook, "登记顺序", false);
            GridClass.SetCellVisible(grvBook, "PYM", false);
            GridClass.SetCellVisible(grvBook, "体检状态", false);
            GridClass.SetCellVisible(grvBook, "邮箱", false);

            GridClass.SetCellVisible(grvBook, "护照", false);
            GridClass.SetCellVisible(grvBook, "地址", false);
            GridClass.SetCellVisible(grvBook, "业务员号", false);
            GridClass.SetCellVisible(grvBook, "业务员", false);
            GridClass.SetCellVisible(grvBook, "CCODE", false);
            GridClass.SetCellVisible(grvBook, "GROUP_ID", false);
            GridClass.SetCellVisible(grvBook, "CHECK_STATE_ID", false);
            GridClass.SetCellVisible(grvBook, "客户ID", false);

            GridClass.SetCellVisible(grvBook, "性别编码", false);
            GridClass.SetCellVisible(grvBook, "REG_ID", false);
            GridClass.SetCellVisible(grvBook, "民族", false);
            GridClass.SetCellVisible(grvBook, "COUNTRY_TYPE_ID", false);
            GridClass.SetCellVisible(grvBook, "PHOTO", false);
            GridClass.SetCellVisible(grvBook, "CLIENT_CLASS_ID", false);
            GridClass.SetCellVisible(grvBook, "MARRIAGE_TYPE_ID", false);
            GridClass.SetCellVisible(grvBook, "NATION_TYPE_ID", false);
            GridClass.SetCellVisible(grvBook, "行业类型", false);
            GridClass.SetCellVisible(grvBook, "TRADE_TYPE_ID", false);
            GridClass.SetCellVisible(grvBook, "操作时间", false);
            GridClass.SetCellVisible(grvBook, "批次", false);
            GridClass.SetCellVisible(grvBook, "套餐ID", false);
            GridClass.SetCellVisible(grvBook, "卡号", false);
            GridClass.SetCellVisible(grvBook, "体检备注", false);
            GridClass.SetCellVisible(grvBook, "审核状态", false);
            GridClass.SetCellVisible(grvBook, "审核日期", false);
            GridClass.SetCellVisible(grvBook, "审核账号", false);
            GridClass.SetCellVisible(grvBook, "支付方式", false);
            GridClass.SetCellVisible(grvBook, "销售码", false);
            GridClass.SetCellVisible(grvBook, "支付回执", false);
            GridClass.SetCellVisible(grvBook, "优惠券码", false);
            GridClass.SetCellVisible(grvBook, "优惠金额", false);


            GridClass.SetColWidth(grvBook, "性别", 40);
            GridClass.SetColWidth(grvBook, "年龄", 40);
            GridClass.SetColWidth(grvBook, "婚姻", 40);
            GridClass.SetColWidth(grvBook, "预约单号", 100);
            GridClass.SetColWidth(grvBook, "套餐价格", 80);
            GridClass.SetColWidth(grvBook, "指引单打印状态", 100);
            GridClass.SetColWidth(grvBook, "排检开始日期", 100);
            GridClass.SetColWidth(grvBook, "排检终止日期", 100);
        }

        public void RefreshData()
        {
            //业务员只能看到自己名下的
            bool isYwy = false;
            string strWhere = string.Empty;

            Jb_worker_lstBF wbf = new Jb_worker_lstBF();

            // IsYwyByWorkId decides whether the logged-in worker sees a filtered list.
            isYwy = wbf.IsYwyByWorkId(FrmLogin.workId);
            // The clause narrows rows to those whose clerk_code equals the worker_name stored for
            // FrmLogin.workId. It is built on every call but passed on only when isYwy is true.
            strWhere = string.Format("  and clerk_code = (select t.worker_name from jb_worker_lst t where t.worker_id ={0}) ", FrmLogin.workId);

            if (isYwy) 
            {
                grdBook.DataSource = qianTaiBF.GetTodayArrange(strWhere);
            }
            else 
            {
                grdBook.DataSource = qianTaiBF.GetTodayArrange();
            }
        }

        /// <summary>
        /// Removes at most one row: the first whose trimmed 预约单号 equals the trimmed argument. If
        /// nothing matches, AcceptChanges still runs and the table is left unchanged. The
        /// DataSource must be a DataTable, or the cast throws.
        /// </summary>
        public void DeleteData(string strBarCode)
        {
            string strRegId = string.Empty;

            System.Data.DataTable sourceTable = (System.Data.DataTable)grdBook.DataSource;

            for (int i = 0; i < sourceTable.Rows.Count; i++)
            {
                strRegId = sourceTable.Rows[i]["预约单号"].ToString().Trim();
                if (strBarCode.Trim() == strRegId)
                {
                    // Delete only marks the row. The AcceptChanges below then removes it from the
                    // table, so it also leaves the grid.
                    sourceTable.Rows[i].Delete();
                    break;
                }
            }
           ((System.Data.DataTable)grdBook.DataSource).AcceptChanges();

        }

        private void 复制预约单号ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty grid has no row to read, so the user gets a prompt instead of an exception.
            if (grvBook.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！", "提示");
                return;
            }
            string strRowIdCard = GridClass.DeGetRowCellValue(grvBook, -1, "预约单号").ToString().Trim();

            Clipboard.SetDataObject(strRowIdCard.Trim());
        }

        private void 登记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the double-click path so the menu item and a double-click register the same
            // way. The handler ignores sender and e, so null is acceptable.
            grvBook_DoubleClick(this, null);
        }

        private void 指引单作废ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void grvBook_DoubleClick(object sender, EventArgs e)
        {
            if (grvBook.DataRowCount == 0)
            {
                return;
            }else
            {
                // Assumes the control is hosted on a ClientAccess_WorkStation form. Any other
                // parent, or none, throws here.
                Jb_worker_lstBE WorkerBE = ((ClientAccess_WorkStation)this.ParentForm).jb_worker;
                string strYymh = GridClass.DeGetRowCellValue(grvBook, -1, "预约单号").ToString().Trim();

                ClientAccessAgain ClientAccessTodayYuyue = ClientAccessAgain.Init_ClientAccessAgain(WorkerBE);

                // The focused row goes to the registration window together with the mode string.
                // If Init_BookDataToReg returns false, the window is never shown.
                bool isSucceed = ClientAccessTodayYuyue.Init_BookDataToReg("预约并确定", GridClass.GetSelectRow(grvBook, -1));

                if (!isSucceed)
                {
                    return;
                }
                else
                {
                    // Activate runs before Show, so a window that is already open is brought
                    // forward as well as displayed.
                    ClientAccessTodayYuyue.Activate();
                    ClientAccessTodayYuyue.Show();
                }
            }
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
        /// The grid is read-only, with sorting, grouping and column menus turned off, so rows stay
        /// in the order the data source returned them. The 排检 menu item is created but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdBook = new DevExpress.XtraGrid.GridControl();
            this.contextMenu_Book = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.登记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.复制预约单号ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grvBook = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdBook)).BeginInit();
            this.contextMenu_Book.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvBook)).BeginInit();
            this.SuspendLayout();
            // 
            // grdBook
            // 
            this.grdBook.ContextMenuStrip = this.contextMenu_Book;
            this.grdBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBook.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdBook.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdBook.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdBook.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdBook.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdBook.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdBook.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdBook.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdBook.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdBook.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdBook.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdBook.Location = new System.Drawing.Point(0, 0);
            this.grdBook.MainView = this.grvBook;
            this.grdBook.Name = "grdBook";
            this.grdBook.Size = new System.Drawing.Size(730, 524);
            this.grdBook.TabIndex = 0;
            this.grdBook.UseEmbeddedNavigator = true;
            this.grdBook.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBook});
            // 
            // contextMenu_Book
            // 
            this.contextMenu_Book.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.登记ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.复制预约单号ToolStripMenuItem});
            this.contextMenu_Book.Name = "contextMenu_Book";
            this.contextMenu_Book.Size = new System.Drawing.Size(149, 76);
            // 
            // 登记ToolStripMenuItem
            // 
            this.登记ToolStripMenuItem.Name = "登记ToolStripMenuItem";
            this.登记ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.登记ToolStripMenuItem.Text = "登记";
            this.登记ToolStripMenuItem.Click += new System.EventHandler(this.登记ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem1.Text = "排检";
            this.toolStripMenuItem1.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // 复制预约单号ToolStripMenuItem
            // 
            this.复制预约单号ToolStripMenuItem.Name = "复制预约单号ToolStripMenuItem";
            this.复制预约单号ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.复制预约单号ToolStripMenuItem.Text = "复制预约单号";
            this.复制预约单号ToolStripMenuItem.Click += new System.EventHandler(this.复制预约单号ToolStripMenuItem_Click);
            // 
            // grvBook
            // 
            this.grvBook.GridControl = this.grdBook;
            this.grvBook.GroupPanelText = "今日预约";
            this.grvBook.Name = "grvBook";
            this.grvBook.OptionsBehavior.Editable = false;
            this.grvBook.OptionsCustomization.AllowGroup = false;
            this.grvBook.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvBook.OptionsCustomization.AllowSort = false;
            this.grvBook.OptionsMenu.EnableColumnMenu = false;
            this.grvBook.OptionsMenu.EnableFooterMenu = false;
            this.grvBook.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvBook.OptionsView.ColumnAutoWidth = false;
            this.grvBook.OptionsView.ShowGroupPanel = false;
            this.grvBook.DoubleClick += new System.EventHandler(this.grvBook_DoubleClick);
            // 
            // UC_Today_Yuyue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdBook);
            this.Name = "UC_Today_Yuyue";
            this.Size = new System.Drawing.Size(730, 524);
            ((System.ComponentModel.ISupportInitialize)(this.grdBook)).EndInit();
            this.contextMenu_Book.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvBook)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
