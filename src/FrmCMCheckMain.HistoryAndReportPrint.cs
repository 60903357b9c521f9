/*
 * Lays out the main-check window's history grid, prints the final check report, and handles
 * barcode entry, template search, occupational-disease saving and several small grid and button
 * events. Past results are pivoted into one block of rows per examination item, with one column
 * per check day and a sparkline of that item's numeric results. Most entry points (barcode input,
 * template search) first test the network unless a system parameter turns that test off.
 * SetBarCode turns short numbers, check-in numbers and fee codes into a barcode before handing it
 * to StarCheck. The extract buttons feed SetBarCode the barcode chosen by the condition stored
 * through SetSqlCondtion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Common;
using CommonAccess;
using CheckUpBE;
using CheckUpBF;
using ReportBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using BarCodeReder;
using DevExpress.XtraPrinting;
using System.Management;
using Microsoft.VisualBasic;

using System.Runtime.Serialization.Formatters.Binary;
using System.IO.Ports;
using DevExpress.XtraTreeList.Nodes;
using TJGLCtrlLib;
using System.Net.NetworkInformation;//需添加网络类库监控服务器是否在线
using CheckUpInterFace;
using DevExpress.XtraBars.Docking;
using System.Net.Sockets;
using DevExpress.Utils;
using LogHelper;

namespace CheckUpManager5
{
    /// <summary>
    /// 主检窗口
    /// </summary>
    public partial class FrmCMCheckMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 初始化多表头结果集
        /// </summary>
        /// <param name="checkResultDT"></param>
        private void Init_MulitTableHeaderForCheckResult(DataTable checkResultDT)
        {
            // Unbinding first lets the old columns be cleared and rebuilt, because each patient's
            // history can have a different set of check days.
            this.grdHistoryTJ2.DataSource = null;
            #region 清空图例
            if (this.grvHistoryTJ2.Columns.Count > 0)
            {
                this.grvHistoryTJ2.Columns.Clear();
            }
            #endregion
            // A null table leaves the grid empty and column-less; nothing else is built.
            if (checkResultDT != null)
            {
                if (this.grdHistoryTJ2.DataSource == null)
                {
                    // The sort on 检查时间 fixes the order in which day columns are first met below,
                    // so the day columns and each sparkline follow that order.
                    checkResultDT.DefaultView.Sort = "检查时间";//默认升序
                    // ToTable makes a sorted copy, so the columns added next go onto the copy and
                    // not onto the caller's table.
                    checkResultDT = checkResultDT.DefaultView.ToTable();
                    checkResultDT.Columns.Add("CheckYear", typeof(string));
                    checkResultDT.Columns.Add("CheckYMD", typeof(string));
                    for (int i = 0; i < checkResultDT.Rows.Count; i++)
                    {
                        // Rows with an empty 检查时间 keep CheckYear and CheckYMD as DBNull, which
                        // become an empty string through ToString in the loop below.
                        if (checkResultDT.Rows[i]["检查时间"].ToString() != string.Empty)
                        {
                            checkResultDT.Rows[i]["CheckYear"] = CommonAccess.StaticTool.ToDataTime(checkResultDT.Rows[i]["检查时间"]).Year.ToString();
                            checkResultDT.Rows[i]["CheckYMD"] = CommonAccess.StaticTool.ToDataTime(checkResultDT.Rows[i]["检查时间"]).ToString("yyyy-MM-dd");
                        }
                    }

                    var ItemNameDt = checkResultDT.DefaultView.ToTable(true, new string[] { "CheckYear" });//获取年
                    // Groups the records by 项目名称. Each group keeps the 科室 of its first record and
                    // its own copy of the rows, so the blank-date edit below changes only the
                    // copy.
                    var query = from t in checkResultDT.AsEnumerable()
                                group t by t.Field<string>("项目名称") into g
                                select new { ItemName = g.Key, KSName = g.First().Field<string>("科室"), DataTable = g.CopyToDataTable() };
                    // The pivot table has four fixed columns (科室, 项目名称, 详情, 图例), then one string
                    // column per distinct check day, shared by all items.
                    DataTable MulitHeaderTable = new DataTable();
                    MulitHeaderTable.Columns.Add("科室", typeof(string));
                    MulitHeaderTable.Columns.Add("项目名称", typeof(string));
                    MulitHeaderTable.Columns.Add("详情", typeof(string));
                    MulitHeaderTable.Columns.Add("图例", typeof(object));

                    DataRow row = null;
                    foreach (var v in query)
                    {
                        string itemName = v.ItemName;
                        DataTable itemTable = v.DataTable;
                        // Adds a column for each check day of this item not already seen for an
                        // earlier item; an item with no record on a day leaves that cell empty.
                        for (int j = 0; j < itemTable.Rows.Count; j++)
                        {
                            string checkDate = itemTable.Rows[j]["CheckYMD"].ToString();

                            #region 空值处理
                            // An empty day is stored as a single space, both as the column name
                            // and in the item's rows, so the Select lookups below can still match
                            // those records.
                            if (checkDate == string.Empty)
                            {
                                checkDate = " ";
                                itemTable.Rows[j]["CheckYMD"] = " ";
                            }
                            #endregion
                            if (!MulitHeaderTable.Columns.Contains(checkDate))
                            {
                                MulitHeaderTable.Columns.Add(checkDate, typeof(string));
                            }
                        }
                        // colCount is taken after this item's days are added, so the loops below
                        // reach every day column created so far, including those from earlier
                        // items.
                        int colCount = MulitHeaderTable.Columns.Count;
                        // A new list per item, so each sparkline holds only that item's numbers.
                        List<Double> myDoubleList = new List<Double>();
                        // Each item gets six rows in a fixed order: 是否异常, 检查结果, 结果状态, 参考范围, 检查人,
                        // and a last row with an empty 详情.
                        for (int i = 0; i < 6; i++)
                        {
                            row = MulitHeaderTable.NewRow();
                            row["科室"] = v.KSName;
                            row["项目名称"] = v.ItemName;
                            switch (i)
                            {
                                #region "是否异常"行
                                case 0:
                                    row["详情"] = "是否异常";
                                    for (int j = 3; j < colCount; j++)
                                    {
                                        string tmpColmunName = MulitHeaderTable.Columns[j].ColumnName;
                                        // Finds the item's record for the day named by this
                                        // column. When several records share one day, only the
                                        // first is shown.
                                        DataRow[] drTmp = itemTable.Select("CheckYMD='" + tmpColmunName + "'");
                                        if (drTmp.Length > 0)
                                        {
                                            row[tmpColmunName] = drTmp[0]["是否异常"].ToString();
                                        }
                                    }
                                    break;
                                #endregion
                                #region "检查结果"行
                                case 1:
                                    row["详情"] = "检查结果";
                                    for (int j = 3; j < colCount; j++)
                                    {
                                        string tmpColmunName = MulitHeaderTable.Columns[j].ColumnName;
                                        DataRow[] drTmp = itemTable.Select("CheckYMD='" + tmpColmunName + "'");
                                        // Besides filling the cell, this row collects the numeric
                                        // results in column order for the item's sparkline.
                                        if (drTmp.Length > 0)
                                        {
                                            row[tmpColmunName] = drTmp[0]["检查结果"].ToString();
                                            if (drTmp[0]["检查结果"].ToString().Trim() != string.Empty)
                                            {
                                                try
                                                {
                                                    // A value that cannot be converted is left out of
                                                    // the sparkline but is still shown as text. For
                                                    // example, results "5.2", "阴性" and "6.1" on three
                                                    // days give a list of 5.2 and 6.1.
                                                    myDoubleList.Add(CommonAccess.StaticTool.ToDouble(drTmp[0]["检查结果"]));
                                                }
                                                catch { }
                                                // The same list object sits in the 图例 cell of the
                                                // 检查结果 row and grows as further days are read; rows
                                                // with no non-blank result keep 图例 empty.
                                                row["图例"] = myDoubleList;
                                            }

                                        }
                                    }
                                    break;
                                #endregion
                                #region "结果状态"行
                                case 2:
                                    row["详情"] = "结果状态";
                                    for (int j = 3; j < colCount; j++)
                                    {
                                        string tmpColmunName = MulitHeaderTable.Columns[j].ColumnName;
                                        DataRow[] drTmp = itemTable.Select("CheckYMD='" + tmpColmunName + "'");
                                        if (drTmp.Length > 0)
                                        {
                                            row[tmpColmunName] = drTmp[0]["结果状态"].ToString();
                                        }
                                    }
                                    break;
                                #endregion
                                #region "参考范围"
                                case 3:
                                    row["详情"] = "参考范围";
                                    for (int j = 3; j < colCount; j++)
                                    {
                                        string tmpColmunName = MulitHeaderTable.Columns[j].ColumnName;
                                        DataRow[] drTmp = itemTable.Select("CheckYMD='" + tmpColmunName + "'");
                                        if (drTmp.Length > 0)
                                        {
                                            row[tmpColmunName] = drTmp[0]["参考范围"].ToString();
                                        }
                                    }
                                    break;
                                #endregion
                                #region "检查人"
                                case 4:
                                    row["详情"] = "检查人";
                                    for (int j = 3; j < colCount; j++)
                                    {
                                        string tmpColmunName = MulitHeaderTable.Columns[j].ColumnName;
                                        DataRow[] drTmp = itemTable.Select("CheckYMD='" + tmpColmunName + "'");
                                        if (drTmp.Length > 0)
                                        {
                                            row[tmpColmunName] = drTmp[0]["检查人"].ToString();
                                        }
                                    }
                                    break;
                                #endregion
                                #region "图列"行
                                // The last row per item has no values; it leaves room under the
                                // item.
                                case 5:
                                    row["详情"] = string.Empty;
                                    break;
                                #endregion
                                default:
                                    break;
                            }
                            MulitHeaderTable.Rows.Add(row);
                        }
                    }
                    // Binding creates the grid columns from the table, which the following lines
                    // format; 图例 is shown through the sparkline editor.
                    this.grdHistoryTJ2.DataSource = MulitHeaderTable;
                    this.grvHistoryTJ2.Columns["图例"].ColumnEdit = SparklineEdit1;
                    UpdateColors();
                    // Merging from index 3 onward lets equal neighbouring cells in the 图例 and day
                    // columns be drawn as one.
                    for (int i = 3; i < MulitHeaderTable.Columns.Count; i++)
                    {
                        this.grvHistoryTJ2.Columns[i].OptionsColumn.AllowMerge = DefaultBoolean.True;
                    }
                    for (int i = 0; i < this.grvHistoryTJ2.Columns.Count; i++)
                    {
                        GridClass.SetCellHAlignment(this.grvHistoryTJ2, i, GridClass.HAlignment.中);
                        GridClass.SetHeaderHAlignment(this.grvHistoryTJ2, i, GridClass.HAlignment.中);
                    }
                }
            }
        }
        /// <summary>
        /// Prints the final report for the barcode held in bar. It needs a registration for that
        /// barcode, a passing LimitBF check and a check state of 48 or 56; otherwise it shows a
        /// message and stops.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            #region 终检报告单打印
            string strMessage = "";
            bool isCheck = false;
            int reg_id = 0;
            int cid = 0;
            string strBarCode = "";
            int check_state_id = 0, trade_type_id = 0;
            try
            {
                Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                // bar is set by SetBarCode, so the report is for the person last loaded there.
                strBarCode = bar;

                DataTable dtclient = bf.GetTj_registByBarCode(strBarCode);
                reg_id = -1;
                if (dtclient.Rows.Count > 0)
                {
                    // Only the first registration row is used; its id fields are parsed with
                    // Convert.ToInt32, and a non-numeric value throws into the catch below.
                    reg_id = Convert.ToInt32(dtclient.Rows[0]["reg_id"].ToString());
                    cid = Convert.ToInt32(dtclient.Rows[0]["cid"].ToString());
                    check_state_id = Convert.ToInt32(dtclient.Rows[0]["check_state_id"].ToString());
                    trade_type_id = Convert.ToInt32(dtclient.Rows[0]["trade_type_id"].ToString());
                }
                else
                {
                    MessageBox.Show("条码号不存在！");
                    return;
                }
                if (reg_id > 0)
                {
                    // A passing check may still carry a message, which is shown as a notice before
                    // printing goes on; a failing check shows its message and stops.
                    isCheck = new LimitBF().Check(ref strMessage);
                    if (isCheck)
                    {
                        if (strMessage.Trim() != "")
                        {
                            MessageBox.Show(strMessage, "系统提示！!");
                        }
                    }
                    else
                    {
                        MessageBox.Show(strMessage, "系统提示！!");
                        return;
                    }
                    // The table handed to Tj_Report_TJ_ZJ holds cid, regid and reportType, with
                    // one row when the state allows printing.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("cid", typeof(string));
                    dt.Columns.Add("regid", typeof(string));
                    dt.Columns.Add("reportType", typeof(string));
                    DataRow dr = null;

                    ///\--检查完成打印
                    ///\--终检完成打印报告                          
                    if (check_state_id == 48 || check_state_id == 56)
                    {
                        dr = dt.NewRow();
                        dr["cid"] = cid;
                        dr["regid"] = reg_id;
                        dr["reportType"] = 1;
                        dt.Rows.Add(dr);
                    }
                    // No row means the check state was neither 48 nor 56.
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("此号码还未主检或初审完毕，不能预览!", "信息提示!");
                        return;
                    }
                    // CreateTjZjTable builds the data set whose named tables are registered with
                    // the FastReport report below.
                    Tj_Report_TJ_ZJ report = new Tj_Report_TJ_ZJ(dt, 1, 1, false, false);
                    DataSet myDs = report.CreateTjZjTable();
                    string tmpromPath = "";
                    // The trade type key selects the template. The key is lowercased, so "RZ" and
                    // "rz" pick the same template, and an empty key picks the routine report.
                    string tradeTypeKey = new Tj_trade_typeBF().GetKeyById(trade_type_id);
                    switch (tradeTypeKey.ToLower())
                    {
                        case "":
                            tmpromPath = new Bb_rpt_template_lstBF().GetRptUrl((int)CommonAccess.ReportTemplate.常规体检报告);
                            break;
                        case "rz":
                            tmpromPath = new Bb_rpt_template_lstBF().GetRptUrl((int)CommonAccess.ReportTemplate.入职体检报告);
                            break;
                        case "zyb":
                            tmpromPath = new Bb_rpt_template_lstBF().GetRptUrl((int)CommonAccess.ReportTemplate.在岗体检报告);
                            break;
                        case "jkz":
                            tmpromPath = new Bb_rpt_template_lstBF().GetRptUrl((int)CommonAccess.ReportTemplate.健康证体检报告);
                            break;
                        case "zbtj":
                            tmpromPath = new Bb_rpt_template_lstBF().GetRptUrl((int)CommonAccess.ReportTemplate.增补体检报告);
                            break;
                        case "gz":
                            tmpromPath = new Bb_rpt_template_lstBF().GetRptUrl((int)CommonAccess.ReportTemplate.工作证安全体检报告);
                            break;
                        // An unknown key leaves the path empty, so the load below gets only the
                        // startup folder unless the occupational case replaces it.
                        default:
                            break;
                    }
                    // Template paths from GetRptUrl are appended to the startup folder as they
                    // are, so they are expected to begin with a separator.
                    tmpromPath = Application.StartupPath + tmpromPath;
                    FastReport.Report tmpReport = new FastReport.Report();
                    tmpReport.RegisterData(myDs.Tables["Hospital"], "Hospital");
                    tmpReport.RegisterData(myDs.Tables["UserInfo"], "UserInfo");
                    tmpReport.RegisterData(myDs.Tables["Item"], "Item");
                    tmpReport.RegisterData(myDs.Tables["KsType"], "KsType");
                    tmpReport.RegisterData(myDs.Tables["FuJiaBiao"], "FuJiaBiao");
                    tmpReport.RegisterData(myDs.Tables["ksstate"], "ksstate");
                    // For an occupational record the template is replaced by tjbg_zyb.frx, and
                    // three more tables are registered; it uses the field this.cid rather than the
                    // local cid read above.
                    if (new Kh_client_zybBF().IsZYB(reg_id) == true)
                    {
                        Kh_client_zybBF tmpZYBBF = new Kh_client_zybBF();
                        DataSet tmpZYBds = tmpZYBBF.GetZYBPrintData(this.cid, reg_id, myDs.Tables["UserInfo"]);
                        tmpromPath = Application.StartupPath + @"\Report\tjbg_zyb.frx";
                        tmpReport.RegisterData(tmpZYBds.Tables["zyb"], "zyb");
                        tmpReport.RegisterData(tmpZYBds.Tables["zyb_zys"], "zyb_zys");
                        tmpReport.RegisterData(tmpZYBds.Tables["zyb_zz"], "zyb_zz");
                    }

                    // Printing goes without the print dialog, and the printer chosen is saved with
                    // the report.
                    tmpReport.PrintSettings.SavePrinterWithReport = true;
                    tmpReport.PrintSettings.ShowDialog = false;
                    tmpReport.Load(tmpromPath);
                    //打印
                    FrmCMCheckMain_Print printForm = new FrmCMCheckMain_Print(this.jb_worker_lstBE.Worker_id, tmpReport, reg_id);
                    // The print form gets the report and the current worker; the report is
                    // disposed only after that modal form closes.
                    printForm.ShowDialog();
                    tmpReport.Dispose();
                }
            }
            catch (Exception err)
            {
                // Any exception from lookup, report building or loading is shown as its message
                // and ends the print.
                MessageBox.Show(err.Message, "系统提示！");
            }


            #endregion
        }
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            // Reuses the automatic diagnosis menu handler with this form as sender.
            自动诊断ToolStripMenuItem_Click(this, null);
        }
        /// <summary>
        /// Downloads one image file over FTP and shows it in pictureEdit1. The server address comes
        /// from the Config/ftp/ftpServerIP node of the XML settings.
        /// </summary>
        private void ShowPhotoFromFtp(string fileName, string ftpUserID, string ftpPassword)
        {
            FtpWebRequest reqFTP;
            XmlControl xml = new XmlControl();
            string path = xml.GetNodeValue("Config/ftp/ftpServerIP").ToString();
            reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + path + "/" + fileName));
            reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;
            // Binary mode keeps the image bytes unchanged in transfer.
            reqFTP.UseBinary = true;
            reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
            try
            {
                // Any failure while connecting, downloading or decoding is caught and ignored,
                // leaving the previous image in place.
                using (FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse())
                using (Stream ftpStream = response.GetResponseStream())
                {
                    // The data is copied into a memory stream that is left open, because an image
                    // from Image.FromStream needs its stream for as long as the image is used.
                    MemoryStream imageStream = new MemoryStream();
                    ftpStream.CopyTo(imageStream);
                    imageStream.Position = 0;
                    pictureEdit1.Image = Image.FromStream(imageStream);
                }
            }
            catch (Exception)
            {
            }

        }
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            // Moves the focused row of the advice grid to the bottom through GridClass.
            GridClass.DeSetRecordMoveBottom(gdAdviceCheck, gvAdviceCheck);
        }
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click copies the clicked node's text to the clipboard.
                Clipboard.SetDataObject(e.Node.Text);
            }
        }

        private void gridView1_Click(object sender, EventArgs e)
        {

        }

        private void gridView2_DoubleClick(object sender, EventArgs e)
        {

        }

        private void btnZYBYSH_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Saves the occupational-disease part of the main check for this.regid. It returns false
        /// when regid is not positive, when no record exists, or when the update changes no rows.
        /// </summary>
        private bool saveZYB()
        {

            if (this.regid <= 0)
            {

                MessageBox.Show("没有预约号");
                return false;
            }
            Kh_client_zybBF zybBF = new Kh_client_zybBF();

            // The record is looked up by REGID; a missing or empty record stops the save before
            // anything is written.
            Kh_client_zybBE zybBE = zybBF.GetModel<Kh_client_zybBE>(string.Format("REGID={0}", regid));
            if (zybBE == null || zybBE.Regid <= 0)
            {
                MessageBox.Show("未找到登记号");
                return false;
            }
            // The hazard-factor rows are rewritten only when isUserZYB is set and the grid has
            // rows; otherwise the stored rows stay as they are.
            if (isUserZYB && this.grvZYB_WXYS.RowCount > 0)
            {

                DataTable dtZYBWX = this.grdZYB_WXYS.DataSource as DataTable;

                // AcceptChanges marks the grid's edits as unchanged; dt below is the same table.
                dtZYBWX.AcceptChanges();
                DataTable dt = this.grdZYB_WXYS.DataSource as DataTable;
                string wxys_id = "0";
                string tjjl_id = "0";
                string ysZYBID = "0";
                string zyjjz_id = "0";
                string qtjb = "";

                // All stored hazard-factor rows for this registration are deleted first and then
                // inserted again from the grid, so removed grid rows disappear from the database
                // too.
                new QueryBF().execSql("delete ZJ_MIAN_ZYB_WXYS where REG_ID=" + regid);
                foreach (DataRow wxRow in dt.Rows)
                {
                    wxys_id = wxRow["WXYS_ID"].ToString().Trim();
                    // Empty id cells are saved as 0.
                    tjjl_id = wxRow["TJJL_ID"].ToString().Trim() == "" ? "0" : wxRow["TJJL_ID"].ToString().Trim();
                    ysZYBID = wxRow["YSZYB_ID"].ToString().Trim() == "" ? "0" : wxRow["YSZYB_ID"].ToString().Trim();
                    zyjjz_id = wxRow["ZYJJZ_ID"].ToString().Trim() == "" ? "0" : wxRow["ZYJJZ_ID"].ToString().Trim();
                    qtjb = wxRow["QTJB"].ToString().Trim();

                    // Ids pass through ToSqlNumber, and the QTJB text has its single quotes
                    // doubled, before being placed in the statement; new ids come from
                    // seq_zj_mian_zyb_wxys.
                    new QueryBF().execSql(string.Format(" insert into ZJ_MIAN_ZYB_WXYS  ( ZJ_MIAN_ZYB_WXYS_ID,REG_ID,WXYS_ID,TJJL_ID,YSZYB_ID,ZYJJZ_ID,QTJB) values(seq_zj_mian_zyb_wxys.nextval,{0},{1},{2},{3},{4},'{5}')", regid, ToSqlNumber(wxys_id), ToSqlNumber(tjjl_id), ToSqlNumber(ysZYBID), ToSqlNumber(zyjjz_id), qtjb.Replace("'", "''")));

                }
            }
            zybBE.Remark = this.txtZYBJieLun.Text.Trim();
            zybBE.Taboo = this.txtZYBAdvice.Text.Trim();
            zybBE.Result = "";
            // Result ends as the text of the last checked item; with none checked it stays empty.
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.chkZYBPingJIaJieLun.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    zybBE.Result = item.ToString();
                }
            }

            // Returns true only when the update reports at least one changed row.
            if (zybBF.Update(zybBE) > 0)
            {
                return true;
            }
            return false;

        }
        /// <summary>
        /// Parses a number with invariant culture and writes it back. For example "12" stays "12"
        /// and "1e2" becomes "100". Text that is not a number throws FormatException, which saveZYB
        /// does not catch.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Double-clicking an advice row sets its WARNING cell to "+" while the selected-row colour
        /// is not red. When it is red, the colour is set to blue and WARNING is cleared.
        /// </summary>
        private void gvAdviceCheck_DoubleClick(object sender, EventArgs e)
        {
            int index = this.gvAdviceCheck.FocusedRowHandle;
            if (this.gvAdviceCheck.FocusedRowHandle < 0)
            {
                return;
            }

            if (this.gvAdviceCheck.Appearance.SelectedRow.BackColor != Color.Red)
            {
                //显示为危机状态
                this.gvAdviceCheck.GetFocusedDataRow()["WARNING"] = "+";
                return;
            }
            else
            {
                this.gvAdviceCheck.Appearance.SelectedRow.BackColor = Color.FromArgb(0x45, 0x7e, 0xd9);
                this.gvAdviceCheck.GetFocusedDataRow()["WARNING"] = "";
            }
        }

        /// <summary>
        /// Paints cells of rows whose ADVICE is empty in pink.
        /// </summary>
        private void gvAdviceCheck_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (this.gvAdviceCheck.RowCount > 0)
            {
                // The WARNING value is read but not used to choose the colour.
                string warning = GridClass.DeGetRowCellValue(this.gvAdviceCheck, e.RowHandle, "WARNING").Trim();

                string advice = GridClass.DeGetRowCellValue(this.gvAdviceCheck, e.RowHandle, "ADVICE").Trim();
                if (advice == string.Empty)
                {
                    e.Appearance.BackColor = Color.FromArgb(0xF9, 0xCC, 0xDC);
                }
            }
        }

        /// <summary>
        /// On Enter, fills the template list of the active tab from the pinyin code in txtPym; an
        /// empty code lists everything for that tab.
        /// </summary>
        private void txtPym_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Tools tool = new Tools();
                // When the connection-check parameter is off, the result of IsConnected is ignored
                // and the search runs anyway.
                bool isConnected = tool.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isConnected = true;
                }
                if (isConnected)
                {
                    #region 体检科室相应模块
                    // Tab 1 lists diagnoses, tab 0 lists advice templates, and any other tab lists
                    // conclusion templates.
                    if (this.xtcXgmb.SelectedTabPageIndex== 1)
                    {
                        #region 主检诊断模块
                        if (this.txtPym.Text != "")
                        {
                            this.gdZhenDuan.DataSource = this.zjbf.GetAllzj_mc_diagnose_type(this.txtPym.Text.Trim());
                        }
                        else
                        {
                            this.gdZhenDuan.DataSource = this.zjbf.GetAllzj_mc_diagnose_type();

                        }
                        #endregion
                    }
                    else if (this.xtcXgmb.SelectedTabPageIndex == 0)
                    {
                        #region 主检建议模块
                        if (txtPym.Text != "")
                        {
                            // With the multi-department box checked, the search ignores the chosen
                            // department. IsHavePersoModuleForAdvice switches to the _P variants
                            // that also take wkid.
                            if (cheMulitKs.Checked)
                                this.gdAdivce.DataSource = this.IsHavePersoModuleForAdvice ? this.zjbf.GetM_AdviceByKSnameIdAndPym_P(this.txtPym.Text, wkid) : this.zjbf.GetM_AdviceByKSnameIdAndPym(this.txtPym.Text);
                            else
                            {
                                this.gdAdivce.DataSource = this.IsHavePersoModuleForAdvice ? this.zjbf.GetM_AdviceByKSnameIdAndPym_P(CommonAccess.StaticTool.ToInt(this.lueKSName.EditValue), this.txtPym.Text, wkid) : this.zjbf.GetM_AdviceByKSnameIdAndPym(CommonAccess.StaticTool.ToInt(this.lueKSName.EditValue), this.txtPym.Text);
                            }
                            // Groups are expanded only after a code search, not after listing by
                            // department alone.
                            this.gvAdivce.ExpandAllGroups();
                        }
                        else
                        {
                            this.gdAdivce.DataSource = this.IsHavePersoModuleForAdvice ? this.zjbf.GetM_AdviceByKsNameId_P(CommonAccess.StaticTool.ToInt(this.lueKSName.EditValue), wkid) : this.zjbf.GetM_AdviceByKsNameId(CommonAccess.StaticTool.ToInt(this.lueKSName.EditValue));
                        }
                        #endregion
                    }
                    else
                    {
                        #region 结论模块
                        if (this.txtPym.Text.Trim() != string.Empty)
                        {
                            this.grdIllAdvice.DataSource = new Report_m_iilsBF().GetIllModleForMainCheckByPYM(this.txtPym.Text.Trim());
                        }
                        else
                        {
                            this.grdIllAdvice.DataSource = new Report_m_iilsBF().GetIllModleForMainCheck();
                        }
                        #endregion
                    }
                    #endregion
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }

        /// <summary>
        /// Copies the focused advice template's department, common result and advice into the edit
        /// fields.
        /// </summary>
        private void 改变常见结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gvAdivce.RowCount > 0 && this.gvAdivce.GetFocusedDataRow() != null)
            {
                this.lueKSName.EditValue = this.gvAdivce.GetFocusedDataRow()["KSNAMEID"];
                this.txtCheckResult.Text = this.gvAdivce.GetFocusedDataRow()["FAMILIAR_CHECK_RESULT"].ToString();
                this.txtAdvice.Text = this.gvAdivce.GetFocusedDataRow()["ADVICE"].ToString();
            }
        }

        /// <summary>
        /// Stores the print-result choice as "1" or "0" in the Config/qdForm/printResult node of
        /// the XML settings at each change.
        /// </summary>
        private void chkPrintResult_CheckedChanged(object sender, EventArgs e)
        {
            string val;
            if (this.chkPrintResult.Checked)
            {
                val = "1";
            }
            else
                val = "0";
            XmlControl xml = new XmlControl();
            xml.SetNodeValue("Config/qdForm/printResult", val);
        }

        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Loads a person into the main-check form from a barcode or one of its shorter forms. An
        /// empty string does nothing; any exception is shown in full.
        /// </summary>
        public void SetBarCode(string strBarCode)
        {
            if (strBarCode == string.Empty)
            {
                return;
            }
            this.txtBarcodeInfo.Text = strBarCode;
            try
            {
                Tools tool = new Tools();
                bool isConnected = tool.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isConnected = true;
                }
                if (isConnected)
                {
                    // bar is updated at each mapping step, so after a lookup fails it still holds
                    // the last value reached.
                    string bracode = txtBarcodeInfo.Text.ToString().Trim();
                    bar = bracode;
                    // A 3 or 4 character code is taken as a check-in short number: the barcode
                    // becomes its 预约编号 and the text box shows the full 检查序号.
                    if (bracode.Length == 4 || bracode.Length == 3)
                    {
                        DataTable checkIn =new Tj_check_inBF().GetDateByCheckInSN(bracode);
                        if (checkIn.Rows.Count > 0)
                        {
                            bracode = checkIn.Rows[0]["预约编号"].ToString();
                            bar = bracode;
                            this.txtBarcodeInfo.Text = checkIn.Rows[0]["检查序号"].ToString().Trim();
                            checkNO = this.txtBarcodeInfo.Text;
                        }
                        else
                        {
                            MessageBox.Show(this,"该体检短号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    else if (bracode.Length == 11 && bracode.Substring(0, 2).Equals("20"))
                    {
                        // An 11 character code starting with "20" is taken as a check-in number;
                        // the barcode becomes its 预约编号 while the text box keeps what was typed.
                        DataTable checkIn = new Tj_check_inBF().GetDateByCheckInNo(bracode);
                        if (checkIn.Rows.Count > 0)
                        {
                            bracode = checkIn.Rows[0]["预约编号"].ToString();
                            bar = bracode;
                            checkNO = checkIn.Rows[0]["检查序号"].ToString();
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }

                    }
                    else if (bracode.Length == 11 && bracode.Substring(0, 1).Equals("9"))
                    {
                        // An 11 character code starting with "9" is looked up the same way as one
                        // starting with "20". Codes of any other length or prefix pass through
                        // unchanged.
                        DataTable checkIn = new Tj_check_inBF().GetDateByCheckInNo(bracode);
                        if (checkIn.Rows.Count > 0)
                        {
                            bracode = checkIn.Rows[0]["预约编号"].ToString();
                            bar = bracode;
                            checkNO = checkIn.Rows[0]["检查序号"].ToString();
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    // When the parameter TiJLR_IsPayAddItemsCanCheck is on, the code reached so
                    // far is mapped once more through QianTaiBF, and that lookup must find a row.
                    if (new Query_sys_para_lstBF().TiJLR_IsPayAddItemsCanCheck())
                    {
                        DataTable barCodeDT = new QianTaiBF().GetBarCodeDataByCcode(bracode);
                        if (barCodeDT.Rows.Count > 0)
                        {
                            bracode = barCodeDT.Rows[0]["barcode"].ToString();
                            bar = bracode;
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;                        
                        }
                    }
                    // StarCheck loads the person; focus and selection then return to the barcode
                    // box for the next scan.
                    StarCheck(bracode);
                    txtBarcodeInfo.Focus();
                    this.txtBarcodeInfo.SelectAll();
                    
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }

                // The log line is written even when the connection test fails.
                LogHelper.LogerHelper.DebugLog("主检录入刷号结束。。");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Opens the query window through its Init method, owned by this form and not modal.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FrmCheckMainQuery frm = FrmCheckMainQuery.Init_FrmCheckMainQuery(jb_worker_lstBE);
            frm.Owner = this;
            frm.Activate();
            frm.Show();
        }

        /// <summary>
        /// Asks for the next barcode matching the stored extract condition with mode 2 for this
        /// worker; an empty result shows that no 初审 person is waiting.
        /// </summary>
        private void btnExtractCS_Click(object sender, EventArgs e)
        {
            string barcode = new Tj_finish_confirmBF().GetCanMainCheckBracode(sqlCondtion, 2, this.jb_worker_lstBE.Worker_id);
            if (barcode != string.Empty)
            {
                SetBarCode(barcode);
            }
            else
            {
                MessageBox.Show("暂时没有可以提取已初审的人员信息！");
            }
        }

        private void btnExtractConfirm_Click(object sender, EventArgs e)
        {
            // Same as the 初审 extract but with mode 1, for people with 确认 status.
            string barcode = new Tj_finish_confirmBF().GetCanMainCheckBracode(sqlCondtion, 1, this.jb_worker_lstBE.Worker_id);
            if (barcode != string.Empty)
            {
                SetBarCode(barcode);
            }
            else
            {
                MessageBox.Show("暂时没有可以提取已确认的人员信息！");
            }
        }
        /// <summary>
        /// 设置提取语句SQL
        /// </summary>
        /// <param name="strSql">查询Sql语句</param>
        public void SetSqlCondtion(string strSql)
        {
            // The stored condition is used by both extract buttons; until it is set they pass
            // whatever sqlCondtion holds.
            this.sqlCondtion = strSql;
        }

        /// <summary>
        /// Reads this worker's extract setting and opens it for editing in a modal dialog.
        /// </summary>
        private void btnExtractSet_Click(object sender, EventArgs e)
        {
            string extract = new JBBusiness().GetWorkerInfoContentByWorkIDAndInfoType(this.jb_worker_lstBE.Worker_id, (int)CommonAccess.InfoType.检查提取设置);
            FrmCheckMainTQSet frm = new FrmCheckMainTQSet(this.jb_worker_lstBE, extract);
            frm.Owner = this;
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the double-clicked history photo in its own window. A missing Picture column or
        /// bytes that ArrayToPhoto does not turn into an image do nothing.
        /// </summary>
        private void tileView_HistroyPhoto_ItemDoubleClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            GridColumn column1 = this.tileView_HistroyPhoto.Columns["Picture"];
            if (column1 == null)
                return;
            Bitmap bmp = this.ArrayToPhoto(this.tileView_HistroyPhoto.GetRowCellValue(e.Item.RowHandle, column1) as byte[]);
            if (bmp == null)
                return;
            FrmCheckMainPhoto frmCheckMainPhoto = new FrmCheckMainPhoto(bmp);
            frmCheckMainPhoto.Show();
        }
        private void btnItemFind_Click(object sender, EventArgs e)
        {
            // Needs a bound table with rows; otherwise it shows a message.
            if (this.grdHistoryTJ2.DataSource == null || ((DataTable)this.grdHistoryTJ2.DataSource).Rows.Count == 0)
            {
                MessageBox.Show("没有可以查找的记录，请确认！");
                return;
            }
            // Old filters are cleared first so each search starts from all rows; with both fields
            // filled, both filters apply together.
            this.grvHistoryTJ2.ClearColumnsFilter();
            if (this.txtKsName.Text.Trim() !=string.Empty && this.txtItemName.Text.Trim() != string.Empty)
            {
                this.grvHistoryTJ2.ClearColumnsFilter();
                GridClass.QuickFind(this.grvHistoryTJ2, "科室", this.txtKsName.Text.Trim(), GridClass.Postion.包含);
                GridClass.QuickFind(this.grvHistoryTJ2, "项目名称", this.txtItemName.Text.Trim(), GridClass.Postion.包含);
                return;
            }
            // With only one field filled, only that column is filtered, using contains matching.
            if (this.txtKsName.Text.Trim()  != string.Empty)
            {
                this.grvHistoryTJ2.ClearColumnsFilter();
                GridClass.QuickFind(this.grvHistoryTJ2, "科室", this.txtKsName.Text.Trim(), GridClass.Postion.包含);
                return;
            }
            if (this.txtItemName.Text.Trim()  != string.Empty)
            {
                this.grvHistoryTJ2.ClearColumnsFilter();
                GridClass.QuickFind(this.grvHistoryTJ2, "项目名称", this.txtItemName.Text.Trim(), GridClass.Postion.包含);
            }

        }
    }
}
