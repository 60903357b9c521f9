/*
 * Builds, filters and colours a per-item history grid, previews the individual check-up report,
 * and handles barcode entry, record extraction, photos and several menu actions for the main-check
 * form. radioHistory_SelectedIndexChanged loads a client's check records, binds them unchanged to
 * dgCheckLst, and passes them to Init_MulitTableHeaderForCheckResult. That method pivots them into
 * grdHistoryTJ2 with one column per check date, and grvHistoryTJ2_CustomDrawCell and the find
 * handlers then colour and filter that pivot. SetBarCode turns a typed or extracted code into the
 * value kept in the shared field bar, which StarCheck receives and simpleButton7_Click later uses
 * to find the registration. The extract buttons rely on sqlCondtion having been set through
 * SetSqlCondtion.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using CommonAccess;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using System.IO;
using FastReport;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;


namespace CheckUpManager5
{
    public partial class FrmCMCheckMainText : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Pivots the flat history rows into a table with six rows per 项目名称 and one column per
        /// distinct check day. For example, an item checked on two different days yields rows 是否异常,
        /// 检查结果, 结果状态, 参考范围, 检查人 and a blank separator, each with two date cells filled from the
        /// matching source rows. Passing null leaves the grid empty with no columns.
        /// </summary>
        private void Init_MulitTableHeaderForCheckResult(DataTable checkResultDT)
        {
            // The old source and columns are dropped first, so columns from an earlier pivot
            // (other dates) do not remain when the grid is rebound.
            grdHistoryTJ2.DataSource = null;
            if (grvHistoryTJ2.Columns.Count > 0)
            {
                grvHistoryTJ2.Columns.Clear();
            }

            if (checkResultDT != null)
            {
                // DataSource was set to null just above, so this branch is always taken whenever a
                // table is supplied.
                if (grdHistoryTJ2.DataSource == null)
                {
                    checkResultDT.DefaultView.Sort = "检查时间";
                    // ToTable returns a new sorted copy, so the helper columns added below go on
                    // this copy and not on the caller's table, which stays bound to dgCheckLst.
                    checkResultDT = checkResultDT.DefaultView.ToTable();

                    checkResultDT.Columns.Add("CheckYear", typeof (string));
                    checkResultDT.Columns.Add("CheckYMD", typeof (string));

                    for (int i = 0; i < checkResultDT.Rows.Count; i++)
                    {
                        // Rows with an empty 检查时间 keep null in both helper columns; the pivot loop
                        // later maps them to a single-space column.
                        if (checkResultDT.Rows[i]["检查时间"].ToString() != string.Empty)
                        {
                            checkResultDT.Rows[i]["CheckYear"] = checkResultDT.Rows[i]["检查时间"].ToDataTime().Year.ToString();
                            // The yyyy-MM-dd form makes every date column name contain "-", which
                            // grvHistoryTJ2_CustomDrawCell uses to recognise date columns.
                            checkResultDT.Rows[i]["CheckYMD"] = checkResultDT.Rows[i]["检查时间"].ToDataTime().ToString("yyyy-MM-dd");
                        }
                    }


                    //处理时间
                    var dtYear = checkResultDT.DefaultView.ToTable(true, "CheckYear");
                    // GroupBy keeps groups in the order their keys first appear in the sorted
                    // rows. The department is taken from the first row of each item, and each
                    // group is copied into its own DataTable so it can be queried with Select.
                    var v = checkResultDT.AsEnumerable().GroupBy(t => t.Field<string>("项目名称")).Select(g => new { ItemName = g.Key, KSName = g.First().Field<string>("科室"), DataTable = g.CopyToDataTable<DataRow>() });

                    //创建目标DataTable
                    var newtables = new DataTable();
                    // The first four columns are fixed; every column after them is a check day,
                    // added while the items are walked.
                    newtables.Columns.Add("科室", typeof(string));
                    newtables.Columns.Add("项目名称", typeof(string));
                    newtables.Columns.Add("详情", typeof(string));
                    newtables.Columns.Add("图例", typeof(object));//多加的
                    DataRow newRow = null;

                    //遍历每一行保存数据
                    foreach (var item in v)
                    {
                        string itemName = item.ItemName;
                        DataTable temp = item.DataTable;
                        for (int j = 0; j < temp.Rows.Count; j++)
                        {
                            string tempDate = temp.Rows[j]["CheckYMD"].ToString();
                            if (tempDate == string.Empty)
                            {
                                // Rows with no date are written back as " " so that the Select
                                // below, which compares CheckYMD with the column name " ", still
                                // finds them.
                                tempDate = " ";
                                temp.Rows[j]["CheckYMD"] = " ";
                            }
                            // Date columns are shared by all items and added in order of first
                            // appearance, so a date already added for an earlier item is reused
                            // rather than duplicated.
                            if (!newtables.Columns.Contains(tempDate))
                            {
                                newtables.Columns.Add(tempDate, typeof (string));
                            }
                        }

                        // Read after this item's dates are added, so the loops below cover every
                        // date column this item has data for, while later items' columns are not
                        // visited here.
                        var newTableCount = newtables.Columns.Count; //一共加动态多少列 看看时间是否统一
                       
                        // One list per item; it collects the numeric results for the sparkline in
                        // the 图例 column.
                        var yxkj = new List<Double>(); //记录检查结果趋势
                        
                        // k selects which source field fills the row; k = 5 produces the empty
                        // separator row between items.
                        for (int k = 0; k < 6; k++)
                        {
                            newRow = newtables.NewRow();
                            newRow["科室"] = item.KSName;
                            newRow["项目名称"] = item.ItemName;
                            switch (k)
                            {
                                case 0:
                                    newRow["详情"] = "是否异常";
                                    // The loop starts at index 3, which is 图例, so it also looks up
                                    // a CheckYMD equal to "图例"; no row matches, and only the date
                                    // columns receive values.
                                    for (int x = 3; x < newTableCount; x++)
                                    {
                                        var FieldName = newtables.Columns[x].ColumnName;
                                        var shifouyichangDataNow = temp.Select("CheckYMD='" + FieldName + "'");
                                        if (shifouyichangDataNow.Length > 0)
                                        {
                                            // If several source rows share an item and a day, only
                                            // the first match is shown.
                                            newRow[FieldName] = shifouyichangDataNow[0]["是否异常"].ToString();
                                        }
                                    }
                                    break;
                                case 1:
                                    newRow["详情"] = "检查结果";
                                    for (int x = 3; x < newTableCount; x++)
                                    {
                                        var FieldName = newtables.Columns[x].ColumnName;
                                        var jianchajieguoDataNow = temp.Select("CheckYMD='" + FieldName + "'");
                                        if (jianchajieguoDataNow.Length > 0)
                                        {
                                            newRow[FieldName] = jianchajieguoDataNow[0]["检查结果"].ToString();
                                            if (jianchajieguoDataNow[0]["检查结果"].ToString().Trim() != string.Empty)
                                            {
                                                try
                                                {
                                                    // Results that do not parse as numbers are skipped,
                                                    // so the sparkline holds only numeric results in
                                                    // date-column order; for example "5.1", "abc", "6.0"
                                                    // give [5.1, 6.0].
                                                    yxkj.Add(jianchajieguoDataNow[0]["检查结果"].ToDouble());
                                                }
                                                catch { }
                                                // The same list instance is stored each time, so the
                                                // cell ends up holding every value collected for
                                                // this item.
                                                newRow["图例"] = yxkj;
                                            }
                                        }
                                    }
                                    break;
                                case 2:
                                    newRow["详情"] = "结果状态";
                                    for (int x = 3; x < newTableCount; x++)
                                    {
                                        var FieldName = newtables.Columns[x].ColumnName;
                                        var jieguozhuangtaiDataNow = temp.Select("CheckYMD='" + FieldName + "'");
                                        if (jieguozhuangtaiDataNow.Length > 0)
                                        {
                                            newRow[FieldName] = jieguozhuangtaiDataNow[0]["结果状态"].ToString();
                                        }
                                    }
                                    break;
                                case 3:
                                    newRow["详情"] = "参考范围";
                                    for (int x = 3; x < newTableCount; x++)
                                    {
                                        var FieldName = newtables.Columns[x].ColumnName;
                                        var cankaofanweizhongDataNow = temp.Select("CheckYMD='" + FieldName + "'");
                                        if (cankaofanweizhongDataNow.Length > 0)
                                        {
                                            newRow[FieldName] = cankaofanweizhongDataNow[0]["参考范围"].ToString();
                                        }
                                    }
                                    break;
                                case 4:
                                    newRow["详情"] = "检查人";
                                    for (int x = 3; x < newTableCount; x++)
                                    {
                                        var FieldName = newtables.Columns[x].ColumnName;
                                        var jianchareDataNow = temp.Select("CheckYMD='" + FieldName + "'");
                                        if (jianchareDataNow.Length > 0)
                                        {
                                            newRow[FieldName] = jianchareDataNow[0]["检查人"].ToString();
                                        }
                                    }
                                    break;

                                case 5:
                                    newRow["详情"] = string.Empty;
                                    break;
                            }
                            // Dates the item was not checked on stay null in all its rows.
                            newtables.Rows.Add(newRow);
                        }
                    }
                    grdHistoryTJ2.DataSource = newtables;
                    // The 图例 column exists only after binding, so the sparkline editor is attached
                    // here; it draws the List<double> stored in that cell.
                    grvHistoryTJ2.Columns["图例"].ColumnEdit = SparklineEdit1;
                    UpdateColors();
                    for (int x = 3; x < newtables.Columns.Count; x++)
                    {
                        // Turning merging off from index 3 onward leaves only 科室, 项目名称 and 详情 able
                        // to merge across an item's six rows.
                        grvHistoryTJ2.Columns[x].OptionsColumn.AllowMerge = DefaultBoolean.False;
                    }

                    for (int i = 0; i < grvHistoryTJ2.Columns.Count; i++)
                    {
                        GridClass.SetCellHAlignment(grvHistoryTJ2, i, GridClass.HAlignment.Center);
                        GridClass.SetHeaderHAlignment(grvHistoryTJ2, i, GridClass.HAlignment.Center);
                    }
                }
            }
        }


        //生成报告单
        void simpleButton7_Click(object sender, EventArgs e)
        {
            string err = "";
            bool chkLimit = false;
            int reg_id = 0;
            int cid = 0;

            string barCode = "";
            int state_id = 0;

            try
            {
                CheckUpBF.Tj_ClientCheckBF clientCheck = new CheckUpBF.Tj_ClientCheckBF();
                // bar is the value SetBarCode last stored, so the report follows the most recently
                // entered code.
                barCode = bar;
                var dtBarCode = clientCheck.GetTj_registByBarCode(barCode);

                reg_id = -1;
                if (dtBarCode.Rows.Count > 0)
                {
                    // Only the first matching registration row is used.
                    reg_id = Convert.ToInt32(dtBarCode.Rows[0]["reg_id"].ToString());
                    cid = Convert.ToInt32(dtBarCode.Rows[0]["cid"].ToString());
                    state_id = Convert.ToInt32(dtBarCode.Rows[0]["check_state_id"].ToString());

                }
                else
                {
                    MessageBox.Show("条码号不存在！");
                    return;
                }


                // If the stored reg_id is 0 or less, nothing further happens and no message is
                // shown.
                if (reg_id > 0)
                {
                    // When Check returns true, a non-empty err is shown only as a warning and the
                    // preview continues; when it returns false, the message is shown and the
                    // method stops.
                    chkLimit = new LimitBF().Check(ref err);
                    if (chkLimit)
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
                    DataTable mainTable = new DataTable();
                    mainTable.Columns.Add("cid", typeof(string));
                    mainTable.Columns.Add("regid", typeof(string));
                    mainTable.Columns.Add("reportType", typeof(string));//1个人报告单，2团检报告单

                    DataRow mainRow = null;

                    // Any other state leaves mainTable empty, and the check below turns that into
                    // a message instead of a report.
                    if (state_id == 48 || state_id == 56)
                    {
                        mainRow = mainTable.NewRow();
                        mainRow["cid"] = cid;
                        mainRow["regid"] = reg_id;
                        mainRow["reportType"] = 1;
                        mainTable.Rows.Add(mainRow);
                    }

                    if (mainTable.Rows.Count == 0)
                    {
                        MessageBox.Show("此号码还未主检或初审完毕，不能预览!", "信息提示!");
                        return;
                    }

                    // The single row with reportType 1 asks the report builder for the personal
                    // report; the DataSet it returns supplies the six tables registered below.
                    CheckUpBF.Tj_Report_TJ_ZJ zjreport = new CheckUpBF.Tj_Report_TJ_ZJ(mainTable, 1, 1, false, false);
                    DataSet ds = zjreport.CreateTjZjTable();

                    string rptUrl = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(26);
                    // The stored template path is appended directly to the startup folder, so it
                    // must already begin with a path separator.
                    rptUrl = System.Windows.Forms.Application.StartupPath + rptUrl;//报告单路径
                    Report re = new Report();
                    // Each table is registered under the name the template's data sources use; a
                    // missing table in ds would register null under that name.
                    re.RegisterData(ds.Tables["Hospital"], "Hospital");
                    re.RegisterData(ds.Tables["UserInfo"], "UserInfo");
                    re.RegisterData(ds.Tables["Item"], "Item");
                    re.RegisterData(ds.Tables["KsType"], "KsType");
                    re.RegisterData(ds.Tables["FuJiaBiao"], "FuJiaBiao");
                    re.RegisterData(ds.Tables["ksstate"], "ksstate");

                    //设置默认打印机
                    re.PrintSettings.SavePrinterWithReport = true;
                    // With the dialog off, printing from the preview goes to the printer saved
                    // with the template.
                    re.PrintSettings.ShowDialog = false;

                    re.Load(rptUrl);
                    // The report is disposed right after Show returns.
                    re.Show();
                    re.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any failure from lookup to preview ends as a message box, and no report is
                // shown.
                MessageBox.Show(ex.Message, "系统提示！");
            }
        }
        //从ftp读取图片显示到窗口上
        private void ShowPhotoFromFtp(string fileName,string ftpUserID,string ftpPassword)
        {
            FtpWebRequest reqFTP;

            XmlControl xmlC = new XmlControl();

            // The config read and the Uri creation sit outside the try, so failures there reach
            // the caller.
            string ftpServerIP=xmlC.GetNodeValue("Config/ftp/ftpServerIP").ToString();

            reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + fileName));
            reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;
            reqFTP.UseBinary = true;
            reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
            try
            {
                using (FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse())
                using (Stream ftpStream = response.GetResponseStream())
                {
                    MemoryStream ms = new MemoryStream();
                    // The response stream is closed when the using blocks end, so the image is
                    // first copied into memory.
                    ftpStream.CopyTo(ms);
                    // Rewinding is needed because CopyTo leaves the position at the end, and
                    // decoding would read nothing.
                    ms.Position = 0;

                    // The MemoryStream is not disposed here; a GDI+ image made with
                    // Image.FromStream needs its stream to stay open while the image is used.
                    pictureEdit1.Image = Image.FromStream(ms);
                }
            }
            catch (Exception)
            {

            }
        }

        //复制结论
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only a right click copies the node text; left clicks keep their normal tree
            // behaviour.
            if (e.Button == MouseButtons.Right)
            {
                Clipboard.SetDataObject(e.Node.Text);
            }

        }

        private void gridView1_Click(object sender, EventArgs e)
        {

        }

        private void btnZYBYS_Click(object sender, EventArgs e)
        {

        }

        private void btnZYBZYB_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the checkbox state to the XML config as "1" or "0" on every change.
        /// </summary>
        private void chkPrintResult_CheckedChanged(object sender, EventArgs e)
        {
            string strSave = "";
            if (chkPrintResult.Checked)
            {
                strSave = "1";
            }
            else
            {
                strSave = "0";
            }
            XmlControl control = new XmlControl();
            control.SetNodeValue("Config/qdForm/printResult", strSave);
        }

        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Resolves a scanned or typed code into the registration barcode and starts the check with
        /// it. Short numbers of 3 or 4 characters and 11-character codes starting with "20" or "9"
        /// are looked up first; any other code is used as entered. An empty string is ignored.
        /// </summary>
        public void SetBarCode(string strBarCode)
        {
            if (strBarCode == string.Empty)
            {
                return;
            }
            txtBarcodeInfo.Text = strBarCode;
            try
            {
                Common.Tools ts = new Common.Tools();
                bool pingStatus = ts.IsConnected();
                // When this system parameter is false, the connectivity result is overridden and
                // the check goes ahead regardless.
                if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    pingStatus = true;
                }
                if (pingStatus)
                {
                    string code = txtBarcodeInfo.Text.ToString().Trim();
                    // bar is updated at each mapping step; if a lookup fails, it keeps the last
                    // value written before the return.
                    this.bar = code;

                    if (code.Length == 4 || code.Length == 3)
                    {
                        DataTable dt = new CheckUpBF.Tj_check_inBF().GetDateByCheckInSN(code);
                        if (dt.Rows.Count > 0)
                        {
                            code = dt.Rows[0]["预约编号"].ToString();
                            this.bar = code;
                            // Only the short-number path replaces the textbox text, showing the
                            // 检查序号 in place of the short number.
                            txtBarcodeInfo.Text = dt.Rows[0]["检查序号"].ToString().Trim();
                            checkNO = txtBarcodeInfo.Text;
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    else if (code.Length == 11 && code.Substring(0, 2).Equals("20"))
                    {
                        DataTable dt = new CheckUpBF.Tj_check_inBF().GetDateByCheckInNo(code);
                        if (dt.Rows.Count > 0)
                        {
                            code = dt.Rows[0]["预约编号"].ToString();
                            this.bar = code;
                            checkNO = dt.Rows[0]["检查序号"].ToString();
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    else if (code.Length == 11 && code.Substring(0, 1).Equals("9"))//增加一个套餐码
                    {
                        DataTable dt = new CheckUpBF.Tj_check_inBF().GetDateByCheckInNo(code);
                        if (dt.Rows.Count > 0)
                        {
                            code = dt.Rows[0]["预约编号"].ToString();
                            this.bar = code;
                            checkNO = dt.Rows[0]["检查序号"].ToString();
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    // When this parameter is on, the resolved code is mapped once more to the
                    // front-desk barcode, and a missing mapping stops the check.
                    if (new CheckUpBF.Query_sys_para_lstBF().TiJLR_IsPayAddItemsCanCheck())
                    {
                        DataTable dtQianTai = new CheckUpBF.QianTaiBF().GetBarCodeDataByCcode(code);
                        if (dtQianTai.Rows.Count > 0)
                        {
                            code = dtQianTai.Rows[0]["barcode"].ToString();
                            this.bar = code;
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }

                    StarCheck(code);
                    // Focusing and selecting the text lets the next scan overwrite it at once.
                    txtBarcodeInfo.Focus();
                    txtBarcodeInfo.SelectAll();
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
                // Early returns skip this log line, so it records only runs that did not stop at a
                // failed lookup.
                LogHelper.LogerHelper.DebugLog("主检录入刷号结束。。");
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is shown, and the check is
                // not started.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 浏览未主检的人员
        /// </summary>       
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The query form is created through its static Init method and shown without blocking,
            // owned by this form.
            FrmCheckMainQuery frmcheckmainquery = FrmCheckMainQuery.Init_FrmCheckMainQuery(jb_worker_lstBE);
            frmcheckmainquery.Owner = this;
            frmcheckmainquery.Activate();
            frmcheckmainquery.Show();
        }
        //提取已初审
        private void btnExtractCS_Click(object sender, EventArgs e)
        {
            // The two extract buttons differ only in the flag passed here (2 here, 1 below); both
            // use the filter stored in sqlCondtion and the current worker.
            string strBarcode = new CheckUpBF.Tj_finish_confirmBF().GetCanMainCheckBracode(sqlCondtion, 2, jb_worker_lstBE.Worker_id);
            if (strBarcode != string.Empty)
            {
                // A found barcode goes through the same resolution path as a manual entry.
                SetBarCode(strBarcode);
            }
            else
            {
                MessageBox.Show("暂时没有可以提取已初审的人员信息！");
            }
        }
        //提取已确认
        private void btnExtractConfirm_Click(object sender, EventArgs e)
        {
            string strBarcode = new CheckUpBF.Tj_finish_confirmBF().GetCanMainCheckBracode(sqlCondtion, 1, jb_worker_lstBE.Worker_id);

            if (strBarcode != string.Empty)
            {
                SetBarCode(strBarcode);
            }
            else
            {
                MessageBox.Show("暂时没有可以提取已确认的人员信息！");
            }
        }
        /// <summary>
        /// Stores the filter used by both extract buttons; it must be set before they are used.
        /// </summary>
        public void SetSqlCondtion(string strSql)
        {
            sqlCondtion = strSql;
        }

        //提取设置
        private void btnExtractSet_Click(object sender, EventArgs e)
        {
            // The stored setting (info type 3) for the current worker is read and handed to the
            // settings dialog, which opens modally.
            string strValue = new CheckUpBF.JBBusiness().GetWorkerInfoContentByWorkIDAndInfoType(jb_worker_lstBE.Worker_id, 3);
            FrmCheckMainTQSet frmMainTQSet = new FrmCheckMainTQSet(jb_worker_lstBE, strValue);
            frmMainTQSet.Owner = this;
            frmMainTQSet.ShowDialog();
        }


        /// <summary>
        /// 右侧双击，查看较大的照片
        /// </summary>    
        private void tileView_HistroyPhoto_ItemDoubleClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            GridColumn column = tileView_HistroyPhoto.Columns["Picture"];
            // Stops if the view has no Picture column or the bytes produce no bitmap; otherwise
            // the photo opens in a separate non-modal window.
            if (column == null) return;

            Bitmap bitImage = ArrayToPhoto(tileView_HistroyPhoto.GetRowCellValue(e.Item.RowHandle, column) as byte[]);
            if (bitImage == null) return;

            FrmCheckMainPhoto frmMPhoto = new FrmCheckMainPhoto(bitImage);
            frmMPhoto.Show();
        }

        #region 项目查找功能
        /// <summary>
        /// Filters the pivot grid by department, by item name, or by both. Every branch clears
        /// existing filters first, so only the fields currently filled apply; with both boxes
        /// empty, the click just clears filters.
        /// </summary>
        private void btnItemFind_Click(object sender, EventArgs e)
        {
            // The cast assumes the source is the DataTable bound by
            // Init_MulitTableHeaderForCheckResult.
            if (grdHistoryTJ2.DataSource == null || ((DataTable)grdHistoryTJ2.DataSource).Rows.Count == 0)
            {
                MessageBox.Show("没有可以查找的记录，请确认！");
                return;
            }
            else
            {
                grvHistoryTJ2.ClearColumnsFilter();
                if (txtKsName.Text.Trim() != string.Empty && txtItemName.Text.Trim() != string.Empty)
                {
                    grvHistoryTJ2.ClearColumnsFilter();
                    // When both boxes are filled, both filters are applied, so a row must match
                    // the department and the item name.
                    CommonAccess.GridClass.QuickFind(grvHistoryTJ2, "科室", txtKsName.Text.Trim(), CommonAccess.GridClass.Postion.Middle);
                    CommonAccess.GridClass.QuickFind(grvHistoryTJ2, "项目名称", txtItemName.Text.Trim(), CommonAccess.GridClass.Postion.Middle);
                }
                else if (txtKsName.Text.Trim() != string.Empty)
                {
                    grvHistoryTJ2.ClearColumnsFilter();

                    CommonAccess.GridClass.QuickFind(grvHistoryTJ2, "科室", txtKsName.Text.Trim(), CommonAccess.GridClass.Postion.Middle);
                }
                else if (txtItemName.Text.Trim() != string.Empty)
                {
                    grvHistoryTJ2.ClearColumnsFilter();
                    CommonAccess.GridClass.QuickFind(grvHistoryTJ2, "项目名称", txtItemName.Text.Trim(), CommonAccess.GridClass.Postion.Middle);
                }
            }
        }

        #endregion

        #region 项目查找功能(通过回车方式)
        /// <summary>
        /// Enter with text filters by item name only, replacing any department filter; Enter with
        /// an empty box removes all filters.
        /// </summary>
        private void txtItemName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtItemName.Text.Trim() != string.Empty)
                {
                    if (grdHistoryTJ2.DataSource == null || ((DataTable)grdHistoryTJ2.DataSource).Rows.Count == 0)
                    {
                        MessageBox.Show("没有可以查找的记录，请确认！");
                        return;
                    }
                    grvHistoryTJ2.ClearColumnsFilter();
                    CommonAccess.GridClass.QuickFind(grvHistoryTJ2, "项目名称", txtItemName.Text.Trim(), CommonAccess.GridClass.Postion.Middle);
                }
                else
                {
                    grvHistoryTJ2.ClearColumnsFilter();
                }


            }
        }
        #endregion

        #region 科室查找功能(通过回车方式)
        /// <summary>
        /// Same as the item-name handler, but for the 科室 column.
        /// </summary>
        private void txtKsName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtKsName.Text.Trim() != string.Empty)
                {
                    if (grdHistoryTJ2.DataSource == null || ((DataTable)grdHistoryTJ2.DataSource).Rows.Count == 0)
                    {
                        MessageBox.Show("没有可以查找的记录，请确认！");
                        return;
                    }
                    grvHistoryTJ2.ClearColumnsFilter();

                    CommonAccess.GridClass.QuickFind(grvHistoryTJ2, "科室", txtKsName.Text.Trim(), CommonAccess.GridClass.Postion.Middle);
                }
                else
                {
                    grvHistoryTJ2.ClearColumnsFilter();
                }
            }

        }
        #endregion

        /// <summary>
        /// 刷新趋势图的点颜色
        /// </summary>  
        private void UpdateColors()
        {
            Color maxColor = SparklineEdit1.View.MaxPointColor;
            SparklineEdit1.View.MaxPointColor = Color.Red;
            SparklineEdit1.View.MaxPointColor = maxColor;
            Color minColor = SparklineEdit1.View.MinPointColor;
            SparklineEdit1.View.MinPointColor = Color.Orange;
            SparklineEdit1.View.MinPointColor = minColor;
            Color startColor = SparklineEdit1.View.StartPointColor;
            SparklineEdit1.View.StartPointColor = Color.Black;
            SparklineEdit1.View.StartPointColor = startColor;
            Color endColor = SparklineEdit1.View.EndPointColor;
            SparklineEdit1.View.EndPointColor = Color.Black;
            SparklineEdit1.View.EndPointColor = endColor;

        }

        /// <summary>
        /// Shades the 检查结果 row and colours the 是否异常 date cells green for "正常" and red for any other
        /// non-empty text. The row handles are kept in checkResultRow and checkFlagRow when the 详情
        /// cell is drawn, so this relies on that cell being drawn before the other cells of its
        /// row.
        /// </summary>
        private void grvHistoryTJ2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "详情")
            {
                if (e.CellValue.ToString() == "检查结果")
                {
                    checkResultRow = e.RowHandle;
                    e.Appearance.BackColor = Color.Silver;
                }
            }
            // Date columns are recognised by the "-" of yyyy-MM-dd, so the " " column for undated
            // checks is not shaded.
            if (e.Column.FieldName.Contains("-") || e.Column.FieldName == "图例")
            {
                if (e.RowHandle.ToInt() == checkResultRow)
                {
                    e.Appearance.BackColor = Color.Silver;
                }
            }
            //是否异常
            if (e.Column.FieldName == "详情")
            {
                if (e.CellValue.ToString() == "是否异常")
                {
                    checkFlagRow = e.RowHandle;
                }
            }
            if (e.Column.FieldName.Contains("-"))
            {
                if (e.RowHandle.ToInt() == checkFlagRow)
                {
                    if (e.CellValue.ToString().Trim() == "正常")
                    {
                        e.Appearance.BackColor = Color.Green;
                    }
                    else if (e.CellValue.ToString().Trim() != string.Empty)
                    {
                        // Empty cells (days without that item) keep the default colour.
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
        }
        /// <summary>
        /// Opens the illness dialog modally; after it closes, the dialog's static Ill_Id is checked
        /// against -1.
        /// </summary>
        private void repositoryItemSearchLookUpEdit1_AddNewValue(object sender, DevExpress.XtraEditors.Controls.AddNewValueEventArgs e)
        {
            FrmIllAccess fe = new FrmIllAccess(jb_worker_lstBE);
            fe.ShowDialog();

            if (FrmIllAccess.Ill_Id == -1)
            {
                return;
            }
        }

        private void gdZDYX_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click moves the tab control to its first page; any error while switching is
            // ignored.
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                {
                }
            }
        }
        private void 从公共建议模板获取ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The template dialog opens modally for the worker in wkid.
            FrmSetPAdviceFormC frmAdv = new FrmSetPAdviceFormC(wkid);
            frmAdv.Owner = this;
            frmAdv.ShowDialog();
        }

        private void grvQuestion_DoubleClick(object sender, EventArgs e)
        {
            // An empty view is ignored; otherwise ID and PAGEID are read from the row handle -1
            // and shown in a modal page viewer.
            if (grvQuestion.DataRowCount == 0) return;
            string id = GridClass.DeGetRowCellValue(grvQuestion, -1, "ID");
            string strPageID = GridClass.DeGetRowCellValue(grvQuestion, -1, "PAGEID");
            PageEditor.UI.FrmView View = new PageEditor.UI.FrmView(strPageID, id);
            View.ShowDialog();
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {

            // The reload runs only when the dialog invokes this action; it reloads the 10005
            // category list into grdKsSummary and hides the id column.
            Action actionSearch = () =>
            {
                string strSQLKS = "select WZ_ZDB_ID,NAME 名称 from WZ_ZDB where wz_zdflb_id='10005'";

                grdKsSummary.DataSource = new CheckUpBF.Kh_client_zybBF().GetTable(strSQLKS); ;
                GridClass.SetCellVisible(gridView2, "WZ_ZDB_ID", false);
            };

            // The dialog gets the same category code as the query inside the action.
            Frm_WZ_ZDB frmSetKS = new Frm_WZ_ZDB("10005", actionSearch);
            frmSetKS.ShowDialog();

        }

        //键盘事件导航
        private void GrvKeyDown(object sender, KeyEventArgs e)
        {
            // Shared keyboard navigation for grids attached to this handler.
            CommonAccess.GridClass.gridView_KeyDown(sender, e);
        }

        /// <summary>
        /// Reloads history for the current client: index 0 calls the three-argument lookup with
        /// regid and 2, and any other index loads all records by cid. The same table feeds both the
        /// flat list and the pivot.
        /// </summary>
        private void radioHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FrmWaiting.ShowTip("正在查询历史体检结果操作，请稍侯...");
                dgCheckLst.DataSource = null;
                // Both grids are cleared first, so a failed query leaves them empty rather than
                // showing the previous client.
                grdHistoryTJ2.DataSource = null;

                DataTable dtKhCheckData = null;
                if (radioHistory.SelectedIndex == 0)
                {
                    dtKhCheckData = new CheckUpBF.Tj_ClientCheckBF().GetKhCheckDataByCid(cid, regid, 2);
                }
                else
                {
                    dtKhCheckData = new CheckUpBF.Tj_ClientCheckBF().GetKhCheckDataByCid(cid);
                }
                dgCheckLst.DataSource = dtKhCheckData;
                Init_MulitTableHeaderForCheckResult(dtKhCheckData);

                // oleRegTjjg is set to 1 after both grids are rebound.
                oleRegTjjg = 1;

                // Columns are set up only when the view has created them; the names used here must
                // exist in the loaded table.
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

                    // Grouping by 科室 shows the flat list per department.
                    gridView12.Columns["科室"].Group();
                }
            }
            finally
            {
                // The waiting tip is closed even when loading throws; the exception itself is not
                // caught here.
                FrmWaiting.CloseTip();

            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer-created components are disposed only on an explicit Dispose, before the
            // base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
