/*
 * Lists group health-check registrations and marks them as reviewed in bulk. The user filters by
 * name, customer number, booking number, a partial ID-card number and a day range, then loads
 * either unreviewed or reviewed records through QianTaiBF into grdQuery. The rows whose 类型 is 团体
 * are summarized by AccountBF into the memo. Focusing a row loads that registration's package
 * items into the side grid. Reviewing goes through upd_Tj_Reg_Auditing_State_IdBF, either for
 * ticked 选择 rows or for the grid's selected rows, with the worker's ID. Each load also switches
 * the review and export controls on or off.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using CommonAccess;
using System.Drawing;
using CheckUpInterFace;

namespace CheckUpManager5
{
    /// <summary>
    /// Holds the reviewer passed to the constructor and the business objects created in Load; all
    /// grid contents come from DataTables that the handlers fetch on demand.
    /// </summary>
    public class MulitSH : XtraForm
    {
        /// <summary>
        /// Reviewer whose Worker_id goes with every review call; stays null when the parameterless
        /// constructor is used.
        /// </summary>
        Jb_worker_lstBE jb_worker;
        /// <summary>
        /// Created in Load; every query handler reads through it, and the today-reviewed handler
        /// also creates it if it is still null.
        /// </summary>
        private QianTaiBF qianTaiBF;
        private Tj_reg_timeBE tj_reg_TimeBE;
        private Tj_reg_timeBF tj_reg_TimeBF;

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtCardID_Q;
        private DevExpress.XtraEditors.TextEdit txtBarCode_Q;
        private DevExpress.XtraEditors.TextEdit txtCid_Q;
        private DevExpress.XtraEditors.TextEdit txtName_Q;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton btnMulPrint;
        private DevExpress.XtraEditors.CheckEdit cheBooking;
        private DevExpress.XtraEditors.CheckEdit cheRegister;
        private DevExpress.XtraEditors.CheckEdit chePrint;
        private DevExpress.XtraEditors.CheckEdit cheNoPrint;
        private DevExpress.XtraEditors.SimpleButton btnAllCustomer;
        private DevExpress.XtraEditors.DateEdit endRegTime;
        private DevExpress.XtraEditors.CheckEdit cheDate;
        private DevExpress.XtraEditors.DateEdit starRegTime;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit chkCBarcode;
        private DevExpress.XtraEditors.CheckEdit chkPrintView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 创建体检卡ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 批量创建体检卡ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制条码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看客户横向体检结果ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 反选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 预览条形码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印条形码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtBarcodeNum;
        private System.Windows.Forms.ToolStripMenuItem 打印指引单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private DevExpress.XtraEditors.CheckEdit chkPrintBQ;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 选中打印条形码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private DevExpress.XtraEditors.CheckEdit chkEN;
        private DevExpress.XtraEditors.SimpleButton btnExports;
        private DevExpress.XtraEditors.SimpleButton btnAllShKh;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl grdMealDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMealDetail;
        private DevExpress.XtraGrid.GridControl grdQuery;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView grvQuery;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.MemoEdit memPayCount;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves jb_worker unset, so the review actions, which read jb_worker.Worker_id, need the
        /// other constructor.
        /// </summary>
        public MulitSH()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the reviewer before building the controls; the business objects are not created
        /// until the Load event fires.
        /// </summary>
        public MulitSH(Jb_worker_lstBE jb_worker)
        {
            this.jb_worker = jb_worker;
            InitializeComponent();
        }
        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so qianTaiBF stays null until the
        /// form is shown.
        /// </summary>
        private void MulitPrint_Load(object sender, EventArgs e)
        {
            qianTaiBF = new QianTaiBF();
            tj_reg_TimeBE = new Tj_reg_timeBE();
            tj_reg_TimeBF = new Tj_reg_timeBF();
        }
     
        /// <summary>
        /// Binds a freshly queried table to grdQuery, with an editable Boolean 选择 column first and
        /// every other column read-only. DataColumnCollection.Add throws if the table already has a
        /// 选择 column, so each call needs a table without one. 登记ID is hidden in the view but stays
        /// in the DataTable, where the focus handler reads it.
        /// </summary>
        private void FillGridByCust(DataTable dt)
        {
            dt.Columns.Add("选择", typeof(System.Boolean));
            grdQuery.DataSource = dt;
            GridClass.SetCellVisible(grvQuery, "登记ID", false);
            // Pre-ticks every data row, so a batch review straight after loading covers all loaded
            // rows unless the user unticks some.
            for (int i = 0; i < grvQuery.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(grvQuery, i, "选择", 1);
            }
            GridClass.DeSetColVisibleIndex(grvQuery, "选择", 0);
            // Making every other column read-only leaves the checkbox as the only value users can
            // edit in the grid.
            for (int i = 0; i < grvQuery.Columns.Count; i++)
            {
                if (grvQuery.Columns[i].FieldName.Trim() != "选择")
                {
                    grvQuery.Columns[i].OptionsColumn.AllowEdit = false;
                }
            }
            grvQuery.BestFitColumns();

        }
    
        /// <summary>
        /// Reviews each ticked row whose 登记ID is not blank. Each call passes state "1", the row's
        /// 收费编号 and the reviewer ID, and one guidStr is shared by reference across the whole batch.
        /// </summary>
        private void btnMulPrint_Click(object sender, EventArgs e)
        {
            DialogResult dl = MessageBox.Show("是否进行批量审核信息？", "提醒", MessageBoxButtons.YesNo);
            if (dl == DialogResult.No)
            {
                return;
            }
            FrmWaiting.ShowTip("正在批量审核客户指引单，此过程中不要进行其他操作！！！");
            try
            {
                int num = 0;
                string guidStr = "";
                upd_Tj_Reg_Auditing_State_IdBF upd_reg = new upd_Tj_Reg_Auditing_State_IdBF();
                // DataRowCount counts the data rows the view currently shows, so rows hidden by a
                // grid filter are neither reviewed nor counted.
                for (int i = 0; i < grvQuery.DataRowCount; i++)
                {
                    // The cell comes back as text, so a ticked Boolean is matched by its "True"
                    // form.
                    if (GridClass.DeGetRowCellValue(grvQuery, i, "选择").Trim() == "True")
                    {
                        string regID = GridClass.DeGetRowCellValue(grvQuery, i, "登记ID").Trim();
                        if (!regID.Equals(""))
                        {
                            string payID = GridClass.DeGetRowCellValue(grvQuery, i, "收费编号").Trim();
                            upd_reg.UpDate_Account_check_Id(ref guidStr, regID, "1", payID.Trim(), jb_worker.Worker_id);
                            // Counts calls made, so the message reports how many rows were sent
                            // for review.
                            num++;
                        }
                    }
                }
                MessageBox.Show("审核成功 " + num.ToString() + "人！");
            }
            catch (Exception ex)
            {
                // An exception stops the loop at the failing row; nothing here undoes the updates
                // already made for earlier rows, and the count message is skipped.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, so the waiting tip is always closed.
                FrmWaiting.CloseTip();
            }
        }

        /// <summary>
        /// Loads unreviewed records that match the filters, then puts the form into review mode.
        /// </summary>
        private void btnAllCustomer_Click(object sender, EventArgs e)
        {
            #region 所有查询条件按钮
            // Each fragment is empty or starts with " and ", so the combined string can follow
            // another WHERE condition and is empty when no filter is set. Doubling quotes keeps
            // input such as a'b as a''b inside the SQL literal.
            string name = "";
            if (txtName_Q.Text.Trim() != "")
            {
                name = " and 姓名 ='" + txtName_Q.Text.Trim().Replace("'", "''") + "' ";
            }

            string cid = "";
            if (txtCid_Q.Text.Trim() != "")
            {
                cid = " and 客户编号 ='" + txtCid_Q.Text.Trim().Replace("'", "''") + "' ";
            }

            string barcode = "";
            if (txtBarCode_Q.Text.Trim() != "")
            {
                barcode = " and 预约编号 ='" + txtBarCode_Q.Text.Trim().Replace("'", "''") + "' ";
            }

            string cardid = "";
            if (txtCardID_Q.Text.Trim() != "")
            {
                // ID-card input matches anywhere in the number: typing 1234 selects every ID that
                // contains 1234.
                cardid = " and 身份证号 like '%" + txtCardID_Q.Text.Trim().Replace("'", "''") + "%' ";
            }

            string starRegtime = "";
            string endRegtime = "";
            if (cheDate.Checked)
            {
                if (starRegTime.EditValue != null)
                {
                    // The start bound is midnight of the chosen day, so any time part picked in
                    // the editor is dropped. Unreviewed rows have no review time, so the bounds
                    // are on their registration time.
                    starRegtime = " and 登记时间 >= to_date('" + starRegTime.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00 ','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                if (endRegTime.EditValue != null)
                {
                    // The end bound is 23:59:59 of the chosen day, so registrations made during
                    // that whole day are included.
                    endRegtime = " and 登记时间 <= to_date('" + endRegTime.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59 ','yyyy-MM-dd hh24:mi:ss' ) ";
                }
            }

            // Order of concatenation does not matter because every fragment is an independent AND
            // clause.
            string all_Condition_Query = name + cid + barcode + cardid +  starRegtime + endRegtime;
            DataTable dtAllCusers = qianTaiBF.GetAllInfoByWeiSh(all_Condition_Query);
            FillGridByCust(dtAllCusers);
            // Only rows whose 类型 is 团体 feed the summary memo; the grid itself shows every returned
            // row.
            DataTable pdt = new QueryBF().GetCondisonTable(dtAllCusers, "类型='团体'");
            memPayCount.Text = new AccountBF().GetGroupAccountCountInfo(pdt).ToString();
            // Unreviewed mode: selected-review and batch review are on, and print-preview export
            // is off.
            toolStripMenuItem7.Enabled = true;
            btnExports.Enabled = false;
            btnMulPrint.Enabled = true;
            #endregion
        }

        /// <summary>
        /// Writes a 1-based sequence into colName, so a 3-row table gets "1", "2", "3". The column
        /// must already exist, and an empty table is left unchanged.
        /// </summary>
        public void AddTableCode(DataTable tb, string colName)
        {
            for (int i = 1; i < tb.Rows.Count + 1; i++)
            {
                tb.Rows[i - 1][colName] = i.ToString();
            }
        }

        /// <summary>
        /// Copies the 预约编号 that GridClass returns for row handle -1, and only when the grid has
        /// rows.
        /// </summary>
        private void 复制条码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvQuery.RowCount > 0)
            {
                string sfzh = GridClass.DeGetRowCellValue(grvQuery, -1, "预约编号").ToString().Trim();
                Clipboard.SetDataObject(sfzh.Trim());
            }
        }

        /// <summary>
        /// Ticks 选择 on every data row the view shows; rows hidden by a filter are not visited.
        /// </summary>
        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grvQuery.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(grvQuery, i, "选择", true);
            }
        }

        private void 取消全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grvQuery.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(grvQuery, i, "选择", false);
            }
        }

        private void 反选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grvQuery.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(grvQuery, i, "选择", true, 1);
            }
        }

        private void MulitSH_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
            try
            {
                Close();
            }
            catch { }
        }

        /// <summary>
        /// Opens the DevExpress print preview of the results grid; the button is enabled only after
        /// a reviewed-record load.
        /// </summary>
        private void btnExports_Click(object sender, EventArgs e)
        {
            grdQuery.ShowPrintPreview();
        }

        private void btnAllShKh_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads already-reviewed records; here the date window applies to 审核时间, unlike the
        /// unreviewed query, which uses 登记时间.
        /// </summary>
        private void btnAllShKh_Click_1(object sender, EventArgs e)
        {
            // Without the date filter the result may be large, so the user confirms first.
            if (!cheDate.Checked)
            {
                DialogResult dr = MessageBox.Show("未选择审核日期进行查询，是否继续？", "提醒", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No) { return; }
            }
            #region 所有查询条件按钮
            string name = "";
            if (txtName_Q.Text.Trim() != "")
            {
                name = " and 姓名='" + txtName_Q.Text.Trim().Replace("'", "''") + "' ";
            }

            string cid = "";
            if (txtCid_Q.Text.Trim() != "")
            {
                cid = " and 客户编号='" + txtCid_Q.Text.Trim().Replace("'", "''") + "' ";
            }

            string barcode = "";
            if (txtBarCode_Q.Text.Trim() != "")
            {
                barcode = " and 预约编号='" + txtBarCode_Q.Text.Trim().Replace("'", "''") + "' ";
            }

            string cardid = "";
            if (txtCardID_Q.Text.Trim() != "")
            {
                cardid = " and 身份证号 like '%" + txtCardID_Q.Text.Trim().Replace("'", "''") + "%' ";
            }
            string starRegtime = "";
            string endRegtime = "";
            if (cheDate.Checked)
            {
                if (starRegTime.EditValue != null)
                {
                    starRegtime = " and 审核时间 >= to_date('" + starRegTime.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00 ','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                if (endRegTime.EditValue != null)
                {
                    endRegtime = " and 审核时间 <= to_date('" + endRegTime.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59 ','yyyy-MM-dd hh24:mi:ss' ) ";
                }
            }
            string all_Condition_Query = name + cid + barcode + cardid + starRegtime + endRegtime;
            // Can also trigger with the date box ticked if neither date is picked, since the date
            // fragments then stay empty. No is the default button, so pressing Enter cancels.
            if (all_Condition_Query.Trim().Equals(""))
            {
                DialogResult dr = MessageBox.Show("未选定任何条件，查询全部已审核数据，需要很长时间，是否继续？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No) { return; }
            }
            DataTable dtAllCusers = qianTaiBF.GetAllInfoByYiSh(all_Condition_Query);
            FillGridByCust(dtAllCusers);
            DataTable pdt = new QueryBF().GetCondisonTable(dtAllCusers, "类型='团体'");
            memPayCount.Text = new AccountBF().GetGroupAccountCountInfo(pdt).ToString();
            // Reviewed mode: review actions are off and export is on.
            toolStripMenuItem7.Enabled = false;
            btnExports.Enabled = true;
            btnMulPrint.Enabled = false;
            #endregion
        }

        private void grvQuery_Click(object sender, EventArgs e)
        {

        }

        private void 导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grdMealDetail.ShowPrintPreview();
        }

        /// <summary>
        /// Shows the focused registration's package items in the right-hand grid. GetFocusedDataRow
        /// returns null for a group row or an empty grid, and a blank 登记ID is skipped; in both
        /// cases the previous detail stays on screen.
        /// </summary>
        private void grvQuery_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int regId = 0;
            DataRow dr = grvQuery.GetFocusedDataRow();
            if (dr != null)
            {
                if (dr["登记ID"].ToString() != "")
                {
                    regId = CommonAccess.StaticTool.ToInt(dr["登记ID"]);
                    grdMealDetail.DataSource = qianTaiBF.GetV_REG_MEAL_COMByRegId(regId);
                }
            }
        }

        /// <summary>
        /// Loads today's reviewed records without any filters, shows both time columns to the
        /// second and enters reviewed mode.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {

            if (qianTaiBF == null) { qianTaiBF = new QianTaiBF(); }
            DataTable dtAllCusers = qianTaiBF.GetToday_YiSh();
            FillGridByCust(dtAllCusers);
            DataTable pdt = new QueryBF().GetCondisonTable(dtAllCusers, "类型='团体'");
            memPayCount.Text = new AccountBF().GetGroupAccountCountInfo(pdt).ToString();
            // Formatting has to come after FillGridByCust, because the grid's columns are created
            // only when the table is bound.
            grvQuery.Columns["签到时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            grvQuery.Columns["签到时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";

            grvQuery.Columns["审核时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            grvQuery.Columns["审核时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            toolStripMenuItem7.Enabled = false;
            btnExports.Enabled = true;
            btnMulPrint.Enabled = false;
        }

        /// <summary>
        /// Reviews the rows selected in the grid (MultiSelect is on) and ignores the 选择 boxes. With
        /// no selection, it reviews every row of the bound table, including rows a grid filter
        /// hides.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            DialogResult dl = MessageBox.Show("是否审核选中信息？", "提醒", MessageBoxButtons.YesNo);
            if (dl == DialogResult.No)
            {
                return;
            }
            int num = 0;
            DataTable dt = null;
            int[] selectedRowHandles = grvQuery.GetSelectedRows();
            if (selectedRowHandles != null && selectedRowHandles.Length != 0)
            {
                // Clone copies only the schema, so the loop fills it with just the selected data
                // rows.
                dt = ((DataTable)grdQuery.DataSource).Clone();
                foreach (int rowHandle in selectedRowHandles)
                {
                    //忽略分组行
                    if (grvQuery.IsGroupRow(rowHandle)) continue;         
                    dt.ImportRow(grvQuery.GetDataRow(rowHandle));
                }
            }
            else
            {
                // Copy takes every row of the source table, whatever the view's filtering or
                // sorting.
                dt = grdQuery.DataSource == null ? null : ((DataTable)grdQuery.DataSource).Copy();
            }
            string regID = GridClass.DeGetRowCellValue(grvQuery, -1, "登记ID").ToString().Trim();
            // An empty result ends here without any message.
            if (dt != null && dt.Rows.Count > 0)
            {
                upd_Tj_Reg_Auditing_State_IdBF upd_reg = new upd_Tj_Reg_Auditing_State_IdBF();
                string guidStr = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string regID1 = dt.Rows[i]["登记ID"].ToString().Trim();
                    string payID = dt.Rows[i]["收费编号"].ToString().Trim();
                    upd_reg.UpDate_Account_check_Id(ref guidStr, regID1, "1", payID.Trim(), jb_worker.Worker_id);
                    num++;
                }
                MessageBox.Show("审核成功" + num.ToString() + "人！");
            } 
        }

        /// <summary>
        /// Loads today's unreviewed records without filters and enters unreviewed mode, the same as
        /// the filtered unreviewed query.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            DataTable dtAllCusers = qianTaiBF.GetToday_WeiSh();
            FillGridByCust(dtAllCusers);
            DataTable pdt = new QueryBF().GetCondisonTable(dtAllCusers, "类型='团体'");
            memPayCount.Text = new AccountBF().GetGroupAccountCountInfo(pdt).ToString();
            toolStripMenuItem7.Enabled = true;
            btnExports.Enabled = false;
            btnMulPrint.Enabled = true;
        }

        private void memPayCount_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void 打印指引单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the two context menus, before
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The top panel holds the filters and action buttons. The bottom panel
        /// splits into the summary memo, the result grid with its right-click menu, and the
        /// package-detail grid. Several print options and menu items are created hidden. btnExports
        /// starts disabled and the review menu item starts enabled, matching unreviewed mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MulitSH));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAllShKh = new DevExpress.XtraEditors.SimpleButton();
            this.btnExports = new DevExpress.XtraEditors.SimpleButton();
            this.chkEN = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.chkPrintBQ = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcodeNum = new DevExpress.XtraEditors.TextEdit();
            this.chkPrintView = new DevExpress.XtraEditors.CheckEdit();
            this.chkCBarcode = new DevExpress.XtraEditors.CheckEdit();
            this.endRegTime = new DevExpress.XtraEditors.DateEdit();
            this.cheDate = new DevExpress.XtraEditors.CheckEdit();
            this.starRegTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnAllCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.cheNoPrint = new DevExpress.XtraEditors.CheckEdit();
            this.btnMulPrint = new DevExpress.XtraEditors.SimpleButton();
            this.chePrint = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cheRegister = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cheBooking = new DevExpress.XtraEditors.CheckEdit();
            this.txtName_Q = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtCardID_Q = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtBarCode_Q = new DevExpress.XtraEditors.TextEdit();
            this.txtCid_Q = new DevExpress.XtraEditors.TextEdit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.反选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.创建体检卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量创建体检卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.查看客户横向体检结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.打印条形码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.预览条形码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.打印指引单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.选中打印条形码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.复制条码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.memPayCount = new DevExpress.XtraEditors.MemoEdit();
            this.grdQuery = new DevExpress.XtraGrid.GridControl();
            this.grvQuery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.grdMealDetail = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grvMealDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintBQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endRegTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endRegTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.starRegTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.starRegTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheNoPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chePrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRegister.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName_Q.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardID_Q.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode_Q.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCid_Q.Properties)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memPayCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMealDetail)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvMealDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.simpleButton3);
            this.groupControl1.Controls.Add(this.btnAllShKh);
            this.groupControl1.Controls.Add(this.btnExports);
            this.groupControl1.Controls.Add(this.chkEN);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Controls.Add(this.chkPrintBQ);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.txtBarcodeNum);
            this.groupControl1.Controls.Add(this.chkPrintView);
            this.groupControl1.Controls.Add(this.chkCBarcode);
            this.groupControl1.Controls.Add(this.endRegTime);
            this.groupControl1.Controls.Add(this.cheDate);
            this.groupControl1.Controls.Add(this.starRegTime);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.btnAllCustomer);
            this.groupControl1.Controls.Add(this.cheNoPrint);
            this.groupControl1.Controls.Add(this.btnMulPrint);
            this.groupControl1.Controls.Add(this.chePrint);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.cheRegister);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.cheBooking);
            this.groupControl1.Controls.Add(this.txtName_Q);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtCardID_Q);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtBarCode_Q);
            this.groupControl1.Controls.Add(this.txtCid_Q);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1337, 318);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(70, 231);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(171, 58);
            this.simpleButton1.TabIndex = 51;
            this.simpleButton1.Text = "团体今日未审核";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(942, 231);
            this.simpleButton3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(171, 58);
            this.simpleButton3.TabIndex = 50;
            this.simpleButton3.Text = "今日审核";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // btnAllShKh
            // 
            this.btnAllShKh.Location = new System.Drawing.Point(727, 231);
            this.btnAllShKh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAllShKh.Name = "btnAllShKh";
            this.btnAllShKh.Size = new System.Drawing.Size(171, 58);
            this.btnAllShKh.TabIndex = 49;
            this.btnAllShKh.Text = "查询团体已审核";
            this.btnAllShKh.Click += new System.EventHandler(this.btnAllShKh_Click_1);
            // 
            // btnExports
            // 
            this.btnExports.Enabled = false;
            this.btnExports.Location = new System.Drawing.Point(1150, 231);
            this.btnExports.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExports.Name = "btnExports";
            this.btnExports.Size = new System.Drawing.Size(171, 58);
            this.btnExports.TabIndex = 48;
            this.btnExports.Text = "导出";
            this.btnExports.Click += new System.EventHandler(this.btnExports_Click);
            // 
            // chkEN
            // 
            this.chkEN.Location = new System.Drawing.Point(1200, 321);
            this.chkEN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkEN.Name = "chkEN";
            this.chkEN.Properties.Caption = "英文显示";
            this.chkEN.Size = new System.Drawing.Size(97, 22);
            this.chkEN.TabIndex = 47;
            this.chkEN.Visible = false;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(1151, 323);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(15, 18);
            this.labelControl15.TabIndex = 45;
            this.labelControl15.Text = "份";
            this.labelControl15.Visible = false;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "0";
            this.textEdit1.Location = new System.Drawing.Point(1107, 318);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.MaxLength = 18;
            this.textEdit1.Size = new System.Drawing.Size(33, 24);
            this.textEdit1.TabIndex = 44;
            this.textEdit1.Visible = false;
            // 
            // chkPrintBQ
            // 
            this.chkPrintBQ.Location = new System.Drawing.Point(975, 319);
            this.chkPrintBQ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPrintBQ.Name = "chkPrintBQ";
            this.chkPrintBQ.Properties.Caption = "同时打印标签";
            this.chkPrintBQ.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkPrintBQ.Size = new System.Drawing.Size(127, 22);
            this.chkPrintBQ.TabIndex = 43;
            this.chkPrintBQ.Visible = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(922, 323);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(15, 18);
            this.labelControl14.TabIndex = 41;
            this.labelControl14.Text = "份";
            this.labelControl14.Visible = false;
            // 
            // txtBarcodeNum
            // 
            this.txtBarcodeNum.EditValue = "1";
            this.txtBarcodeNum.Location = new System.Drawing.Point(880, 318);
            this.txtBarcodeNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBarcodeNum.Name = "txtBarcodeNum";
            this.txtBarcodeNum.Properties.MaxLength = 18;
            this.txtBarcodeNum.Size = new System.Drawing.Size(38, 24);
            this.txtBarcodeNum.TabIndex = 40;
            this.txtBarcodeNum.Visible = false;
            // 
            // chkPrintView
            // 
            this.chkPrintView.Location = new System.Drawing.Point(546, 319);
            this.chkPrintView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPrintView.Name = "chkPrintView";
            this.chkPrintView.Properties.Caption = "预览指引单/条形码";
            this.chkPrintView.Size = new System.Drawing.Size(177, 22);
            this.chkPrintView.TabIndex = 33;
            this.chkPrintView.Visible = false;
            // 
            // chkCBarcode
            // 
            this.chkCBarcode.Location = new System.Drawing.Point(752, 319);
            this.chkCBarcode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkCBarcode.Name = "chkCBarcode";
            this.chkCBarcode.Properties.Caption = "自选条码打印";
            this.chkCBarcode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkCBarcode.Size = new System.Drawing.Size(127, 22);
            this.chkCBarcode.TabIndex = 32;
            this.chkCBarcode.Visible = false;
            // 
            // endRegTime
            // 
            this.endRegTime.EditValue = null;
            this.endRegTime.Location = new System.Drawing.Point(848, 90);
            this.endRegTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.endRegTime.Name = "endRegTime";
            this.endRegTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endRegTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endRegTime.Size = new System.Drawing.Size(184, 24);
            this.endRegTime.TabIndex = 26;
            // 
            // cheDate
            // 
            this.cheDate.Location = new System.Drawing.Point(593, 44);
            this.cheDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cheDate.Name = "cheDate";
            this.cheDate.Properties.Caption = "包含审核日期";
            this.cheDate.Size = new System.Drawing.Size(136, 22);
            this.cheDate.TabIndex = 25;
            // 
            // starRegTime
            // 
            this.starRegTime.EditValue = null;
            this.starRegTime.Location = new System.Drawing.Point(847, 44);
            this.starRegTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.starRegTime.Name = "starRegTime";
            this.starRegTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.starRegTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.starRegTime.Size = new System.Drawing.Size(185, 24);
            this.starRegTime.TabIndex = 24;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(754, 94);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(75, 18);
            this.labelControl9.TabIndex = 23;
            this.labelControl9.Text = "终止日期：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(754, 48);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(75, 18);
            this.labelControl8.TabIndex = 22;
            this.labelControl8.Text = "起始日期：";
            // 
            // btnAllCustomer
            // 
            this.btnAllCustomer.Location = new System.Drawing.Point(283, 231);
            this.btnAllCustomer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAllCustomer.Name = "btnAllCustomer";
            this.btnAllCustomer.Size = new System.Drawing.Size(171, 58);
            this.btnAllCustomer.TabIndex = 21;
            this.btnAllCustomer.Text = "查询团体未审核";
            this.btnAllCustomer.Click += new System.EventHandler(this.btnAllCustomer_Click);
            // 
            // cheNoPrint
            // 
            this.cheNoPrint.Location = new System.Drawing.Point(393, 319);
            this.cheNoPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cheNoPrint.Name = "cheNoPrint";
            this.cheNoPrint.Properties.Caption = "指引单未打印";
            this.cheNoPrint.Size = new System.Drawing.Size(129, 22);
            this.cheNoPrint.TabIndex = 6;
            this.cheNoPrint.Visible = false;
            // 
            // btnMulPrint
            // 
            this.btnMulPrint.Location = new System.Drawing.Point(504, 231);
            this.btnMulPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnMulPrint.Name = "btnMulPrint";
            this.btnMulPrint.Size = new System.Drawing.Size(171, 58);
            this.btnMulPrint.TabIndex = 18;
            this.btnMulPrint.Text = "批量审核";
            this.btnMulPrint.Click += new System.EventHandler(this.btnMulPrint_Click);
            // 
            // chePrint
            // 
            this.chePrint.Location = new System.Drawing.Point(243, 319);
            this.chePrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chePrint.Name = "chePrint";
            this.chePrint.Properties.Caption = "指引单已打印";
            this.chePrint.Size = new System.Drawing.Size(138, 22);
            this.chePrint.TabIndex = 5;
            this.chePrint.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(15, 94);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(75, 18);
            this.labelControl7.TabIndex = 11;
            this.labelControl7.Text = "身份证号：";
            // 
            // cheRegister
            // 
            this.cheRegister.Location = new System.Drawing.Point(131, 319);
            this.cheRegister.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cheRegister.Name = "cheRegister";
            this.cheRegister.Properties.Caption = "已登记";
            this.cheRegister.Size = new System.Drawing.Size(91, 22);
            this.cheRegister.TabIndex = 4;
            this.cheRegister.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 48);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 18);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "客户姓名：";
            // 
            // cheBooking
            // 
            this.cheBooking.Location = new System.Drawing.Point(16, 319);
            this.cheBooking.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cheBooking.Name = "cheBooking";
            this.cheBooking.Properties.Caption = "已预约";
            this.cheBooking.Size = new System.Drawing.Size(86, 22);
            this.cheBooking.TabIndex = 3;
            this.cheBooking.Visible = false;
            // 
            // txtName_Q
            // 
            this.txtName_Q.Location = new System.Drawing.Point(103, 44);
            this.txtName_Q.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtName_Q.Name = "txtName_Q";
            this.txtName_Q.Properties.MaxLength = 50;
            this.txtName_Q.Size = new System.Drawing.Size(184, 24);
            this.txtName_Q.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(297, 94);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 18);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "体检号：";
            // 
            // txtCardID_Q
            // 
            this.txtCardID_Q.Location = new System.Drawing.Point(103, 90);
            this.txtCardID_Q.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCardID_Q.Name = "txtCardID_Q";
            this.txtCardID_Q.Properties.MaxLength = 18;
            this.txtCardID_Q.Size = new System.Drawing.Size(184, 24);
            this.txtCardID_Q.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(298, 48);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 18);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "档案号：";
            // 
            // txtBarCode_Q
            // 
            this.txtBarCode_Q.Location = new System.Drawing.Point(370, 90);
            this.txtBarCode_Q.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBarCode_Q.Name = "txtBarCode_Q";
            this.txtBarCode_Q.Properties.MaxLength = 14;
            this.txtBarCode_Q.Size = new System.Drawing.Size(184, 24);
            this.txtBarCode_Q.TabIndex = 7;
            // 
            // txtCid_Q
            // 
            this.txtCid_Q.Location = new System.Drawing.Point(370, 44);
            this.txtCid_Q.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCid_Q.Name = "txtCid_Q";
            this.txtCid_Q.Properties.MaxLength = 50;
            this.txtCid_Q.Size = new System.Drawing.Size(184, 24);
            this.txtCid_Q.TabIndex = 6;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全选ToolStripMenuItem,
            this.取消全选ToolStripMenuItem,
            this.反选ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.创建体检卡ToolStripMenuItem,
            this.批量创建体检卡ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.查看客户横向体检结果ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.打印条形码ToolStripMenuItem,
            this.预览条形码ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.打印指引单ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.选中打印条形码ToolStripMenuItem,
            this.toolStripMenuItem7,
            this.toolStripMenuItem5,
            this.复制条码ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(229, 356);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // 取消全选ToolStripMenuItem
            // 
            this.取消全选ToolStripMenuItem.Name = "取消全选ToolStripMenuItem";
            this.取消全选ToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.取消全选ToolStripMenuItem.Text = "取消全选";
            this.取消全选ToolStripMenuItem.Click += new System.EventHandler(this.取消全选ToolStripMenuItem_Click);
            // 
            // 反选ToolStripMenuItem
            // 
            this.反选ToolStripMenuItem.Name = "反选ToolStripMenuItem";
            this.反选ToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.反选ToolStripMenuItem.Text = "反选";
            this.反选ToolStripMenuItem.Click += new System.EventHandler(this.反选ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(225, 6);
            // 
            // 创建体检卡ToolStripMenuItem
            // 
            this.创建体检卡ToolStripMenuItem.Name = "创建体检卡ToolStripMenuItem";
            this.创建体检卡ToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.创建体检卡ToolStripMenuItem.Text = "创建体检卡";
            this.创建体检卡ToolStripMenuItem.Visible = false;
            // 
            // 批量创建体检卡ToolStripMenuItem
            // 
            this.批量创建体检卡ToolStripMenuItem.Name = "批量创建体检卡ToolStripMenuItem";
            this.批量创建体检卡ToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.批量创建体检卡ToolStripMenuItem.Text = "批量创建体检卡";
            this.批量创建体检卡ToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(225, 6);
            this.toolStripMenuItem2.Visible = false;
            // 
            // 查看客户横向体检结果ToolStripMenuItem
            // 
            this.查看客户横向体检结果ToolStripMenuItem.Name = "查看客户横向体检结果ToolStripMenuItem";
            this.查看客户横向体检结果ToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.查看客户横向体检结果ToolStripMenuItem.Text = "查看客户横向体检结果";
            this.查看客户横向体检结果ToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(225, 6);
            this.toolStripMenuItem3.Visible = false;
            // 
            // 打印条形码ToolStripMenuItem
            // 
            this.打印条形码ToolStripMenuItem.Name = "打印条形码ToolStripMenuItem";
            this.打印条形码ToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.打印条形码ToolStripMenuItem.Text = "打印条形码";
            this.打印条形码ToolStripMenuItem.Visible = false;
            // 
            // 预览条形码ToolStripMenuItem
            // 
            this.预览条形码ToolStripMenuItem.Name = "预览条形码ToolStripMenuItem";
            this.预览条形码ToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.预览条形码ToolStripMenuItem.Text = "预览条形码";
            this.预览条形码ToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(225, 6);
            this.toolStripMenuItem6.Visible = false;
            // 
            // 打印指引单ToolStripMenuItem
            // 
            this.打印指引单ToolStripMenuItem.Name = "打印指引单ToolStripMenuItem";
            this.打印指引单ToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.打印指引单ToolStripMenuItem.Text = "预览/打印指引单";
            this.打印指引单ToolStripMenuItem.Visible = false;
            this.打印指引单ToolStripMenuItem.Click += new System.EventHandler(this.打印指引单ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(225, 6);
            this.toolStripMenuItem4.Visible = false;
            // 
            // 选中打印条形码ToolStripMenuItem
            // 
            this.选中打印条形码ToolStripMenuItem.Name = "选中打印条形码ToolStripMenuItem";
            this.选中打印条形码ToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.选中打印条形码ToolStripMenuItem.Text = "选中打印条形码";
            this.选中打印条形码ToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(228, 24);
            this.toolStripMenuItem7.Text = "选中审核";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(225, 6);
            this.toolStripMenuItem5.Visible = false;
            // 
            // 复制条码ToolStripMenuItem
            // 
            this.复制条码ToolStripMenuItem.Name = "复制条码ToolStripMenuItem";
            this.复制条码ToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.复制条码ToolStripMenuItem.Text = "复制条码";
            this.复制条码ToolStripMenuItem.Click += new System.EventHandler(this.复制条码ToolStripMenuItem_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.splitContainerControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 318);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1337, 465);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "查询结果";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 27);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1333, 436);
            this.splitContainerControl1.SplitterPosition = 371;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupControl4);
            this.splitContainer1.Panel2.Controls.Add(this.grdQuery);
            this.splitContainer1.Size = new System.Drawing.Size(956, 436);
            this.splitContainer1.SplitterDistance = 316;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 4;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.memPayCount);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(0, 0);
            this.groupControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(316, 436);
            this.groupControl4.TabIndex = 5;
            this.groupControl4.Text = "信息汇总";
            // 
            // memPayCount
            // 
            this.memPayCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memPayCount.Location = new System.Drawing.Point(2, 27);
            this.memPayCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.memPayCount.Name = "memPayCount";
            this.memPayCount.Properties.MaxLength = 255;
            this.memPayCount.Size = new System.Drawing.Size(312, 407);
            this.memPayCount.TabIndex = 63;
            this.memPayCount.EditValueChanged += new System.EventHandler(this.memPayCount_EditValueChanged);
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
            this.grdQuery.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdQuery.Location = new System.Drawing.Point(0, 0);
            this.grdQuery.MainView = this.grvQuery;
            this.grdQuery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdQuery.Name = "grdQuery";
            this.grdQuery.Size = new System.Drawing.Size(634, 436);
            this.grdQuery.TabIndex = 3;
            this.grdQuery.UseEmbeddedNavigator = true;
            this.grdQuery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvQuery});
            // 
            // grvQuery
            // 
            this.grvQuery.GridControl = this.grdQuery;
            this.grvQuery.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "排检开始日期", null, "(此组的人数 = {0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "性别", null, "(此组的人数 = {0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "审核状态", null, "(此组的人数 = {0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "套餐", null, "(此组的人数 = {0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "审核日期", null, "(此组的人数 = {0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "审核账号", null, "(此组的人数 = {0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "总团体", null, "(此组的人数 = {0})")});
            this.grvQuery.Name = "grvQuery";
            this.grvQuery.OptionsSelection.MultiSelect = true;
            this.grvQuery.OptionsView.ColumnAutoWidth = false;
            this.grvQuery.OptionsView.ShowFooter = true;
            this.grvQuery.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvQuery_FocusedRowChanged);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.grdMealDetail);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(371, 436);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "套餐详情";
            // 
            // grdMealDetail
            // 
            this.grdMealDetail.ContextMenuStrip = this.contextMenuStrip2;
            this.grdMealDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMealDetail.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdMealDetail.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdMealDetail.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdMealDetail.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdMealDetail.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdMealDetail.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdMealDetail.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdMealDetail.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdMealDetail.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdMealDetail.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdMealDetail.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdMealDetail.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdMealDetail.Location = new System.Drawing.Point(2, 27);
            this.grdMealDetail.MainView = this.grvMealDetail;
            this.grdMealDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdMealDetail.Name = "grdMealDetail";
            this.grdMealDetail.Size = new System.Drawing.Size(367, 407);
            this.grdMealDetail.TabIndex = 2;
            this.grdMealDetail.UseEmbeddedNavigator = true;
            this.grdMealDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMealDetail});
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(109, 28);
            // 
            // 导出ToolStripMenuItem
            // 
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Size = new System.Drawing.Size(108, 24);
            this.导出ToolStripMenuItem.Text = "导出";
            this.导出ToolStripMenuItem.Click += new System.EventHandler(this.导出ToolStripMenuItem_Click);
            // 
            // grvMealDetail
            // 
            this.grvMealDetail.GridControl = this.grdMealDetail;
            this.grvMealDetail.Name = "grvMealDetail";
            this.grvMealDetail.OptionsBehavior.Editable = false;
            this.grvMealDetail.OptionsMenu.EnableColumnMenu = false;
            this.grvMealDetail.OptionsMenu.EnableFooterMenu = false;
            this.grvMealDetail.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvMealDetail.OptionsSelection.MultiSelect = true;
            this.grvMealDetail.OptionsView.ColumnAutoWidth = false;
            // 
            // MulitSH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1337, 783);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MulitSH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量审核";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MulitSH_FormClosed);
            this.Load += new System.EventHandler(this.MulitPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintBQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endRegTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endRegTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.starRegTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.starRegTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheNoPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chePrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRegister.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName_Q.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardID_Q.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode_Q.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCid_Q.Properties)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memPayCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMealDetail)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvMealDetail)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
