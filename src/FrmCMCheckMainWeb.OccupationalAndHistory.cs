/*
 * Builds, edits and saves the data behind several grids of the check-up form. It pivots a
 * patient's past results into one row per detail and one column per check date, and it adds
 * occupational contraindications and disease findings as new rows that a save button later
 * inserts. It also flags advice rows, searches diagnoses and advice, and previews a report for the
 * current bar code. The grid tables are shared state: rows added by the double-click and button
 * handlers stay in the Added state until btnZYBSave_Click inserts and accepts them, so adding must
 * happen before saving. Several handlers stamp rows with the form's regid, wkid and group_id
 * fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using CommonAccess;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using System.Net;
using System.IO;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using CheckUpBF;


// 检查窗口单试图界面
namespace CheckUpManager5
{
    public partial class FrmCMCheckMainWeb : DevExpress.XtraEditors.XtraForm
    {
        #region Init_MulitTableHeaderForCheckResult //多项检查数据合并检查结果
        /// <summary>
        /// 检查结果多行Header初始化
        /// </summary>
        private void Init_MulitTableHeaderForCheckResult(System.Data.DataTable checkResultDT )
        {
            // Clearing the data source and the columns first makes the grid build its columns from
            // the new table, so date columns from the previous pivot do not remain.
            grdHistoryTJ2.DataSource = null;    //暂时显示为空
            if (grvHistoryTJ2.Columns.Count > 0)
            {
                grvHistoryTJ2.Columns.Clear();
            }
            if (checkResultDT != null)
            {
                // DataSource was set to null just above, so this branch runs for every non-null
                // checkResultDT.
                if (this.grdHistoryTJ2.DataSource == null)
                {
                    // The caller's table gets two helper columns added in place. It must not
                    // already contain CheckYear or CheckYMD, because adding them again throws, for
                    // example when the same table is passed twice.
                    checkResultDT.Columns.Add("CheckYear", typeof(string));
                    checkResultDT.Columns.Add("CheckYMD", typeof(string));
                    for (int i = 0; i < checkResultDT.Rows.Count; i++)
                    {
                        // Rows with an empty 检查时间 keep DBNull in both helper columns. A time such
                        // as 2023-05-08 09:30 gives CheckYear "2023" and CheckYMD "2023-05-08".
                        if (checkResultDT.Rows[i]["检查时间"].ToString() != string.Empty)
                        {
                            checkResultDT.Rows[i]["CheckYear"] = CommonAccess.StaticTool.ToDataTime(checkResultDT.Rows[i]["检查时间"]).Year.ToString();
                            checkResultDT.Rows[i]["CheckYMD"] = CommonAccess.StaticTool.ToDataTime(checkResultDT.Rows[i]["检查时间"]).ToString("yyyy-MM-dd");
                        }
                    }
                    DataTable currentQuery = checkResultDT.DefaultView.ToTable(true, "CheckYear");
                    // Groups the result rows by 项目名称. Each group keeps the 科室 of its first row and
                    // its own copy of the rows, so later changes to CheckYMD in that copy leave
                    // the caller's table unchanged.
                    var itemQuery = from t in checkResultDT.AsEnumerable()
                                    group t by t.Field<string>("项目名称") into g
                                    select new
                                    {
                                        ItemName = g.Key, //项目名称
                                        KSName = g.First().Field<string>("科室"),
                                        DataTable = g.CopyToDataTable()
                                    };
                    // The first four columns are fixed at indexes 0 to 3. Every distinct check
                    // date becomes an extra column after them.
                    DataTable _EndTable = new DataTable();
                    _EndTable.Columns.Add("科室");
                    _EndTable.Columns.Add("项目名称");
                    _EndTable.Columns.Add("详情");
                    _EndTable.Columns.Add("图例",typeof(object));
                    DataRow _Row = null;

                    foreach (var queryObj in itemQuery)
                    {
                        string _ItemName = queryObj.ItemName;
                        DataTable _QueryItemTable = queryObj.DataTable;
                        // Date columns are shared by all items and are only ever added. A later
                        // item therefore also sees the date columns of earlier items, and its
                        // cells for dates it lacks stay empty.
                        for (int j = 0; j < _QueryItemTable.Rows.Count; j++)
                        {
                            string _ColumnName = _QueryItemTable.Rows[j]["CheckYMD"].ToString();
                            // A row without a check time gets a single space instead of an empty
                            // name. The space is used as the column name and is also written back
                            // into the row, so the Select calls below still find that row.
                            if (_ColumnName == string.Empty)
                            {
                                _ColumnName = " ";
                                _QueryItemTable.Rows[j]["CheckYMD"] = " ";
                            }
                            if (!_EndTable.Columns.Contains(_ColumnName))
                            {
                                _EndTable.Columns.Add(_ColumnName);
                            }
                        }
                        // The count is taken after this item's dates are added, so the loops below
                        // cover every date column known so far, including those of earlier items.
                        int ColumnCount = _EndTable.Columns.Count;
                        List<double> _Items = new List<double>(); 
                        // Each item produces exactly six rows in the fixed order of the cases
                        // below, so two items give twelve rows. 科室 and 项目名称 are repeated on every
                        // row.
                        for (int k = 0; k < 6; k++)
                        {
                            _Row = _EndTable.NewRow();
                            _Row["科室"] = queryObj.KSName;
                            _Row["项目名称"] = queryObj.ItemName;
                            ////////生成_Row列 start
                            switch (k)
                            {
                                case 0:                            //是否异常
                                    _Row["详情"] = "是否异常";
                                    for (int j = 3; j < ColumnCount; j++)
                                    {
                                        string ColumnName = _EndTable.Columns[j].ColumnName;
                                        // Only the first matching row for a date is used. If an
                                        // item has several records on the same day, only one of
                                        // them is shown.
                                        System.Data.DataRow[] TempRows = _QueryItemTable.Select("CheckYMD='" + ColumnName + "'");
                                        if (TempRows.Length > 0)
                                        {
                                            _Row[ColumnName] = TempRows[0]["是否异常"].ToString();
                                        }
                                    }
                                    break;
                                case 1:                            //检查结果
                                    _Row["详情"] = "检查结果";
                                    for (int j = 3; j < ColumnCount; j++)
                                    {
                                        string ColumnName = _EndTable.Columns[j].ColumnName;
                                        System.Data.DataRow[] TempRows = _QueryItemTable.Select("CheckYMD='" + ColumnName + "'");
                                        if (TempRows.Length > 0)
                                        {
                                            _Row[ColumnName] = TempRows[0]["检查结果"].ToString();
                                            // Non-blank results are collected into _Items in
                                            // date-column order. If the conversion throws, the
                                            // exception is swallowed and that date is left out of
                                            // the series, but its text still appears in the cell.
                                            if (TempRows[0]["检查结果"].ToString().Trim() != string.Empty)
                                            {
                                                try
                                                {
                                                    _Items.Add(CommonAccess.StaticTool.ToDouble(TempRows[0]["检查结果"]));
                                                }
                                                catch
                                                {
                                                }
                                            // The same list object is stored on every match, so
                                            // the 图例 cell of the 检查结果 row ends up holding all the
                                            // collected values. It stays DBNull when the item has
                                            // no non-blank result.
                                            _Row["图例"] = _Items;
                                            }
                                            
                                        }
                                    }
                                    break;
                                case 2:                             //结果状态
                                    _Row["详情"] = "结果状态";
                                    for (int j = 3; j < ColumnCount; j++)
                                    {
                                        string ColumnName = _EndTable.Columns[j].ColumnName;
                                        System.Data.DataRow[] TempRows = _QueryItemTable.Select("CheckYMD='" + ColumnName + "'");
                                        if (TempRows.Length > 0)
                                        {
                                            _Row[ColumnName] = TempRows[0]["结果状态"].ToString();
                                        }
                                    }
                                    break;
                                case 3:                              //参考范围
                                    _Row["详情"] = "参考范围";
                                    for (int j = 3; j < ColumnCount; j++)
                                    {
                                        string ColumnName = _EndTable.Columns[j].ColumnName;
                                        System.Data.DataRow[] TempRows = _QueryItemTable.Select("CheckYMD='" + ColumnName + "'");
                                        if (TempRows.Length > 0)
                                        {
                                            _Row[ColumnName] = TempRows[0]["参考范围"].ToString();
                                        }
                                    }
                                    break;
                                case 4:                              //检查人
                                    _Row["详情"] = "检查人";
                                    for (int j = 3; j < ColumnCount; j++)
                                    {
                                        string ColumnName = _EndTable.Columns[j].ColumnName;
                                        System.Data.DataRow[] TempRows = _QueryItemTable.Select("CheckYMD='" + ColumnName + "'");
                                        if (TempRows.Length > 0)
                                        {
                                            _Row[ColumnName] = TempRows[0]["检查人"].ToString();
                                        }
                                    }
                                    break;
                                case 5:                              //空行是为了解决上下行分割的BUG
                                    // The separator row carries only 科室, 项目名称 and an empty 详情;
                                    // every date cell and 图例 stay empty.
                                    _Row["详情"] = string.Empty;
                                    break;
                            }
                            _EndTable.Rows.Add(_Row);
                            ////////生成_Row列 end
                        }
                    }

                    // Binding creates the grid columns, which the lines below address by name and
                    // by index, so those lines must run after this assignment.
                    this.grdHistoryTJ2.DataSource = _EndTable;
                    // The 图例 cells hold the List<double> built above, and SparklineEdit1 is set as
                    // their editor.
                    grvHistoryTJ2.Columns["图例"].ColumnEdit = this.SparklineEdit1;
                    this.UpdateColors();
                    // Merging is turned off from the 图例 column onward. Equal neighbouring values
                    // in the date columns stay in separate cells, while 科室, 项目名称 and 详情 keep the
                    // view's merge setting.
                    for (int j = 3; j < _EndTable.Columns.Count; j++)
                    {
                        grvHistoryTJ2.Columns[j].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                    }
                    // Both cell text and header text of every column are centred, including the
                    // fixed columns.
                    for (int i = 0; i < grvHistoryTJ2.Columns.Count; i++)
                    {
                        GridClass.SetCellHAlignment(grvHistoryTJ2, i, GridClass.HAlignment.Center);
                        GridClass.SetHeaderHAlignment(grvHistoryTJ2, i, GridClass.HAlignment.Center);
                    }
                }
            }
        }
        #endregion

        #region simpleButton7_Click 结果预览打印//
        /// <summary>
        /// Previews the summary report for the registration found by the form's bar value. The
        /// preview runs only when the limit check passes and the check state allows it, and it
        /// binds the report tables from Tj_Report_TJ_ZJ into a FastReport template.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            string msgStr = "";
            bool res = false;
            int reg_id2 = 0;
            int cid2 = 0;
            string bar_code2 = "";
            int check_state_id=0;
            try
            {
                CheckUpBF.Tj_ClientCheckBF check = new CheckUpBF.Tj_ClientCheckBF();
                // An unknown bar code shows a message and stops before any other work is done.
                bar_code2 = bar;
                DataTable dt = check.GetTj_registByBarCode(bar_code2);
                reg_id2 = -1;
                if (dt.Rows.Count > 0)
                {
                    // Convert.ToInt32 throws for an empty or non-numeric field value, and the
                    // outer catch shows that error.
                    reg_id2 = Convert.ToInt32(dt.Rows[0]["reg_id"].ToString());
                    cid2 = Convert.ToInt32(dt.Rows[0]["cid"].ToString());
                    check_state_id = Convert.ToInt32(dt.Rows[0]["check_state_id"].ToString());
                }
                else
                {
                    MessageBox.Show("条码号不存在！");
                    return;
                }
                // The handler continues only when the lookup gave a positive reg_id. Otherwise it
                // ends without any message.
                if (reg_id2 > 0)
                {
                    LimitBF limit = new LimitBF();
                    // A false result blocks the preview and shows its message. A true result with
                    // a non-blank message shows that message as a notice and then continues.
                    res = limit.Check(ref msgStr);
                    if (res)
                    {
                        if (msgStr.Trim() != "")
                        {
                            MessageBox.Show(msgStr, "系统提示！!");
                        }
                    }
                    else
                    {
                        MessageBox.Show(msgStr, "系统提示！!");
                        return;
                    }
                    // pars is the parameter table handed to Tj_Report_TJ_ZJ. It holds one row per
                    // registration with cid, regid and reportType, all stored as strings.
                    DataTable pars = new DataTable();
                    pars.Columns.Add("cid", typeof(string));
                    pars.Columns.Add("regid", typeof(string));
                    pars.Columns.Add("reportType", typeof(string));
                    DataRow rptRow = null;

                    // 主检初审后医师才能打印报告
                    if (check_state_id == 48 || check_state_id == 56)
                    {
                        rptRow = pars.NewRow();
                        rptRow["cid"] = cid2;
                        rptRow["regid"] = reg_id2;
                        rptRow["reportType"] = 1;
                        pars.Rows.Add(rptRow);
                    }

                    // Any check_state_id other than 48 or 56 leaves pars empty, so the handler
                    // stops here with the not-finished message.
                    if (pars.Rows.Count == 0)
                    {
                        MessageBox.Show("此号码还未主检或初审完毕，不能预览!", "信息提示!");
                        return;
                    }
                    CheckUpBF.Tj_Report_TJ_ZJ report = new CheckUpBF.Tj_Report_TJ_ZJ(pars, 1, 1, false, false);
                    // The five tables registered below are looked up by name in this DataSet.
                    DataSet dst = report.CreateTjZjTable();
                    CheckUpBF.Bb_rpt_template_lstBF rpt = new CheckUpBF.Bb_rpt_template_lstBF();
                    string file = rpt.GetRptUrl(26);

                    // GetRptUrl's path is appended directly to the startup folder with no
                    // separator inserted between them.
                    file = System.Windows.Forms.Application.StartupPath + file;

                    FastReport.Report rp = new FastReport.Report();

                    rp.RegisterData(dst.Tables["Hospital"], "Hospital");
                    rp.RegisterData(dst.Tables["UserInfo"], "UserInfo");
                    rp.RegisterData(dst.Tables["Item"], "Item");
                    rp.RegisterData(dst.Tables["KsType"], "KsType");
                    rp.RegisterData(dst.Tables["FuJiaBiao"], "FuJiaBiao");

                    // The printer is saved with the report and the print dialog is suppressed. The
                    // data is registered before Load, and rp is disposed as soon as Show returns.
                    rp.PrintSettings.SavePrinterWithReport = true;
                    rp.PrintSettings.ShowDialog = false;
                    rp.Load(file);
                    rp.Show();
                    rp.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup, the report building or the template loading ends
                // up in this message box.
                MessageBox.Show(ex.Message, "系统提示！");
            }
        }
        #endregion

        #region simpleButton8_Click //生成诊断
        /// <summary>
        /// Turns each summary result in zjjyTmp into an illness name and appends the names to the
        /// diagnosis grid. It does nothing unless regid is positive and zjjyTmp has rows.
        /// </summary>
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            if (regid>0)
            {
                if (zjjyTmp.Rows.Count > 0)
                {
                    CheckUpBF.Tj_Query_QT qt__BLL = new CheckUpBF.Tj_Query_QT();
                    string ksxj = "";
                    for (int i = 0; i <= zjjyTmp.Rows.Count - 1; i++)
                    {
                        ksxj = zjjyTmp.Rows[i]["CHECK_RESULT"].ToString().Trim();
                        // A result with no matching illness gives an empty string and is skipped.
                        string str = qt__BLL.GetIllNameByKsxj(ksxj);
                        if (!str.Equals(""))
                        {
                            try
                            {
                                // A name is added only when CheckZhenDuan returns false for it. An
                                // exception here is swallowed, so the loop goes on with the next
                                // result.
                                if (!this.CheckZhenDuan(str))
                                {
                                    //新增加一行
                                    System.Data.DataTable dtT = (System.Data.DataTable)this.gdCheckdiagnose.DataSource;
                                    System.Data.DataRow rowT = dtT.NewRow();
                                    rowT["DIAGNOSE_RESULT"] = str;
                                    dtT.Rows.Add(rowT);
                                    // AcceptChanges marks the new row, and any other pending
                                    // change in the diagnosis table, as Unchanged, so code that
                                    // looks for Added rows will not see it.
                                    dtT.AcceptChanges();
                                    this.gvCheckdiagnose.UpdateCurrentRow();
                                    this.gdCheckdiagnose.RefreshDataSource();

                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region ShowPhotoFromFtp
        private void ShowPhotoFromFtp(string fileName, string ftpUserID, string ftpPassword)
        {
            FtpWebRequest ftp;
            XmlControl xc = new XmlControl();
            string ser = xc.GetNodeValue("Config/ftp/ftpServerIP").ToString();
            ftp = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ser+"/" + fileName));

            ftp.Method = WebRequestMethods.Ftp.DownloadFile;
            // Binary mode keeps the image bytes unchanged during the transfer.
            ftp.UseBinary = true;

            ftp.Credentials = new NetworkCredential(ftpUserID, ftpPassword);

            // Any failure, such as a missing file, a rejected login or data that is not an image,
            // is swallowed, and pictureEdit1 keeps its previous image.
            try
            {
                using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
                using (Stream ftpdata = response.GetResponseStream())
                {
                    MemoryStream ms = new MemoryStream();
                    ftpdata.CopyTo(ms);
                    ms.Position = 0;
                    // The copy is left open because Image.FromStream needs its source stream for as
                    // long as the image lives.
                    pictureEdit1.Image = System.Drawing.Image.FromStream(ms);
                }
            }
            catch (Exception)
            {
            }
        }


        #endregion

        #region simpleButton9_Click //上移检查项目
        /// <summary>
        /// Rebuilds the advice table with the focused row placed last, then binds the grid to the
        /// new table and moves focus to the end.
        /// </summary>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            if (gvAdviceCheck.RowCount > 0)
            {
                int selecteHandel = gvAdviceCheck.FocusedRowHandle;
                //判断是否是最后一行
                if (selecteHandel > gvAdviceCheck.RowCount)
                {
                    gvAdviceCheck.RefreshData();
                    return;
                }
                try
                {
                    ArrayList c_cid = new ArrayList();
                    ArrayList c_reg_id = new ArrayList();
                    DataTable adviceCheckDT = gdAdviceCheck.DataSource as DataTable;

                    // Accepting pending changes first makes every row Unchanged, so edits made in
                    // the grid are kept as plain values in the copy.
                    adviceCheckDT.AcceptChanges();

                    DataRow cur_New = gvAdviceCheck.GetFocusedDataRow();

                    // Clone copies only the schema. Rows are copied below as trimmed text, and
                    // empty or blank values are left as DBNull.
                    DataTable newdt = adviceCheckDT.Clone();

                    DataRow newrow = newdt.NewRow();

                    for (int i = 0; i < adviceCheckDT.Columns.Count; i++)
                    {
                        if (!cur_New[i].ToString().Trim().Equals(""))
                        {
                            newrow[i] = cur_New[i].ToString().Trim();
                        }
                    }

                    // The focused row is found in the DataTable itself, so the view's sorting
                    // or filtering does not matter.
                    int srcIndex = adviceCheckDT.Rows.IndexOf(cur_New);
                    for (int i = 0; i < adviceCheckDT.Rows.Count; i++)
                    {
                        if (i != srcIndex)
                        {
                            DataRow cur_newRow = newdt.NewRow();

                            for (int j = 0; j < adviceCheckDT.Columns.Count; j++)
                            {
                                if (!adviceCheckDT.Rows[i][j].ToString().Trim().Equals(""))
                                {
                                    cur_newRow[j] = adviceCheckDT.Rows[i][j].ToString().Trim();
                                }
                            }
                            newdt.Rows.Add(cur_newRow);
                        }
                    }
                    // The focused row is appended after all the others, so it ends up last.
                    newdt.Rows.Add(newrow);
                    // The grid is now bound to a different table object, in which every row is
                    // Added. Code that still holds the old DataTable no longer sees the grid's
                    // rows.
                    this.gdAdviceCheck.DataSource = newdt;
                    gvAdviceCheck.MoveLast();

                }
                catch
                {
                    MessageBox.Show("没有移动成功，请移动光标后再次尝试！");
                }
            }
        }
        #endregion

        /// <summary>
        /// Right-clicking a tree node copies the node's text to the clipboard; other buttons do
        /// nothing.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Clipboard.SetDataObject(e.Node.Text);
            }
        }
        #region 职业病
        /// <summary>
        /// Loads the contraindications for the focused row's 因素ID into gridControl3 and hides the
        /// ID and bookkeeping columns of gridView2. Nothing happens when no row is focused.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            DataRow row = this.gridView1.GetFocusedDataRow();
            if (row != null)
            {
                CheckUpBF.Tj_zyb_zyjjBF xzbf = new CheckUpBF.Tj_zyb_zyjjBF();
                gridControl3.DataSource = xzbf.GetDateByWhysID(StaticTool.ToInt(row["因素ID"]));
                GridClass.SetCellVisible(this.gridView2, "ZYJJ_ID", false);
                GridClass.SetCellVisible(this.gridView2, "排序", false);
                GridClass.SetCellVisible(this.gridView2, "备注", false);
                GridClass.SetCellVisible(this.gridView2, "是否显示", false);
                GridClass.SetCellVisible(this.gridView2, "危害因素ID", false);

            }
        }

        /// <summary>
        /// Copies the focused contraindication into gridControl4's table unless a row with the same
        /// ZYJJ_ID is already there. The new row stays Added, so btnZYBSave_Click inserts it on the
        /// next save.
        /// </summary>
        private void gridView2_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView2.DataRowCount > 0)
            {
                try
                {
                    DataTable dt = (DataTable)this.gridControl4.DataSource;
                    DataRow row = gridView2.GetFocusedDataRow();
                    if (row != null)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Duplicates are found by comparing ZYJJ_ID as text, so the same
                            // contraindication under another factor name is still rejected.
                            if (row["ZYJJ_ID"].ToString().Equals(dt.Rows[i]["ZYJJ_ID"].ToString()))
                            {
                                MessageBox.Show("存在此因素，不能增加！", "提醒");
                                return;
                            }
                        }
                        DataRow rowNew = dt.NewRow();
                        rowNew["因素名称"] = row["危害因素"];
                        rowNew["禁忌名称"] = row["职业禁忌"];
                        rowNew["ZYJJ_ID"] = row["ZYJJ_ID"];
                        rowNew["creat_by"] = this.wkid;
                        rowNew["reg_id"] = this.regid;
                        rowNew["group_id"] = this.group_id;
                        dt.Rows.Add(rowNew);
                    }
                    else
                    {
                        // This message reaches the user through the catch below, the same way as
                        // any error from the row copy.
                        throw new Exception("尚未选择危险因素！");
                    }
                    this.gridControl4.DataSource = dt;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Adds the focused contraindication to gridControl5's table as a 疑是 finding with
        /// ZYB_RESULT_TYPE 2, stamped with the form's wkid, regid and group_id. The row stays Added
        /// until it is saved.
        /// </summary>
        private void btnZYBYS_Click(object sender, EventArgs e)
        {
            if (this.gridView2.DataRowCount > 0)
            {
                try
                {
                    DataTable dt = (DataTable)this.gridControl5.DataSource;
                    DataRow row = gridView2.GetFocusedDataRow();
                    if (row != null)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // The duplicate test compares names only, whatever their type. A name
                            // already listed as 职业病 or 有损害 therefore cannot also be added as 疑是.
                            if (row["职业禁忌"].ToString().Equals(dt.Rows[i]["职业病名称"].ToString()))
                            {
                                MessageBox.Show("存在此因素，不能增加！", "提醒");
                                return;
                            }
                        }
                        DataRow rowNew = dt.NewRow();
                        rowNew["职业病类型"] = "疑是";
                        rowNew["职业病名称"] = row["职业禁忌"];
                        rowNew["creat_by"] = this.wkid;
                        rowNew["reg_id"] = this.regid;
                        rowNew["group_id"] = this.group_id;
                        rowNew["ZYB_RESULT_TYPE"] = 2;
                        rowNew["whys_id"] = row["危害因素ID"];
                        dt.Rows.Add(rowNew);
                    }
                    else
                    {
                        throw new Exception("尚未选择危险因素！");
                    }
                    this.gridControl5.DataSource = dt;
                    // The bookkeeping columns are hidden again after each add, so they stay hidden
                    // even if binding the table rebuilt the columns.
                    CommonAccess.GridClass.SetCellVisible(this.gridView9, "CREAT_BY", false);
                    CommonAccess.GridClass.SetCellVisible(this.gridView9, "GROUP_ID", false);
                    CommonAccess.GridClass.SetCellVisible(this.gridView9, "REG_ID", false);
                    CommonAccess.GridClass.SetCellVisible(this.gridView9, "ZYB_RESULT_ID", false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
        }

        /// <summary>
        /// Follows the same flow as btnZYBYS_Click but uses the label 职业病 with ZYB_RESULT_TYPE 3.
        /// The text label and the numeric type are set together, so a change to one must match the
        /// other.
        /// </summary>
        private void btnZYBZYB_Click(object sender, EventArgs e)
        {
            if (this.gridView2.DataRowCount > 0)
            {
                try
                {
                    DataTable dt = (DataTable)this.gridControl5.DataSource;
                    DataRow row = gridView2.GetFocusedDataRow();
                    if (row != null)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (row["职业禁忌"].ToString().Equals(dt.Rows[i]["职业病名称"].ToString()))
                            {
                                MessageBox.Show("存在此因素，不能增加！", "提醒");
                                return;
                            }
                        }
                        DataRow rowNew = dt.NewRow();
                        // 0：复查   1、有损害   2：疑是   3：职业病
                        rowNew["职业病类型"] = "职业病";
                        rowNew["职业病名称"] = row["职业禁忌"];
                        rowNew["creat_by"] = this.wkid;
                        rowNew["reg_id"] = this.regid;
                        rowNew["group_id"] = this.group_id;
                        rowNew["whys_id"] = row["危害因素ID"];
                        rowNew["ZYB_RESULT_TYPE"] = 3;
                        dt.Rows.Add(rowNew);
                    }
                    else
                    {
                        throw new Exception("尚未选择危险因素！");
                    }
                    this.gridControl5.DataSource = dt;
                    CommonAccess.GridClass.SetCellVisible(this.gridView9, "CREAT_BY", false);
                    CommonAccess.GridClass.SetCellVisible(this.gridView9, "GROUP_ID", false);
                    CommonAccess.GridClass.SetCellVisible(this.gridView9, "REG_ID", false);
                    CommonAccess.GridClass.SetCellVisible(this.gridView9, "ZYB_RESULT_ID", false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
        }

        /// <summary>
        /// Follows the same flow as btnZYBYS_Click but uses the label 有损害 with ZYB_RESULT_TYPE 1.
        /// The same name-only duplicate test applies across all three types.
        /// </summary>
        private void btnZYBYSH_Click(object sender, EventArgs e)
        {
            if (this.gridView2.DataRowCount > 0)
            {
                try
                {
                    DataTable dt = (DataTable)this.gridControl5.DataSource;
                    DataRow row = gridView2.GetFocusedDataRow();
                    if (row != null)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (row["职业禁忌"].ToString().Equals(dt.Rows[i]["职业病名称"].ToString()))
                            {
                                MessageBox.Show("存在此因素，不能增加！", "提醒");
                                return;
                            }
                        }
                        DataRow rowNew = dt.NewRow();
                        // 0：复查   1、有损害   2：疑是   3：职业病
                        rowNew["职业病类型"] = "有损害";
                        rowNew["职业病名称"] = row["职业禁忌"];
                        rowNew["creat_by"] = this.wkid;
                        rowNew["reg_id"] = this.regid;
                        rowNew["group_id"] = this.group_id;
                        rowNew["ZYB_RESULT_TYPE"] = 1;
                        rowNew["whys_id"] = row["危害因素ID"];
                        dt.Rows.Add(rowNew);
                    }
                    else
                    {
                        throw new Exception("尚未选择危险因素！");
                    }
                    this.gridControl5.DataSource = dt;
                    CommonAccess.GridClass.SetCellVisible(this.gridView9, "CREAT_BY", false);
                    CommonAccess.GridClass.SetCellVisible(this.gridView9, "GROUP_ID", false);
                    CommonAccess.GridClass.SetCellVisible(this.gridView9, "REG_ID", false);
                    CommonAccess.GridClass.SetCellVisible(this.gridView9, "ZYB_RESULT_ID", false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
        }

        /// <summary>
        /// Saves the form's occupational data in two passes, first the contraindications from
        /// gridControl4 and then the disease findings from gridControl5. Each pass reports its own
        /// errors.
        /// </summary>
        private void btnZYBSave_Click(object sender, EventArgs e)
        {
            CheckUpBE.Tj_zyb_zyjj_resultBE zyjkBE = new CheckUpBE.Tj_zyb_zyjj_resultBE();
            CheckUpBF.Tj_zyb_zyjj_resultBF zyjkBF = new CheckUpBF.Tj_zyb_zyjj_resultBF();
            DataTable zyjk  = (DataTable)this.gridControl4.DataSource;
            string str = "";
            // Only rows added since the last save go to Insert.
            for (int i = 0; i < zyjk.Rows.Count; i++)
            {
                if (zyjk.Rows[i].RowState != DataRowState.Added) continue;
                // One entity object is reused for every row, and each of its fields is overwritten
                // before Insert is called.
                zyjkBE.Creat_by = CommonAccess.StaticTool.ToInt(zyjk.Rows[i]["creat_by"]);
                zyjkBE.Reg_id = CommonAccess.StaticTool.ToInt(zyjk.Rows[i]["reg_id"]);
                zyjkBE.Zyjj_id = CommonAccess.StaticTool.ToInt(zyjk.Rows[i]["ZYJJ_ID"]);
                zyjkBE.Zyjj_name = zyjk.Rows[i]["禁忌名称"].ToString();
                zyjkBE.Whys_name = zyjk.Rows[i]["因素名称"].ToString();
                zyjkBE.Group_id = CommonAccess.StaticTool.ToInt(zyjk.Rows[i]["group_id"]);
                // Insert appends any error text to str, so an unchanged length means that row
                // succeeded. Only then is the row accepted; failed rows stay Added and are retried
                // on the next save.
                int errLen = str.Length;
                zyjkBF.Insert(zyjkBE, ref str,this.wkid);
                if (str.Length == errLen) zyjk.Rows[i].AcceptChanges();
            }
            if (!str.Equals(""))
            {
                MessageBox.Show("职业禁忌保存失败！"+str);
                // Clearing str makes the second pass detect and report only its own errors.
                str = "";
            }
            CheckUpBE.Tj_zyb_resultBE zybBE = new CheckUpBE.Tj_zyb_resultBE();
            CheckUpBF.Tj_zyb_resultBF zybBF = new CheckUpBF.Tj_zyb_resultBF();
            DataTable zyb = (DataTable)this.gridControl5.DataSource;
            for (int i = 0; i < zyb.Rows.Count; i++)
            {
                if (zyb.Rows[i].RowState != DataRowState.Added) continue;
                zybBE.Creat_by = CommonAccess.StaticTool.ToInt(zyb.Rows[i]["creat_by"]);
                // Every disease row gets the moment of saving as its check date, not the time the
                // row was added.
                zybBE.Check_date = System.DateTime.Now;
                zybBE.Reg_id = CommonAccess.StaticTool.ToInt(zyb.Rows[i]["reg_id"]);
                zybBE.Group_id = CommonAccess.StaticTool.ToInt(zyb.Rows[i]["group_id"]);
                zybBE.Zyb_result_name = zyb.Rows[i]["职业病名称"].ToString();
                zybBE.Zyb_result_type = CommonAccess.StaticTool.ToInt(zyb.Rows[i]["ZYB_RESULT_TYPE"]);
                zybBE.Whys_id = CommonAccess.StaticTool.ToInt(zyb.Rows[i]["whys_id"]);
                int errLen = str.Length;
                zybBF.Insert(zybBE, ref str,this.wkid);
                if (str.Length == errLen) zyb.Rows[i].AcceptChanges();
            }
            if (!str.Equals(""))
            {
                MessageBox.Show("职业病保存失败！" + str);
                str = "";
            }
            else
            {
                // The success message depends only on the second pass. If only the first pass
                // failed, the user sees its failure message and then 保存成功！ as well.
                MessageBox.Show("保存成功！");
            }
        }
        #endregion
        
        #region gvAdviceCheck 
        /// <summary>
        /// Toggles a warning mark on the focused advice row. It flips the view's selected-row
        /// colour between red and a fixed blue and sets WARNING to "+" or "".
        /// </summary>
        private void gvAdviceCheck_DoubleClick(object sender, EventArgs e)
        {
            int i = gvAdviceCheck.FocusedRowHandle;
            if (gvAdviceCheck.FocusedRowHandle < 0)
            {
                return;
            }
            // The toggle state is the colour shared by the whole view, not the row's own WARNING
            // value. After row A is marked, a double-click on row B sees red, so B gets "" and the
            // colour turns blue even if B was never marked.
            if (this.gvAdviceCheck.Appearance.SelectedRow.BackColor != Color.Red)
            {
                this.gvAdviceCheck.Appearance.SelectedRow.BackColor = Color.Red;
                gvAdviceCheck.GetFocusedDataRow()["WARNING"] = "+";
            }
            else
            {
                this.gvAdviceCheck.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
                gvAdviceCheck.GetFocusedDataRow()["WARNING"] = "";
            }
        }

        /// <summary>
        /// Cells whose WARNING value trims to "+" are painted red on every draw, so marked rows
        /// stay visible after focus moves away.
        /// </summary>
        private void gvAdviceCheck_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (gvAdviceCheck.DataRowCount > 0)
            {
                if (GridClass.DeGetRowCellValue(gvAdviceCheck, e.RowHandle, "WARNING").Trim() == "+")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                }
            }
        }
        #endregion

        #region txtPym_KeyUp
        /// <summary>
        /// On Enter, searches the diagnosis list when tab page 1 is selected and the advice list
        /// otherwise, using the text typed in txtPym.
        /// </summary>
        private void  txtPym_KeyUp(object sender, KeyEventArgs e)
        {
                if (e.KeyCode == Keys.Return)
                {
                    Common.Tools tool = new Common.Tools();
                    bool connect = tool.IsConnected();

                    // When Get_TiJCheckisConnected returns false, the connection test result is
                    // ignored and the search always runs.
                    if (new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected() == false)
                    {
                        connect = true;
                    }
                    if (connect == true)
                    {
                        if (this.xtcXgmb.SelectedTabPageIndex == 1)
                        {
                            // The diagnosis search trims the text, while the advice search passes
                            // it as typed. An empty box lists every diagnosis, or the advice for
                            // the department selected in lueKSName.
                            if (this.txtPym.Text != "")
                            {
                                gdZhenDuan.DataSource = zjbf.GetAllzj_mc_diagnose_type(this.txtPym.Text.Trim());
                            }
                            else
                            {
                                gdZhenDuan.DataSource = zjbf.GetAllzj_mc_diagnose_type();
                            }
                        }
                        else
                        {
                            if (this.txtPym.Text != "")
                            {
                                gdAdivce.DataSource = zjbf.GetM_AdviceByKSnameIdAndPym(this.txtPym.Text);
                                // Grouped advice results are expanded so that the matches are
                                // visible at once.
                                gvAdivce.ExpandAllGroups();
                            }
                            else
                            {
                                gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(this.lueKSName.EditValue));
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
        }
        #endregion

        #region 改变常见结果ToolStripMenuItem_Click
        /// <summary>
        /// Copies the focused advice row's KSNAMEID, FAMILIAR_CHECK_RESULT and ADVICE into the
        /// department, result and advice editors. Nothing happens when the grid is empty or has no
        /// focused data row.
        /// </summary>
        private void 改变常见结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gvAdivce.RowCount > 0)
            {
                DataRow advRow = gvAdivce.GetFocusedDataRow();
                if (advRow == null) return;
                this.lueKSName.EditValue = advRow["KSNAMEID"];
                this.txtCheckResult.Text = advRow["FAMILIAR_CHECK_RESULT"].ToString();
                this.txtAdvice.Text = advRow["ADVICE"].ToString();
            }
        }

        #endregion

        /// <summary>
        /// Writes "1" or "0" to the config node Config/qdForm/printResult on every change, so the
        /// choice is kept across sessions.
        /// </summary>
        private void chkPrintResult_CheckedChanged(object sender, EventArgs e)
        {
            string str = "";
            if (chkPrintResult.Checked)
            {
                str = "1";
            }
            else
            {
                str = "0";
            }
            XmlControl xc = new XmlControl();
            xc.SetNodeValue("Config/qdForm/printResult", str);
        }

        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
