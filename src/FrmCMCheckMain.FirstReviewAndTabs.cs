/*
 * This code handles the main-check form's first-review save, a cancel of the main-check state, the
 * client photo viewer, grid row numbering and colouring, and the tabs that load their data when
 * clicked. The save checks the loaded registration, then deletes and rewrites the main-check
 * header, detail rows and diagnoses from the advice grid (gdAdviceCheck) and the diagnosis grid
 * (gdCheckdiagnose). It then logs the save through InsertLog and resets the form. Most handlers
 * need regid, which a barcode scan sets; the save sets regid back to -1. The history-result and
 * summary tabs use the oleRegTjjg and oleRegTjxj flags so they do not reload data the grid already
 * shows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Linq;
using System.Data.SqlClient;
using CheckUpBF;
using MyControl;
using CommonAccess;
using ExcelFormat;
using DevExpress.XtraEditors.Controls;
using Common;
using Image = System.Drawing.Image;
using DevExpress.XtraTab;
using ReportBF;
using BarCodeReder;
using System.Management;
using CheckUpBE;
using IdCardHelper;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Tile;
using System.Collections.Generic;

namespace CheckUpManager5
{
    public partial class FrmCMCheckMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 初审保存
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // A value of zero or less means no client is loaded. The save itself sets regid to -1
            // when it finishes, so a second click does nothing until the next scan.
            if (regid <= 0)
            {
                MessageBox.Show(@"请刷体检号后再操作！", @"提示");
                return;
            }

            // The first cell of the first row holds the check state, and "0" is treated as not yet
            // examined. The indexing expects the query to return at least one row.
            DataTable checkState = zjbf.GetKhReg_idCheckState(regid);
            if (checkState.Rows[0][0].ToString() == "0")
            {
                MessageBox.Show(@"该体检用户还没有体检，不能进行主检操作！", @"系统提示！");

                return;
            }
            //判断该用户是否已经主检
            if (new Tj_ClientCheckBF().GetZJState(regid).Trim() == "主检完")
            {
                MessageBox.Show(@"该用户已主检完，不能进行初审保存！", @"系统提示！");
                return;
            }

            //{无纸化体检，是否要体检分拣？}
            bool IsPaperless = new Query_sys_para_lstBF().GET_ZhuJian_NoPaper();
            // In paperless mode, a registration with no finish-confirmation record does not block
            // the save. The user is asked, and only a No answer stops it.
            if (IsPaperless)
            {
                DataTable ztdt = new Tj_finish_confirmBF().GetDateByRegid(regid);
                if (ztdt.Rows.Count <= 0)
                {
                    var res = MessageBox.Show("此预约单号没有进行体检确认操作，是否保存？", @"提示", MessageBoxButtons.YesNo);

                    if (res == DialogResult.No)
                        return;
                }
            }

            if (!checkZYBSaved())
                return;
            string errStr = "";
            string zjjgid, ksid;
            int nullBlankCount = 0;
            zjjgid = "";
            ksid = "";
            nullBlankCount = 0;
            // The new table is replaced at once by the advice grid's own DataSource. The
            // AcceptChanges call commits pending grid edits first, which also drops rows marked
            // Deleted.
            DataTable dt1 = new DataTable();
            ((DataTable)gdAdviceCheck.DataSource).AcceptChanges();
            dt1 = (DataTable)gdAdviceCheck.DataSource;

            // When isrz is set, the blank-advice prompt is skipped. The check after this block
            // rejects an empty advice table instead.
            if (dt1 != null && dt1.Rows.Count > 0 && !isrz)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    if (dt1.Rows[i].RowState != DataRowState.Deleted)
                    {
                        // Writes each row's department id, result and advice to the console as a
                        // trace. It does not change the data.
                        Console.WriteLine(dt1.Rows[i]["KSNAMEID"].ToString().Trim() + @":" + dt1.Rows[i]["CHECK_RESULT"].ToString().Trim() + @":" +
                            dt1.Rows[i]["ADVICE"].ToString().Trim());

                        // A row counts as missing advice when it has a department id and a result
                        // but blank advice. For example, three such rows give nullBlankCount = 3,
                        // and the user must confirm before saving.
                        if (dt1.Rows[i]["KSNAMEID"].ToString().Trim() != "" &&
                            dt1.Rows[i]["CHECK_RESULT"].ToString().Trim() != "" &&
                            dt1.Rows[i]["ADVICE"].ToString().Trim() == "")
                        {
                            nullBlankCount++;
                        }
                    }
                }
                if (nullBlankCount > 0)
                {
                    if (MessageBox.Show(@"有未添加的建议，您确定要保存吗？", @"", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            if (isrz && dt1 != null && dt1.Rows.Count == 0)
            {
                MessageBox.Show(@"体检必须有合格或者不合格的结论，请确认后保存！");
                return;
            }
            try
            {
                if (regid > 0)
                {
                    Common.Tools tools = new Common.Tools();
                    // IsConnected decides whether the save may go ahead. When the system parameter
                    // turns off the connection check, connectnet is forced to true, so the save
                    // runs even with no network.
                    bool connectnet = tools.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                        connectnet = true;
                    if (connectnet == true)
                    {
                        // A null barcode becomes an empty string, and single quotes are doubled
                        // for the SQL literal. For example, ab'c becomes ab''c.
                        string safeBar = (bar ?? "").Replace("'", "''");
                        QueryBF query = new QueryBF();
                        // Removes earlier rows for this barcode's wz_hy_reg record with jglx 72,
                        // so this save replaces them instead of adding to them. The second
                        // statement also filters on YCLX 283.
                        query.execSql("delete wz_result_bewrite t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBar + "'  and jglx=72)");
                        query.execSql("delete wz_result_yc t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBar + "' and jglx=72) and YCLX=" + 283);

                        // Existing detail rows for regid are deleted before a new main-check
                        // header is inserted with state value 5. That insert returns zjjgid and
                        // ksid by ref, and every detail and diagnose row below is linked to them.
                        zjbf.Del_zj_mc_detailbyreg_id(regid, ref errStr, wkid);
                        zjbf.Ins_zj_main_check(wkid, ref zjjgid, ref ksid, regid, 5, "", ref errStr, wkid);

                        if (dt1.Rows.Count > 0)
                        {
                            foreach (DataRow r in dt1.Rows)
                            {
                                if (r.RowState != DataRowState.Deleted)
                                {
                                    // Only rows with both a department id and a result are saved.
                                    // InsertLog and the blank-advice count use the same filter.
                                    if (r["KSNAMEID"].ToString() != "" && r["CHECK_RESULT"].ToString() != "")
                                    {
                                        // The IllInfo column is optional in the advice table. When
                                        // it is absent, an empty string goes in its place and
                                        // every other argument stays the same.
                                        if (dt1.Columns.Contains("IllInfo"))
                                        {
                                            zjbf.Ins_zj_mc_detail4(r["ITEM_NAMES"].ToString(), StaticTool.ToInt(zjjgid), 1, StaticTool.ToInt(r["KSNAMEID"]), r["CHECK_RESULT"].ToString(), r["ADVICE"].ToString(), "",
                                                                   StaticTool.ToInt(ksid), ref errStr, wkid, r["CLASS"].ToString(), r["WARNING"].ToString(),r["IllInfo"].ToString(),
                                                                   r["ADVICENAME"].ToString(), r["ITEM_NAME"].ToString(), StaticTool.ToInt(r["JB_ZYYXZB_TYPE_ID"]), r["MEDICAL_ADVICE"].ToString().Trim(), r["CONTACT_DOCTOR"].ToString().Trim(), r["CONTACT_DATE"].ToString(), StaticTool.ToInt(r["RZ_FLAG"]));
                                        }
                                        else
                                        {
                                            zjbf.Ins_zj_mc_detail4(r["ITEM_NAMES"].ToString(), StaticTool.ToInt(zjjgid), 1, StaticTool.ToInt(r["KSNAMEID"]), r["CHECK_RESULT"].ToString(), r["ADVICE"].ToString(), "",
                                                                StaticTool.ToInt(ksid), ref errStr, wkid, r["CLASS"].ToString(), r["WARNING"].ToString(), string.Empty,
                                                                r["ADVICENAME"].ToString(), r["ITEM_NAME"].ToString(), StaticTool.ToInt(r["JB_ZYYXZB_TYPE_ID"]), r["MEDICAL_ADVICE"].ToString().Trim(), r["CONTACT_DOCTOR"].ToString().Trim(), r["CONTACT_DATE"].ToString(), StaticTool.ToInt(r["RZ_FLAG"]));
                                        }
                                    }
                                }
                            }
                        }

                        // Diagnosis rows with a blank DIAGNOSE_RESULT are skipped. The other rows
                        // are linked to the same zjjgid as the detail rows.
                        DataTable dt = (DataTable)gdCheckdiagnose.DataSource;
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow r in dt.Rows)
                            {
                                if (r.RowState != DataRowState.Deleted)
                                {
                                    if (r["DIAGNOSE_RESULT"].ToString().Trim() != "")
                                    {
                                        int isrecheck = 0;
                                        int countercheck_days = 0;
                                        // ISRECHECK holds a bool. An empty value (DBNull) gives 0,
                                        // and true gives 1. COUNTERCHECK_DAYS is treated the same
                                        // way, with blank giving 0 days.
                                        if (r["ISRECHECK"].ToString() != "" && (bool)r["ISRECHECK"] == true)
                                            isrecheck = 1;
                                        if (r["COUNTERCHECK_DAYS"].ToString() != "")
                                            countercheck_days = StaticTool.ToInt(r["COUNTERCHECK_DAYS"]);
                                       
                                        // A blank ILL_ID is stored as 0. Any other value goes
                                        // through StaticTool.ToInt.
                                        int ILLID =r["ILL_ID"].ToString().Trim() == string.Empty ? 0: StaticTool.ToInt(r["ILL_ID"]);
                                        zjbf.Ins_zj_mc_diagnose(ILLID, StaticTool.ToInt(zjjgid), "", r["DIAGNOSE_RESULT"].ToString(),
                                                            isrecheck, countercheck_days, r["DIRECTION_MEDICINE"].ToString(), ref errStr, wkid,r["COUNTERCHECK_CONTENT"].ToString());
                                    }
                                }
                            }
                        }
                        //保存检查建议值对照的信息
                        if (IsShowIllModel)
                        {
                            // Runs after the detail rows are written and gets the same advice
                            // table.
                            SetIllToIllOtherName(dt1);
                        }
                        MessageBox.Show(@"保存成功！");

                        // A log entry is written only when the logged-in worker id is non-zero.
                        // InsertLog reads the rows still bound to both grids at this point, before
                        // Clear() is called.
                        int ktid = jb_wks_lst2.Worker_id;
                        if (ktid != 0)
                        {
                            InsertLog("初审");
                        }
                        Clear();
                        // With regid at -1, the handlers that check regid treat the form as empty
                        // until the next barcode scan.
                        regid = -1;

                        //光标移到 barcode
                        txtBarcodeInfo.Focus();
                        // Focus returns to the barcode box with its text selected, so the next
                        // scan replaces the old barcode.
                        txtBarcodeInfo.SelectAll();

                        //选中了 自动打印 则 再此打印
                        if (cheAutoPrint.Checked)
                        {
                            // Automatic printing reuses the print button's handler, passing this
                            // form and a null EventArgs.
                            simpleButton7_Click(this, null);
                        }
                    }
                    else
                    {
                        // When the connection check fails, nothing has been deleted or written.
                        MessageBox.Show(@"网络连接失败，请检测网络状态！");
                    }

                }
            }
            catch (Exception ex)
            {
                // An exception from any data call is shown as its message text. Clear() and the
                // regid reset are not reached, so the client stays loaded on the form.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 查看体检人员的相片或者签名
        /// </summary>
        private void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            // isFtp picks the image source. The viewer gets ftpStream when the photo came over
            // FTP, and bitmapPhoto otherwise. The viewer opens without blocking this form.
            if (isFtp)
            {
                FrmCheckMainPhoto FrmCheckMainPhoto = new FrmCheckMainPhoto(ftpStream);
                FrmCheckMainPhoto.Show();
            }
            else
            {
                FrmCheckMainPhoto FrmCheckMainPhoto = new FrmCheckMainPhoto(bitmapPhoto);
                FrmCheckMainPhoto.Show();
            }
        }

        /// <summary>
        /// Only commits pending changes on AcsDT. The index argument is not read.
        /// </summary>
        private void MoveToTop(DataTable AcsDT, int AcsIndex)
        {
            AcsDT.AcceptChanges();
        }
        /// <summary>
        /// 无序的列表图片提到最前面
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            // The shared GridClass helper works on both the grid control and its view.
            CommonAccess.GridClass.DeSetRecordMoveTop(gdAdviceCheck, gvAdviceCheck);
        }
        /// <summary>
        /// 取消主检状态
        /// </summary>
        private void 取消主检状态ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The state is read before the permission checks so every branch below can use it.
            string state = new Tj_ClientCheckBF().GetZJState(regid).Trim();
            // Permission comes from button visibility. When both save buttons are hidden the user
            // may not redo the check, and when the state is 主检完 only a user who can see btnSave
            // may undo it.
            if (!simpleButton5.Visible && !btnSave.Visible)
            {
                MessageBox.Show(@"您没有权限重做主检！", @"系统提示！");
            }
            else if (state == "未主检")
            {
                MessageBox.Show(@"该用户还没有主检！", @"系统提示！");

            }
            else
            {
                if (state == "主检完" && !btnSave.Visible)
                {
                    MessageBox.Show(@"该用户已主检完，您没有权限重做主检！", @"系统提示！");
                    return;
                }

                Zj_main_checkBF zjbf = new Zj_main_checkBF();
                string errStr = "";
                // Alter_zj_state reports failure through errStr. Any non-empty text counts as
                // failure, and the group caption is then left unchanged.
                zjbf.Alter_zj_state(regid, ref errStr, wkid);
                if (!errStr.Equals(""))
                {
                    MessageBox.Show(@"取消主键状态没有成功，请稍后再试！", @"警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show(@"操作成功！");
                    Tj_ClientCheckBF b = new Tj_ClientCheckBF();
                    string state1 = b.GetZJState(regid);
                    // The state is read again so the group caption shows the value now stored.
                    groupControl1.Text = @"各科室异常结果--体检状态： " + state1;
                }
            }



        }

        //序号
        private void gvAdviceCheck_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView gv = (GridView)sender;
            // Negative handles, such as group rows, are skipped. Data rows show a 1-based number,
            // so RowHandle 0 displays "1" and RowHandle 9 displays "10".
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0) return;
                int rn = e.RowHandle + 1;
                int m = rn.ToString().Length;
                e.Info.DisplayText = rn.ToString();

            }
        }
        private void gridView5_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Loads the item results of the focused department into the detail grid. KSID goes
            // through Convert.ToInt32, so it must hold a number.
            if (gridView5.RowCount > 0 && gridView5.FocusedRowHandle >= 0)
            {
                Tj_ClientCheckBF fzk = new Tj_ClientCheckBF();
                gdCheckOtherKS.DataSource =
                    fzk.GetKHCheckResultByRegid_ksnameid(regid,
                                                         Convert.ToInt32(gridView5.GetFocusedDataRow()["KSID"].ToString().
                                                                             Trim()));
                // Editing is turned on for the view, then turned off for every column except 检查结果.
                // As a result, only the check result can be edited.
                gridView11.OptionsBehavior.Editable = true;
                for (int i = 0; i < gridView11.Columns.Count; i++)
                {
                    if (gridView11.Columns[i].FieldName.Trim() == "检查结果")
                    {
                        gridView11.Columns[i].OptionsColumn.AllowEdit = true;
                    }
                    else
                    {
                        gridView11.Columns[i].OptionsColumn.AllowEdit = false;
                    }

                }
                gridView11.OptionsView.RowAutoHeight = true;
                // These widths and editors look up columns by caption. The table the query returns
                // must contain all of these names.
                gridView11.Columns["项目名称"].Width = 120;
                gridView11.Columns["是否异常"].Width = 60;
                gridView11.Columns["结果状态"].Width = 60;
                gridView11.Columns["生成小结内容"].Width = 150;
                gridView11.Columns["检查结果"].Width = 300;
                gridView11.Columns["参考范围"].Width = 150;
                gridView11.Columns["生成小结内容"].ColumnEdit = MemoEditSummary;
                gridView11.Columns["检查结果"].ColumnEdit = MemoEdit1;
                gridView11.Columns["参考范围"].ColumnEdit = MemoEdit2;
                gridView11.Columns["录入人"].Width = 60;
                gridView11.Columns["检查人"].Width = 60;
                gridView11.Columns["时间"].Width = 160;
                gridView11.Columns["时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridView11.Columns["时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";//2013/09/18 19：34：26
                gridView11.Columns["科室名称"].Group();
                gridView11.ExpandAllGroups();
                // Switches to the second tab page, which holds the detail grid just filled.
                xtraTabControl1.SelectedTabPageIndex = 1;

            }
        }
        private void gridView5_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            // A right click loads every item of the registration, not just the focused department.
            // It then regroups the grid by department and fits the column widths.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (gridView5.RowCount > 0)
                {
                    Tj_ClientCheckBF fzk = new Tj_ClientCheckBF();
                    gdCheckOtherKS.DataSource = fzk.GetKHCheckAllItemDate(regid);

                    gridView11.Columns["时间"].Width = 150;
                    gridView11.Columns["时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gridView11.Columns["时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";//2013/09/18 19：34：26
                    gridView11.Columns["科室名称"].Group();
                    gridView11.BestFitColumns();
                }
            }
        }
        /// <summary>
        /// The handler is empty, so key presses in this box are left as they are.
        /// </summary>
        private void txtPym_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// 主检时保存数据时记录操作日志记录
        /// </summary>
        /// <param name="shzt"></param>
        private void InsertLog(string shzt)
        {
            // With no logged-in worker there is nothing to log, so the method returns without
            // writing.
            if (jb_wks_lst2 == null)
            {
                return;
            }
            int ktid = jb_wks_lst2.Worker_id;
            string wkName1 = jb_wks_lst2.Real_name;
            string wkName2 = jb_wks_lst2.Worker_name;
            DataTable dt = (DataTable)gdAdviceCheck.DataSource;
            string zjjgtostr = "";
            string zjjgtostr1 = "";
            string zjxm = "";
            string zjjg = "";
            string zjjy = "";

            // Each saved advice row adds one bracketed entry, for example "[A  B  C] " for item A,
            // result B and advice C. Rows are filtered the same way as in the save.
            foreach (DataRow r in dt.Rows)
            {
                if (r.RowState != DataRowState.Deleted)
                {
                    if (r["KSNAMEID"].ToString() != "" && r["CHECK_RESULT"].ToString() != "")
                    {
                        zjxm = r["ITEM_NAMES"].ToString();
                        zjjg = r["CHECK_RESULT"].ToString();
                        zjjy = r["ADVICE"].ToString();
                        zjjgtostr += "[" + zjxm + "  " + zjjg + "  " + zjjy + "] ";
                    }
                }
            }

            // Each non-blank diagnosis adds "{text }" to the log content.
            DataTable checkZDdt = (DataTable)gdCheckdiagnose.DataSource;
            string zdtostr = "";

            if (checkZDdt.Rows.Count > 0)
            {
                foreach (DataRow r in checkZDdt.Rows)
                {
                    if (r.RowState != DataRowState.Deleted)
                    {
                        if (r["DIAGNOSE_RESULT"].ToString().Trim() != "")
                        {
                            zdtostr += "{" + r["DIAGNOSE_RESULT"].ToString() + " }";
                        }
                    }
                }
            }

            // The content names the logged-in worker (login name/real name), the form's wkName,
            // the barcode, the action passed in (for example 初审), then the advice entries and
            // diagnoses.
            string content = wkName2 + "/" + wkName1 + "替" + wkName + "保存客户" + bar + shzt + "信息: 内容" +
                             zjjgtostr + "; 诊断 " + zdtostr;
            Jb_logBF JL = new Jb_logBF();
            Jb_logBE jle = new Jb_logBE();
            // These type and workstation ids are fixed values. Only the worker and the content
            // change between calls.
            jle.Operate_type_id = 1;
            jle.Log_type_id = 9;
            jle.Worker_id = wkid;
            jle.Wks_id = 3;
            jle.Worker_name = wkName;
            jle.Content_after_operate = content;
            string errStr = "";
            JL.Insert(jle, ref errStr, wkid);
        }

        private void gvAdviceCheck_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Reset to -1 on each right click. It is then set to the focused row handle only
                // when at least one row is selected.
                zjjyreghtketrowindxid = -1;
                int[] selected = gvAdviceCheck.GetSelectedRows();
                if (selected.Length > 0)
                {
                    zjjyreghtketrowindxid = gvAdviceCheck.FocusedRowHandle;
                }
            }
        }
        /// <summary>
        /// 体检科室明细，医生检查后 如果有异常 颜色为红色
        /// </summary>
        private void gridView11_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Errors while reading the cell are caught and ignored, so the row just keeps its
            // default style.
            if (gridView11.DataRowCount != 0)
            {
                try
                {
                    // Rows whose 是否异常 cell reads 异常 get a red background.
                    if (CommonAccess.GridClass.DeGetRowCellValue(gridView11, e.RowHandle, "是否异常").Trim() == "异常")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                }
                catch
                {

                }

            }
        }

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            Tj_ClientCheckBF b = new Tj_ClientCheckBF();
            // Each tab is recognised by its caption text. Each branch also checks regid: some
            // accept 0 and others need a value above 0. The important-positive grid loads only
            // while it has no rows.
            if (xtraTabControl1.SelectedTabPage.Text == "重要阳性检查结果" && regid >= 0)
            {
                if (gvZDYX.DataRowCount <= 0)
                {
                    try
                    {
                        // ShowTip and CloseTip are paired in try/finally, so the waiting tip
                        // closes even when the query throws.
                        FrmWaiting.ShowTip("正在重要阳性检查结果操作，请稍侯...");
                        DataSet dt = b.GetCheckZYYX(regid);
                        gdZDYX.DataSource = dt.Tables["MainDT"];
                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }
                }

            }

            if (xtraTabControl1.SelectedTabPage.Text == "问卷列表" && regid > 0)
            {
                try
                {
                    FrmWaiting.ShowTip("正在查询问卷信息，请稍后...");
                    // The questionnaire list reloads on every click. Its ID and PAGEID columns are
                    // hidden, and two headers get captions.
                    DataTable dt = new PageEditor.Manager().GetMains(cid, regid);
                    grdQuestion.DataSource = dt;
                    CommonAccess.GridClass.SetCellVisible(grvQuestion, "ID", false);
                    CommonAccess.GridClass.SetCellVisible(grvQuestion, "PAGEID", false);
                    CommonAccess.GridClass.DeSetHeaderCaption(grvQuestion, "NAME", "问卷名称");
                    CommonAccess.GridClass.DeSetHeaderCaption(grvQuestion, "CREATETIME", "创建时间");
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }
            }
            if (xtraTabControl1.SelectedTabPage.Text == "历史体检结果" && regid >= 0)
            {
                // Reloads when the grid is empty or oleRegTjjg is 0. The flag is set to 1 after
                // loading, so the next click reuses the loaded rows.
                if (gridView12.DataRowCount <= 0 || oleRegTjjg == 0)
                {
                    try
                    {
                        FrmWaiting.ShowTip("正在查询历史体检结果操作，请稍侯...");

                        DataTable ds = null;
                        // The first radio option uses the overload with regid and the value 2. Any
                        // other option loads every record for cid.
                        if (radioHistory.SelectedIndex == 0)
                        {
                            ds = new Tj_ClientCheckBF().GetKhCheckDataByCid(cid, regid, 2);
                        }
                        else
                        {
                            ds = new Tj_ClientCheckBF().GetKhCheckDataByCid(cid);
                        }
                        dgCheckLst.DataSource = ds;

                        Init_MulitTableHeaderForCheckResult(ds);
                        oleRegTjjg = 1;
                        // Column widths and grouping are set only when the grid has columns. Each
                        // named column must exist in the returned table.
                        if (gridView12.Columns.Count != 0)
                        {
                            gridView12.OptionsView.RowAutoHeight = true;
                            gridView12.Columns["科室"].Width = 100;
                            gridView12.Columns["项目名称"].Width = 150;
                            gridView12.Columns["检查时间"].Width = 100;
                            gridView12.Columns["是否异常"].Width = 80;
                            gridView12.Columns["结果状态"].Width = 80;
                            gridView12.Columns["参考范围"].Width = 100;
                            gridView12.Columns["客户编号"].Width = 80;
                            gridView12.Columns["检查人"].Width = 80;
                            gridView12.Columns["生成小结内容"].Width = 300;
                            gridView12.Columns["检查结果"].Width = 300;
                            gridView12.Columns["生成小结内容"].ColumnEdit = MemoEditSummary_His;
                            gridView12.Columns["检查结果"].ColumnEdit = MemoEditCheckResult_His;
                            gridView12.Columns["科室"].Group();
                        }
                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }
                }

            }
            if (xtraTabControl1.SelectedTabPage.Text == "历史体检图像" && regid > 0)
            {
                try
                {
                    // The old source is cleared first, so tiles from the last query are not shown
                    // while the images download.
                    grdHistoryPhoto.DataSource = null;
                    FrmWaiting.ShowTip("正在查询历史体检图像，请稍侯...");
                    DataTable LstClienthistoryphoto = new Tj_ClientCheckBF().GetClientHistoryPhoto(cid);

                    //遍历图片，下载图片
                    LstClienthistoryphoto.Columns.Add("Picture", typeof(byte[]));


                    // The Picture column added above holds the image bytes that the tile view
                    // binds to.
                    String sOrigialType_ = String.Empty;
                    String sType = String.Empty;
                    Byte[] strm = null;
                    Byte[] strm1 = null;
                    for (int i = 0; i < LstClienthistoryphoto.Rows.Count; i++)
                    {
                        sOrigialType_ = LstClienthistoryphoto.Rows[i]["IMAGESAVETYPE"].ToString().Trim();
                        sType = LstClienthistoryphoto.Rows[i]["IMAGETYPE"].ToString().Trim();
                        String filename = LstClienthistoryphoto.Rows[i]["file_name"].ToString().Trim();
                        String ftpuserid = LstClienthistoryphoto.Rows[i]["FTPUSERID"].ToString().Trim();
                        String ftppassword = LstClienthistoryphoto.Rows[i]["FTPPASSWORD"].ToString().Trim();
                        String sPhoto = LstClienthistoryphoto.Rows[i]["photo"].ToString().Trim();
                        String barcode = LstClienthistoryphoto.Rows[i]["BARCODE"].ToString().Trim();
                        String hitCode = LstClienthistoryphoto.Rows[i]["PACS_HIT"].ToString().Trim();
                        strm = null;
                        // An empty photo cell leaves strm as null. Otherwise the cell is cast to a
                        // byte array and passed to the image helper.
                        if (sPhoto != String.Empty)
                        {
                            strm = (Byte[])LstClienthistoryphoto.Rows[i]["photo"];
                        }

                        string strErroReason = string.Empty;
                        // The helper returns a list of images and reports failure through
                        // strErroReason. Any non-empty reason takes the else branch.
                        List<Byte[]> LstImage = ImageHelper.GetImageByTypeMulitWithHit(hitCode, sOrigialType_, filename, sType, ftpuserid, ftppassword, strm, ref strErroReason);

                        if (strErroReason == string.Empty)
                        {
                            // No images leaves Picture empty. One image fills the row itself. With
                            // more images, the first fills the row and each extra one fills a copy
                            // inserted just below it.
                            if (LstImage.Count == 0)
                            {
                                continue;
                            }
                            else if (LstImage.Count == 1)
                            {
                                LstClienthistoryphoto.Rows[i]["Picture"] = LstImage[0];
                            }
                            else
                            {
                                for (int j = 0; j < LstImage.Count; j++)
                                {
                                    if (j == 0)
                                    { LstClienthistoryphoto.Rows[i]["Picture"] = LstImage[0]; }
                                    else
                                    {
                                        // Each extra image gets a copy of the row's values,
                                        // inserted after it, and i moves on with it. For example,
                                        // a row at index 3 with three images fills rows 3, 4 and
                                        // 5, and the loop goes on at index 6, the next original
                                        // row.
                                        object[] copy = LstClienthistoryphoto.Rows[i].ItemArray;
                                        DataRow drNew = LstClienthistoryphoto.NewRow();
                                        drNew.ItemArray = copy;
                                        LstClienthistoryphoto.Rows.InsertAt(drNew, i + 1);
                                        LstClienthistoryphoto.AcceptChanges();
                                        LstClienthistoryphoto.Rows[i + 1]["Picture"] = LstImage[j];
                                        i++;
                                    }
                                }
                            }




                        }
                        else
                        {
                            string errinfo = strErroReason;
                            // On failure the reason is written into TITLE, which the first tile
                            // element shows in place of a caption.
                            LstClienthistoryphoto.Rows[i]["TITLE"] = errinfo;
                        }
                    }

                    grdHistoryPhoto.DataSource = LstClienthistoryphoto;
                    SetupView();

                    // Tiles are grouped by PACS_HIT, so the images of one check item appear
                    // together.
                    tileView_HistroyPhoto.ColumnSet.GroupColumn = tileView_HistroyPhoto.Columns["PACS_HIT"]; //按检查项目分组

                    tileView_HistroyPhoto.OptionsTiles.Orientation = Orientation.Vertical;
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }
            }
            if (xtraTabControl1.SelectedTabPage.Text == "体检小结" && regid >= 0)
            {
                // Uses the same load-once pattern as the history results, with oleRegTjxj as the
                // flag. The grid is grouped by department name.
                if (grvxj.DataRowCount <= 0 || oleRegTjxj == 0)
                {
                    try
                    {
                        FrmWaiting.ShowTip("正在查询历史体检小结操作，请稍侯...");
                        grdxj.DataSource = b.GetKhKSAllSummarys(cid);
                        oleRegTjxj = 1;
                        if (grvxj.Columns.Count != 0)
                        {
                            grvxj.Columns["科室名称"].Group();
                            grvxj.BestFitColumns();
                        }
                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }
                }
            }
        }

        private void SetupView()
        {
            try
            {
                // The template is cleared before the two elements are added again. Without this,
                // each tab click would add another pair of elements.
                tileView_HistroyPhoto.TileTemplate.Clear();

                // BeginUpdate is paired with EndUpdate in the finally block, so the view redraws
                // once even if setup throws.
                tileView_HistroyPhoto.BeginUpdate();
                // Show two image slides in each cell
                tileView_HistroyPhoto.OptionsTiles.RowCount = 2;
                // Set margins around tile contents
                tileView_HistroyPhoto.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
                // Set margins around tile items
                tileView_HistroyPhoto.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
                // Set the distance between adjacent tiles
                tileView_HistroyPhoto.OptionsTiles.IndentBetweenItems = 20;
                // Set tile size
                tileView_HistroyPhoto.OptionsTiles.ItemSize = new Size(300, 320);
                // Tile appearance (border and background color)
                tileView_HistroyPhoto.Appearance.ItemNormal.BorderColor = Color.White;
                tileView_HistroyPhoto.Appearance.ItemNormal.BackColor = Color.Transparent;
                // Add tile elements
                TileViewItemElement element1 = new TileViewItemElement();
                // Both elements are added to the template before they are configured. Each one
                // then binds to a column of the grid's source.
                TileViewItemElement element2 = new TileViewItemElement();
                tileView_HistroyPhoto.TileTemplate.Add(element1);
                tileView_HistroyPhoto.TileTemplate.Add(element2);
                // Configure the first tile element
                element1.Column = tileView_HistroyPhoto.Columns["TITLE"];
                // The title element fills the top 20 pixels of the tile.
                element1.StretchHorizontal = true;
                element1.TextLocation = new Point(10, 0);
                element1.Height = 20;
                element1.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI Semilight", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                // Configure the second tile element
                element2.Column = tileView_HistroyPhoto.Columns["Picture"];
                // The image sits at y = 20 and is 300 high, so 20 + 300 = 320 exactly fills the
                // 300×320 tile size set above.
                element2.ImageSize = new Size(300, 300);
                element2.ImageAlignment = TileItemContentAlignment.MiddleCenter;//相片居中
                element2.ImageScaleMode = TileItemImageScaleMode.Squeeze;
                element2.ImageLocation = new System.Drawing.Point(0, 20);
            }
            finally
            {
                tileView_HistroyPhoto.EndUpdate();
            }
        }
    }
}
