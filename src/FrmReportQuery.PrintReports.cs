/*
 * Prints health-check reports and labels for the records ticked in gridView1, and stores printer
 * and selection choices. btnPrint_Click first checks LimitBF and collects the eligible ticked
 * rows. It then warns about records already printed and, when a system parameter asks for it,
 * about unfinished departments. After that it builds a one-row dataset per record and sends a
 * FastReport report and/or name labels to the printers chosen in comReportPrints and comLabPrints.
 * PrintLableNanme prints one label using GetEnglishShow and records a time entry. The printCount
 * field guards against re-entry, and isTishi carries the answer from FrmMessageBox back into the
 * print run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using DevExpress.XtraEditors;
using CommonAccess;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using LogHelper;

namespace CheckUpManager5
{
    public partial class FrmReportQuery : System.Windows.Forms.Form
    {
        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {

            // printCount works as a re-entry guard: any value above zero means a run is already in
            // progress, so this click only logs and leaves. Each early return below resets it to 0
            // so the button works again.
            if (printCount > 0)
            {

                LogHelper.LogerHelper.DebugLog("打印界面，PrintCount:" + printCount);
                return;
            }
            // The counter is raised before any slow work, so a second click while dialogs or
            // printing are pending hits the guard above.
            printCount = printCount + 1;


            // Declared outside the per-record loop, so its value carries over from one record to
            // the next when a later switch matches no case.
            string reportTempletURL = "";

            
            LogHelper.LogerHelper.DebugLog("打印界面，第472行,打印开始");
            try
            {
                ////查询 then 认证
                string returnMessage = "";
                bool r = false;
                // Check returns the verdict and fills returnMessage through ref. When the verdict
                // is true but a message is present, the message is shown and printing goes on.
                // When the verdict is false, the run stops.
                r = new LimitBF().Check(ref returnMessage);
                if (r == true)
                {
                    if (returnMessage.Trim() != "")
                    {
                        printCount = 0;
                        MessageBox.Show(returnMessage, "系统提示！!");

                    }
                }
                else
                {
                    printCount = 0;
                    System.Windows.Forms.MessageBox.Show(returnMessage, "系统提示！!");
                    return;
                }


                #region 获取选择的客户登记组合
                // Holds one row per ticked record whose state allows printing. The print loop
                // later copies each row into its own single-row table.
                System.Data.DataTable dtCheck = new System.Data.DataTable();
                dtCheck.Columns.Add("cid", typeof(string));
                dtCheck.Columns.Add("regid", typeof(string));
                dtCheck.Columns.Add("reportType", typeof(string));
                dtCheck.Columns.Add("trade_type_id", typeof(string));
                DataRow dr = null;

                #endregion

                #region 校验是否已打印过
                //是否已打印过的提示
                DataTable dtMsgTable;
                CheckUpBF.Tj_ClientCheckBF tcBF = new CheckUpBF.Tj_ClientCheckBF();
                DataTable dtKS;

                string msg = "";
                // The parameter read here decides whether every eligible record is also checked
                // for departments still marked unfinished, and whether regIds is built for the
                // dialog further down.
                bool isQiangZhiJieChuWeiTiJian = new CheckUpBF.Query_sys_para_lstBF().GET_BaoB_PrintTiShiWJKS();
                string regIds = "";
                // Collects the "预约单号" values of ticked rows for which IsPrinted(regId, 55) is
                // true. These values feed the "print again?" question.
                List<string> damaLoad = new List<string>();//已经下载的打印过的体检号
                CheckUpBF.QianTaiBF YDBF = new CheckUpBF.QianTaiBF();

                // This first pass looks at every ticked row whatever its state. A row later
                // skipped for its state can still appear in the already-printed list.
                for (int k = 0; k < gridView1.DataRowCount; k++)
                {
                    // The check-box value is compared in its string form, so only a cell whose
                    // text is exactly "True" counts as ticked.
                    if (GridClass.DeGetRowCellValue(gridView1, k, "FLAG").Trim() == "True")
                    {
                        // Convert.ToInt32 throws on an empty or non-numeric "登记ID". That exception
                        // lands in the outer catch, which resets printCount and shows the error.
                        int regId = Convert.ToInt32(GridClass.DeGetRowCellValue(gridView1, k, "登记ID").Trim());
                        string YDBH = GridClass.DeGetRowCellValue(gridView1, k, "预约单号").Trim();
                        if (YDBF.IsPrinted(regId, 55))
                        {
                            damaLoad.Add(YDBH);
                        }
                        
                    }
                }


                #region 选中的数据

                // The second pass builds dtCheck and, when the parameter is on, the
                // unfinished-department text.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (GridClass.DeGetRowCellValue(gridView1, i, "FLAG").Trim() == "True")
                    {
                        // Rows whose "体检状态" equals one of the five values tested below are skipped
                        // without any message. If every ticked row is skipped this way, the
                        // empty-table message further down is shown.
                        string strState = GridClass.DeGetRowCellValue(gridView1, i, "体检状态").Trim();
                        //已体检科室不予校验时只允许打印已体检完成的客户
                        if (strState != "登记" && strState != "预约" && strState != "预约并确定" && strState != "已预约未确定" && strState!="未检")
                        {

                            dr = dtCheck.NewRow();
                            dr["cid"] = GridClass.DeGetRowCellValue(gridView1, i, "客户ID").Trim(); ;
                            dr["regid"] = GridClass.DeGetRowCellValue(gridView1, i, "登记ID").Trim(); ;
                            // reportView is a form field, so every row carries the same report
                            // type.
                            dr["reportType"] = reportView;
                            dr["trade_type_id"] = GridClass.DeGetRowCellValue(gridView1, i, "行业类型ID").Trim();
                            
                            if (isQiangZhiJieChuWeiTiJian)
                            {
                                // Builds a comma-terminated list such as "12,15," for two records
                                // with ids 12 and 15. The list is passed through cutTail before
                                // NotCheckKsAndItem receives it.
                                regIds = regIds + dr["regid"].ToString() + ",";

                                // Returns the department rows for this record; each row has a
                                // "体检状态" column that is tested below.
                                dtMsgTable = tcBF.GetKHYJWJKs(Convert.ToInt32(dr["regid"].ToString()));

                                // Clone copies only the columns, so dtKS starts empty and receives
                                // just the rows that match the test.
                                dtKS = dtMsgTable.Clone();

                                int nums = 0;
                                for (int dr1 = 0; dr1 < dtMsgTable.Rows.Count; dr1++)
                                {
                                    // Three state texts count as not finished; any other value in
                                    // "体检状态" is ignored.
                                    if (dtMsgTable.Rows[dr1]["体检状态"].ToString() == "未检完" || dtMsgTable.Rows[dr1]["体检状态"].ToString() == "未检" || dtMsgTable.Rows[dr1]["体检状态"].ToString() == "待录入")
                                    {
                                        DataRow drTable = dtKS.NewRow();
                                        for (int dd = 0; dd < dtMsgTable.Columns.Count; dd++)
                                        {
                                            // Every cell is copied as its string form into the
                                            // matching column position of dtKS.
                                            drTable[dd] = dtMsgTable.Rows[dr1][dd].ToString();
                                        }
                                        dtKS.Rows.Add(drTable);
                                        nums++;
                                    }

                                }

                                // Only when at least one department matched does this record add a
                                // line to msg. Later code only checks whether msg is empty to
                                // decide if the dialog appears.
                                if (nums > 0)
                                {
                                    msg = msg + "\r\n预约单号：" + GridClass.DeGetRowCellValue(gridView1, i, "预约单号").Trim() + " 姓名：" + GridClass.DeGetRowCellValue(gridView1, i, "姓名").Trim() + " 团体名称：" + GridClass.DeGetRowCellValue(gridView1, i, "团体名称").Trim() + " 性别：" + GridClass.DeGetRowCellValue(gridView1, i, "性别").Trim() + " 登记时年龄：" + GridClass.DeGetRowCellValue(gridView1, i, "登记时年龄").Trim() + ",有未体检或未体检完的科室，如下：";
                                    // DataColumnCollection.Remove throws if the table has no "位置"
                                    // column. That exception ends the whole run through the outer
                                    // catch.
                                    dtKS.Columns.Remove("位置");
                                    for (int k = 0; k < dtKS.Rows.Count; k++)
                                    {
                                        // Appends the first column of each remaining row,
                                        // comma-separated. For two matched departments A and B the
                                        // text becomes "A,B,;".
                                        msg = msg + dtKS.Rows[k][0].ToString().Trim() + ",";
                                    }
                                    msg = msg + ";\r\n";

                                }
                            }
                            // The row is added whether or not unfinished departments were found.
                            // Whether those records print is decided by the dialog below, not
                            // here.
                            dtCheck.Rows.Add(dr);

                        }

                    }
                }
                #endregion
                LogHelper.LogerHelper.DebugLog("打印界面，第578行");
                // Reached when nothing is ticked, or when every ticked row had an excluded state.
                if (dtCheck.Rows.Count == 0)
                {
                    printCount = 0;
                    MessageBox.Show("请勾选需要打印的记录后再操作!", "信息提示!");
                    return;
                }
                //如果有已打印过的临时表格，弹出提示窗口
                if (damaLoad.Count > 0)
                {
                    // Joins the already-printed numbers one per line for the question box.
                    string msg1 = string.Empty;
                    for (int k = 0; k < damaLoad.Count; k++)
                    {
                        msg1 += damaLoad[k];
                        msg1 += "\r\n";

                    }

                    // Strips the final "\r\n". For ["A","B"] the text "A\r\nB\r\n" becomes
                    // "A\r\nB". This is safe because the list holds at least one entry here.
                    msg1 = msg1.Remove(msg1.Length - 2);


                    // Answering No ends the run. Answering Yes prints all eligible records,
                    // including the already-printed ones.
                    DialogResult dig = MessageBox.Show("以下体检号已经打印过，是否继续打印？\r\n" + msg1,"提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dig == DialogResult.No)
                    {
                        printCount = 0;
                        return;
                    }
                }

                #region 弹出提示窗口
                // The dialog appears only if the parameter is on and at least one record produced
                // text in msg.
                if (isQiangZhiJieChuWeiTiJian)
                {
                    if (msg.Trim() != "")
                    {
                        regIds = new Common.Tools().cutTail(regIds);
                        DataTable dt = tcBF.NotCheckKsAndItem(regIds);
                        // FrmMessageBox receives the table from NotCheckKsAndItem and this form,
                        // and is shown modally, so the code waits for it to close before reading
                        // isTishi.
                        FrmMessageBox fb = new FrmMessageBox(dt, this);
                        fb.ShowDialog();
                        // When isTishi is false after the dialog, the run stops. When it is true,
                        // it is set back to false so the next run starts from false again.
                        if (isTishi == false)
                        {
                            printCount = 0;

                            return;
                        }
                        isTishi = false;
                    }
                }
                #endregion

                #endregion


                // Hold the current record's ids; the IsZYB check and GetZYBPrintData below use
                // them.
                int iReg_id = 0;
                int iCid = 0;

                // Each record is built and printed as its own job, one after another. A return
                // inside this loop leaves the records that are already done as they are and skips
                // the rest.
                for (int j = 0; j < dtCheck.Rows.Count; j++)
                {
                    iReg_id = Convert.ToInt32(dtCheck.Rows[j]["regid"]);
                    iCid = Convert.ToInt32(dtCheck.Rows[j]["cid"]);
                    System.Data.DataTable tempTable;
                    // Clone gives the same columns with no rows. The single copied row means the
                    // report builders see exactly one record, and the inner loops over tempTable
                    // run once.
                    tempTable = dtCheck.Clone();
                    DataRow tempDR;
                    tempDR = tempTable.NewRow();
                    for (int k = 0; k < tempTable.Columns.Count; k++)
                    {
                        tempDR[k] = dtCheck.Rows[j][k];
                    }
                    tempTable.Rows.Add(tempDR);

                    System.Data.DataSet printDS;


                    // isUseZyb selects the builder. Only the non-ZYB builder receives the English,
                    // BuJian and double-print check-box values; both receive reportView and the
                    // last-result option.
                    if (!isUseZyb)
                    {
                        CheckUpBF.Tj_Report_TJ_ZJ tj_Report_TJ_ZJ = new CheckUpBF.Tj_Report_TJ_ZJ(tempTable, 1, reportView, checkLastResult.Checked, chkEN.Checked, chkBuJian.Checked, chkDoublePrint.Checked);
                        printDS = tj_Report_TJ_ZJ.CreateTjZjTable();
                        LogHelper.LogerHelper.DebugLog("打印界面，第620行");
                    }
                    else
                    {
                        CheckUpBF.Tj_Report_TJ_ZJ_ZYB zyb = new CheckUpBF.Tj_Report_TJ_ZJ_ZYB(tempTable, 1, reportView, checkLastResult.Checked);
                        printDS = zyb.CreateTjZjTable();
                        LogHelper.LogerHelper.DebugLog("打印界面，第627行");
                    }

                    //根据不同行业类型打印不同的报表
                    string type = new Tj_trade_typeBF().GetKeyById(Convert.ToInt32(dtCheck.Rows[j]["trade_type_id"]));
                    // Lower-casing makes the trade-type key match the lowercase case labels in the
                    // template switches below.
                    type = type.ToLower();

                    #region 打印体检报告
                    // With chkPrint unchecked, nothing is printed for the record, but the loop
                    // still runs and the export step after it can still run.
                    if (chkPrint.Checked)
                    {
                        // The first branch prints the report and then labels. The next two
                        // branches print only the report or only the labels.
                        if (cheReportPrints.Checked && cheLabPrints.Checked)
                        {
                            // The combo text does not change during the loop, so a missing printer
                            // stops the run on the first record, before any state is written.
                            if (comReportPrints.Text.Trim() == "")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("请选择报表打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                printCount = 0;
                                return;

                            }
                            if (comLabPrints.Text.Trim() == "")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("请选择标签打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                printCount = 0;
                                return;

                            }

                            CheckUpBF.VALMEVIK.ReportPrintBF reportPringBF = new CheckUpBF.VALMEVIK.ReportPrintBF();

                            for (int k = 0; k < tempTable.Rows.Count; k++)
                            {
                                int regId = Convert.ToInt32(tempTable.Rows[k]["regid"].ToString());
                                // The print state and the time entry are written before the report
                                // is printed, so they stay in place even if rpt.Print throws
                                // later.
                                reportPringBF.UpdateUser_PrintState(regId, 2, jb_work.Worker_id);//更新打印状态

                                //插入打印时间
                                Tj_Dining dining = new Tj_Dining();
                                Tj_reg_timeBE time = new Tj_reg_timeBE();
                                // This is the same state id 55 that the earlier IsPrinted call
                                // asks about.
                                time.Check_state_id = 55;
                                time.Create_by = jb_work.Worker_id;
                                time.Reg_id = regId;
                                string timeMsg = "打印时间";
                                dining.Insert(time, ref timeMsg, jb_work.Worker_id);
                            }
                            LogHelper.LogerHelper.DebugLog("打印界面，第678行");
                            // A new report object is created for each record and disposed in the
                            // finally block below.
                            FastReport.Report rpt = new FastReport.Report();//
                            //是否封面 
                            if (isFengMian == true)
                            {
                                // With isFengMian set, template 103 is used whatever the trade
                                // type or the double-print option.
                                reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(103);
                                // Plain string concatenation; no path separator is inserted
                                // between StartupPath and the stored value.
                                reportTempletURL = Application.StartupPath + reportTempletURL;

                                // The names passed here must match the data source names used
                                // inside the template, or its bands find no data.
                                rpt.RegisterData(printDS.Tables["Hospital"], "Hospital");//医院信息
                                rpt.RegisterData(printDS.Tables["UserInfo"], "UserInfo");
                                rpt.RegisterData(printDS.Tables["Item"], "Item");
                                rpt.RegisterData(printDS.Tables["KsType"], "KsType");
                                rpt.RegisterData(printDS.Tables["FuJiaBiao"], "FuJiaBiao");
                                rpt.RegisterData(printDS.Tables["ksstate"], "ksstate");
                                rpt.Load(reportTempletURL);

                            }
                            else
                            {
                                //是否双面
                                LogHelper.LogerHelper.DebugLog("打印界面，第703行");
                                // The double-print choice changes only the template for an empty
                                // trade type: 104 here against 26 for single-sided. For example,
                                // "rz" maps to 200 and "gz" to 182 in both cases.
                                if (chkDoublePrint.Checked)
                                {
                                    // Any value not listed hits default and keeps reportTempletURL
                                    // unchanged: empty on the first record, or the previous
                                    // record's template on later ones.
                                    switch (type.ToLower())
                                    {
                                        case "":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(104);
                                            break;
                                        case "rz":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(200);
                                            break;
                                        case "zyb":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(201);
                                            break;
                                        case "jkz":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(202);
                                            break;
                                        case "zbtj":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(203);
                                            break;
                                        case "gz":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(182);
                                            break;
                                        default:
                                            break;

                                    }

                                    // The same data tables are registered for every template
                                    // choice, so a template picks what it needs from these names.
                                    reportTempletURL = Application.StartupPath + reportTempletURL;

                                    rpt.RegisterData(printDS.Tables["Hospital"], "Hospital");//医院信息
                                    rpt.RegisterData(printDS.Tables["UserInfo"], "UserInfo");
                                    rpt.RegisterData(printDS.Tables["Item"], "Item");
                                    rpt.RegisterData(printDS.Tables["KsType"], "KsType");
                                    rpt.RegisterData(printDS.Tables["FuJiaBiao"], "FuJiaBiao");
                                    rpt.RegisterData(printDS.Tables["ksstate"], "ksstate");
                                    rpt.Load(reportTempletURL);
                                    LogHelper.LogerHelper.DebugLog("打印界面，第719行");
                                }
                                else
                                {
                                    LogHelper.LogerHelper.DebugLog("打印界面，第734行");
                                    switch (type.ToLower())
                                    {
                                        case "":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(26);
                                            break;
                                        case "rz":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(200);
                                            break;
                                        case "zyb":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(201);
                                            break;
                                        case "jkz":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(202);
                                            break;
                                        case "zbtj":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(203);
                                            break;
                                        case "gz":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(182);
                                            break;
                                        default:
                                            break;

                                    }

                                    reportTempletURL = Application.StartupPath + reportTempletURL;

                                    rpt.RegisterData(printDS.Tables["Hospital"], "Hospital");//医院信息
                                    rpt.RegisterData(printDS.Tables["UserInfo"], "UserInfo");
                                    rpt.RegisterData(printDS.Tables["Item"], "Item");
                                    rpt.RegisterData(printDS.Tables["KsType"], "KsType");
                                    rpt.RegisterData(printDS.Tables["FuJiaBiao"], "FuJiaBiao");
                                    rpt.RegisterData(printDS.Tables["ksstate"], "ksstate");
                                    rpt.Load(reportTempletURL);
                                    LogHelper.LogerHelper.DebugLog("打印界面，第747行");
                                }
                            }

                            // For records that IsZYB reports, three extra tables from
                            // GetZYBPrintData are registered next to the general ones.
                            // GetZYBPrintData also receives the "UserInfo" table built above.
                            if (new CheckUpBF.Kh_client_zybBF().IsZYB(iReg_id))
                            {
                                //打印类型的模板
                                CheckUpBF.Kh_client_zybBF zybBF = new CheckUpBF.Kh_client_zybBF();
                                DataSet zybDS = zybBF.GetZYBPrintData(iCid, iReg_id, printDS.Tables["UserInfo"]);
                                rpt.RegisterData(zybDS.Tables["zyb"], "zyb");
                                rpt.RegisterData(zybDS.Tables["zyb_zys"], "zyb_zys");
                                rpt.RegisterData(zybDS.Tables["zyb_zz"], "zyb_zz");
                            }

                            // Prepare runs after the template is loaded and every table is
                            // registered, so the extra ZYB tables are part of the prepared report.
                            rpt.Prepare();
                            #region 报表打印里面的参数设定
                            // Printing goes straight to the printer named in comReportPrints, with
                            // no dialog.
                            rpt.PrintSettings.ShowDialog = false;
                            rpt.PrintSettings.Printer = comReportPrints.Text.Trim();
                            rpt.PrintSettings.SavePrinterWithReport = true;
                            #endregion
                            // A print failure shows the exception, resets printCount and ends the
                            // run. The finally block still disposes the report, and later records
                            // are not printed.
                            try
                            {
                                rpt.Print();
                                LogHelper.LogerHelper.DebugLog("打印界面，第795行");
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show("请检查打印机设置|" + ex.ToString());
                                printCount = 0;
                                return;
                            }
                            finally
                            {

                                rpt.Dispose();
                            }

                            //打印标签
                            for (int k = 0; k < tempTable.Rows.Count; k++)
                            {
                                string regid = tempTable.Rows[k]["regid"].ToString();
                                string cid = tempTable.Rows[k]["cid"].ToString();
                                PrintLableNanme(cid, regid);
                            }
                        }
                        //单打报表
                        else if (cheReportPrints.Checked)
                        {
                            // The report-only path writes the same print state and time entry as
                            // the combined path. It also marks the matching grid row as printed.
                            LogHelper.LogerHelper.DebugLog("打印界面，第915行");
                            if (comReportPrints.Text.Trim() == "")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("请选择报表打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                printCount = 0;
                                return;
                            }

                            CheckUpBF.VALMEVIK.ReportPrintBF reportPringBF = new CheckUpBF.VALMEVIK.ReportPrintBF();

                            for (int k = 0; k < tempTable.Rows.Count; k++)
                            {
                                int regId = Convert.ToInt32(tempTable.Rows[k]["regid"].ToString());
                                reportPringBF.UpdateUser_PrintState(regId, 2, jb_work.Worker_id);//更新打印状态

                                //插入打印时间
                                Tj_Dining dining = new Tj_Dining();
                                Tj_reg_timeBE time = new Tj_reg_timeBE();
                                time.Check_state_id = 55;
                                time.Create_by = jb_work.Worker_id;
                                time.Reg_id = regId;
                                string timeMsg = "打印时间";
                                dining.Insert(time, ref timeMsg, jb_work.Worker_id);
                                
                                // The grid's DataSource is cast to DataTable, so this path needs
                                // the grid to be bound to a DataTable.
                                System.Data.DataTable ss = (System.Data.DataTable)gridControl1.DataSource;
                                for (int t = 0; t < ss.Rows.Count; t++)
                                {
                                    // Rows are matched on the text of "登记ID". The loop stops at
                                    // the first match, so only one grid row per record is updated.
                                    if (ss.Rows[t]["登记ID"].ToString().Trim() == regId.ToString())
                                    {
                                        // AcceptChanges right after the edit leaves the grid table
                                        // with no pending changes for these two columns.
                                        ss.Rows[t]["打印时间"] =  System.DateTime.Now.ToString();
                                        ss.Rows[t]["打印状态"] = "已打印";
                                        ((System.Data.DataTable)gridControl1.DataSource).AcceptChanges();
                                        break;
                                    }
                                }
                            }

                           


                            LogHelper.LogerHelper.DebugLog("打印界面，第939行");
                            #region 报表选择
                            // Template selection mirrors the combined path: 103 for isFengMian,
                            // otherwise a trade-type switch whose empty-type id depends on
                            // chkDoublePrint.
                            if (isFengMian == true)
                            {
                                reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(103);
                                reportTempletURL = Application.StartupPath + reportTempletURL;
                                if (reportTempletURL == null || reportTempletURL == "")
                                {
                                    MessageBox.Show("请指定报表模板!", "提示");
                                    printCount = 0;
                                    return;
                                }
                            }
                            else
                            {
                                if (chkDoublePrint.Checked)
                                {
                                    switch (type.ToLower())
                                    {
                                        case "":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(104);
                                            break;
                                        case "rz":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(200);
                                            break;
                                        case "zyb":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(201);
                                            break;
                                        case "jkz":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(202);
                                            break;
                                        case "zbtj":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(203);
                                            break;
                                        case "gz":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(182);
                                            break;
                                        default:
                                            break;
                                    }

                                    reportTempletURL = Application.StartupPath + reportTempletURL;
                                    if (reportTempletURL == null || reportTempletURL == "")
                                    {
                                        MessageBox.Show("请指定报表模板!", "提示");
                                        printCount = 0;
                                        return;
                                    }
                                }
                                else
                                {
                                    // type is already lowercase from the assignment above, so this
                                    // switch matches the same keys as the other switches.
                                    switch (type)
                                    {
                                        case "":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(26);
                                            break;
                                        case "rz":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(200);
                                            break;
                                        case "zyb":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(201);
                                            break;
                                        case "jkz":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(202);
                                            break;
                                        case "zbtj":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(203);
                                            break;
                                        case "gz":
                                            reportTempletURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(182);
                                            break;
                                        default:
                                            break;

                                    }

                                    reportTempletURL = Application.StartupPath + reportTempletURL;
                                    if (reportTempletURL == null || reportTempletURL == "")
                                    {
                                        MessageBox.Show("请指定报表模板!", "提示");
                                        printCount = 0;
                                        return;
                                    }
                                    LogHelper.LogerHelper.DebugLog("打印界面，第981行");
                                }

                            }
                            #endregion
                            LogHelper.LogerHelper.DebugLog("打印界面，第986行");
                            // Here data registration, loading, preparing and printing all sit
                            // inside one try, so an error in any of them goes to the logging catch
                            // below.
                            FastReport.Report rpt = new FastReport.Report();//
                            #region 报表打印里面的参数设定

                            try
                            {
                                rpt.RegisterData(printDS.Tables["Hospital"], "Hospital");//医院信息
                                rpt.RegisterData(printDS.Tables["UserInfo"], "UserInfo");
                                rpt.RegisterData(printDS.Tables["Item"], "Item");
                                rpt.RegisterData(printDS.Tables["KsType"], "KsType");
                                rpt.RegisterData(printDS.Tables["FuJiaBiao"], "FuJiaBiao");
                                rpt.RegisterData(printDS.Tables["ksstate"], "ksstate");
                                LogHelper.LogerHelper.DebugLog("打印界面，第995行");
                                // The full template path is logged before loading, so a bad path
                                // can be seen in the debug log.
                                LogHelper.LogerHelper.DebugLog("打印界面，报表文件路径:" + reportTempletURL);
                                if (new CheckUpBF.Kh_client_zybBF().IsZYB(iReg_id))
                                {
                                    //打印类型的模板
                                    CheckUpBF.Kh_client_zybBF zybBF = new CheckUpBF.Kh_client_zybBF();
                                    DataSet zybDS = zybBF.GetZYBPrintData(iCid, iReg_id, printDS.Tables["UserInfo"]);
                                    rpt.RegisterData(zybDS.Tables["zyb"], "zyb");
                                    rpt.RegisterData(zybDS.Tables["zyb_zys"], "zyb_zys");
                                    rpt.RegisterData(zybDS.Tables["zyb_zz"], "zyb_zz");
                                }
                                // Loading happens after RegisterData here, while the isFengMian
                                // and double-print branches of the combined path load after
                                // registering too.
                                rpt.Load(reportTempletURL);
                                LogHelper.LogerHelper.DebugLog("打印界面，第1003行");
                                rpt.Prepare();
                                LogHelper.LogerHelper.DebugLog("打印界面，第1007行");
                                // The printer settings are applied after Prepare and before Print.
                                rpt.PrintSettings.Printer = comReportPrints.Text.Trim();
                                rpt.PrintSettings.SavePrinterWithReport = true;
                                rpt.PrintSettings.ShowDialog = false;
                                LogHelper.LogerHelper.DebugLog("打印界面，第1014行");
                                rpt.Print();
                            }
                            catch (Exception ex)
                            {
                                // On failure, the record's dataset is written as XML to
                                // log\<barcode>.txt and the exception is appended to
                                // log\<barcode>_log.txt, both under the startup folder. For
                                // barcode 123 these files are log\123.txt and log\123_log.txt.
                                string barCode = printDS.Tables["UserInfo"].Rows[0]["UserBarCode"].ToString();
                                string filePath = string.Format("{0}\\log\\{1}.txt", Application.StartupPath, barCode);
                                printDS.WriteXml(filePath);
                                string filePath1 = string.Format("{0}\\log\\{1}_log.txt", Application.StartupPath, barCode);
                                System.IO.File.AppendAllText(filePath1, ex.ToString());
                                // Only the stack trace is shown in the box; the full exception
                                // text goes to the _log file.
                                System.Windows.Forms.MessageBox.Show("请检查打印机设置|" + ex.StackTrace);

                                // If writing either log file throws, the finally block still
                                // disposes the report, and that new exception reaches the outer
                                // catch, which also resets printCount.
                                printCount = 0;
                                return;
                            }
                            finally
                            {

                                rpt.Dispose();
                            }


                            #endregion
                        }
                        //单打标签
                        else if (cheLabPrints.Checked)
                        {
                            // Label-only printing writes no print state or time entry of its own;
                            // PrintLableNanme records its own entry with state 57.
                            LogHelper.LogerHelper.DebugLog("打印界面，第1021行");
                            if (comLabPrints.Text.Trim() == "")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("请选择标签打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                printCount = 0;
                                return;
                            }

                            for (int k = 0; k < tempTable.Rows.Count; k++)
                            {
                                string regid = tempTable.Rows[k]["regid"].ToString();
                                string cid = tempTable.Rows[k]["cid"].ToString();
                                PrintLableNanme(cid, regid);
                            }
                            LogHelper.LogerHelper.DebugLog("打印界面，第1095行");
                        }
                        else
                        {
                            // Reached when chkPrint is on but neither the report box nor the label
                            // box is ticked. The run stops on the first record.
                            DevExpress.XtraEditors.XtraMessageBox.Show("请先选择要打印的项在操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            printCount = 0;
                            return;
                        }
                        LogHelper.LogerHelper.DebugLog("打印界面，第1080行");
                    }
                    #endregion

                    #region 打印条码和打印个检报告
                }

                // The export runs once after all records, whether or not chkPrint was checked,
                // using the trimmed path from txtPrintAndExp.
                if (chkPrintAndExp.Checked)
                {
                    ExpSelectPrintToPath(txtPrintAndExp.Text.Trim());
                }
                #endregion
                LogHelper.LogerHelper.DebugLog("打印界面，打印结束");
                // A normal finish resets the guard so the button accepts the next click.
                printCount = 0;

            }
            catch (Exception ex)
            {
                // Any exception not handled above, including those from PrintLableNanme, resets
                // the guard and shows the message with its stack trace.
                printCount = 0;
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace.ToString(), "系统提示！");
            }
        }

        /// <summary>
        /// 取得打印标签的份数
        /// </summary>
        /// <returns></returns>
        private int GetPrintNum_Names()
        {
            // Returns 1 unless the config node holds an integer. For example "3" gives 3, while an
            // empty value or "abc" keeps 1, because the conversion error is swallowed.
            int printNum = 1;
            XmlControl xmlCon = new XmlControl();
            string value = xmlCon.GetNodeValue("Config/PrinterSetting/printLabelNumber");
            if (value != string.Empty)
            {
                try
                {
                    printNum = Convert.ToInt32(value);
                }
                catch { }
            }
            return printNum;
        }


        /// <summary>
        /// Prints one name label for the given client and record ids, then records a time entry
        /// with state 57. It has no local try, so any exception goes to the caller's catch.
        /// </summary>
        private void PrintLableNanme(string cId, string regId)
        {
            Tj_Barcode_InfoBF bllBarcodeInfo = new Tj_Barcode_InfoBF();

            // Builds the same two-column, single-row shape that the report path uses, which is
            // what Tj_Zyd_InfoBF is given.
            DataTable dtReg = new DataTable();
            dtReg.Columns.Add("cid", typeof(string));
            dtReg.Columns.Add("regid", typeof(string));
            DataRow dr = dtReg.NewRow();
            dr["cid"] = cId;
            dr["regid"] = regId;
            dtReg.Rows.Add(dr);
            #region  //标签
            //整理数据
            CheckUpBF.Tj_Zyd_InfoBF zydBF = new CheckUpBF.Tj_Zyd_InfoBF(dtReg, 1, GetEnglishShow());
            // GetEnglishShow is read from the config on every call, so a config change takes
            // effect on the next label.
            DataSet zydDS = zydBF.CreateNameBQDataTable();
            // Template 153 is used for every label, whatever the trade type; the relative path
            // from GetRptUrl is appended to StartupPath.
            string reportTempletURL_Name = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(153);
            reportTempletURL_Name = Application.StartupPath + reportTempletURL_Name;

            FastReport.Report rpt_Name = new FastReport.Report();//
            rpt_Name.RegisterData(zydDS.Tables["Hospital"], "Hospital");//医院信息
            rpt_Name.RegisterData(zydDS.Tables["UserInfo"], "UserInfo");
            rpt_Name.Load(reportTempletURL_Name);
            rpt_Name.Prepare();
            // The label printer name is used untrimmed, while the caller checks for emptiness only
            // on the trimmed text.
            rpt_Name.PrintSettings.Printer = comLabPrints.Text;
            rpt_Name.PrintSettings.SavePrinterWithReport = true;
            rpt_Name.PrintSettings.ShowDialog = false;
            rpt_Name.Print();
            rpt_Name.Dispose();

            Tj_reg_timeBE time = new Tj_reg_timeBE();
            time.Reg_id = Convert.ToInt32(regId);
            // The state 57 entry is written only after Print returned, so a failed label print
            // leaves no entry.
            time.Check_state_id = 57;
            time.Create_by = jb_work.Worker_id;
            string msg = "";
            new Tj_reg_timeBF().Insert(time, ref msg, jb_work.Worker_id);
            #endregion
        }

        /// <summary>
        /// 获取是否打印名片英文网址
        /// </summary>
        /// <returns>true or false</returns>
        bool GetEnglishShow()
        {
            XmlControl xmlCon = new XmlControl();
            string value = xmlCon.GetNodeValue("Config/PrinterSetting/EnglishShow").Trim();
            // Only the exact text "1", after trimming, gives true; "0", "true" or an empty value
            // give false.
            return value == "1" ? true : false;

        }
        
        /// <summary>
        /// 当打印机名字改变时将改变的选项存到xml文件中
        /// </summary>
        private void comReportPrints_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl xmlCon = new XmlControl();
            // Each change of the report printer is saved right away to the zydPrinterName node.
            xmlCon.SetNodeValue("Config/PrinterSetting/zydPrinterName", comReportPrints.Text);
        }

        private void comLabPrints_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl xmlCon = new XmlControl();
            // Each change of the label printer is saved right away to the txmPrinterName node.
            xmlCon.SetNodeValue("Config/PrinterSetting/txmPrinterName", comLabPrints.Text);
        }


        /// <summary>
        /// 全选
        /// </summary>
        private void checkEdit8_CheckedChanged(object sender, EventArgs e)
        {

            // Sets or clears "FLAG" on each data row gridView1 currently reports through
            // DataRowCount, matching the check box state.
            if (checkEdit8.Checked == true)
            {
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    GridClass.DeSetRowCellValue(gridView1, i, "FLAG", true);
                }
            }
            else
            {
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    GridClass.DeSetRowCellValue(gridView1, i, "FLAG", false);
                }
            }

        }
        /// <summary>
        /// 分组选中是发生事件
        /// </summary>
        private void userControl11_EditValueChanged(object sender, EventArgs e)
        {
            // A null edit value leaves selectGroupID at its last value. A value that is not
            // numeric makes Convert.ToInt32 throw.
            if (userControl11.EditValue != null)
            {
                selectGroupID = Convert.ToInt32(userControl11.EditValue);
            }
        }

    }
}
