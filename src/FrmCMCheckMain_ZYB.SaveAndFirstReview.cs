/*
 * Saves the physician's main-check conclusions for the scanned registration, either as a final
 * save or as a first-review save, and handles the grid actions around them: date search, loading a
 * person from the result list, deleting advice templates and diagnoses, showing photos and moving
 * an advice row to the top. Both save handlers follow one order: require regid above zero,
 * optionally require a completion-confirmation record, pass checkZYBSaved, and warn about rows
 * that lack advice. They then delete the registration's earlier detail rows, insert a header whose
 * ids come back through mc_detail_id and mc_id, and insert child rows under those ids. After a
 * successful save the form is cleared and regid is set to -1, so the next save needs a new scan.
 * Several handlers test connectivity first, and that test counts as passed whenever the
 * Get_TiJCheckisConnected parameter is off.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpBF;
using CheckUpBE;
using CommonAccess;
using System.Data.OleDb;
using CheckUpInterFace;
using Common;
using FastReport;
using IdCardHelper;
using BarCodeReder;
using Websharp.Data;
using System.ServiceModel;
namespace CheckUpManager5
{
    public partial class FrmCMCheckMain_ZYB : XtraForm
    {
        #region 保存
        /// <summary>
        /// Final save. It writes one header row, one detail row per advice-grid row that has both
        /// KSNAMEID and CHECK_RESULT, and one diagnose row per non-empty diagnosis, all linked
        /// through the ids returned by Ins_zj_main_check. When a result table named
        /// WZ_RESULT_BEWRITE exists, it also rewrites the abnormal-result records keyed by barcode.
        /// It can also print a report built from the same rows.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            // regid is set to -1 after every successful save, so this check also stops a second
            // save until a new barcode is scanned.
            if (regid <= 0)
            {
                MessageBox.Show("请刷体检号后再操作！" ,"提示");
                return;
            }
            #region 查询该团队补单是否已进行体检确认

            // The confirmation prompt applies only while this parameter is on, and only when the
            // trimmed state is neither "初审" nor "主检完". Records already in either of those states
            // skip the check.
            if (new Query_sys_para_lstBF().GET_ZhuJian_NoPaper())
            {
                var state=new Tj_ClientCheckBF().GetZJState(regid).Trim();
                if (state != "初审" && state != "主检完")
                {

                    // An empty table means no confirmation record exists; the user may still
                    // choose Yes and continue.
                    var confirmDt = new Tj_finish_confirmBF().GetDateByRegid(regid);
                    if (confirmDt.Rows.Count <= 0)
                    {
                        var result = MessageBox.Show("此预约单号没有进行体检确认操作，是否保存？", "提示", MessageBoxButtons.YesNo);
                        if (result == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
            }

            #endregion
            // A false result from checkZYBSaved ends the save before anything is counted or
            // written.
            if (!checkZYBSaved()) return;
          
            string mc_detail_id = "";
            string mc_id = "";
            bool isyc = false;
            string yy = "";
            int count = 0;
            // AcceptChanges commits pending row changes on the advice table: rows marked deleted
            // are removed and every remaining row becomes Unchanged.
            if(gdAdviceCheck.DataSource!=null)
                ((DataTable)gdAdviceCheck.DataSource).AcceptChanges();

            DataTable dt = (DataTable)gdAdviceCheck.DataSource;
            // Counts rows that name a department and a result but have blank advice, all compared
            // after trimming. Example: three rows where one has KSNAMEID "12", CHECK_RESULT "x"
            // and ADVICE "" gives count 1, which triggers the Yes/No prompt. Entry checks with
            // isrz set skip this warning.
            if (dt != null && dt.Rows.Count > 0 && !isrz)
            {
                if (chkPrintResult.Checked)
                {
                    // tjResultDT is replaced with the table from BuildTJResultTable before any
                    // print rows are added in the save loop.
                    tjResultDT = new Tj_ks_doc_report().BuildTJResultTable();
                }
                foreach (DataRow driSource in dt.Rows)
                {
                    if (driSource.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    // Writes each row's department, result and advice to the console; this has no
                    // effect on the count or the save.
                    Console.WriteLine(driSource["KSNAMEID"].ToString().Trim()+":"+driSource["CHECK_RESULT"].ToString().Trim()+":"+driSource["ADVICE"].ToString().Trim());
                    if (driSource["KSNAMEID"].ToString().Trim() != "" && driSource["CHECK_RESULT"].ToString().Trim() != "" && driSource["ADVICE"].ToString().Trim() == "")
                    {
                        count++;
                    }
                }
                if (count > 0)
                {
                    if (MessageBox.Show("有未添加的建议，您确定要保存吗？", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            // Entry checks (isrz) must carry at least one conclusion row. A null table does not
            // meet this condition, so it is not stopped here.
            if (isrz && dt != null && dt.Rows.Count == 0)
            {
                MessageBox.Show("入职体检必须有合格或者不合格的结论，请确认后保存！");
                return;
            }
            try
            {
                if (regid > 0)
                {
                    Common.Tools t = new Tools();
                    bool isConnected = t.IsConnected();
                    string allClass = "";
                    string maxClass = "";
                    // When the connectivity-check parameter is off, the result of IsConnected is
                    // overridden and the save always proceeds.
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isConnected = true;
                    }
                    if (isConnected)
                    {
                        // Queries Oracle's user_tables dictionary for the table in the current
                        // schema. The same count gates both the deletes just below and the
                        // UpDRegYYSJ call after the diagnoses.
                        string tableSql = "select count(*)  from user_tables where table_name='WZ_RESULT_BEWRITE'";
                        string tableCount = new CheckUpBF.QueryBF().GetScalar(tableSql);
                        if (Convert.ToInt32(tableCount) > 0)
                        {
                            // Doubling single quotes lets the barcode sit inside a SQL string
                            // literal, and a null bar becomes an empty string.
                            string safeBar = (bar ?? "").Replace("'", "''");
                            // The subquery is compared with "=", so it must match at most one
                            // wz_hy_reg row for this barcode and jglx. More than one match raises
                            // a database error, which the outer catch turns into a message before
                            // any main-check rows are written.
                            new CheckUpBF.QueryBF().execSql("delete wz_result_bewrite t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBar + "' and jglx=72)");
                            // Same barcode filter as the line above, further limited to rows with
                            // YCLX 283.
                            new CheckUpBF.QueryBF().execSql("delete wz_result_yc t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBar + "' and jglx=72) and YCLX=" + 283);
                        }
                        //保存主检结论建议
                        //保存前先删除  复检结论项目
                        zjbf.Del_zj_mc_detailbyreg_id(regid,ref errStr, wkid);
                        // The previous detail rows for regid are deleted before this header
                        // insert, so a repeated save replaces rather than duplicates them. The ids
                        // returned by reference become the parent keys for every detail and
                        // diagnose insert below. Error text goes into errStr but is not checked in
                        // this method.
                        zjbf.Ins_zj_main_check(-1,ref mc_detail_id,ref  mc_id, regid, 1, "", ref errStr, wkid);
                        if (dt.Rows.Count > 0)
                        {

                            foreach (DataRow dr in dt.Rows)
                            {
                                if (dr.RowState == DataRowState.Deleted)
                                {
                                    continue;
                                }
                                // Only rows with both a department id and a result are stored; the
                                // other rows are still copied to the print table further down.
                                if (dr["KSNAMEID"].ToString() != "" && dr["CHECK_RESULT"].ToString() != "")
                                {
                                    // Class aggregation: isyc becomes true when any stored row has
                                    // a CLASS, and allClass concatenates every class in row order.
                                    // maxClass keeps the longest class other than "▲" (ties keep
                                    // the first), and yy takes that row's CHECK_RESULT. Example:
                                    // classes "X", "▲", "XX" give allClass "X▲XX", maxClass "XX"
                                    // and yy from the third row.
                                    if (!dr["CLASS"].ToString().Trim().Equals(""))
                                    {
                                        isyc = true;
                                        allClass += dr["CLASS"].ToString().Trim();
                                        if (!dr["CLASS"].ToString().Trim().Equals("▲") && dr["CLASS"].ToString().Trim().Length > maxClass.Length)
                                        {
                                            maxClass = dr["CLASS"].ToString().Trim();
                                            yy = dr["CHECK_RESULT"].ToString();
                                        }
                                    }
                                    // IllInfo is passed only when the table has that column;
                                    // otherwise an empty string is sent. The numeric columns go
                                    // through StaticTool.ToInt.
                                    zjbf.Ins_zj_mc_detail4(dr["ITEM_NAMES"].ToString(), StaticTool.ToInt(mc_detail_id), 1, StaticTool.ToInt(dr["KSNAMEID"]), dr["CHECK_RESULT"].ToString(), dr["ADVICE"].ToString(), "", StaticTool.ToInt(mc_id), ref errStr, wkid, dr["CLASS"].ToString(), dr["WARNING"].ToString(), dt.Columns.Contains("IllInfo") ? dr["IllInfo"].ToString() : string.Empty, dr["ADVICENAME"].ToString(), dr["ITEM_NAME"].ToString(), StaticTool.ToInt(dr["JB_ZYYXZB_TYPE_ID"]), dr["MEDICAL_ADVICE"].ToString().Trim(), dr["CONTACT_DOCTOR"].ToString().Trim(), dr["CONTACT_DATE"].ToString(), StaticTool.ToInt(dr["RZ_FLAG"]));
                                }

                                #region 添加打印结果

                                // A print row is added for every remaining advice row, including
                                // rows skipped by the department/result filter above, as long as
                                // printing is checked.
                                DataRow drX = null;
                                if (chkPrintResult.Checked)
                                {
                                    drX = tjResultDT.NewRow();
                                    drX["userbarcode"] = bar;
                                    drX["username"] = tj_name;
                                    drX["usersex"] = tj_sex;
                                    drX["userage"] = tj_age;
                                    drX["userno"] = checkNO;
                                    drX["ksname"] = dr["ITEM_NAME"].ToString();
                                    drX["itemname"] = "";
                                    drX["checkresult"] = "";
                                    drX["zhengduan"] = dr["CHECK_RESULT"].ToString().Trim();
                                    drX["jianyi"] = dr["ADVICE"].ToString();
                                    drX["errorstate"] = "";
                                    drX["checkdoc"] = wkName;
                                    // checkdate holds the save time as text in the current
                                    // culture's format, not the time of the examination.
                                    drX["checkdate"] = DateTime.Now.ToString();
                                    drX["type"] = "1";
                                    tjResultDT.Rows.Add(drX);

                                }
                                #endregion
                            }
                        }
                        //保存医生对检查科室检查项目结果的建议
                        #region  检查建议完成
                        DataTable dt1 = (DataTable)gdCheckdiagnose.DataSource;
                        // Diagnoses come from a separate grid and are all attached to the same
                        // mc_detail_id as the advice rows.
                        if (dt1.Rows.Count > 0)
                        {

                            foreach (DataRow dr in dt1.Rows)
                            {
                                if (dr.RowState == DataRowState.Deleted)
                                {
                                    continue;
                                }
                                // Rows whose diagnosis text is blank after trimming are not
                                // stored.
                                if (dr["DIAGNOSE_RESULT"].ToString().Trim() != "")
                                {
                                    int isrecheck = 0;
                                    int countercheckdays = 0;
                                    // An empty ISRECHECK cell stays 0; otherwise the cell is cast
                                    // to bool, so the column must hold booleans.
                                    if (dr["ISRECHECK"].ToString() != "" && (bool)dr["ISRECHECK"])
                                    {
                                        isrecheck = 1;
                                    }
                                    if (dr["COUNTERCHECK_DAYS"].ToString() != "")
                                    {
                                        countercheckdays = StaticTool.ToInt(dr["COUNTERCHECK_DAYS"]);
                                    }
                                    // An empty ILL_ID becomes 0 instead of being converted.
                                    int ill_id = dr["ILL_ID"].ToString().Trim() == string.Empty ? 0 : StaticTool.ToInt(dr["ILL_ID"]);
                                    // Each diagnosis carries its recheck flag, recheck days,
                                    // medication direction and recheck content under the header's
                                    // detail id.
                                    zjbf.Ins_zj_mc_diagnose(ill_id, StaticTool.ToInt(mc_detail_id), "",
                                        dr["DIAGNOSE_RESULT"].ToString(), isrecheck, countercheckdays, dr["DIRECTION_MEDICINE"].ToString(), ref errStr, wkid, dr["COUNTERCHECK_CONTENT"].ToString());
                                }
                            }
                        }
                        #endregion
                        // Three cases for the registration's abnormal summary: classes with a
                        // longest non-"▲" value, classes that were all "▲", or no class at all.
                        // Example: two rows both classed "▲" leave maxClass empty, so it is set to
                        // "▲" before the update.
                        if (Convert.ToInt32(tableCount) > 0)
                        {
                            if (isyc && !maxClass.Equals(""))
                            {
                                zjbf.UpDRegYYSJ(bar, isyc, allClass, maxClass, yy);
                            }
                            else if (isyc && maxClass.Equals(""))
                            {
                                maxClass = "▲";
                                zjbf.UpDRegYYSJ(bar, isyc, allClass, maxClass, yy);
                            }
                            else
                            {
                                // Without any class, the barcode-only overload is used.
                                zjbf.UpDRegYYSJ(bar);
                            }
                        }
                        // SetIllToIllOtherName receives the advice table only when IsShowIllModel
                        // is set.
                        if (IsShowIllModel)
                        {
                            SetIllToIllOtherName(dt);
                        }
                        // The success message appears before logging, clearing and printing, so a
                        // later print failure still follows a completed save.
                        MessageBox.Show("保存成功！");
                        //重置光标位置
                        int workerId = jb_wks_lst2.Worker_id;
                        // The "终审" log entry is written only when a worker id is set.
                        if (workerId != 0)
                        {
                            InsertLog("终审");
                        }
                        //清空上一次所刷的人员信息
                        Clear();
                        // Resetting regid blocks another save until the next scan.
                        regid = -1;
                        txtBarcodeInfo.Focus();
                        txtBarcodeInfo.SelectAll(); 
                        //打印报告
                        if (chkPrintResult.Checked)
                        {
                            // Printer name and template path are read at print time. The path from
                            // GetRptUrl(152) is appended straight to the startup path, so the
                            // stored value must carry its own leading separator.
                            XmlControl mxmlControl = new XmlControl();
                            String defaultZYBPrinterName = mxmlControl.GetNodeValue("Config/PrinterSetting/zydPrinterName");
                            string mUrl = new Bb_rpt_template_lstBF().GetRptUrl(152);
                            mUrl = Application.StartupPath + mUrl;
                            // The report takes the rows collected during the save as data source
                            // "tj".
                            Report report1 = new Report();
                            report1.RegisterData(tjResultDT, "tj");
                            report1.Load(mUrl);
                            report1.Prepare();
                            report1.PrintSettings.Printer = defaultZYBPrinterName;
                            report1.PrintSettings.SavePrinterWithReport = true;
                            // With the dialog off, the report prints directly to the configured
                            // printer.
                            report1.PrintSettings.ShowDialog = false;
                            // A print failure shows the error and returns; finally disposes the
                            // report either way.
                            try
                            {
                                report1.Print();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("请检查打印机设置|" + ex.Message);
                                return;
                            }
                            finally
                            {
                                report1.Dispose();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during the save ends up here; the form is not cleared, so regid
                // and the grids keep their values.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region >>显示检查信息
        /// <summary>
        /// Toggles the split container between showing only Panel1 and only Panel2; any other
        /// visibility state switches to Panel1.
        /// </summary>
        private void btnCheckInfo_Click(object sender, EventArgs e)
        {
            if (splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            }
            else
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }
        #endregion
        #region >>上移下移
        /// <summary>
        /// Both buttons pass null sender and arguments to the context-menu handlers, so those
        /// handlers must not depend on them.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            下移ToolStripMenuItem_Click(null, null);
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            上移ToolStripMenuItem_Click(null, null);
        }
        #endregion
        /// <summary>
        /// Restores the main window's title from mianfrmtext when this form closes.
        /// </summary>
        private void FrmCMCheckMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmian.Text = mianfrmtext;
        }
        #region --查找
        /// <summary>
        /// Searches this doctor's checked records by modify_time and fills dgDayCheckLst.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            string sqlWhere = "";
            // Dates are compared only by their day part, and this check runs even when neither
            // date box is ticked.
            if (dateEnd.DateTime.Date < dateStar.DateTime.Date)
            {
                MessageBox.Show("开始日期不能大与结束日期！","系统提示！" );
                return;
            }
            else
            {
                // Both boxes give a range from the start of the first day to 23:59:59 of the last
                // day. Start alone gives a lower bound only. Any other combination, including
                // neither box ticked, gives an upper bound at the end date.
                if (chkStar.Checked && chkEnd.Checked)
                {
                    // to_date uses the mask 'yyyy-MM-dd', so the query works only when
                    // ToShortDateString produces that field order in the current culture.
                    sqlWhere = " and (modify_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and modify_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                }
                else if (chkStar.Checked == true)
                {
                    sqlWhere = " and (modify_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss'))";
                }
                else
                {
                    sqlWhere = " and modify_time<=to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss')";
                }
            }
            Common.Tools t = new Tools();
            bool isConnected = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isConnected = true;
            }
            if (isConnected)
            {
                // The checkbox selects 0 or 1 as the third argument of GetDocMianCheckList.
                if (chkChuShen.Checked)
                {
                    dgDayCheckLst.DataSource = new Zj_main_checkBF().GetDocMianCheckList(wkid, sqlWhere,0);
                }
                else
                {
                    dgDayCheckLst.DataSource = new Zj_main_checkBF().GetDocMianCheckList(wkid, sqlWhere, 1);
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }
        #endregion
        #region 日期查找
        /// <summary>
        /// Loads the focused search result into the form by its registration number from the column
        /// "预约单号".
        /// </summary>
        private void gridView3_DoubleClick(object sender, EventArgs e)
        {
            if (gridView3.RowCount > 0)
            {
                Common.Tools t = new Tools();
                bool isConnected = t.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isConnected = true;
                }
                if (isConnected)
                {
                    txtBarcodeInfo.Text = gridView3.GetFocusedDataRow()["预约单号"].ToString();
                    string tmpbarcode = gridView3.GetFocusedDataRow()["预约单号"].ToString();
                    bar = tmpbarcode;
                    // With this parameter on, the barcode is looked up from the archive number in
                    // column "档案号", and the first returned row's barcode is used.
                    if (new Query_sys_para_lstBF().TiJLR_IsPayAddItemsCanCheck())//确保已付款的项目可以正常检查
                    {
                        txtBarcodeInfo.Text = gridView3.GetFocusedDataRow()["档案号"].ToString();
                        tmpbarcode = gridView3.GetFocusedDataRow()["档案号"].ToString();
                        DataTable dtReg = new QianTaiBF().GetBarCodeDataByCcode(tmpbarcode);
                        if (dtReg.Rows.Count > 0)
                        {
                            tmpbarcode = dtReg.Rows[0]["barcode"].ToString();
                            bar = tmpbarcode;
                        }
                        else
                        {
                            // An archive number without registration data stops here, and bar
                            // keeps the value set from the lookup column.
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    // bar is already set before StarCheck is called.
                    StarCheck(tmpbarcode);
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
                // Focus returns to the barcode box even when the connection check failed.
                txtBarcodeInfo.Focus();
                txtBarcodeInfo.SelectAll();
            }
        }
        #endregion
        #region>>检查建议
        #region>>删除
        /// <summary>
        /// Deletes every selected advice template, choosing the _P variant when
        /// IsHavePersoModuleForAdvice is set, then reloads the advice list. Delete errors land in a
        /// per-row errStr and are not checked.
        /// </summary>
        private void 删除主检建议ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (gvAdivce.RowCount > 0)
            {
                Common.Tools t = new Tools();
                bool isConnected = t.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isConnected = true;
                }
                if (isConnected)
                {
                    int[] selectRows = gvAdivce.GetSelectedRows();//获取选中的行
                    Zj_m_adviceBE zmBE = new Zj_m_adviceBE();
                    for (int i = 0; i < selectRows.Length; i++)
                    {
                        DataRow dr = gvAdivce.GetDataRow(selectRows[i]);
                        string errStr = "";
                        if (IsHavePersoModuleForAdvice)
                        {
                            zjbf.Del_zj_m_advice_P(StaticTool.ToInt(dr["M_ADVICE_ID"]), ref errStr, wkid);
                        }
                        else
                        {
                            zjbf.Del_zj_m_advice(StaticTool.ToInt(dr["M_ADVICE_ID"]), ref errStr, wkid);
                        }
                    }
                    if (gvAdviceCheck.RowCount > 0)
                    {
                        // When the focused result splits on ":" into two or more parts, only the
                        // second part is used for the lookup; otherwise the whole result is used.
                        string[] arrResult = new Tools().GetSplitString(":", gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString());
                        string desResult = "";
                        if (arrResult.Length > 1)
                        {
                            desResult = arrResult[1].ToString();
                        }
                        else
                        {
                            desResult = gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString();
                        }
                        int ksnameId = StaticTool.ToInt(gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString());
                        DataTable adviceDt = IsHavePersoModuleForAdvice ? zjbf.GetM_AdviceByKsNameId_P(ksnameId, desResult, wkid) : zjbf.GetM_AdviceByKsNameId_ZYB(ksnameId, desResult);
                        // When no advice matches that result text, all advice for the department
                        // is loaded instead.
                        if (adviceDt.Rows.Count > 0)
                        {
                            this.gdAdivce.DataSource = adviceDt;
                        }
                        else
                        {
                            this.gdAdivce.DataSource = IsHavePersoModuleForAdvice ? zjbf.GetM_AdviceByKsNameId_P(ksnameId, wkid) : zjbf.GetM_AdviceByKsNameId_ZYB(ksnameId);

                        }
                    }
                    else
                    {
                        // Without advice-check rows, the reload uses the department picked in
                        // lueKSName, but only when its list has rows.
                        if (lueKSName.Properties.DataSource != null && ((DataTable)lueKSName.Properties.DataSource).Rows.Count > 0)
                            this.gdAdivce.DataSource = IsHavePersoModuleForAdvice ? zjbf.GetM_AdviceByKsNameId_P(StaticTool.ToInt(lueKSName.EditValue), wkid) : zjbf.GetM_AdviceByKsNameId_ZYB(StaticTool.ToInt(lueKSName.EditValue));
                    }
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }
        #endregion
        #endregion
        #region>>诊断
        /// <summary>
        /// Appends a blank diagnose row. AcceptChanges marks it Unchanged, and the grid refresh
        /// shows it. Any exception, for example a missing data source, is swallowed and nothing is
        /// added.
        /// </summary>
        private void 添加诊断ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable diagnoseDt = (DataTable)gdCheckdiagnose.DataSource;
                DataRow newRow = diagnoseDt.NewRow();
                diagnoseDt.Rows.Add(newRow);
                diagnoseDt.AcceptChanges();
                gvCheckdiagnose.UpdateCurrentRow();
                gdCheckdiagnose.RefreshDataSource();
            }
            catch { }
        }

        private void gdAdviceCheck_Click(object sender, EventArgs e)
        {
        }
        #region>>删除
        /// <summary>
        /// Deletes the focused diagnosis by M_DIAGNOSE_ID. A non-empty errstr counts as failure; on
        /// success the grid is reloaded with the full list from GetAllzj_mc_diagnose_type.
        /// </summary>
        private void 删除诊断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gvZhenDuan.RowCount > 0)
            {
                Common.Tools t = new Tools();
                bool isConnected = t.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isConnected = true;
                }
                if (isConnected)
                {
                    string errstr = "";
                    new CheckUpBF.Zj_m_diagnoseBF().Delete(StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["M_DIAGNOSE_ID"]), ref errstr);
                    if (errstr.Trim() != "")
                    {
                        MessageBox.Show("删除失败！", "系统提示！");
                    }
                    else
                    {
                        gdZhenDuan.DataSource = zjbf.GetAllzj_mc_diagnose_type();
                    }
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }
        #endregion
        #endregion
        #region >>照片
        /// <summary>
        /// Shows the clicked photo, from FTP or from the row's bytes, and records the source in
        /// isFtp for the double-click viewer. In byte mode this handler does not update
        /// bitmapPhoto; only the focused-row handler does.
        /// </summary>
        private void gvPhoto_Click(object sender, EventArgs e)
        {
            Common.Tools t = new Tools();
            bool isConnected = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isConnected = true;
            }
            if (isConnected)
            {
                if (gvPhoto.RowCount > 0)
                {
                    #region 判断是否用FTP

                    XmlControl xml = new XmlControl();
                    string u = xml.GetNodeValue("Config/ftp/useftp").ToString();
                    // Any config value other than "1" selects byte mode.
                    if (u == "1")
                    {
                        string filename = gvPhoto.GetFocusedDataRow()["file_name"].ToString();
                        string userid = gvPhoto.GetFocusedDataRow()["FTPUSERID"].ToString();
                        string password = gvPhoto.GetFocusedDataRow()["FTPPASSWORD"].ToString();

                        ShowPhotoFromFtp(filename, userid, password);
                        isFtp = true;
                    }
                    else
                    {
                        // "as byte[]" yields null for a DBNull cell, so ArrayToPhoto returns null
                        // and the picture is cleared.
                        pictureEdit1.Image = ArrayToPhoto(gvPhoto.GetFocusedDataRow()["photo"] as byte[]);
                        isFtp = false;
                    }
                    #endregion
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }

        }
        /// <summary>
        /// The stream is left open because a Bitmap built from a stream needs that stream for its
        /// whole lifetime. No bytes (a photo kept without them) give no picture.
        /// </summary>
        public Bitmap ArrayToPhoto(byte[] PhotoByte)
        {
            if (PhotoByte == null)
            {
                return null;
            }
            // The bytes are copied and the position is reset to 0 so the Bitmap reads from the
            // start. Bytes that are not a valid image make the Bitmap constructor throw.
            MemoryStream stream = new MemoryStream();
            stream.Write(PhotoByte, 0, PhotoByte.Length);
            stream.Position = 0;

            Bitmap newPic = new Bitmap(stream);
            return newPic;
        }
        /// <summary>
        /// Same choice as the click handler, without the connectivity check. In byte mode it also
        /// stores the bitmap in bitmapPhoto for pictureEdit1_DoubleClick.
        /// </summary>
        private void gvPhoto_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gvPhoto.RowCount > 0)
            {
                #region 如果用FTP

                XmlControl xml = new XmlControl();
                string u = xml.GetNodeValue("Config/ftp/useftp").ToString();
                if (u == "1")
                {
                    string filename = gvPhoto.GetFocusedDataRow()["file_name"].ToString();
                    string userid = gvPhoto.GetFocusedDataRow()["FTPUSERID"].ToString();
                    string password = gvPhoto.GetFocusedDataRow()["FTPPASSWORD"].ToString();


                    ShowPhotoFromFtp(filename, userid, password);
                    isFtp = true;
                }
                else
                {
                    bitmapPhoto = ArrayToPhoto(gvPhoto.GetFocusedDataRow()["photo"] as byte[]);
                    pictureEdit1.Image = bitmapPhoto;
                    isFtp = false;
                }
                #endregion
            }
        }
        #endregion
        #region >>右键处理
        /// <summary>
        /// A right click switches to the first tab page; any exception from the switch is ignored.
        /// </summary>
        private void gridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;

                }
                catch { }
            }

        }


        #endregion
        #region 初审

        /// <summary>
        /// First-review save. Unlike the final save, it is refused once the state is "主检完", and it
        /// asks for confirmation regardless of state. It stores only the header and the diagnoses,
        /// with no advice detail rows and no class summary. It runs the wz deletes without the
        /// table-existence check, never prints, and logs "初审".
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {



            if (regid <= 0)
            {
                MessageBox.Show("请刷体检号后再操作！","提示" );
                return;
            }
            CheckUpBF.Tj_ClientCheckBF clientCheckBF = new Tj_ClientCheckBF();
            // State is trimmed before comparison; only "主检完" blocks this save.
            var state=clientCheckBF.GetZJState(regid).Trim();
            if (state == "主检完")
            {
                MessageBox.Show("该用户已主检完，不能进行初审保存！","系统提示！" );
                return;
            }

            #region 查询该团队补单是否已进行体检确认

            if (new Query_sys_para_lstBF().GET_ZhuJian_NoPaper())
            {
                var confirmDt = new Tj_finish_confirmBF().GetDateByRegid(regid);
                if (confirmDt.Rows.Count <= 0)
                {
                    var result = MessageBox.Show("此预约单号没有进行体检确认操作，是否保存？", "提示", MessageBoxButtons.YesNo);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }
            }


            #endregion
            // The same checkZYBSaved gate as the final save.
            if (!checkZYBSaved()) return;
            string mc_detail_id = "";
            string mc_id = "";
            int count = 0;
            if (gdAdviceCheck.DataSource != null)
                ((DataTable)gdAdviceCheck.DataSource).AcceptChanges();
            DataTable dt = (DataTable)gdAdviceCheck.DataSource;
            // The advice table is used only for this warning, the isrz check and
            // SetIllToIllOtherName; its rows are not saved here.
            if (dt != null && dt.Rows.Count > 0 && !isrz)
            {
                foreach (DataRow driSource in dt.Rows)
                {
                    if (driSource.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    Console.WriteLine(driSource["KSNAMEID"].ToString().Trim() + ":" + driSource["CHECK_RESULT"].ToString().Trim() + ":" + driSource["ADVICE"].ToString().Trim());
                    if (driSource["KSNAMEID"].ToString().Trim() != "" && driSource["CHECK_RESULT"].ToString().Trim() != "" && driSource["ADVICE"].ToString().Trim() == "")
                    {
                        count++;
                    }
                }
                if (count > 0)
                {
                    if (MessageBox.Show("有未添加的建议，您确定要保存吗？", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            if (isrz && dt != null && dt.Rows.Count == 0)
            {
                MessageBox.Show("入职体检必须有合格或者不合格的结论，请确认后保存！");
                return;
            }
            try
            {
                if (regid > 0)
                {
                    Common.Tools t = new Tools();
                    bool isConnected = t.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isConnected = true;
                    }
                    if (isConnected)
                    {
                        // Quotes in the barcode are doubled for the SQL literal; the single-row
                        // subquery rule from the final save applies here too.
                        string safeBar = (bar ?? "").Replace("'", "''");
                        new CheckUpBF.QueryBF().execSql("delete wz_result_bewrite t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBar + "'  and jglx=72)");
                        new CheckUpBF.QueryBF().execSql("delete wz_result_yc t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBar + "' and jglx=72) and YCLX=" + 283);
                        //删除返检项目明细表信息
                        zjbf.Del_zj_mc_detailbyreg_id(regid, ref errStr, wkid);
                        // Compared with the final save, the header gets wkid instead of -1 as
                        // first argument and 5 instead of 1, after the earlier detail rows for
                        // regid are deleted.
                        zjbf.Ins_zj_main_check(wkid,ref mc_detail_id,ref  mc_id, regid, 5, "", ref errStr, wkid);

                        #region  检查建议完成
                        DataTable dt1 = (DataTable)gdCheckdiagnose.DataSource;
                        if (dt1.Rows.Count > 0)
                        {

                            foreach (DataRow dr in dt1.Rows)
                            {
                                if (dr.RowState == DataRowState.Deleted)
                                {
                                    continue;
                                }
                                if (dr["DIAGNOSE_RESULT"].ToString().Trim() != "")
                                {
                                    int isrecheck = 0;
                                    int countercheckdays = 0;
                                    if (dr["ISRECHECK"].ToString() != "" && (bool)dr["ISRECHECK"])
                                    {
                                        isrecheck = 1;
                                    }
                                    if (dr["COUNTERCHECK_DAYS"].ToString() != "")
                                    {
                                        countercheckdays = StaticTool.ToInt(dr["COUNTERCHECK_DAYS"]);
                                    }
                                    int ill_id = dr["ILL_ID"].ToString().Trim() == string.Empty ? 0 : StaticTool.ToInt(dr["ILL_ID"]);
                                    zjbf.Ins_zj_mc_diagnose(ill_id, StaticTool.ToInt(mc_detail_id), "",
                                        dr["DIAGNOSE_RESULT"].ToString(), isrecheck, countercheckdays, dr["DIRECTION_MEDICINE"].ToString(), ref errStr, wkid, dr["COUNTERCHECK_CONTENT"].ToString());
                                }
                            }
                        }
                        #endregion

                        // IsShowIllModel gates the same call as in the final save.
                        if (IsShowIllModel)
                        {
                            SetIllToIllOtherName(dt);
                        }
                        MessageBox.Show("保存成功！");
                        //重置光标位置
                        int workerId = jb_wks_lst2.Worker_id;
                        // Logged as "初审" only when a worker id is set.
                        if (workerId != 0)
                        {
                            InsertLog("初审");
                        }
                        Clear();
                        // As in the final save, regid is reset so another save needs a new scan.
                        regid = -1;
                        txtBarcodeInfo.Focus();
                        txtBarcodeInfo.SelectAll(); 
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Opens the viewer non-modally with ftpStream or bitmapPhoto, whichever source the last
        /// photo handler recorded in isFtp.
        /// </summary>
        private void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            if (isFtp)
            {
                FrmCheckMainPhoto frm = new FrmCheckMainPhoto(ftpStream);
                frm.Show();
            }
            else
            {
                FrmCheckMainPhoto frm = new FrmCheckMainPhoto(bitmapPhoto);
                frm.Show();
            }
        }

        /// <summary>
        /// Moves the focused advice row to the top by rebuilding the table: the focused row first,
        /// then all others in their order. Example: rows A, B, C with C focused become C, A, B.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            if (gvAdviceCheck.RowCount > 0)
            {
                int rowid = gvAdviceCheck.FocusedRowHandle;
                // Handle 0 is already the top row, and a handle past RowCount is out of range;
                // both just refresh the grid.
                if(rowid==0||rowid>gvAdviceCheck.RowCount)
                {
                    gvAdviceCheck.RefreshData();
                    return;
                }
                try
                {
                    ArrayList i_ch = new ArrayList();
                    ArrayList i_en = new ArrayList();
                    DataTable dtAdvice = (DataTable)gdAdviceCheck.DataSource;
                    // Committing first removes deleted rows, because reading a deleted row's
                    // values throws.
                    dtAdvice.AcceptChanges();
                    DataRow dr = gvAdviceCheck.GetFocusedDataRow();
                    // Clone copies only the schema, so the new table starts empty.
                    DataTable dt = dtAdvice.Clone();
                    DataRow drU = dt.NewRow();
                    for (int i = 0; i < dtAdvice.Columns.Count; i++)
                    {

                        // Each cell is copied as trimmed text only when non-empty, so empty cells
                        // stay DBNull and surrounding spaces are lost.
                        if (!dr[i].ToString().Trim().Equals(""))
                        {
                            drU[i] = dr[i].ToString().Trim();
                        }

                    }
                    dt.Rows.Add(drU);
                    for (int i = 0; i < dtAdvice.Rows.Count; i++)
                    {
                        // The focused row is skipped by reference, because it was already added
                        // first.
                        if (dtAdvice.Rows[i] != dr)
                        {
                            DataRow druStep = dt.NewRow();
                            for (int j = 0; j < dtAdvice.Columns.Count; j++)
                            {
                                if (!dtAdvice.Rows[i][j].ToString().Trim().Equals(""))
                                {
                                    druStep[j] = dtAdvice.Rows[i][j].ToString().Trim();
                                }
                            }
                            dt.Rows.Add(druStep);
                        }
                    }
                    // The rebuilt table replaces the old one as the grid's data source, and focus
                    // moves to the moved row at the top.
                    gdAdviceCheck.DataSource = dt;
                    gvAdviceCheck.MoveFirst();
                }
                catch
                {
                    // Any failure while rebuilding leaves the old table bound and shows this
                    // message.
                    MessageBox.Show("没有移动成功，请移动光标后再次尝试！");
                }
            }
        }
    }
}
