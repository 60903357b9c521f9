/*
 * Resolves a scanned or picked number to a visit, loads it through StarCheck, and saves the
 * doctor's summary and diagnosis grids back. Saving can also print a result sheet. The fields
 * regid and bar link these steps. The key handler treats a positive regid as a loaded visit that
 * has not been saved. bar holds the barcode that the save uses for its barcode-keyed updates and
 * its printed rows, and a successful save resets regid to -1. Most handlers repeat one
 * connectivity gate; the rest delete advice and diagnoses, query the daily list and show photos
 * from FTP or stored bytes.
 */
using System;
using System.Linq;
using System.Data;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.IO;
using FastReport;
using PageEditor;
using CommonAccess;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Common;
using IVideo;
using IdCardHelper;
using System.Drawing;
using System.ServiceModel;
using LogHelper;
using ReportBF;
using CheckUpManager5;

namespace CheckUpManager5
{
    public partial class FrmCMCheckMain : DevExpress.XtraEditors.XtraForm
    {
        //**********扫描条码处理*************
        private void txtBarcodeInfo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter starts a lookup; every other key just types into the box.
                if (e.KeyCode == Keys.Enter)
                {
                    Common.Tools getXmlPath = new Common.Tools();

                    // This is the connectivity gate used throughout: IsConnected only decides when
                    // the Get_TiJCheckisConnected parameter is on. With that parameter off,
                    // isconnect is forced true and the network state is ignored.
                    bool isconnect = getXmlPath.IsConnected();

                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isconnect = true;
                    }
                    if (isconnect)
                    {
                        // A positive regid means a visit is already loaded. Answering No puts that
                        // visit's barcode back into the box and keeps it. Answering Yes lets the
                        // new number replace the loaded visit, dropping its unsaved edits.
                        if (regid > 0)
                        {
                            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("当前记录还没进行保存，是否继续操作？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (dr == DialogResult.No)
                            {
                                txtBarcodeInfo.Text = new Tj_check_inBF().GetBarCodeByRegId(regid);

                                return;
                            }
                        }

                        // The trimmed length picks the lookup. Three or four characters are a
                        // short number. Eleven characters beginning with "20" or with "9" are a
                        // full check-in number. Any other text goes on unchanged as the
                        // appointment number, with checkNO left as it was.
                        string unit_id = txtBarcodeInfo.Text.ToString().Trim();
                        // Example: typing "123" runs the short-number lookup. unit_id becomes the
                        // row's appointment number, and the box is replaced by the full check
                        // number, which also becomes checkNO.
                        if (unit_id.Length == 4 || unit_id.Length == 3)
                        {
                            DataTable dtt = new Tj_check_inBF().GetDateByCheckInSN(unit_id);

                            if (dtt.Rows.Count > 0)
                            {
                                unit_id = dtt.Rows[0]["预约编号"].ToString();
                                txtBarcodeInfo.Text = dtt.Rows[0]["检查序号"].ToString().Trim();
                                checkNO = txtBarcodeInfo.Text;
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");

                                return;
                            }
                        }
                        else if (unit_id.Length == 11 && unit_id.Substring(0, 2).Equals("20"))
                        {
                            // The box keeps the typed number here; only unit_id and checkNO
                            // change. The lookup and outcome are identical to the "9" branch
                            // below.
                            DataTable dtt = new Tj_check_inBF().GetDateByCheckInNo(unit_id);

                            if (dtt.Rows.Count > 0)
                            {
                                unit_id = dtt.Rows[0]["预约编号"].ToString();
                                checkNO = dtt.Rows[0]["检查序号"].ToString();
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");

                                return;
                            }
                        }
                        else if (unit_id.Length == 11 && unit_id.Substring(0, 1).Equals("9"))
                        {
                            // This branch does the same as the "20" branch above, for
                            // eleven-character numbers that start with "9".
                            DataTable dtt = new Tj_check_inBF().GetDateByCheckInNo(unit_id);

                            if (dtt.Rows.Count > 0)
                            {
                                unit_id = dtt.Rows[0]["预约编号"].ToString();
                                checkNO = dtt.Rows[0]["检查序号"].ToString();
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");

                                return;
                            }
                        }

                        // With this parameter on, the resolved value is treated as an archive code
                        // and mapped to its barcode, which is then passed to StarCheck. A missing
                        // mapping stops the scan before anything is loaded.
                        if (new Query_sys_para_lstBF().TiJLR_IsPayAddItemsCanCheck())
                        {
                            //外购档案编号
                            DataTable outterDT = new QianTaiBF().GetBarCodeDataByCcode(unit_id);

                            if (outterDT.Rows.Count > 0)
                            {
                                unit_id = outterDT.Rows[0]["barcode"].ToString();
                                bar = unit_id;
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");

                                return;
                            }
                        }

                        // bar takes the resolved number only once every lookup has found it, so a
                        // failed lookup leaves the loaded visit's barcode for the save's
                        // barcode-keyed deletes, the UpDRegYYSJ call and the printed sheet.
                        bar = unit_id;
                        // StarCheck loads the visit for this number. Focus and select-all
                        // afterwards let the next scan overwrite the box in one go.
                        StarCheck(unit_id);
                        txtBarcodeInfo.Focus();
                        txtBarcodeInfo.SelectAll();
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }

                    // This is logged after both the connected and the offline path, but not after
                    // any early return above.
                    LogerHelper.DebugLog("主检录入刷号结束。。");
                }
            }
            catch (MyException mye)
            {
                // MyException carries its text in s, which is shown as is. Any other exception
                // shows its full ToString, stack trace included.
                MessageBox.Show(mye.s.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        //*************保存事件***************
        private void btnSave_Click(object sender, EventArgs e)
        {
            // There is nothing to save until a scan or a list pick has loaded a visit.
            if (regid <= 0)
            {
                MessageBox.Show("请刷体检号后再操作！", "提示");

                return;
            }

            // A first cell of "0" in the check-state result means the client has not been examined
            // yet, so a main check is refused.
            if (zjbf.GetKhReg_idCheckState(regid).Rows[0][0].ToString() == "0")
            {
                MessageBox.Show("该体检用户还没有体检，不能进行主检操作！","系统提示！");

                return;
            }

            // With the no-paper parameter on, some visits ask for confirmation before saving.
            // These are visits whose main-check state is neither "初审" nor "主检完" and that have no
            // finish-confirmation row. In every other case the save goes ahead without asking.
            bool Z_NoPaper = new Query_sys_para_lstBF().GET_ZhuJian_NoPaper();
            if (Z_NoPaper)
            {
                string tjstate = new Tj_ClientCheckBF().GetZJState(regid).Trim();
                if (tjstate != "初审" && tjstate != "主检完")
                {
                    DataTable checkDT = new Tj_finish_confirmBF().GetDateByRegid(regid);
                    if(checkDT.Rows.Count <= 0)
                    {
                        DialogResult dr = MessageBox.Show("此预约单号没有进行体检确认操作，是否保存？", "提示", MessageBoxButtons.YesNo);
                        if (dr == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
            }

            // checkZYBSaved can veto the save, and it runs before any write.
            if (!checkZYBSaved())
                return;

            // These accumulate the visit-level update. ruyuankunjian turns true once any saved
            // summary has a CLASS. fenlei joins every CLASS in row order. ruyuan keeps the longest
            // CLASS other than "▲", and zhenduan keeps that row's CHECK_RESULT.
            string jiandan_main_checkid = "";
            string jiandan_main_checkBindno = "";
            bool ruyuankunjian = false;
            string ruyuan = "";
            string fenlei = "";
            string zhenduan = "";
            // left_num counts summaries that have a department and a result but no advice yet.
            int left_num = 0;
            //add:2018-09-05
            ((DataTable)gdAdviceCheck.DataSource).AcceptChanges();
            // The AcceptChanges call just above commits pending grid edits and removes rows marked
            // deleted. The table read here therefore holds the summaries the doctor currently
            // sees.
            DataTable dt = (DataTable)gdAdviceCheck.DataSource;

            // The missing-advice check runs only when the table has rows and isrz is false.
            if (dt != null && dt.Rows.Count > 0 && !isrz)
            {
                 // The print table is rebuilt here so that rows from an earlier save are not
                 // printed again. It is filled later in the save loop.
                 if (chkPrintResult.Checked) 
                {
                    tjResultDT = new Tj_ks_doc_report().BuildTJResultTable();
                }

                foreach (DataRow _dr in dt.Rows)
                {
                    if (_dr.RowState != DataRowState.Deleted)
                    {
                        // Each summary is written to the console as KSNAMEID:CHECK_RESULT:ADVICE
                        // for tracing; this has no effect on what is saved.
                        Console.WriteLine(_dr["KSNAMEID"].ToString().Trim() + ":" + _dr["CHECK_RESULT"].ToString().Trim() + ":" + _dr["ADVICE"].ToString().Trim());

                        // A row counts when KSNAMEID and CHECK_RESULT are non-blank after trimming
                        // and ADVICE is blank. For example, three summaries with one lacking
                        // advice give left_num 1 and a Yes/No prompt.
                        if (_dr["KSNAMEID"].ToString().Trim() != "" && _dr["CHECK_RESULT"].ToString().Trim() != "" && _dr["ADVICE"].ToString().Trim() == "")
                        {
                            left_num++;
                        }
                    }
                }

                if (left_num > 0 && MessageBox.Show("有未添加的建议，您确定要保存吗？", "", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            //add：2016-05-23  如果小结为合格不合格的时候没有结论的话强制用户输入结论
            if (isrz && dt != null && dt.Rows.Count == 0)
            {
                MessageBox.Show("体检必须有合格或者不合格的结论，请确认后保存！");
                return;
            }

            try
            {
                // This is always true after the guard at the top of the method; what matters here
                // is the connectivity gate that follows.
                if (regid > 0)
                {
                    Common.Tools getXmlPath = new Common.Tools();

                    bool isconnect = getXmlPath.IsConnected();

                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isconnect = true;
                    }
                    if (isconnect)
                    {
                        // This counts the table in Oracle's user_tables view. The two deletes and
                        // the UpDRegYYSJ update further down run only in a schema that has
                        // WZ_RESULT_BEWRITE.
                        string isclosesql = @"select count(*)  from user_tables where table_name='WZ_RESULT_BEWRITE'";
                        string isclose = new QueryBF().GetScalar(isclosesql);

                        if (Convert.ToInt32(isclose) > 0)
                        {
                            // Single quotes are doubled before bar is spliced into the SQL
                            // literal, and a null bar becomes an empty string. For example, O'K
                            // becomes O''K.
                            string safeBar = (bar ?? "").Replace("'", "''");

                            // Both deletes find the wz_hy_reg row by barcode with jglx 72. The
                            // second delete also limits wz_result_yc to YCLX 283. Together they
                            // clear earlier results for this barcode before new ones are written.
                            new QueryBF().execSql("delete wz_result_bewrite t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBar + "' and jglx=72)");

                            new QueryBF().execSql("delete wz_result_yc t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBar + "' and jglx=72) and YCLX=" + 283);
                        }

                        // Existing detail rows for regid are removed first, so a repeated save
                        // replaces them instead of duplicating them. Ins_zj_main_check then fills
                        // jiandan_main_checkid and jiandan_main_checkBindno by ref. The detail
                        // inserts below use both values, and the diagnose inserts use the first.
                        zjbf.Del_zj_mc_detailbyreg_id(regid, ref errStr, wkid);
                        zjbf.Ins_zj_main_check(-1, ref jiandan_main_checkid, ref jiandan_main_checkBindno, regid, 1, "", ref errStr, wkid);   // 1:为主检完成，2错误状态  暂时 约定

                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                if (dr.RowState != DataRowState.Deleted)
                                {
                                    // Unlike the missing-advice count, this test is untrimmed, so
                                    // a CHECK_RESULT made only of spaces is still saved.
                                    if (dr["KSNAMEID"].ToString() != "" && dr["CHECK_RESULT"].ToString() != "")     //添加小结内容为空的 不进行保存
                                    {
                                        // Example: CLASS values "A", "▲", "BB" in that order give
                                        // fenlei "A▲BB", ruyuan "BB" and zhenduan from the "BB"
                                        // row. When two lengths are equal, the earlier row wins
                                        // because the test is strictly greater.
                                        if (dr["CLASS"].ToString().Trim() != "")
                                        {
                                            ruyuankunjian = true;
                                            fenlei += dr["CLASS"].ToString().Trim();
                                            if (dr["CLASS"].ToString().Trim() != "▲" && dr["CLASS"].ToString().Trim().Length > ruyuan.Length)
                                            {
                                                ruyuan = dr["CLASS"].ToString().Trim();
                                                zhenduan = dr["CHECK_RESULT"].ToString();
                                            }
                                        }
                                        // IllInfo is optional in the grid's table. Without that
                                        // column an empty string is passed in its place; otherwise
                                        // the two calls are identical.
                                        if (dt.Columns.Contains("IllInfo"))
                                        {
                                            zjbf.Ins_zj_mc_detail4(dr["ITEM_NAMES"].ToString(), StaticTool.ToInt(jiandan_main_checkid), 1, StaticTool.ToInt(dr["KSNAMEID"]), dr["CHECK_RESULT"].ToString(), dr["ADVICE"].ToString(), "", StaticTool.ToInt(jiandan_main_checkBindno), ref errStr, wkid, dr["CLASS"].ToString(), dr["WARNING"].ToString(), dr["IllInfo"].ToString(), dr["ADVICENAME"].ToString(), dr["ITEM_NAME"].ToString(), StaticTool.ToInt(dr["JB_ZYYXZB_TYPE_ID"]), dr["MEDICAL_ADVICE"].ToString().Trim(), dr["CONTACT_DOCTOR"].ToString().Trim(), dr["CONTACT_DATE"].ToString(), StaticTool.ToInt(dr["RZ_FLAG"]));
                                        }
                                        else
                                        {
                                            zjbf.Ins_zj_mc_detail4(dr["ITEM_NAMES"].ToString(), StaticTool.ToInt(jiandan_main_checkid), 1, StaticTool.ToInt(dr["KSNAMEID"]), dr["CHECK_RESULT"].ToString(), dr["ADVICE"].ToString(), "", StaticTool.ToInt(jiandan_main_checkBindno), ref errStr, wkid, dr["CLASS"].ToString(), dr["WARNING"].ToString(), string.Empty, dr["ADVICENAME"].ToString(), dr["ITEM_NAME"].ToString(), StaticTool.ToInt(dr["JB_ZYYXZB_TYPE_ID"]), dr["MEDICAL_ADVICE"].ToString().Trim(), dr["CONTACT_DOCTOR"].ToString().Trim(), dr["CONTACT_DATE"].ToString(), StaticTool.ToInt(dr["RZ_FLAG"]));
                                        }
                                    }

                                    // A print row is added for every non-deleted summary,
                                    // including rows skipped above for an empty KSNAMEID or
                                    // CHECK_RESULT. It copies the patient fields held on the form
                                    // and the row's department, result and advice, leaving
                                    // itemname and checkresult empty with type "1".
                                    DataRow newResultdr = null;
                                    if (chkPrintResult.Checked)
                                    {
                                        newResultdr = tjResultDT.NewRow();
                                        newResultdr["userbarcode"] = bar;
                                        newResultdr["username"] = tj_name;
                                        newResultdr["usersex"] = tj_sex;
                                        newResultdr["userage"] = tj_age;
                                        newResultdr["userno"] = checkNO;
                                        newResultdr["ksname"] = dr["ITEM_NAME"].ToString();
                                        newResultdr["itemname"] = "";
                                        newResultdr["checkresult"] = "";
                                        newResultdr["zhengduan"] = dr["CHECK_RESULT"].ToString().Trim();
                                        newResultdr["jianyi"] = dr["ADVICE"].ToString();
                                        newResultdr["errorstate"] = "";
                                        newResultdr["checkdoc"] = wkName;
                                        // The check date is the time of this save, not the time of
                                        // the examination.
                                        newResultdr["checkdate"] = System.DateTime.Now.ToString();
                                        newResultdr["type"] = "1";
                                        tjResultDT.Rows.Add(newResultdr);
                                    }
                                }
                            }
                        }

                        // Diagnoses come from the second grid, and only rows with a non-blank
                        // DIAGNOSE_RESULT are inserted.
                        DataTable dtResult = (DataTable)gdCheckdiagnose.DataSource;

                        if (dtResult.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtResult.Rows)
                            {
                                if (dr.RowState != DataRowState.Deleted)
                                {
                                    if (dr["DIAGNOSE_RESULT"].ToString().Trim() != "")
                                    {
                                        int isrecheck = 0;
                                        int countercheck_days = 0;
                                        // ISRECHECK is cast to bool only when its text is
                                        // non-empty, so a DBNull cell counts as 0 instead of
                                        // failing the cast.
                                        if (dr["ISRECHECK"].ToString() != "" && (bool)dr["ISRECHECK"])
                                        {
                                            isrecheck = 1;
                                        }
                                        // A blank COUNTERCHECK_DAYS and a blank ILL_ID both fall
                                        // back to 0.
                                        if (dr["COUNTERCHECK_DAYS"].ToString() != "")
                                        {
                                            countercheck_days = StaticTool.ToInt(dr["COUNTERCHECK_DAYS"]);
                                        }
                                        int ill_id = dr["ILL_ID"].ToString().Trim() == string.Empty ? 0 : StaticTool.ToInt(dr["ILL_ID"]);
                                        zjbf.Ins_zj_mc_diagnose(StaticTool.ToInt(ill_id), StaticTool.ToInt(jiandan_main_checkid), "", dr["DIAGNOSE_RESULT"].ToString(), isrecheck, countercheck_days, dr["DIRECTION_MEDICINE"].ToString(), ref errStr, wkid, dr["COUNTERCHECK_CONTENT"].ToString());

                                    }
                                }
                            }
                        }
                        // This reuses the table-exists result from above, in three cases. If any
                        // class other than "▲" exists, the longest one is passed. If every class
                        // was "▲", "▲" is passed as ruyuan; for example, two "▲" rows give fenlei
                        // "▲▲" and ruyuan "▲". If no summary had a class, the barcode-only
                        // overload is called.
                        if (Convert.ToInt32(isclose) > 0)
                        {
                            if (ruyuankunjian && !ruyuan.Equals(""))
                            {
                                zjbf.UpDRegYYSJ(bar, ruyuankunjian, fenlei, ruyuan, zhenduan);
                            }
                            else if (ruyuankunjian && ruyuan.Equals(""))
                            {
                                ruyuan = "▲";
                                zjbf.UpDRegYYSJ(bar, ruyuankunjian, fenlei, ruyuan, zhenduan);
                            }
                            else
                            {
                                zjbf.UpDRegYYSJ(bar);
                            }
                        }

                        // With IsShowIllModel on, the summaries are also passed to
                        // SetIllToIllOtherName, after all writes are done.
                        if (IsShowIllModel)
                        {
                            SetIllToIllOtherName(dt);
                        }
                        MessageBox.Show("保存成功！");
                        // A non-zero Worker_id on jb_wks_lst2 adds an InsertLog entry with the
                        // "终审" label.
                        int subworker = jb_wks_lst2.Worker_id;
                        if (subworker != 0)
                        {
                            InsertLog("终审");
                        }
                        // Clear and regid -1 end the visit, so the next scan skips the
                        // unsaved-record prompt in the key handler.
                        Clear();
                        regid = -1;
                        txtBarcodeInfo.Focus();
                        txtBarcodeInfo.SelectAll();

                        // Auto-print reuses simpleButton7's click handler, passing this form and
                        // null event args.
                        if (cheAutoPrint.Checked)
                        {
                            simpleButton7_Click(this, null);
                        }

                        if (chkPrintResult.Checked)
                        {
                            // The result sheet prints without a dialog to the printer named in the
                            // local config. The template path from GetRptUrl(152) is appended to
                            // the application folder. tjResultDT is registered under the name "tj"
                            // for the template to bind to.
                            XmlControl xmlControl = new XmlControl();

                            string zydPrintName = xmlControl.GetNodeValue("Config/PrinterSetting/zydPrinterName");

                            string path = new Bb_rpt_template_lstBF().GetRptUrl(152);
                            path = Application.StartupPath + path;
                            Report report = new Report();
                            report.RegisterData(tjResultDT, "tj");
                            report.Load(path);
                            report.Prepare();
                            report.PrintSettings.Printer = zydPrintName;
                            report.PrintSettings.SavePrinterWithReport = true;
                            report.PrintSettings.ShowDialog = false;
                            // A print failure shows the printer message and returns, and the
                            // finally block still disposes the report.
                            try
                            {
                                report.Print();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("请检查打印机设置|" + ex.Message);
                                return;
                            }
                            finally
                            {
                                report.Dispose();
                            }
                        }


                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure during the writes only shows its message. Clear has not run at that
                // point, so the loaded visit and regid stay on the form and the doctor can save
                // again.
                MessageBox.Show(ex.Message);
            }
        }

        ///***********检查信息（前台是否已经检查过）**********
        private void btnCheckInfo_Click(object sender, EventArgs e)
        {
            // This toggles the split container. Panel1-only switches to Panel2-only, and any other
            // state, including both panels, switches to Panel1-only.
            if (splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            }
            else
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }

        }

        //*************分检信息下一笔*************
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // GridClass moves the focused summary row one step forward; the handler below moves it
            // one step back.
            GridClass.DeSetRecordMoveNext(gdAdviceCheck, gvAdviceCheck);
        }
        //*************分检信息上一笔*************
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            GridClass.DeSetRecordMovePrv(gdAdviceCheck, gvAdviceCheck);
        }

        private void FrmCMCheckMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When this form closes, the main window's caption is restored from mianfrmtext.
            frmian.Text = mianfrmtext;
        }
        //***********主检清单查询************
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            string sqlstr = "";

            // Only the dates are compared, so the same day for start and end is allowed.
            if (dateEnd.DateTime.Date < dateStar.DateTime.Date)
            {
                MessageBox.Show("开始日期不能大与结束日期！", "系统提示！");
                return;
            }
            // With both bounds checked, the filter spans from 00:00:00 of the start day to
            // 23:59:59 of the end day. Choosing the same day for both gives that whole day.
            // chkChuShen picks create_time; otherwise modify_time is used.
            if (chkStar.Checked && chkEnd.Checked)
            {
                if (chkChuShen.Checked)
                {
                    sqlstr = " and (create_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and create_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                }
                else
                {
                    sqlstr = " and (modify_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and modify_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                }
            }
            else
            {
                // With at most one bound checked, chkStar decides. Checked gives a lower bound
                // only. Unchecked gives an upper bound from the end date, even when chkEnd is also
                // unchecked.
                if (chkChuShen.Checked)
                {
                    if (chkStar.Checked)
                    {
                        sqlstr = " and (create_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss'))";
                    }
                    else
                    {
                        sqlstr = " and create_time<=to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss')";
                    }
                }
                else
                {
                    if (chkStar.Checked)
                    {
                        sqlstr = " and (modify_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss'))";
                    }
                    else
                    {
                        sqlstr = " and modify_time<=to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss')";
                    }
                }
            }

            Common.Tools getXmlPath = new Common.Tools();

            bool isconnect = getXmlPath.IsConnected();

            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isconnect = true;
            }
            if (isconnect)
            {
                // The last argument follows the same chkChuShen choice as the filter column: 0
                // with create_time, 1 with modify_time.
                if (chkChuShen.Checked)
                {
                    dgDayCheckLst.DataSource = new Zj_main_checkBF().GetDocMianCheckList(wkid, sqlstr, 0);
                }
                else
                {
                    dgDayCheckLst.DataSource = new Zj_main_checkBF().GetDocMianCheckList(wkid, sqlstr, 1);
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        private void gridView3_DoubleClick(object sender, EventArgs e)
        {
            // The focused list row opens like a scan, but without the unsaved-record prompt or the
            // short-number and check-in lookups.
            if (gridView3.RowCount > 0)
            {
                Common.Tools getXmlPath = new Common.Tools();

                bool isconnect = getXmlPath.IsConnected();

                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isconnect = true;
                }
                if (isconnect)
                {
                    txtBarcodeInfo.Text = gridView3.GetFocusedDataRow()["预约单号"].ToString();
                    string unit_id = gridView3.GetFocusedDataRow()["预约单号"].ToString();
                    // bar is set from the 预约单号 column before any archive-code mapping. A failed
                    // mapping returns with bar already changed.
                    bar = unit_id;
                    if (new Query_sys_para_lstBF().TiJLR_IsPayAddItemsCanCheck())
                    {
                        //外购档案编号
                        txtBarcodeInfo.Text = gridView3.GetFocusedDataRow()["档案号"].ToString();
                        unit_id = gridView3.GetFocusedDataRow()["档案号"].ToString();
                        DataTable dt = new QianTaiBF().GetBarCodeDataByCcode(unit_id);

                        if (dt.Rows.Count > 0)
                        {
                            unit_id = dt.Rows[0]["barcode"].ToString();
                            bar = unit_id;
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");

                            return;
                        }
                    }

                    StarCheck(unit_id);
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }

                // Focus is restored after both the connected and the offline path, but not after
                // the early return above.
                txtBarcodeInfo.Focus();
                txtBarcodeInfo.SelectAll();
            }
        }

        private void 删除主检建议ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (gvAdivce.RowCount > 0)
            {
                Common.Tools getXmlPath = new Common.Tools();

                bool isconnect = getXmlPath.IsConnected();

                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isconnect = true;
                }
                if (isconnect)
                {
                    // Each selected advice row is deleted by its M_ADVICE_ID. The _P variant is
                    // used when IsHavePersoModuleForAdvice is on.
                    int[] dr = gvAdivce.GetSelectedRows();   //删除诊断信息项目列表
                    Zj_m_adviceBE zj_m_adviceBE = new Zj_m_adviceBE();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        DataRow ndr = gvAdivce.GetDataRow(dr[i]);
                        string errStr = "";
                        if (IsHavePersoModuleForAdvice)
                        {
                            new Zj_main_checkBF().Del_zj_m_advice_P(StaticTool.ToInt(ndr["M_ADVICE_ID"]), ref errStr, wkid);
                        }
                        else
                        {
                            new Zj_main_checkBF().Del_zj_m_advice(StaticTool.ToInt(ndr["M_ADVICE_ID"]), ref errStr, wkid);
                        }
                    }

                    // After the deletes, the advice list is reloaded for the focused summary. Its
                    // CHECK_RESULT is split on ":" and the second part becomes the lookup text;
                    // for example, "X:Y" gives "Y", while text with no colon is used whole.
                    if (gvAdviceCheck.RowCount > 0)
                    {
                        string[] fenge = new Common.Tools().GetSplitString(":", gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString());
                        string zhengduan = "";
                        if (fenge.Length > 1)
                        {
                            zhengduan = fenge[1].ToString();
                        }
                        else
                        {
                            zhengduan = gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString();
                        }
                        int KSNAMEID = StaticTool.ToInt(gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString());
                        DataTable dt = IsHavePersoModuleForAdvice ? zjbf.GetM_AdviceByKsNameId_P(KSNAMEID, zhengduan, wkid) : zjbf.GetM_AdviceByKsNameId(KSNAMEID, zhengduan);
                        // If no advice matches that text, the list falls back to all advice for
                        // the same KSNAMEID.
                        if (dt.Rows.Count > 0)
                        {
                            gdAdivce.DataSource = dt;
                        }
                        else
                        {
                            gdAdivce.DataSource = IsHavePersoModuleForAdvice ? zjbf.GetM_AdviceByKsNameId_P(KSNAMEID, wkid) : zjbf.GetM_AdviceByKsNameId(KSNAMEID);
                        }
                    }
                    else
                    {
                        // With no summaries, the department chosen in lueKSName drives the reload,
                        // provided its list has any rows.
                        if (((DataTable)lueKSName.Properties.DataSource).Rows.Count > 0)
                        {
                            gdAdivce.DataSource = IsHavePersoModuleForAdvice ? zjbf.GetM_AdviceByKsNameId_P(StaticTool.ToInt(lueKSName.EditValue), wkid) : zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(lueKSName.EditValue));
                        }
                    }
                    if (gvAdivce.RowCount > 0)
                    {
                        // The EditValueChanged handler is detached while EditValue is set, so
                        // filling the editors from the focused advice does not fire it; it is
                        // attached again right after.
                        lueKSName.EditValueChanged -= new EventHandler(lueKSName_EditValueChanged);
                        lueKSName.EditValue = gvAdivce.GetFocusedDataRow()["KSNAMEID"];
                        txtAdvice.Text = gvAdivce.GetFocusedDataRow()["ADVICE"].ToString();
                        txtAdviceName.Text = gvAdivce.GetFocusedDataRow()["ADVICENAME"].ToString();
                        lueKSName.EditValueChanged += new EventHandler(lueKSName_EditValueChanged);
                        string str_jy = "\r\n";

                        str_jy = "常见结果：" + gvAdivce.GetFocusedDataRow()["FAMILIAR_CHECK_RESULT"].ToString() + "\r\n\r\n";
                        str_jy = str_jy + "诊断建议：" + txtAdvice.Text + "\r\n\r\n";
                        str_jy = str_jy + "建议名称：" + txtAdviceName.Text + "\r\n\r\n";
                    }
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }

        private void 添加诊断ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = (DataTable)gdCheckdiagnose.DataSource;
                // A blank diagnosis row is added and accepted at once, so its state is Unchanged
                // rather than Added. The save loop skips it until DIAGNOSE_RESULT is filled, and
                // any error here is ignored.
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                dt.AcceptChanges();
                gvCheckdiagnose.UpdateCurrentRow();
                gdCheckdiagnose.RefreshDataSource();
            }
            catch
            { }
        }

        private void gdAdviceCheck_Click(object sender, EventArgs e)
        {

        }

        private void 删除诊断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gvZhenDuan.RowCount > 0)
            {
                Common.Tools getXmlPath = new Common.Tools();

                bool isconnect = getXmlPath.IsConnected();

                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isconnect = true;
                }
                if (isconnect)
                {
                    string errStr = "";
                    // A non-empty errStr after Delete means the delete failed. On success, the
                    // full diagnosis type list is reloaded into gdZhenDuan.
                    new Zj_m_diagnoseBF().Delete(StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["M_DIAGNOSE_ID"]), ref errStr);
                    if (errStr.Trim() != "")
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

        private void gvPhoto_Click(object sender, EventArgs e)
        {
            Common.Tools getXmlPath = new Common.Tools();
            bool isconnect = getXmlPath.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isconnect = true;
            }
            if (isconnect)
            {
                if (gvPhoto.RowCount > 0)
                {
                    XmlControl xmlControl = new XmlControl();
                    // A config value of "1" loads the photo from FTP, using the file name and
                    // credentials stored on the row. Any other value decodes the bytes in the
                    // photo column. isFtp records which source is on screen.
                    string useFTP = xmlControl.GetNodeValue("Config/ftp/useftp").ToString();//add:2018/1/16  判断是否使用FTP
                    if (useFTP == "1")
                    {
                        string fileName = gvPhoto.GetFocusedDataRow()["file_name"].ToString();
                        string FTPUserID = gvPhoto.GetFocusedDataRow()["FTPUSERID"].ToString();
                        string FTPPassWord = gvPhoto.GetFocusedDataRow()["FTPPASSWORD"].ToString();
                        ShowPhotoFromFtp(fileName, FTPUserID, FTPPassWord);
                        isFtp = true;
                    }
                    else
                    {
                        // Unlike the focus-change handler below, this path does not keep the
                        // bitmap in bitmapPhoto.
                        pictureEdit1.Image = ArrayToPhoto(gvPhoto.GetFocusedDataRow()["photo"] as byte[]);
                        isFtp = false;
                    }
                }
            }

            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// The stream is left open. A GDI+ Bitmap built from a stream needs that stream for as long
        /// as the bitmap is used, so disposing it here would break the image. No bytes (a photo
        /// kept without them) give no picture.
        /// </summary>
        public Bitmap ArrayToPhoto(Byte[] PhotoByte)
        {
            if (PhotoByte == null)
            {
                return null;
            }
            MemoryStream memostream = new MemoryStream();
            memostream.Write(PhotoByte, 0, PhotoByte.Length);
            // Write leaves Position at the end of the data, so it is reset to 0 for Bitmap to read
            // from the first byte.
            memostream.Position = 0;
            Bitmap bitmap = new Bitmap(memostream);
            return bitmap;
        }

        private void gvPhoto_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // This makes the same source choice as the click handler, but without the connectivity
            // gate, and also stores the decoded bitmap in bitmapPhoto.
            if (gvPhoto.RowCount > 0)
            {
                XmlControl xmlControl = new XmlControl();
                string useFTP = xmlControl.GetNodeValue("Config/ftp/useftp").ToString();//add:2018/1/16  判断是否使用FTP
                if (useFTP == "1")
                {
                    string fileName = gvPhoto.GetFocusedDataRow()["file_name"].ToString();
                    string FTPUserID = gvPhoto.GetFocusedDataRow()["FTPUSERID"].ToString();
                    string FTPPassWord = gvPhoto.GetFocusedDataRow()["FTPPASSWORD"].ToString();
                    ShowPhotoFromFtp(fileName, FTPUserID, FTPPassWord);
                    isFtp = true;
                }
                else
                {
                    bitmapPhoto = ArrayToPhoto(gvPhoto.GetFocusedDataRow()["photo"] as byte[]);
                    pictureEdit1.Image = bitmapPhoto;
                    isFtp = false;
                }
            }
        }

        private void gridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click switches xtraTabControl1 to its first page, and any error there is
            // ignored.
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch { }
            }
        }



    }


}
