/*
 * Handles barcode entry, batch export to Word or PDF, and on-screen preview or printing of
 * combined checkup reports, plus the selector that sets the report type. A scanned barcode is
 * looked up with reportPrintQueryBF.Query, and the result is added to the grid table grdtable as a
 * row with its FLAG column ticked. The export and print paths then walk gridView1. They act only
 * on rows whose FLAG reads "True" and skip rows whose checkup status is still at registration or
 * booking. For each remaining row they build a one-row cid/regid/reportType table, turn it into a
 * DataSet through Tj_Report_TJ_ZJ, register its tables with a FastReport report, load a template
 * fetched by number, and export, show or print it. The shared fields reportView and isFengMian are
 * set by comboBox2_SelectedIndexChanged, and the latest selection carries into every later export
 * or print.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class FrmReportQuery : Form
    {
        /// <summary>
        /// Runs only on Enter with a non-blank box. It resolves the code, queries the client, can
        /// warn about unfinished departments, and then adds the client to the grid as a ticked row.
        /// Nothing is added unless chkBarCode is checked. Every path that does not add a row either
        /// returns or falls through, and focus goes back to the box with its text selected so the
        /// next scan replaces it.
        /// </summary>
        private void txtBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!txtBarCode.Text.Trim().Equals(""))
                {
                    string barCode = "";
                    barCode = txtBarCode.Text.Trim();
                    // A code of exactly nine characters is passed to GetLisBarcode. A non-empty
                    // result replaces the typed code for the duplicate check and the query below.
                    // An empty result shows the "lab barcode does not exist" message.
                    if (barCode.Length == 9)
                    {
                        string barcode = "";
                        Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                        barcode = bf.GetLisBarcode(barCode);
                        if (barcode == "")
                        {
                            MessageBox.Show("实验室条码不存在！");
                            txtBarCode.Focus();
                            txtBarCode.SelectAll();
                        }
                        else
                        {
                            barCode = barcode;
                            txtBarCode.Focus();
                            txtBarCode.SelectAll();
                        }
                    }

                    string strWhere = "";
                    // grdtable is re-read from the grid's current data source on every scan.
                    // Before the first client is added, or after everything is deleted, it is null
                    // or empty, and that selects the second branch, which builds a fresh table.
                    grdtable = (DataTable)gridControl1.DataSource;
                    if (chkBarCode.Checked)
                    {
                        // With rows already present, the code is first checked against the 预约单号
                        // column, then queried. The new row is later added to this same table, so
                        // its leading columns must follow tmpReportDT's order.
                        if (grdtable != null && grdtable.Rows.Count > 0)
                        {
                            //是否已经添加此人信息
                            for (int i = 0; i < grdtable.Rows.Count; i++)
                            {
                                // This is an exact string match of the stored 预约单号 value against
                                // the resolved code. A match stops the handler before any database
                                // query runs.
                                if (grdtable.Rows[i]["预约单号"].ToString().Equals(barCode))
                                {
                                    MessageBox.Show("已经存在此客户信息，请重新输入！");
                                    return;
                                }
                            }
                            // Single quotes are doubled before the code goes into the SQL
                            // fragment. For example, AB'1 becomes and barcode='AB''1', which keeps
                            // the whole code inside the string literal.
                            strWhere = " and barcode='" + barCode.Replace("'", "''") + "' ";
                            // The result is kept in the field tmpReportDT. Only its first row is
                            // copied into the grid further down.
                            tmpReportDT = reportPrintQueryBF.Query(strWhere, jb_work.Worker_id);
                            if (tmpReportDT.Rows.Count <= 0)
                            {
                                MessageBox.Show("未查到此客户信息，请重新输入！");
                                txtBarCode.Focus();
                                txtBarCode.SelectAll();
                                return;
                            }
                            else
                            {
                                #region 未检科室提示 未保存

                                // The unfinished-department prompt runs only when the system
                                // parameter read by GET_BaoB_PrintTiShiWJKS is on. It is only a
                                // warning: after the dialog closes, the client is still added to
                                // the grid.
                                if (new CheckUpBF.Query_sys_para_lstBF().GET_BaoB_PrintTiShiWJKS())
                                {
                                    int regid = new RegBF().getRegIDByBarCode(barCode);
                                    DataTable returnTable = new Tj_ClientCheckBF().GetKHYJWJKs(regid);
                                    DataTable dt = returnTable.Clone();
                                    int count = 0;//返回未检的条数
                                    //纯体检提示
                                    for (int i = 0; i < returnTable.Rows.Count; i++)
                                    {
                                        // Rows whose 体检状态 is 未检完, 未检 or 待录入 are copied cell by
                                        // cell as strings into a clone, so the copy keeps the same
                                        // columns. count tallies them; for example, three
                                        // departments in states 已检, 未检 and 待录入 give a count of 2.
                                        if (returnTable.Rows[i]["体检状态"].ToString() == "未检完" || returnTable.Rows[i]["体检状态"].ToString() == "未检" || returnTable.Rows[i]["体检状态"].ToString() == "待录入")
                                        {
                                            DataRow rowsdr = dt.NewRow();
                                            for (int j = 0; j < returnTable.Columns.Count; j++)
                                            {
                                                rowsdr[j] = returnTable.Rows[i][j].ToString();
                                            }
                                            dt.Rows.Add(rowsdr);
                                            count++;
                                        }
                                    }
                                    if (count > 0)
                                    {
                                        // 位置 is removed from the copy just before display, so
                                        // FrmZhuJianYjWj receives every other column returned by
                                        // GetKHYJWJKs, and only when at least one department is
                                        // unfinished.
                                        dt.Columns.Remove("位置");
                                        FrmZhuJianYjWj child = new FrmZhuJianYjWj(dt);
                                        child.ShowDialog();
                                    }
                                }
                                #endregion
                            }
                        }
                        else
                        {
                            // With an empty grid the same query and prompt run, but there is no
                            // duplicate check because no rows exist to compare against.
                            strWhere = " and barcode='" + barCode.Replace("'", "''") + "' ";
                            tmpReportDT = reportPrintQueryBF.Query(strWhere, jb_work.Worker_id);
                            if (tmpReportDT.Rows.Count <= 0)
                            {
                                MessageBox.Show("未查到此客户信息，请重新输入！");
                                txtBarCode.Focus();
                                txtBarCode.SelectAll();
                                return;
                            }
                            else
                            {
                                #region 未检科室提示 未保存

                                if (new CheckUpBF.Query_sys_para_lstBF().GET_BaoB_PrintTiShiWJKS())
                                {
                                    int regid = new RegBF().getRegIDByBarCode(barCode);
                                    DataTable returnTable = new Tj_ClientCheckBF().GetKHYJWJKs(regid);
                                    DataTable dt = returnTable.Clone();
                                    int count = 0;//返回未检的条数
                                    //纯体检提示
                                    for (int i = 0; i < returnTable.Rows.Count; i++)
                                    {
                                        if (returnTable.Rows[i]["体检状态"].ToString() == "未检完" || returnTable.Rows[i]["体检状态"].ToString() == "未检" || returnTable.Rows[i]["体检状态"].ToString() == "待录入")
                                        {
                                            DataRow rowsdr = dt.NewRow();
                                            for (int j = 0; j < returnTable.Columns.Count; j++)
                                            {
                                                rowsdr[j] = returnTable.Rows[i][j].ToString();
                                            }
                                            dt.Rows.Add(rowsdr);
                                            count++;
                                        }
                                    }
                                    if (count > 0)
                                    {
                                        dt.Columns.Remove("位置");
                                        FrmZhuJianYjWj child = new FrmZhuJianYjWj(dt);
                                        child.ShowDialog();

                                    }


                                }
                                #endregion


                                // The grid table is rebuilt from the query's schema plus a boolean
                                // FLAG column. In the fresh table FLAG is therefore the last
                                // column, and the copy loop below, bounded by tmpReportDT's column
                                // count, never writes to it.
                                grdtable = tmpReportDT.Clone();
                                grdtable.Columns.Add("FLAG", typeof(bool));
                            }
                        }
                        // Copies the first result row by column position. Blank or whitespace-only
                        // values are skipped, so those cells stay DBNull instead of becoming empty
                        // strings.
                        DataRow newDr = grdtable.NewRow();
                        for (int j = 0; j < tmpReportDT.Columns.Count; j++)
                        {
                            if (!tmpReportDT.Rows[0][j].ToString().Trim().Equals(""))
                            {
                                newDr[j] = tmpReportDT.Rows[0][j].ToString();
                            }
                        }
                        grdtable.Rows.Add(newDr);
                        //跳转到，添加的行上
                        int index = grdtable.Rows.IndexOf(newDr);

                        // AddTableCode is given the column name with its single quotes included.
                        // The same quoted name is used next to move that column to the first
                        // visible position.
                        AddTableCode(grdtable, "'序号'");//创建序列号
                        gridControl1.DataSource = grdtable;
                        // The row handle is taken after the data source is reassigned. It is then
                        // used to tick the new row.
                        int httt = gridView1.GetRowHandle(index);

                        CommonAccess.GridClass.DeSetColVisibleIndex(gridView1, "'序号'", 0);
                        CommonAccess.GridClass.DeSetHeaderCaption(gridView1, "FLAG", "选择");//首行打钩
                        CommonAccess.GridClass.DeSetRowCellValue(gridView1, httt, "FLAG", true);
                        //隐藏一些列
                        CommonAccess.GridClass.SetCellVisible(gridView1, "客户ID", false);
                        CommonAccess.GridClass.SetCellVisible(gridView1, "登记ID", false);

                        //表格列不可编辑
                        for (int i = 0; i < gridView1.Columns.Count; i++)
                        {
                            // Every column except the one captioned 选择 is made read-only, so only
                            // the tick box can be edited. The FLAG caption is set above, before
                            // this loop runs; otherwise FLAG would be locked as well.
                            if (gridView1.Columns[i].Caption.Trim() != "选择")
                                gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                        }

                        txtBarCode.Focus();
                        txtBarCode.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// Exports each ticked, examined row to a folder the user picks, one file per client. The
        /// steps run in this order: the LimitBF check, the printer selection, confirmation through
        /// FrmReportExport, then the folder choice. A refusal at any step ends the method before
        /// any file is written.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)//导出文件，报表所有信息
        {
            string err = "";
            bool isCheckok = false;
            // When Check returns false, its message is shown and the method stops. When it returns
            // true with a non-empty err, the message is shown as a notice and the method carries
            // on.
            isCheckok = new LimitBF().Check(ref err);
            if (isCheckok)
            {
                if (err.Trim() != "")
                {
                    MessageBox.Show(err, "系统提示！!");
                }
            }
            else
            {
                MessageBox.Show(err, "系统提示！!");
                return;
            }


            if (comReportPrints.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择报表打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // strCheck joins the ticked names with no separator; for example, names A and B give
            // AB. It is passed to the confirmation dialog.
            string strCheck = "";//以供弹出框提示
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "FLAG").Trim() == "True")
                {
                    strCheck += CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "姓名").Trim();
                }
            }
            FrmReportExport child = new FrmReportExport(this, strCheck);
            child.ShowDialog();
            // isPrintExport is read after the modal dialog closes. When it is false, nothing is
            // exported. When it is true, it is reset to false before the export, so the next click
            // starts from false.
            if (!isPrintExport)
            {
                return;
            }
            isPrintExport = false;
            string filePath = "c:\\";
            FolderBrowserDialog path = new FolderBrowserDialog();
            path.ShowDialog();
            // Cancelling the folder dialog leaves SelectedPath empty, which ends the export.
            // Otherwise the initial c:\ value of filePath is replaced before it is used.
            if (path.SelectedPath.Equals(""))
            {
                return;
            }
            
            filePath = path.SelectedPath;
            int strRows = 0;
            DataTable dt = new DataTable();
            dt.Columns.Add("cid", typeof(string));
            dt.Columns.Add("regid", typeof(string));
            dt.Columns.Add("reportType", typeof(string));
            DataRow dr = null;
            Tj_ClientCheckBF clientBF = new Tj_ClientCheckBF();
            //登记数据判断
            bool clientIsCheck = new CheckUpBF.Query_sys_para_lstBF().GET_BaoB_PrintTiShiWJKS();
            string reportPath = "";
            try
            {
                // The waiting tip is closed in the outer finally, so it goes away even when an
                // export error returns from inside the loop.
                FrmWaiting.ShowTip("正在进行导出文件操作，请稍侯...");
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "FLAG").Trim() == "True")
                    {
                        string Name = "";
                        string khbh = "";
                        string yybh = "";
                        string tjlxID = "";
                        string strM = CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "体检状态").Trim();
                        // Rows still at 登记, 预约, 预约并确定, 已预约未确定 or 未检 are skipped and not counted.
                        // If every ticked row is skipped, strRows stays 0 and the "not yet
                        // examined" message is shown at the end.
                        if (strM != "登记" && strM != "预约" && strM != "预约并确定" && strM != "已预约未确定" && strM != "未检")
                        {
                            // dt is cleared and refilled on each pass, so the report builder
                            // always receives exactly one client.
                            dt.Rows.Clear();
                            dr = dt.NewRow();
                            dr["cid"] = CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "客户ID").Trim();
                            dr["regid"] = CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "登记ID").Trim();
                            // reportType carries the reportView code chosen in the report-type
                            // selector at the time of the export.
                            dr["reportType"] = reportView;
                            Name = CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "姓名").Trim();
                            khbh = CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "客户编号").Trim();
                            yybh = CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "预约单号").Trim();
                            dt.Rows.Add(dr);


                            // checkLastResult and chkEN are read per row and passed to the
                            // builder. No chkBuJian flag is passed on this path.
                            bool isLastResult = checkLastResult.Checked;
                            bool isEN = chkEN.Checked;



                            Tj_Report_TJ_ZJ report = new Tj_Report_TJ_ZJ(dt, 1, reportView, isLastResult, isEN);
                            DataSet zyDS = report.CreateTjZjTable();
                            FastReport.Report zyReport = new FastReport.Report();
                            zyReport.RegisterData(zyDS.Tables["Hospital"], "Hospital");
                            zyReport.RegisterData(zyDS.Tables["UserInfo"], "UserInfo");
                            zyReport.RegisterData(zyDS.Tables["Item"], "Item");
                            zyReport.RegisterData(zyDS.Tables["KsType"], "KsType");
                            zyReport.RegisterData(zyDS.Tables["FuJiaBiao"], "FuJiaBiao");
                            zyReport.RegisterData(zyDS.Tables["ksstate"], "ksstate");

                            // If isFengMian is set, the cover template is used. Otherwise
                            // chkDoublePrint picks between two other numbered templates.
                            // GetRptUrl's value is joined directly to Application.StartupPath with
                            // no separator added, so the stored value must supply its own leading
                            // backslash.
                            if (isFengMian)
                            {
                                reportPath = new Bb_rpt_template_lstBF().GetRptUrl(103);
                                reportPath = Application.StartupPath + reportPath;

                            }
                            else
                            {
                                if (chkDoublePrint.Checked)
                                {
                                    //单影印
                                    reportPath = new Bb_rpt_template_lstBF().GetRptUrl(104);
                                    reportPath = Application.StartupPath + reportPath;
                                }
                                else
                                {
                                    //普通的
                                    reportPath = new Bb_rpt_template_lstBF().GetRptUrl(26);
                                    reportPath = Application.StartupPath + reportPath;
                                }
                            }

                            // The file name is folder, backslash, then name_客户编号_预约单号 plus the
                            // extension. For example, folder D:\out, name A, number K1 and booking
                            // Y1 give D:\out\A_K1_Y1.pdf.
                            string fileName = filePath + "\\" + Name + "_" + khbh + "_" + yybh;
                            string ext = "";
                            // The order is: register the data, load the template, prepare the
                            // report, then export the prepared pages.
                            zyReport.Load(reportPath);
                            zyReport.Prepare();
                            try
                            {
                                // When chkWordOrPDF is checked, the RTF exporter writes the report
                                // with a .doc extension. When it is unchecked, the PDF exporter
                                // writes a .pdf.
                                if (chkWordOrPDF.Checked)
                                {
                                    ext = ".doc";
                                    FastReport.Export.RichText.RTFExport report2 = new FastReport.Export.RichText.RTFExport();
                                    zyReport.Export(report2, fileName + ext);
                                }
                                else
                                {
                                    ext = ".pdf";
                                    FastReport.Export.Pdf.PDFExport report2 = new FastReport.Export.Pdf.PDFExport();
                                    zyReport.Export(report2, fileName + ext);

                                }
                            }
                            catch (Exception E)
                            {
                                // An export failure shows the exception and returns, abandoning
                                // the remaining rows. The inner finally still disposes this
                                // report, the outer finally closes the waiting tip, and files
                                // already written stay in the folder.
                                MessageBox.Show("请检查打印机设置|" + E.ToString());
                                return;
                            }
                            finally
                            {
                                zyReport.Dispose();
                            }
                            // strRows counts only rows that finished exporting, because a failure
                            // returns before reaching this line.
                            strRows++;
                        }
                    }
                }
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
            if (strRows == 0)
            {
                MessageBox.Show("所选行还未体检，不能打印!", "信息提示!");
            }
            else
                MessageBox.Show("已经成功导入" + strRows + "个记录！", "提醒");
        }

        /// <summary>
        /// Performs the same per-row export as the export button, but into the given folder. It has
        /// no printer check, no confirmation dialog and no folder dialog. Each template branch also
        /// turns off the print dialog and saves the printer with the report before loading.
        /// </summary>
        private void ExpSelectPrintToPath(string path)
        {
            string err = "";
            bool isCheckok = false;
            // This is the same LimitBF gate as in the export button: false stops the method, and
            // true with a message only shows a notice.
            isCheckok = new LimitBF().Check(ref err);
            if (isCheckok)
            {
                if (err.Trim() != "")
                {
                    MessageBox.Show(err, "系统提示！!");
                }
            }
            else
            {
                MessageBox.Show(err, "系统提示！!");
                return;
            }
            

            string strCheck = "";//以供弹出框提示
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "FLAG").Trim() == "True")
                {
                    strCheck += CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "姓名").Trim();
                }
            }
            // path is used exactly as given and joined with a backslash to each client's file
            // name.
            string filePath = path;
            int strRows = 0;
            DataTable dt = new DataTable();
            dt.Columns.Add("cid", typeof(string));
            dt.Columns.Add("regid", typeof(string));
            dt.Columns.Add("reportType", typeof(string));
            DataRow dr = null;
            Tj_ClientCheckBF clientBF = new Tj_ClientCheckBF();
            string reportPath = "";
            try
            {
                FrmWaiting.ShowTip("正在进行导出文件操作，请稍侯...");
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "FLAG").Trim() == "True")
                    {
                        string Name = "";
                        string khbh = "";
                        string yybh = "";
                        string tjlxID = "";
                        string strM = CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "体检状态").Trim();
                        if (strM != "登记" && strM != "预约" && strM != "预约并确定" && strM != "已预约未确定" && strM != "未检")
                        {
                            dt.Rows.Clear();
                            dr = dt.NewRow();
                            dr["cid"] = CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "客户ID").Trim();
                            dr["regid"] = CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "登记ID").Trim();
                            dr["reportType"] = reportView;
                            Name = CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "姓名").Trim();
                            khbh = CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "客户编号").Trim();
                            yybh = CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "预约单号").Trim();
                            dt.Rows.Add(dr);
                            // The content flags are read straight from checkLastResult and chkEN
                            // for each row, together with the current reportView.
                            Tj_Report_TJ_ZJ report = new Tj_Report_TJ_ZJ(dt, 1, reportView, checkLastResult.Checked, chkEN.Checked);
                            DataSet zyDS = report.CreateTjZjTable();
                            FastReport.Report zyReport = new FastReport.Report();
                           
                            // All three template branches register the same six tables and set the
                            // same two print settings before Load. Only the template number
                            // differs.
                            if (isFengMian)
                            {
                                reportPath = new Bb_rpt_template_lstBF().GetRptUrl(103);
                                reportPath = Application.StartupPath + reportPath;
                                //报表绑定数据源
                                zyReport.RegisterData(zyDS.Tables["Hospital"], "Hospital");
                                zyReport.RegisterData(zyDS.Tables["UserInfo"], "UserInfo");
                                zyReport.RegisterData(zyDS.Tables["Item"], "Item");
                                zyReport.RegisterData(zyDS.Tables["KsType"], "KsType");
                                zyReport.RegisterData(zyDS.Tables["FuJiaBiao"], "FuJiaBiao");
                                zyReport.RegisterData(zyDS.Tables["ksstate"], "ksstate");
                                zyReport.PrintSettings.SavePrinterWithReport = true;
                                zyReport.PrintSettings.ShowDialog = false;
                                zyReport.Load(reportPath);

                            }
                            else
                            {
                                if (chkDoublePrint.Checked)
                                {
                                    //单影印
                                    reportPath = new Bb_rpt_template_lstBF().GetRptUrl(104);
                                    reportPath = Application.StartupPath + reportPath;
                                    //报表绑定数据源
                                    zyReport.RegisterData(zyDS.Tables["Hospital"], "Hospital");
                                    zyReport.RegisterData(zyDS.Tables["UserInfo"], "UserInfo");
                                    zyReport.RegisterData(zyDS.Tables["Item"], "Item");
                                    zyReport.RegisterData(zyDS.Tables["KsType"], "KsType");
                                    zyReport.RegisterData(zyDS.Tables["FuJiaBiao"], "FuJiaBiao");
                                    zyReport.RegisterData(zyDS.Tables["ksstate"], "ksstate");
                                    zyReport.PrintSettings.SavePrinterWithReport = true;
                                    zyReport.PrintSettings.ShowDialog = false;
                                    zyReport.Load(reportPath);
                                }
                                else
                                {
                                    //普通的
                                    reportPath = new Bb_rpt_template_lstBF().GetRptUrl(26);
                                    reportPath = Application.StartupPath + reportPath;
                                    //报表绑定数据源
                                    zyReport.RegisterData(zyDS.Tables["Hospital"], "Hospital");
                                    zyReport.RegisterData(zyDS.Tables["UserInfo"], "UserInfo");
                                    zyReport.RegisterData(zyDS.Tables["Item"], "Item");
                                    zyReport.RegisterData(zyDS.Tables["KsType"], "KsType");
                                    zyReport.RegisterData(zyDS.Tables["FuJiaBiao"], "FuJiaBiao");
                                    zyReport.RegisterData(zyDS.Tables["ksstate"], "ksstate");
                                    zyReport.PrintSettings.SavePrinterWithReport = true;
                                    zyReport.PrintSettings.ShowDialog = false;
                                    zyReport.Load(reportPath);
                                }
                            }

                            zyReport.Prepare();
                           
                            string fileName = filePath + "\\" + Name + "_" + khbh + "_" + yybh;
                            string ext = "";
                            try
                            {

                                if (chkWordOrPDF.Checked)
                                {
                                    ext = ".doc";
                                    FastReport.Export.RichText.RTFExport report2 = new FastReport.Export.RichText.RTFExport();
                                    zyReport.Export(report2, fileName + ext);
                                }
                                else
                                {
                                    ext = ".pdf";
                                    FastReport.Export.Pdf.PDFExport report2 = new FastReport.Export.Pdf.PDFExport();
                                    zyReport.Export(report2, fileName + ext);

                                }
                            }
                            catch (Exception E)
                            {
                                // Unlike the export button, an export error here is reported and
                                // the loop goes on to the next ticked row instead of returning.
                                MessageBox.Show("请检查打印机设置|" + E.ToString());
                            }
                            finally
                            {
                                zyReport.Dispose();
                            }
                            strRows++;
                        }
                    }
                }
            }
            finally
            {
                FrmWaiting.CloseTip();
            }

            // Zero processed rows gives the "not yet examined" message. Any other count is
            // reported as the number of records exported.
            if (strRows == 0)
            {
                MessageBox.Show("所选行还未体检，不能打印!", "信息提示!");
            }
            else
                MessageBox.Show("已经成功导入" + strRows + "个记录！", "提醒");
        }



        /// <summary>
        /// Replaces the grid's source with an empty copy of its schema and empties grdtable.
        /// Returns early when no table is bound. The next scan then finds no rows and rebuilds the
        /// table through the empty-grid branch.
        /// </summary>
        private void 删除所有信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dtTmp = (DataTable)gridControl1.DataSource;
            if (dtTmp == null) return;
            gridControl1.DataSource = dtTmp.Clone();
            grdtable.Clear();
        }

        /// <summary>
        /// Deletes the selected rows, walking from the last selected handle back to the first, so
        /// removing one row does not shift the handles still to be deleted. BeginDataUpdate and
        /// EndDataUpdate wrap the deletions. Any exception is reported with the "no row selected"
        /// message.
        /// </summary>
        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int[] selectedRow = gridView1.GetSelectedRows();
                gridView1.BeginDataUpdate();
                for (int i = selectedRow.Length - 1; i >= 0; i--)
                {
                    int row = selectedRow[i];
                    gridView1.DeleteRow(row);
                }
                gridView1.EndDataUpdate();
            }
            catch
            {
                MessageBox.Show("尚未选中行！");
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // Passes 预览, the one value that makes PerViewOrPrintReport call Show instead of Print.
            PerViewOrPrintReport("预览");
        }
        /// <summary>
        /// 预览或打印检人员客户总检打印报表
        /// </summary>
        /// <param name="strOption"></param>
        private void PerViewOrPrintReport(string strOption)
        {
            // Builds one report per ticked, examined row, in grid order. It runs these checks
            // first: the LimitBF check, cheReportPrints ticked, a non-empty printer name, and
            // IsContiuePrint(55). An exception not handled inside the loop is shown by the outer
            // catch and stops the remaining rows, and printCount is reset to 0 on every exit.
            try
            {
                string err = "";
                bool isCheckok = false;
                isCheckok = new LimitBF().Check(ref err);
                if (isCheckok)
                {
                    if (err.Trim() != "")
                    {
                        MessageBox.Show(err, "系统提示isCheckok！!");
                    }
                }
                else
                {
                    MessageBox.Show(err, "系统提示！!");
                    return;
                }
                if (!cheReportPrints.Checked)
                {
                    MessageBox.Show("请勾选报表打印机", "系统提示！!");
                    return;
                }

                if (comReportPrints.Text.Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择报表打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (!IsContiuePrint(55))
                {
                    return;
                }

                DataTable dt = new DataTable();
                dt.Columns.Add("cid", typeof(string));
                dt.Columns.Add("regid", typeof(string));
                dt.Columns.Add("reportType", typeof(string));
                DataRow dr = null;
                DataTable returnTable;
                Tj_ClientCheckBF clientBF = new Tj_ClientCheckBF();
                DataTable dt2;
                int count = 0;//判定出有未体检的科室
                string strTip = "";//未体检，未保存。的科室

                //登记数据判断
                bool clientIsCheck = new CheckUpBF.Query_sys_para_lstBF().GET_BaoB_PrintTiShiWJKS();

                #region 常规数据
                string strAllreg = "";
                string reportPath = "";

                // strAllreg, returnTable, dt2, count and dt's rows are reset at the start of each
                // ticked row. This keeps one client's checks and report data from carrying over to
                // the next.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "FLAG").Trim() == "True")
                    {
                        strAllreg = string.Empty;
                        returnTable = null;
                        dt2 = null;
                        count = 0;
                        if (dt != null)
                        {
                            dt.Rows.Clear();
                        }
                        string strM = CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "体检状态").Trim();
                        if (strM != "登记" && strM != "预约" && strM != "预约并确定" && strM != "已预约未确定" && strM != "未检")
                        {
                            dr = dt.NewRow();
                            dr["cid"] = CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "客户ID").Trim();
                            dr["regid"] = CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "登记ID").Trim();
                            dr["reportType"] = reportView;

                            // regid and cid are parsed with int.Parse. A non-numeric cell throws,
                            // and the outer catch reports it, ending the whole run.
                            int regid = int.Parse(dr["regid"].ToString());
                            int cid = int.Parse(dr["cid"].ToString());
                            #region 未检科室提示 未保存
                            if (clientIsCheck)
                            {
                                // Because strAllreg is reset per row, it holds only this client's
                                // id followed by a comma, for example 1203,. It is passed through
                                // cutTail before NotCheckKsAndItem.
                                strAllreg = strAllreg + dr["regid"].ToString() + ",";
                                returnTable = clientBF.GetKHYJWJKs(Convert.ToInt32(dr["regid"].ToString()));
                                dt2 = returnTable.Clone();
                                count = 0;//返回未检的条数
                                //纯体检提示
                                for (int j = 0; j < returnTable.Rows.Count; j++)
                                {
                                    // Uses the same three unfinished states as the barcode prompt:
                                    // 未检完, 未检 and 待录入. Matching rows are copied as strings into
                                    // dt2.
                                    if (returnTable.Rows[j]["体检状态"].ToString() == "未检完" || returnTable.Rows[j]["体检状态"].ToString() == "未检" || returnTable.Rows[j]["体检状态"].ToString() == "待录入")
                                    {
                                        DataRow rowsdr = dt2.NewRow();
                                        for (int k = 0; k < returnTable.Columns.Count; k++)
                                        {
                                            rowsdr[k] = returnTable.Rows[j][k].ToString();
                                        }
                                        dt2.Rows.Add(rowsdr);
                                        count++;
                                    }
                                }
                                if (count > 0)
                                {
                                    // strTip gains one line per warned client: booking number,
                                    // name, group, sex and age. Then comes the first column of
                                    // each unfinished department row, each followed by a comma,
                                    // and the line ends with a semicolon.
                                    strTip = strTip + "\r\n预约单号：" + GridClass.DeGetRowCellValue(gridView1, i, "预约单号").Trim() + " 姓名：" + GridClass.DeGetRowCellValue(gridView1, i, "姓名").Trim() + " 团体名称：" + GridClass.DeGetRowCellValue(gridView1, i, "团体名称").Trim() + " 性别：" + GridClass.DeGetRowCellValue(gridView1, i, "性别").Trim() + " 登记时年龄：" + GridClass.DeGetRowCellValue(gridView1, i, "登记时年龄").Trim() + ",有未体检或未体检完的科室，如下：";
                                    dt2.Columns.Remove("位置");
                                    for (int j = 0; j < dt2.Rows.Count; j++)
                                    {
                                        strTip = strTip + dt2.Rows[j][0].ToString().Trim() + ",";
                                    }
                                    strTip += ";\r\n";
                                }

                                // The test uses this client's own count of unfinished departments,
                                // so only a client with a warning opens the dialog.
                                if (clientIsCheck && count > 0)
                                {
                                    strAllreg = new Common.Tools().cutTail(strAllreg);
                                    DataTable tblkssum = clientBF.NotCheckKsAndItem(strAllreg);

                                    FrmMessageBox child = new FrmMessageBox(tblkssum, this);

                                    child.Go = "继续预览";
                                    child.Stop = "取消预览";
                                    child.Lablestr = "想继续打印请点击“继续预览”按钮";
                                    child.ShowDialog();
                                    // isTishi is read after the modal dialog closes. If it is
                                    // false, this client is skipped and the loop moves to the next
                                    // ticked row. If it is true, it is reset to false and the
                                    // report goes ahead.
                                    if (!isTishi)
                                    {
                                        continue;
                                    }
                                    isTishi = false;
                                }
                            }
                            #endregion


                            // The client row is added to dt only after the prompt, so a skipped
                            // client never reaches the report builder.
                            dt.Rows.Add(dr);
                            bool isLastResult = checkLastResult.Checked;
                            bool isEN = chkEN.Checked;
                            bool isBuJian = chkBuJian.Checked;

                            Tj_Report_TJ_ZJ report = new Tj_Report_TJ_ZJ(dt, 1, reportView, isLastResult, isEN, isBuJian);
                            DataSet zyDS = report.CreateTjZjTable();
                            // The data viewer opens for the first report built while cheReportShow
                            // is ticked. The box is then unticked, so later rows in the same run
                            // do not open more viewers.
                            if (cheReportShow.Checked)
                            {
                                FrmReportDTShow childFrm = new FrmReportDTShow(zyDS);
                                childFrm.Show();
                                cheReportShow.Checked = false;
                            }
                           
                            FastReport.Report zyReport = new FastReport.Report();

                            // The 行业类型ID value is mapped to a key, and the lower-cased key picks
                            // the template. An empty key follows the cover-or-ordinary rule. Each
                            // listed key has its own template number. Any other key falls back to
                            // the ordinary one. chkDoublePrint plays no part on this path.
                            string tjlxID = CommonAccess.GridClass.DeGetRowCellValue(gridView1, i, "行业类型ID").Trim();
                            string key = new Tj_trade_typeBF().GetKeyById(Convert.ToInt32(tjlxID));
                            switch (key.ToLower())
                            {
                                case "":
                                    if (isFengMian)
                                    {
                                        reportPath = new Bb_rpt_template_lstBF().GetRptUrl(103);
                                        break;
                                    }
                                    else
                                    {
                                        reportPath = new Bb_rpt_template_lstBF().GetRptUrl(26);
                                        break;
                                    }
                                case "rz":
                                    reportPath = new Bb_rpt_template_lstBF().GetRptUrl(200);
                                    break;
                                case "zyb":
                                    reportPath = new Bb_rpt_template_lstBF().GetRptUrl(201);
                                    break;
                                case "jkz":
                                    reportPath = new Bb_rpt_template_lstBF().GetRptUrl(202);
                                    break;
                                case "zbtj":
                                    reportPath = new Bb_rpt_template_lstBF().GetRptUrl(203);
                                    break;
                                case "gz":
                                    reportPath = new Bb_rpt_template_lstBF().GetRptUrl(182);
                                    break;
                                default:
                                    reportPath = new Bb_rpt_template_lstBF().GetRptUrl(26);
                                    break;
                            }

                            // Application.StartupPath is prefixed once, after the switch, to
                            // whichever template path was chosen.
                            reportPath = Application.StartupPath + reportPath;
                                //报表绑定数据源
                                zyReport.RegisterData(zyDS.Tables["Hospital"], "Hospital");
                                zyReport.RegisterData(zyDS.Tables["UserInfo"], "UserInfo");
                                zyReport.RegisterData(zyDS.Tables["Item"], "Item");
                                zyReport.RegisterData(zyDS.Tables["KsType"], "KsType");
                                zyReport.RegisterData(zyDS.Tables["FuJiaBiao"], "FuJiaBiao");
                                zyReport.RegisterData(zyDS.Tables["ksstate"], "ksstate");//未检结论独立出来，数据在后台进行计算并且返回

                                //职业病体检报告
                                Kh_client_zybBF zybbf = new Kh_client_zybBF();
                                // When IsZYB is true for this registration, three more tables from
                                // GetZYBPrintData are registered. The template path is also
                                // replaced with the fixed tjbg_zyb.frx in the program's Report
                                // folder, overriding the switch's choice.
                                if (zybbf.IsZYB(regid))
                                {
                                    Kh_client_zybBF zybbf2 = new Kh_client_zybBF();
                                    DataSet zybDS = zybbf2.GetZYBPrintData(cid, regid, zyDS.Tables["UserInfo"]);
                                    reportPath = Application.StartupPath + "\\Report\\tjbg_zyb.frx";
                                    zyReport.RegisterData(zybDS.Tables["zyb"], "zyb");
                                    zyReport.RegisterData(zybDS.Tables["zyb_zys"], "zyb_zys");
                                    zyReport.RegisterData(zybDS.Tables["zyb_zz"], "zyb_zz");
                                }
                            zyReport.PrintSettings.SavePrinterWithReport = true;
                            zyReport.PrintSettings.ShowDialog = false;
                            zyReport.Load(reportPath);
                            // The printer is assigned after Load, so the name chosen in
                            // comReportPrints is the last value written before Show or Print.
                            zyReport.PrintSettings.Printer = comReportPrints.Text.Trim();

                            try
                            {
                                // Any option other than 预览 prints directly to the chosen printer
                                // without a dialog.
                                if (strOption == "预览")
                                {
                                    zyReport.Show();
                                }
                                else
                                {
                                    zyReport.Print();
                                }
                            }
                            catch (Exception E)
                            {
                                // A show or print failure resets printCount, reports the error and
                                // returns, skipping the remaining rows. The inner finally disposes
                                // the report, and the outer finally resets printCount again.
                                printCount = 0;
                                MessageBox.Show("请检查打印机设置|" + E.ToString());
                                return;
                            }
                            finally
                            {
                                zyReport.Dispose();
                            }
                        }
                    }
                }
                #endregion
            }
           
            catch (Exception E)
            {
                MessageBox.Show(E.ToString(), "系统提示！");
            }
            finally
            {
                printCount = 0;
            }
        }

        /// <summary>
        /// 报表内容变更,关系到产出报表的模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the selector caption to the content code reportView and the cover flag
            // isFengMian, which the export and print paths read. 单独打印封面 shares code 6 with 体检+主检
            // and differs only in setting isFengMian to true. An unmatched caption sets reportView
            // to 1 but leaves isFengMian unchanged, so an earlier cover choice stays in force.
            switch (comboBox2.Text)
            {
                case "体检+主检+Pacs报告":
                    reportView = 1;
                    isFengMian = false;
                    break;
                case "体检+主检":
                    reportView = 6;
                    isFengMian = false;
                    break;
                case "体检":
                    reportView = 3;
                    isFengMian = false;
                    break;
                case "主检":
                    reportView = 2;
                    isFengMian = false;
                    break;
                case "体检+Pacs报告":
                    reportView = 5;
                    isFengMian = false;
                    break;
                case "主检+Pacs报告":
                    reportView = 4;
                    isFengMian = false;
                    break;
                case "Pacs报告":
                    reportView = 7;
                    isFengMian = false;
                    break;
                case "单独打印封面":
                    reportView = 6;
                    isFengMian = true;
                    break;
                default:
                    reportView = 1;
                    break;
            }
        }
    }
}
