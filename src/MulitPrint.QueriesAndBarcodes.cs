/*
 * Lets staff search customer and registration rows, show them in grvQuery, and print barcode and
 * name labels for them. The query handlers build SQL fragments that start with " and " from the
 * form controls, fetch a table through the qianTaiBF field, add a 交接状态 column filled by one scalar
 * query per row, and bind the table with FillGridByCust. MulPrintTXM either previews or prints
 * directly. In preview it opens FrmShowBarcode, and that form's EvenSetSelectSource event later
 * calls frmBarCode_EvenSetSelectSource, which prints through PrintBarcode. In direct mode it loops
 * over the checked grid rows, prints tube labels with WinCode, then runs PrintBarcode and inserts
 * a tj_reg_TimeBE record for each row. Label layout and printer names are read from XML nodes
 * under Config/PrinterSetting, which the printer combo handlers also write.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors;
using CommonAccess;
using PortDLL;
using LogHelper;
using CheckUpBF;
using CheckUpBE;

namespace CheckUpManager5
{
    public partial class MulitPrint : XtraForm
    {
        /// <summary>
        /// 打印姓名标签
        /// </summary>
        /// <param name="dataSource"></param>
        private void PrintNameBQ(DataTable dataSource)
        {
            // The name-label printer combo is checked first. When it is blank, no data is built
            // and no template is loaded.
            if (cboName.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请在管理界面设置姓名标签打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Tj_Zyd_InfoBF gets the rows, the literal 1 and the chkEN flag. CreateNameBQDataTable
            // must return a DataSet with tables named "Hospital" and "UserInfo", because both are
            // registered under those names below.
            Tj_Zyd_InfoBF bf = new Tj_Zyd_InfoBF(dataSource, 1,chkEN.Checked);

            DataSet ns = bf.CreateNameBQDataTable();
            Bb_rpt_template_lstBF bftempBF = new Bb_rpt_template_lstBF();
            // GetRptUrl(153) returns a relative template path, which is appended to the startup
            // folder. For example, a stored "\Report\a.frx" becomes StartupPath + "\Report\a.frx".
            string url = bftempBF.GetRptUrl(153);
            url = System.Windows.Forms.Application.StartupPath + url;
            FastReport.Report Report = new FastReport.Report();
            // The tables are registered before Load and Prepare so the template's data sources can
            // bind to them.
            Report.RegisterData(ns.Tables["Hospital"], "Hospital");
            Report.RegisterData(ns.Tables["UserInfo"], "UserInfo");
            Report.Load(url);
            Report.Prepare();
            // SavePrinterWithReport together with ShowDialog false sends the output straight to
            // the printer named in cboName, with no print dialog.
            Report.PrintSettings.SavePrinterWithReport = true;
            Report.PrintSettings.ShowDialog = false;
            Report.PrintSettings.Printer = cboName.Text;
            // chkPrintView chooses between an on-screen preview and direct printing. In both
            // branches the report is disposed in finally, even after a caught printer error.
            if (chkPrintView.Checked)
            {
                try
                {
                    Report.Show();
                }
                catch (System.Exception ex)
                {
                    // The error is shown with a fixed prefix and swallowed, so the caller cannot
                    // tell that the label was not produced.
                    System.Windows.Forms.MessageBox.Show("请检查打印机设置|" + ex.Message);
                    return;
                }
                finally
                {
                    Report.Dispose();
                }
            }
            else
            {
                // This branch prepares the report a second time and sets the print options again
                // before calling Print.
                Report.Prepare();
                Report.PrintSettings.SavePrinterWithReport = true;
                Report.PrintSettings.ShowDialog = false;
                try
                {
                    Report.Print();
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("请检查打印机设置|" + ex.Message);
                    return;
                }
                finally
                {
                    Report.Dispose();
                }

            }
        }

        /// <summary>
        /// 查询预约客户
        /// </summary>
        private void btnBooking_Click(object sender, EventArgs e)
        {
            // qianTaiBF is created on first use and kept in a field, so later searches reuse the
            // same instance.
            if (null == qianTaiBF)
            {
                qianTaiBF = new QianTaiBF();
            }

            // IsYwyByWorkId decides whether results are narrowed to rows whose clerk_code equals
            // the current worker's worker_name, using the subquery in Condition.
            bool isYwy = new Jb_worker_lstBF().IsYwyByWorkId(jb_worker.Worker_id);
            // Condition starts with " and " so the query method can append it to its own WHERE
            // clause. It is built every time but passed only when isYwy is true.
            string Condition = string.Format("  and clerk_code = (select t.worker_name from jb_worker_lst t where t.worker_id ={0}) ", jb_worker.Worker_id);
            DataTable tempTB = null;
            // isHaiShenHe selects the SH variant of the today-booking query. The four branches
            // differ only in which method runs and whether the clerk filter is passed.
            if (isHaiShenHe)
            {
                if (isYwy)
                {
                    tempTB = qianTaiBF.GetTodayBookSH_MuliPrint(Condition);
                }
                else
                {
                    tempTB = qianTaiBF.GetTodayBookSH_MuliPrint();
                }
            }
            else
            {
                if (isYwy)
                {
                    tempTB = qianTaiBF.GetTodayBook_MulitPrint(Condition);
                }
                else
                {
                    tempTB = qianTaiBF.GetTodayBook_MulitPrint();
                }
            }

            // The column is added after the query returns. tempTB must be non-null and must
            // contain a reg_id column for the loop below.
            tempTB.Columns.Add("交接状态", typeof(string));
            for (int i = 0; i < tempTB.Rows.Count; i++)
            {
                // Each row triggers its own query, which joins ex_hand to ex_hand_type for that
                // reg_id and orders by hand_id descending so the newest handover record comes
                // first. A 50-row result therefore costs 50 extra database calls.
                tempTB.Rows[i]["交接状态"] = new QueryBF().GetScalar("select b.hand_type_name  from ex_hand a, ex_hand_type b where a.hand_type_id = b.hand_type_id and a.reg_id = " + tempTB.Rows[i]["reg_id"].ToString() + "  order by a.hand_id desc");
            }
            FillGridByCust(tempTB);
        }

        /// <summary>
        /// 查询所有客户
        /// </summary>
        private void btnAllCustomer_Click(object sender, EventArgs e)
        {
            // Each optional filter adds an " and ..." fragment only when its text box is
            // non-blank. Single quotes are doubled so the typed text stays inside its SQL literal;
            // for example, O'Neil becomes 'O''Neil'.
            string name = "";
            if (txtName_Q.Text.Trim() != "")
            {
                name = " and name='" + txtName_Q.Text.Trim().Replace("'", "''") + "' ";
            }

            string pym = "";
            if (txtPYM_Q.Text.Trim() != "")
            {
                // pym is upper-cased and matched as a substring with like '%...%'. name, ccode and
                // barcode use exact equality instead.
                pym = " and pym like'%" + txtPYM_Q.Text.Trim().ToUpper().Replace("'", "''") + "%' ";
            }

            string mobil = "";
            if (txtMobile_Q.Text.Trim() != "")
            {
                // Mobile and phone both search kh_client_contact, with contact_type_id 1 and 2
                // respectively. They match any contact whose content contains the typed text.
                mobil = " and cid in (select cid  from kh_client_contact where contact_type_id = 1 and content like '%" + txtMobile_Q.Text.Trim().Replace("'", "''") + "%' )  ";
            }
            string phone = "";
            if (txtPhone_Q.Text.Trim() != "")
            {
                phone = " and cid in (select cid  from kh_client_contact where contact_type_id = 2 and content like '%" + txtPhone_Q.Text.Trim().Replace("'", "''") + "%' )  ";
            }
            string cid = "";
            if (txtCid_Q.Text.Trim() != "")
            {
                cid = " and ccode='" + txtCid_Q.Text.Trim().Replace("'", "''") + "' ";
            }

            string barcode = "";
            if (txtBarCode_Q.Text.Trim() != "")
            {
                barcode = " and barcode='" + txtBarCode_Q.Text.Trim().Replace("'", "''") + "' ";
            }

            string cardID = "";
            if (txtCardID_Q.Text.Trim() != "")
            {
                cardID = " and identity_card like '%" + txtCardID_Q.Text.Trim().Replace("'", "''") + "%' ";
            }
            string bulkCom = "";
            // The group filter applies only when cheIncludeGroup is checked and btnEditDw.Tag is
            // non-empty. The Tag text goes verbatim into an IN list, so it must already be a
            // comma-separated id list such as "12,15".
            if (cheIncludeGroup.Checked && (btnEditDw.Tag != null && !btnEditDw.Tag.Equals("")))
            {
                bulkCom = " and group_id in (" + btnEditDw.Tag.ToString() + ")";
            }
            string regTime = "";
            string regTime2 = "";
            string pjTime = "";
            string states = "";
            string print = "";
            // clientType limits results to the client classes assigned to the current worker in
            // worker_clientclass. It is appended after the empty-condition check, so on its own it
            // does not count as a chosen condition.
            string clientType = string.Format("  and client_class_id in (select client_class_id from worker_clientclass where worker_id={0}) ", jb_worker.Worker_id);
            string Creator = string.Empty;
            // The creator filter needs cheCreater checked and btnUser.Tag set. It adds create_by
            // when the registration-date box is checked and a v_llr_paijian modify_by subquery
            // when the paijian box is checked. With neither date box checked, it adds nothing.
            if (cheCreater.Checked) //登记员
            {
                if (btnUser.Tag != null)
                {
                    if (cheDate.Checked)
                    {
                        Creator = string.Format(" and create_by = {0} ", CommonAccess.StaticTool.ToInt(btnUser.Tag));
                    }
                    if (chkPaiJianDate.Checked)
                    {
                        Creator += string.Format("  and reg_id in (select reg_id from v_llr_paijian where modify_by={0} ) ", CommonAccess.StaticTool.ToInt(btnUser.Tag));
                    }
                }
            }
            // This is the same clerk_code restriction as in btnBooking_Click. Here it also counts
            // as a condition for the empty check below.
            bool isYwy = new Jb_worker_lstBF().IsYwyByWorkId(jb_worker.Worker_id);
            string YWY = string.Empty;
            if (isYwy)
            {
                YWY = string.Format(" and clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0}) ", jb_worker.Worker_id);
            }
            // The date column depends on isHaiShenHe: account_chk_time when true, book_or_reg_time
            // otherwise. The start is set to 00:00:00 and the end to 23:59:59, so picking the 2nd
            // to the 3rd includes every time on both days. Either bound may be left empty.
            if (cheDate.Checked)
            {
                if (isHaiShenHe)
                {
                    if (starRegTime.EditValue != null)
                    {
                        regTime = " and account_chk_time >= to_date('" + starRegTime.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00 ','yyyy-MM-dd hh24:mi:ss' ) ";
                    }
                    if (endRegTime.EditValue != null)
                    {
                        regTime2 = " and account_chk_time <= to_date('" + endRegTime.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59 ','yyyy-MM-dd hh24:mi:ss' ) ";
                    }
                }
                else
                {
                    if (starRegTime.EditValue != null)
                    {
                        regTime = " and book_or_reg_time >= to_date('" + starRegTime.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00 ','yyyy-MM-dd hh24:mi:ss' ) ";
                    }
                    if (endRegTime.EditValue != null)
                    {
                        regTime2 = " and book_or_reg_time <= to_date('" + endRegTime.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59 ','yyyy-MM-dd hh24:mi:ss' ) ";
                    }
                }

            }
            if (chkPaiJianDate.Checked)
            {
                // When neither paijian date is set, a message is shown but the search still
                // continues without pjTime.
                if (starPJTime.EditValue == null && endPJTime.EditValue == null)
                {
                    MessageBox.Show(@"请选择排检时间");
                }
                // When both dates are set, one subquery applies both bounds on state_time and
                // end_time. When only one is set, just that bound is used, and the two
                // single-bound checks cannot both succeed in this branch.
                if (starPJTime.EditValue != null && endPJTime.EditValue != null)
                {
                    pjTime = " and reg_id in (select reg_id from v_llr_paijian where state_time >= to_date('" + starPJTime.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00 ','yyyy-MM-dd hh24:mi:ss' ) and end_time <= to_date('" + endPJTime.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59 ','yyyy-MM-dd hh24:mi:ss' )) ";
                }
                else
                {
                    if (starPJTime.EditValue != null)
                    {
                        pjTime = " and reg_id in (select reg_id from v_llr_paijian where state_time >= to_date('" + starPJTime.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00 ','yyyy-MM-dd hh24:mi:ss' )) ";
                    }
                    if (endPJTime.EditValue != null)
                    {
                        pjTime = " and reg_id in (select reg_id from v_llr_paijian where end_time <= to_date('" + endPJTime.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59 ','yyyy-MM-dd hh24:mi:ss' )) ";
                    }
                }
            }

            // Each state and print checkbox adds its own clause (= for the first, += for the
            // second), so checking both boxes puts both clauses into the condition.
            if (cheBooking.Checked)
            {
                states = " and check_state_id = 22  ";
            }

            if (cheRegister.Checked)
            {
                states += " and check_state_id=23 ";
            }

            if (cheNoPrint.Checked)
            {
                print = " and IsPrint='未打印' ";
            }

            if (chePrint.Checked)
            {
                print += " and IsPrint='已打印' ";
            }

            // Every fragment is an AND clause, so their order does not matter. If all are blank,
            // the Trim check stops the search with a message before any query runs.
            string Condition = name + pym + mobil + phone + cid + barcode + cardID + bulkCom + regTime + regTime2 + pjTime + states + print + Creator + YWY;
            if (Condition.Trim().Equals(""))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("未选定任何条件，无法进行查询操作，请确认！");
                return;
            }

            Condition += clientType;
            // The waiting tip is shown inside the try and closed in finally, so it goes away on
            // success and on any exception. Exceptions are reported in a message box.
            try
            {
                FrmWaiting.ShowTip(@"正在查询信息，此过程中不要进行其他操作！！！");
                DataTable tempTB = null;
                if (isHaiShenHe)
                {
                    // isHaiShenHe selects the YSH query variant. Both variants receive the same
                    // Condition string.
                    tempTB = qianTaiBF.GetAllInofByMulPrintYSH(Condition);
                }
                else
                {
                    tempTB = qianTaiBF.GetAllInofByMulPrint(Condition);
                }

                // The 交接状态 column is filled the same way as in btnBooking_Click, one scalar query
                // per reg_id, before the table is bound to the grid.
                tempTB.Columns.Add("交接状态", typeof(string));
                for (int i = 0; i < tempTB.Rows.Count; i++)
                {
                    tempTB.Rows[i]["交接状态"] = new QueryBF().GetScalar("select b.hand_type_name  from ex_hand a, ex_hand_type b where a.hand_type_id = b.hand_type_id and a.reg_id = " + tempTB.Rows[i]["reg_id"].ToString() + "  order by a.hand_id desc");
                }
                FillGridByCust(tempTB);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "查询");
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }
        #region 添加序列号

        /// <summary>
        /// Writes 1-based sequence numbers as strings into colName; a 3-row table gets "1", "2",
        /// "3". The column must already exist, and an empty table is left unchanged.
        /// </summary>
        public void AddTableCode(System.Data.DataTable tb, string colName)
        {
            for (int i = 1; i < tb.Rows.Count + 1; i++) //添加序列号
            {
                tb.Rows[i - 1][colName] = i.ToString();
            }
        }
        #endregion

        /// <summary>
        /// 查询今日登记客户
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            if (null == qianTaiBF)
            {
                qianTaiBF = new QianTaiBF();
            }

            bool isYwy = new Jb_worker_lstBF().IsYwyByWorkId(jb_worker.Worker_id);
            string Condition = string.Format("  and clerk_code = (select t.worker_name from jb_worker_lst t where t.worker_id ={0}) ", jb_worker.Worker_id);
            DataTable tempTB = null;
            // isHaiShenHe selects GetTodayReg_QTSH_MulitPrint, otherwise GetTodayReg_MulitPrint.
            // As in btnBooking_Click, the clerk condition is passed only for workers flagged by
            // IsYwyByWorkId.
            if (isHaiShenHe)
            {
                if (isYwy)
                {
                    tempTB = qianTaiBF.GetTodayReg_QTSH_MulitPrint(Condition);
                }
                else
                {
                    tempTB = qianTaiBF.GetTodayReg_QTSH_MulitPrint();
                }
            }
            else
            {
                if (isYwy)
                {
                    tempTB = qianTaiBF.GetTodayReg_MulitPrint(Condition);
                }
                else
                {
                    tempTB = qianTaiBF.GetTodayReg_MulitPrint();
                }
            }

            // Same per-row handover lookup as the other search handlers, so the registration table
            // must also expose reg_id.
            tempTB.Columns.Add("交接状态", typeof(string));
            for (int i = 0; i < tempTB.Rows.Count; i++)
            {
                tempTB.Rows[i]["交接状态"] = new QueryBF().GetScalar("select b.hand_type_name  from ex_hand a, ex_hand_type b where a.hand_type_id = b.hand_type_id and a.reg_id = " + tempTB.Rows[i]["reg_id"].ToString() + "  order by a.hand_id desc");
            }
            FillGridByCust(tempTB);
        }

        /// <summary>
        /// 打印条形码
        /// </summary>
        private void btnMulPrintBarcode_Click(object sender, EventArgs e)
        {
            // The click hands everything to MulPrintTXM, which reads chkPrintView itself to choose
            // between preview and direct printing.
            MulPrintTXM();
        }

        private void MulPrintTXM()
        {
            // On each early return, if chkAutoPrint is checked, focus goes back to txtBarCode_Q
            // with its text selected, so the next scanned barcode replaces it.
            if (grdQuery.DataSource == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有要打印的数据行，请确认！", "提示");
                if (chkAutoPrint.Checked)
                {
                    txtBarCode_Q.Focus(); //自动连续录入
                    txtBarCode_Q.SelectAll();
                }
                return;
            }
            // When IsContiuePrint(100) returns false, the method stops here without a message of
            // its own.
            if (!IsContiuePrint(100))
            {
                return;
            }
            if (comPrint_BarCode.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (chkAutoPrint.Checked)
                {
                    txtBarCode_Q.Focus(); //自动连续录入
                    txtBarCode_Q.SelectAll();
                }
                return;
            }

            // The double-column flag and its offset m_pyl come from the XML config. A failed read
            // of the offset alone sets m_pyl to 0; a failed read of the flag sets it to "0", which
            // the direct branch treats as single-column.
            XmlControl m_XmlControl = new XmlControl();
            string doubleColPrint = "";
            int m_pyl = 0;
            try
            {
                doubleColPrint = m_XmlControl.GetNodeValue("Config/PrinterSetting/barcodeDoubleColPrint");
                try
                {
                    m_pyl = Convert.ToInt32(m_XmlControl.GetNodeValue("Config/PrinterSetting/barcodeDoubleColPrintPyl"));
                }
                catch
                {
                    m_pyl = 0;
                }
            }
            catch
            {
                doubleColPrint = "0";
                m_pyl = 0;
            }
            Tj_Barcode_InfoBF bf = new Tj_Barcode_InfoBF();

            // In preview mode, the 预约单号 values of the selected rows are collected into a
            // one-column table, their barcode data is fetched, and FrmShowBarcode is opened. The
            // actual printing happens later in frmBarCode_EvenSetSelectSource.
            if (chkPrintView.Checked)
            {
                DataTable dt = new DataTable(); //选中的条码
                #region 预览条码
                if (grvQuery.RowCount > 0)
                {
                    dt.Columns.Add(new DataColumn("barcode", typeof(string)));
                    // Preview takes rows from the grid selection, whereas the direct branch below
                    // takes rows whose 选择 cell is checked.
                    int[] idx = grvQuery.GetSelectedRows();
                    if (idx.Length == 0)
                    {
                        MessageBox.Show("尚未选择人员!");
                        if (chkAutoPrint.Checked)
                        {
                            txtBarCode_Q.Focus(); //自动连续录入
                            txtBarCode_Q.SelectAll();
                        }
                        return;
                    }

                    #region 确定/退款的预约不能打印

                    // This setting is read once before the loop. When it is true, any selected row
                    // whose 体检状态 is 预约并确定 stops the whole operation, even if earlier rows were
                    // already collected.
                    var waitRegSettle = new Query_sys_para_lstBF().Get_DengJ_IsPaySomeCanRegInfo();

                    #endregion

                    for (int i = 0; i < idx.Length; i++)
                    {
                        // Group rows have no DataRow behind them and are skipped.
                        if (!grvQuery.IsGroupRow(idx[i]))
                        {
                            DataRow dr1 = grvQuery.GetDataRow(idx[i]);

                            #region 确定/退款的预约不能打印

                            if (waitRegSettle && dr1["体检状态"].ToString().Trim() == "预约并确定")
                            {
                                System.Windows.Forms.MessageBox.Show("预约状态不能打印或指引单，请登记后打印！");
                                return;
                            }

                            #endregion

                            // A blank REG_ID means the customer has not registered. The whole
                            // batch stops at the first such row.
                            if (dr1["REG_ID"].ToString() == "")
                            {
                                if (chkAutoPrint.Checked)
                                {
                                    txtBarCode_Q.Focus(); //自动连续录入
                                    txtBarCode_Q.SelectAll();
                                }
                                System.Windows.Forms.MessageBox.Show("客户" + dr1["NAME"] + "尚未登记！");
                                return;
                            }
                            DataRow newrow = dt.NewRow();
                            newrow["barcode"] = dr1["预约单号"];
                            dt.Rows.Add(newrow);
                        }
                    }
                }
                #endregion
                DataTable tbBarCode = new DataTable();
                // chkCBarcode takes priority and fetches all barcode info. Otherwise
                // chkNoBloodLabel selects the no-LIS query, and the default is
                // GetBarcodeInfoByDataTable.
                if (chkCBarcode.Checked)
                {
                    tbBarCode = bf.GetBarcodeInfoAllByDataTable(dt);
                }
                else
                {
                    if (chkNoBloodLabel.Checked)//lqbarcode信息不便于自主取血
                    {
                        tbBarCode = bf.GetNoLisBarcodeInfoByDataTable(dt);
                    }
                    else
                    {
                        tbBarCode = bf.GetBarcodeInfoByDataTable(dt);
                    }
                }
                FrmShowBarcode frmBarCode = new FrmShowBarcode(tbBarCode);
                // The handler is attached before Show, and the form is modeless, so MulPrintTXM
                // returns at once and printing is triggered later by the form's event.
                frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);//点击回车执行的事件
                frmBarCode.Show();
            }
            else
            {
                try
                {
                    // This printer check repeats the earlier one. Its early return still passes
                    // through finally, so the waiting tip closes.
                    FrmWaiting.ShowTip(@"正在批量打印客户条形码，此过程中不要进行其他操作！！！");
                    if (comPrint_BarCode.Text.Trim() == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("请选择条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        if (chkAutoPrint.Checked)
                        {
                            txtBarCode_Q.Focus(); //自动连续录入
                            txtBarCode_Q.SelectAll();
                        }
                        return;
                    }
                    #region 获取条形码标签参数
                    // These are the defaults for label position, size and group. If any XML read
                    // fails, the catch resets all five numbers. WinCodeStyle stays "0" unless its
                    // own read, the last one, succeeded.
                    int barcodeX = 2;
                    int barcodeY = 2;
                    int barcodeH = 70;
                    int barcodeW = 200;
                    int barcodeGroup = 1;
                    string WinCodeStyle = "0";//选择条码样式
                    string xmlZiKuan = "";
                    try
                    {

                        barcodeX = Convert.ToInt32(m_XmlControl.GetNodeValue("Config/PrinterSetting/barcodeX"));
                        barcodeY = Convert.ToInt32(m_XmlControl.GetNodeValue("Config/PrinterSetting/barcodeY"));
                        barcodeH = Convert.ToInt32(m_XmlControl.GetNodeValue("Config/PrinterSetting/barcodeH"));
                        barcodeW = Convert.ToInt32(m_XmlControl.GetNodeValue("Config/PrinterSetting/barcodeW"));
                        barcodeGroup = Convert.ToInt32(m_XmlControl.GetNodeValue("Config/PrinterSetting/barcodeGroup"));
                        WinCodeStyle = m_XmlControl.GetNodeValue("Config/PrinterSetting/barcodeStyle");
                    }
                    catch
                    {
                        barcodeX = 2;
                        barcodeY = 2;
                        barcodeH = 70;
                        barcodeW = 200;
                        barcodeGroup = 1;

                    }
                    #endregion
                    #region 按条码打印
                    // Both counts are parsed from text boxes. Non-numeric text throws, and the
                    // outer catch shows the exception and ends the batch. m, from textEdit1, sets
                    // how many copies of each tube label are printed.
                    int barcodeNum = Convert.ToInt32(txtBarcodeNum.Text.ToString().Trim());//打印条码数量
                    int m = Convert.ToInt32(textEdit1.Text.Trim());
                    #region 确定/退款的预约不能打印

                    var waitRegSettle = new Query_sys_para_lstBF().Get_DengJ_IsPaySomeCanRegInfo();

                    #endregion
                    // Walks the data rows by index and processes only those whose 选择 cell text is
                    // "True".
                    for (int i = 0; i < this.grvQuery.DataRowCount; i++)
                    {
                        if (GridClass.DeGetRowCellValue(this.grvQuery, i, "选择").Trim() == "True")
                        {

                            #region 确定/退款的预约不能打印

                            // Same 预约并确定 guard as the preview branch. Rows handled before this one
                            // have already been printed and recorded.
                            if (waitRegSettle && GridClass.DeGetRowCellValue(this.grvQuery, i, "体检状态").Trim() == "预约并确定")
                            {
                                System.Windows.Forms.MessageBox.Show("预约状态不能打印或指引单，请登记后打印！");
                                return;
                            }

                            #endregion

                            // 预约单号 serves as the barcode key for the per-customer lookup, which
                            // makes the same three-way choice as the preview branch.
                            string barcode = GridClass.DeGetRowCellValue(this.grvQuery, i, "预约单号").Trim();
                            DataTable dt = null;
                            if (chkCBarcode.Checked)
                            {
                                dt = bf.GetBarcodeInfoAllByDataTable(barcode);
                            }
                            else
                            {
                                if (chkNoBloodLabel.Checked)//lqbarcode信息不便于自主取血
                                {
                                    dt = bf.GetNoLisBarcodeInfoBySingeBarcode(barcode);
                                }
                                else
                                {
                                    dt = bf.GetBarcodeInfoByDataTable(barcode);
                                }
                            }
                            // Tube labels are printed only when chkPrintBQ is checked and the
                            // lookup returned at least one row. Only row 0 supplies the label
                            // fields.
                            if (chkPrintBQ.Checked && dt.Rows.Count > 0)
                            {
                                #region 打印管形条码
                                WinCode mWinCode = new WinCode("管型", barcodeX, barcodeY, barcodeH, barcodeW);
                                // A doubleColPrint of "0" prints single-column labels. Any other
                                // value, including a blank node, selects the double-column layout
                                // shifted by m_pyl.
                                if (doubleColPrint == "0") //单列条码
                                {
                                    mWinCode.ChartType = "空条码";
                                    // barcodeStyle "1" passes COM_ITEMS as an extra argument to
                                    // SetDuctTypeParameter. Other styles use the overload without
                                    // it.
                                    if (WinCodeStyle.Trim().Equals("1"))
                                    {
                                        xmlZiKuan = dt.Rows[0]["COM_ITEMS"].ToString();
                                        mWinCode.SetDuctTypeParameter(dt.Rows[0]["GROUP_NAME"].ToString(), dt.Rows[0]["COM_NAMES"].ToString(), dt.Rows[0]["BARCODE"].ToString(), dt.Rows[0]["REG_BAR_GR_ID"].ToString(), dt.Rows[0]["NAME"].ToString(), dt.Rows[0]["SEX_NAME"].ToString(), dt.Rows[0]["REG_AGE"].ToString(), "", barcodeGroup, xmlZiKuan);
                                    }
                                    else
                                    {
                                        mWinCode.SetDuctTypeParameter(dt.Rows[0]["GROUP_NAME"].ToString(), dt.Rows[0]["COM_NAMES"].ToString(), dt.Rows[0]["BARCODE"].ToString(), dt.Rows[0]["REG_BAR_GR_ID"].ToString(), dt.Rows[0]["NAME"].ToString(), dt.Rows[0]["SEX_NAME"].ToString(), dt.Rows[0]["REG_AGE"].ToString(), "", barcodeGroup);
                                    }

                                    mWinCode.printDoc.PrinterSettings.PrinterName = comPrint_BarCode.Text.Trim();
                                    // Prints the same document m times; when m is 0, no tube label
                                    // is printed.
                                    for (int r = 0; r < m; r++)
                                    {
                                        mWinCode.printPreviewDialog1.Document.Print();
                                    }
                                }
                                else
                                {
                                    mWinCode.ChartType = "双列空条码";
                                    mWinCode.SetDouDuctTypeParameter(dt.Rows[0]["GROUP_NAME"].ToString(), dt.Rows[0]["COM_NAMES"].ToString(), dt.Rows[0]["BARCODE"].ToString(), dt.Rows[0]["REG_BAR_GR_ID"].ToString(), dt.Rows[0]["NAME"].ToString(), dt.Rows[0]["SEX_NAME"].ToString(), dt.Rows[0]["REG_AGE"].ToString(), m_pyl, barcodeGroup);
                                    mWinCode.printDoc.PrinterSettings.PrinterName = comPrint_BarCode.Text.Trim();
                                    for (int r = 0; r < m; r++)
                                    {
                                        mWinCode.printPreviewDialog1.Document.Print();
                                    }
                                }
                                #endregion
                            }
                            // The FastReport barcode print runs for every checked row, whatever
                            // chkPrintBQ says. The shared tj_reg_TimeBE field is then overwritten
                            // with this row's REG_ID, state 100 and the current worker, and
                            // inserted.
                            PrintBarcode(dt, comPrint_BarCode.Text.Trim());
                            //登记状态改为已经完成
                            tj_reg_TimeBE.Reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, i, "REG_ID"));
                            tj_reg_TimeBE.Check_state_id = 100;
                            tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                            string str = "";
                            tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref str, jb_worker.Worker_id);
                        }
                    }
                    #endregion
                }
                catch (System.Exception ex)
                {
                    // Any exception stops the remaining rows. The message includes the inner
                    // exception, target site and stack trace.
                    System.Windows.Forms.MessageBox.Show(ex.Message + ex.InnerException + ex.TargetSite + ex.StackTrace);
                    if (chkAutoPrint.Checked)
                    {
                        txtBarCode_Q.Focus(); //自动连续录入
                        txtBarCode_Q.SelectAll();
                    }
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }
            }
        }

        /// <summary>
        /// 打印姓名标签（新版）
        /// </summary>
        /// <param name="tempDT"></param>
        private void PrintXmLabel(DataTable tempDT)
        {
            // textEdit1 also gives the tube-label copy count in MulPrintTXM. Here it sets the
            // number of name labels; 3 yields three identical rows.
            int nameNum = Convert.ToInt32(textEdit1.Text.Trim());//打印姓名标签数量
            DataTable dt = new DataTable();
            dt.Columns.Add("cid", typeof(string));
            dt.Columns.Add("regid", typeof(string));
            try
            {
                FrmWaiting.ShowTip(@"正在形成客户姓名标签，此过程中不要进行其他操作！！！");
                for (int i = 0; i < nameNum; i++)
                {
                    DataRow newrow = dt.NewRow();
                    // Only the first row of tempDT is read, so it needs at least one row with 客户ID
                    // and REG_ID columns.
                    newrow["cid"] = tempDT.Rows[0]["客户ID"].ToString();
                    newrow["regid"] = tempDT.Rows[0]["REG_ID"].ToString().Trim();
                    dt.Rows.Add(newrow);
                }
                // PrintNameBQ receives the copies table. The tip closes in finally, but any
                // exception still reaches the caller.
                PrintNameBQ(dt);
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }
        /// <summary>
        /// 预览打印监听条码窗体中的输入设置选择的数据到主界面，执行打印
        /// </summary>
        /// <param name="tb"></param>
        private void frmBarCode_EvenSetSelectSource(System.Data.DataTable tb)
        {
            // Reads the same double-column settings as MulPrintTXM, with the same fallbacks to "0"
            // and 0.
            XmlControl m_XmlControl = new XmlControl();
            string doubleColPrint = "";
            int m_pyl = 0;
            try
            {
                doubleColPrint = m_XmlControl.GetNodeValue("Config/PrinterSetting/barcodeDoubleColPrint");
                try
                {
                    m_pyl = Convert.ToInt32(m_XmlControl.GetNodeValue("Config/PrinterSetting/barcodeDoubleColPrintPyl"));
                }
                catch
                {
                    m_pyl = 0;
                }
            }
            catch
            {
                doubleColPrint = "0";
                m_pyl = 0;
            }
            // The tip is shown before the try so finally always closes it. The empty catch drops
            // any error, including a non-numeric txtBarcodeNum, so the only messages shown are the
            // printer check and those from PrintBarcode.
            FrmWaiting.ShowTip(@"正在批量打印客户条形码，此过程中不要进行其他操作！！！");
            try
            {
                if (comPrint_BarCode.Text.Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                int barcodeNum = Convert.ToInt32(txtBarcodeNum.Text.ToString().Trim());//打印条码数量
                // The table chosen in FrmShowBarcode is printed as-is on the selected barcode
                // printer.
                PrintBarcode(tb, comPrint_BarCode.Text.Trim());
            }
            catch
            { }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }
        /// <summary>
        /// 后台打印条形码
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="printBarcodeName"></param>
        private void PrintBarcode(DataTable dataSource, string printBarcodeName)
        {
            XmlControl xml = new XmlControl();
            string PrinterName = "";
            // An empty printer name falls back to the txmPrinterName XML node, which
            // comPrint_BarCode_SelectedIndexChanged writes. If that node is blank too, nothing
            // prints.
            if (printBarcodeName.Trim().Equals(""))
            {
                PrinterName = xml.GetNodeValue("Config/PrinterSetting/txmPrinterName");
                if (PrinterName.Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请在管理界面设置条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                PrinterName = printBarcodeName;
            }
            Bb_rpt_template_lstBF bftempBF = new Bb_rpt_template_lstBF();
            // The template path is built as in PrintNameBQ, but from template id 160. The table is
            // registered as "Barcode", the name the template must use.
            string url = bftempBF.GetRptUrl(160);
            url = System.Windows.Forms.Application.StartupPath + url;
            FastReport.Report Report = new FastReport.Report();
            Report.RegisterData(dataSource, "Barcode");
            Report.Load(url);
            Report.Prepare();
            Report.PrintSettings.Printer = PrinterName;
            Report.PrintSettings.SavePrinterWithReport = true;
            Report.PrintSettings.ShowDialog = false;
            // A printer error shows a message and returns. The report is disposed in finally
            // either way.
            try
            {
                Report.Print();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("请检查打印机设置|" + ex.Message);
                return;
            }
            finally
            {
                Report.Dispose();
            }
        }

        #region 设置打印机

        /// <summary>
        /// Each selection change is written to the XML config at once, so the stored printer names
        /// always match the latest choice in the combos.
        /// </summary>
        private void comPrint_Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl xml = new XmlControl();
            xml.SetNodeValue("Config/PrinterSetting/zydPrinterName", comPrint_Direction.Text);
        }

        private void comPrint_BarCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl xml = new XmlControl();
            xml.SetNodeValue("Config/PrinterSetting/txmPrinterName", comPrint_BarCode.Text);
        }

        #endregion

        /// <summary>
        /// 设置打印方式
        /// </summary>
        private void chkPrintView_CheckedChanged(object sender, EventArgs e)
        {
            // Only the button captions change here. The preview-or-print behavior is decided when
            // a button is pressed, by reading chkPrintView.
            if (chkPrintView.Checked)
            {
                btnMulPrint.Text = "批量预览指引单";
                btnMulPrintBarcode.Text = "批量预览条形码";
                simpleButton2.Text = "预览地址标签码";
                simpleButton4.Text = "预览姓名标签码";

            }
            else
            {
                btnMulPrint.Text = "批量打印指引单";
                btnMulPrintBarcode.Text = "批量打印条形码";
                simpleButton2.Text = "打印地址标签码";
                simpleButton4.Text = "打印姓名标签码";
            }
        }

        /// <summary>
        /// 创建体检卡
        /// </summary>
        private void 创建体检卡ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the focused row; when no row has focus, the handler does nothing.
            DataRow drFocus = grvQuery.GetFocusedDataRow();

            if (drFocus != null)
            {
                string barCode = drFocus["预约单号"].ToString();
                string err = "";
                // Write returns false and fills err on failure. That error is rethrown so both
                // failure paths reach the same message box.
                BarCodeReder.MagneticManager Reader = BarCodeReder.MagneticManager.GetInstance();
                // An empty 预约单号 is treated as a customer who has not registered, and no card is
                // written.
                if (barCode != "")
                {
                    try
                    {
                        if (Reader.Write(barCode, ref err))
                        {
                            MessageBox.Show("创建体检卡成功！");
                        }
                        else
                        {
                            throw new Exception(err);
                        }
                    }
                    catch (Exception ec)
                    {
                        MessageBox.Show(ec.Message);
                    }
                }
                else
                {
                    MessageBox.Show("此客户未登记，请登记后创建！");
                }
            }
        }

        /// <summary>
        /// 复制条形码
        /// </summary>
        private void 复制条码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvQuery.RowCount > 0)
            {
                // The 预约单号 value is trimmed and placed on the clipboard through SetDataObject.
                // Nothing happens when the grid has no rows.
                string Barcode = GridClass.DeGetRowCellValue(grvQuery, -1, "预约单号").ToString().Trim();
                System.Windows.Forms.Clipboard.SetDataObject(Barcode.Trim());
            }
        }

        /// <summary>
        /// 查看横向体检结果
        /// </summary>
        private void 查看客户横向体检结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvQuery.DataRowCount > 0)
            {
                // REG_ID is converted with StaticTool.ToInt and used to load the item results. The
                // dialog is modal, so the handler waits until it closes.
                int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID"));
                FrmExportHZ frm = new FrmExportHZ();
                DataTable dt = new Illstat().GetHengCheckItemByRegId(reg_id);
                frm.SetPerson_HXTJ(dt);
                frm.ShowDialog();
            }
        }
    }
}
