/*
 * Supports the main-check form: it loads a photo over FTP, reorders and marks conclusion rows,
 * collects the two selections that saveZYB writes back to the registration record, resolves
 * scanned codes before StarCheck runs, and filters and colours the history grid. The grids'
 * DataSource tables hold the working data. gridControl4 receives WZ_ZDB_ID/名称 rows from gridView2
 * double-clicks, and gridControl5 receives 名称 rows from the result buttons or the AddResult
 * dialog. saveZYB reads both tables. Handlers also share the fields bar, checkNO, sqlCondtion,
 * checkResultRow and checkFlagRow. Before querying, the search and barcode paths run the same
 * connectivity check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using System.Data;
using DevExpress.XtraEditors;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using CommonAccess;
using System.Net;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrinting;
using ReportBF;
using CheckUpBF;
using CheckUpBE;
using Common;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using LogHelper;
using Websharp.Data;
using CheckUpManagerFifthly;

namespace CheckUpManager5
{
    public partial class FrmCMCheckMain_ZYB : DevExpress.XtraEditors.XtraForm
    {
        #region 初始化图片
        /// <summary>
        /// Downloads fileName from the FTP host named in the config file and shows it in
        /// pictureEdit1. Any failure is swallowed, whether in the request, the transfer or the
        /// image decoding, and the picture editor then keeps its current image.
        /// </summary>
        private void ShowPhotoFromFtp(string fileName, string ftpUserID, string ftpPassword)
        {
            FtpWebRequest request;
            XmlControl xc = new XmlControl();
            string ftpIP = xc.GetNodeValue("Config/ftp/ftpServerIP").ToString();
            request = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpIP + "/" + fileName));
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            // Binary mode transfers the image bytes unchanged; ASCII mode may alter line-ending
            // bytes.
            request.UseBinary = true;
            request.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
            try
            {
                using (FtpWebResponse responses = (FtpWebResponse)request.GetResponse())
                using (Stream responseStream = responses.GetResponseStream())
                {
                    // The data is copied into a memory stream that is left open, because an image
                    // from Image.FromStream needs its stream for as long as the image is used.
                    MemoryStream imageStream = new MemoryStream();
                    // The FTP stream cannot seek, so it is copied into memory first, which gives
                    // Image.FromStream a seekable source.
                    responseStream.CopyTo(imageStream);
                    // CopyTo leaves the position at the end; without the rewind FromStream would
                    // find no data and throw, and the catch would hide the failure.
                    imageStream.Position = 0;
                    pictureEdit1.Image = Image.FromStream(imageStream);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 常用结论(切换)

        /// <summary>
        /// Moves the focused advice row to the end of the grid by rebuilding the table. Rows A, B,
        /// C with B focused become A, C, B. The focused row is skipped by reference, so the view
        /// may be sorted or filtered.
        /// </summary>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            if (gvAdviceCheck.RowCount > 0)
            {
                int selectIdex = gvAdviceCheck.FocusedRowHandle;
                // Only a handle beyond the row count is handled here: the view is refreshed and
                // nothing moves.
                if (selectIdex > gvAdviceCheck.RowCount)
                {
                    gvAdviceCheck.RefreshData();
                    return;
                }
                try
                {
                    ArrayList arrayDotNames = new ArrayList();  //存放点名称
                    ArrayList arrayNames = new ArrayList();
                    //获取当前DataTable
                    DataTable dt = (DataTable)gdAdviceCheck.DataSource;
                    // Committing first removes rows marked deleted from dt.Rows, because reading a
                    // field of a deleted row in the loop below would throw.
                    dt.AcceptChanges();
                    DataRow checkRow = gvAdviceCheck.GetFocusedDataRow();  //选中的行
                    // Clone copies the columns and constraints but no rows, so the new table is
                    // filled only by the loops below.
                    DataTable newDT = dt.Clone();
                    DataRow newRow = newDT.NewRow();
                    //添加移动的行
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        // Blank or whitespace-only values are left unset, so they keep the column
                        // default in the copy; other values are written back as trimmed text.
                        // Example: " 血压偏高 " becomes "血压偏高".
                        if (!checkRow[j].ToString().Trim().Equals(""))
                        {
                            newRow[j] = checkRow[j].ToString().Trim();
                        }
                    }

                    //认为其他表不存储点项目
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Rows are compared by reference, so exactly the focused row is skipped
                        // even when another row has identical values.
                        if (dt.Rows[i] != checkRow)
                        {
                            DataRow row = newDT.NewRow();
                            for (int j = 0; j < dt.Columns.Count; j++)
                            {
                                if (!dt.Rows[i][j].ToString().Trim().Equals(""))
                                {
                                    row[j] = dt.Rows[i][j].ToString().Trim();
                                }
                            }
                            newDT.Rows.Add(row);
                        }
                    }
                    // The focused row's copy is added after all others, which puts it at the end
                    // of the new table.
                    newDT.Rows.Add(newRow);
                    gdAdviceCheck.DataSource = newDT;
                    // Focus follows the moved row, which is now the table's last row.
                    gvAdviceCheck.MoveLast();
                }
                catch
                {
                    // Any failure on the way lands here, for example no data row under the focus;
                    // the old table stays bound.
                    MessageBox.Show("没有移动成功，请移动光标后再次尝试！");
                }
            }
        }
        #endregion

        #region 复制tree数据

        /// <summary>
        /// A right click copies the clicked node's text to the clipboard; other buttons do nothing
        /// here.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Clipboard.SetDataObject(e.Node.Text);
            }
        }
        #endregion

        private void gridView1_Click(object sender, EventArgs e)
        {
        }

        //向过程表中添加数据
        private void gridView2_DoubleClick(object sender, EventArgs e)
        {
            // Appends the focused gridView2 row to gridControl4's table, keyed by WZ_ZDB_ID
            // compared as text. When no table is bound yet, a two-column table is created with
            // that first row. saveZYB later joins this table's WZ_ZDB_ID values into the Taboo
            // field.
            DataTable dt = (DataTable)gridControl4.DataSource;
            if (gridView2.DataRowCount > 0)
            {
                DataRow row = gridView2.GetFocusedDataRow();
                if (row != null)
                {


                    //检查DataTable是否为空
                    if (dt == null)
                    {
                        dt = new DataTable();
                        dt.Columns.Add("WZ_ZDB_ID");
                        dt.Columns.Add("名称");
                        DataRow r = dt.NewRow();
                        r["WZ_ZDB_ID"] = row["WZ_ZDB_ID"];
                        r["名称"] = row["名称"];
                        dt.Rows.Add(r);
                    }
                    else
                    {
                        foreach (DataRow r in dt.Rows)
                        {
                            if (r["WZ_ZDB_ID"].ToString() == row["WZ_ZDB_ID"].ToString())//已经存在
                            {
                                // The id is already listed, so the method leaves before rebinding
                                // and the table is unchanged.
                                return;
                            }
                        }
                        DataRow r1 = dt.NewRow();
                        r1["WZ_ZDB_ID"] = row["WZ_ZDB_ID"];
                        r1["名称"] = row["名称"];
                        dt.Rows.Add(r1);
                    }

                }
                // Rebinding is what shows a newly created table; for an existing table it re-shows
                // the same object with the added row.
                gridControl4.DataSource = dt;
            }

        }

        private void btnZYBYS_Click(object sender, EventArgs e)
        {
        }

        private void btnZYBZYB_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Buttons share this handler and are told apart by their caption. A caption without "其他疾病"
        /// replaces gridControl5 with one row holding the caption minus "&gt;&gt;", for example
        /// "听力损失&gt;&gt;" gives "听力损失". Otherwise the AddResult dialog opens, seeded with the names
        /// already in gridControl5.
        /// </summary>
        private void btnZYBYSH_Click(object sender, EventArgs e)
        {
            if (!(sender as DevExpress.XtraEditors.SimpleButton).Text.Contains("其他疾病"))
            {
                if (gridView9.RowCount > 0)
                {
                    gridControl5.DataSource = null;
                }

                //先把需要添加的数据绑定到Matable
                DataTable dt = new DataTable();
                dt.Columns.Add("名称");
                DataRow r = dt.NewRow();
                r["名称"] = (sender as DevExpress.XtraEditors.SimpleButton).Text.Replace(">>", "");
                dt.Rows.Add(r);
                gridControl5.DataSource = dt;
            }
            else
            {
                // The current names are handed to the dialog so it starts from the existing
                // selection.
                List<string> waitAddResult = new List<string>();
                DataTable exitsTB = (DataTable)gridControl5.DataSource;
                if (exitsTB != null && exitsTB.Rows.Count > 0)
                {
                    foreach (DataRow r in exitsTB.Rows)
                    {
                        waitAddResult.Add(r["名称"].ToString());
                    }
                }
                // When the dialog hands a list back through this callback, the whole gridControl5
                // table is rebuilt from it, so the list replaces the earlier names rather than
                // adding to them.
                AddResult r1 = new AddResult(waitAddResult, strs =>
                {
                    DataTable resultDT = new DataTable(); resultDT.Columns.Add("名称"); strs.ForEach(t => {
                        DataRow dr = resultDT.NewRow();
                        dr["名称"] = t;
                        resultDT.Rows.Add(dr);
                    }); gridControl5.DataSource = resultDT;
                });
                // Shown modally, so the handler returns only after the dialog closes.
                r1.ShowDialog();
            }
        }

        /// <summary>
        /// Writes both selections to the Kh_client_zybBE record for regid. Taboo gets
        /// gridControl4's WZ_ZDB_ID values and Result gets gridControl5's names, each joined with
        /// ";", for example ids 3 and 7 give "3;7". It returns false with a message when regid is
        /// not positive, the record is missing or no result is chosen. It returns true only when
        /// Update reports more than zero affected rows.
        /// </summary>
        private bool saveZYB()
        {
            if (regid <= 0)
            {
                MessageBox.Show("没有预约号");
                return false;
            }
            //先处理检查结论
            Kh_client_zybBF bf = new Kh_client_zybBF();
            // The filter is built as text from the numeric regid, for example "REGID=1024".
            Kh_client_zybBE model = bf.GetModel<Kh_client_zybBE>(String.Format("REGID={0}", regid));
            if (model == null || model.Regid <= 0)
            {
                MessageBox.Show("未找到登记号");
                return false;
            }

            // Stays empty when gridControl4 has no rows, and the empty string is still written to
            // Taboo below.
            string r = "";
            //先获取gridControl4表格中的数据
            DataTable dt1 = (DataTable)gridControl4.DataSource;
            if (dt1 != null && dt1.Rows.Count > 0)
            {
                List<string> list1 = new List<string>();
                foreach (DataRow dr1 in dt1.Rows)
                {
                    list1.Add(dr1["WZ_ZDB_ID"].ToString());
                }
                r = string.Join(";", list1);
            }


            string c = "";
            DataTable dt2 = (DataTable)gridControl5.DataSource;
            if (dt2 != null && dt2.Rows.Count > 0)
            {
                List<string> list2 = new List<string>();
                foreach (DataRow dr2 in dt2.Rows)
                {
                    list2.Add(dr2["名称"].ToString());
                }
                c = string.Join(";", list2);
            }
            else
            {
                // A conclusion is required; nothing is written when gridControl5 is empty, so any
                // earlier Taboo and Result values stay in the database.
                MessageBox.Show("请选择结论");
                return false;
            }


            model.Taboo = r;
            model.Result = c;
            if (bf.Update<Kh_client_zybBE>(model) > 0)
            {
                return true;
            }
            else
                return false;

        }

        #region 作废adviceCheck
        /// <summary>
        /// Toggles the focused row's WARNING field between "+" and "". The toggle state is the
        /// view-wide selected-row colour, not the row's own value. Marking row A turns that colour
        /// red, so a double-click on row B next takes the else branch: B's WARNING becomes "", the
        /// colour returns to blue, and A keeps its "+".
        /// </summary>
        private void gvAdviceCheck_DoubleClick(object sender, EventArgs e)
        {
            int incide = gvAdviceCheck.FocusedRowHandle;

            // Negative handles belong to group or special rows that have no data row to mark.
            if (gvAdviceCheck.FocusedRowHandle < 0)
                return;

            if (gvAdviceCheck.Appearance.SelectedRow.BackColor != Color.Red)
            {
                gvAdviceCheck.Appearance.SelectedRow.BackColor = Color.Red;
                // This "+" is what gvAdviceCheck_CustomDrawCell reads to keep the row red when it
                // is not selected.
                gvAdviceCheck.GetFocusedDataRow()["WARNING"] = "+";
            }
            else
            {
                // Restores the normal selected-row colour, RGB 69/126/217.
                gvAdviceCheck.Appearance.SelectedRow.BackColor = Color.FromArgb(69, 126, 217);
                gvAdviceCheck.GetFocusedDataRow()["WARNING"] = "";
            }
        }

        /// <summary>
        /// Runs for every painted cell and colours red each row whose WARNING value, trimmed, is
        /// "+". Marks therefore stay visible after focus moves away.
        /// </summary>
        private void gvAdviceCheck_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (gvAdviceCheck.RowCount > 0)
            {
                if (GridClass.DeGetRowCellValue(gvAdviceCheck, e.RowHandle, "WARNING").Trim() == "+")
                {
                    e.Appearance.BackColor = Color.Red;
                }
            }
        }

        #endregion

        /// <summary>
        /// On Enter, searches with the typed text, and the tab selected in xtcXgmb decides the
        /// target: tab 0 fills gdAdivce with advice, tab 1 fills gdZhenDuan with diagnosis types,
        /// and any other tab fills grdIllAdvice with disease models. Empty text loads the
        /// unfiltered list for that tab.
        /// </summary>
        private void txtPym_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Tools tool = new Tools();
                bool conn = tool.IsConnected();
                Query_sys_para_lstBF bf = new Query_sys_para_lstBF();
                // When this parameter returns false the connectivity result is overridden, so the
                // search runs even without a connection.
                if (!bf.Get_TiJCheckisConnected())
                {
                    conn = true;
                }
                if (conn)
                {
                    if (xtcXgmb.SelectedTabPageIndex == 1)//查询疾病
                    {
                        if (txtPym.Text != "")
                        {
                            gdZhenDuan.DataSource = zjbf.GetAllzj_mc_diagnose_type(txtPym.Text.Trim());
                        }
                        else
                        {
                            gdZhenDuan.DataSource = zjbf.GetAllzj_mc_diagnose_type();
                        }
                    }
                    else if (xtcXgmb.SelectedTabPageIndex == 0)  //查询检查结论
                    {
                        if (txtPym.Text != "")
                        {
                            // With cheMulitKs checked the search ignores the department; otherwise
                            // the department id comes from lueKSName. IsHavePersoModuleForAdvice
                            // picks the _P query variants, which also take wkid.
                            if (cheMulitKs.Checked)
                            {
                                gdAdivce.DataSource = IsHavePersoModuleForAdvice ? zjbf.GetM_AdviceByKSnameIdAndPym_P(txtPym.Text, wkid) : zjbf.GetM_AdviceByKSnameIdAndPym_ZYB(txtPym.Text);
                            }
                            else
                            {
                                gdAdivce.DataSource = IsHavePersoModuleForAdvice ? zjbf.GetM_AdviceByKSnameIdAndPym_P(StaticTool.ToInt(lueKSName.EditValue), txtPym.Text, wkid) : zjbf.GetM_AdviceByKSnameIdAndPym_ZYB(StaticTool.ToInt(lueKSName.EditValue), txtPym.Text);
                            }
                            // Groups are expanded only after a text search; the plain department
                            // listing keeps the grid's default grouping state.
                            gvAdivce.ExpandAllGroups();//组展开
                        }
                        else
                        {
                            gdAdivce.DataSource = IsHavePersoModuleForAdvice ? zjbf.GetM_AdviceByKsNameId_P(StaticTool.ToInt(lueKSName.EditValue), wkid) : zjbf.GetM_AdviceByKsNameId_ZYB(StaticTool.ToInt(lueKSName.EditValue));
                        }
                    }
                    else
                    {
                        if (txtPym.Text.Trim() != string.Empty)
                        {
                            grdIllAdvice.DataSource = new Report_m_iilsBF().GetIllModleForMainCheckByPYM(txtPym.Text.Trim());
                        }
                        else
                        {
                            grdIllAdvice.DataSource = new Report_m_iilsBF().GetIllModleForMainCheck();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }

        //改变科室常见结果
        private void 改变常见结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the focused common-result row's department, result text and advice into the
            // edit fields so they can be changed there.
            if (gvAdivce.RowCount > 0 && gvAdivce.GetFocusedDataRow() != null)
            {
                this.lueKSName.EditValue = gvAdivce.GetFocusedDataRow()["KSNAMEID"];
                txtCheckResult.Text = gvAdivce.GetFocusedDataRow()["FAMILIAR_CHECK_RESULT"].ToString();
                txtAdvice.Text = gvAdivce.GetFocusedDataRow()["ADVICE"].ToString();
            }

        }



        //是否打印主检汇总结果
        private void chkPrintResult_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle writes "1" or "0" to the config node, so the setting is stored on every
            // change.
            string s = "";
            if (chkPrintResult.Checked)
            {
                s = "1";
            }
            else
            {
                s = "0";
            }
            XmlControl xml = new XmlControl();
            xml.SetNodeValue("Config/qdForm/printResult", s);

        }

        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Resolves a scanned or typed code to a booking number (预约编号) and passes it to StarCheck.
        /// Codes of 3 or 4 characters are looked up as short numbers; 11-character codes starting
        /// with "20" or "9" are looked up as check-in numbers. Codes of other lengths go on
        /// unchanged. A lookup with no rows shows a message and stops before StarCheck. The fields
        /// bar and checkNO follow each step, and any exception is shown as a message.
        /// </summary>
        public void SetBarCode(string strBarCode)
        {
            // Only the exact empty string returns early; a string of spaces still reaches the
            // lookups.
            if (strBarCode == string.Empty)
                return;
            this.txtBarcodeInfo.Text = strBarCode;
            try
            {
                Tools tool = new Tools();
                bool conn = tool.IsConnected();
                Query_sys_para_lstBF bf = new Query_sys_para_lstBF();
                if (!bf.Get_TiJCheckisConnected())
                {
                    conn = true;
                }
                if (conn)
                {
                    // Read back from the text box and trimmed, so surrounding spaces in strBarCode
                    // are dropped before the length checks.
                    string barcode = this.txtBarcodeInfo.Text.ToString().Trim();
                    bar = barcode;
                    if (barcode.Length == 4 || barcode.Length == 3)//体检短号
                    {
                        DataTable dt = new Tj_check_inBF().GetDateByCheckInSN(barcode);
                        if (dt.Rows.Count > 0)
                        {
                            barcode = dt.Rows[0]["预约编号"].ToString();
                            bar = barcode;
                            // Only for short numbers is the text box replaced with the check
                            // number (检查序号); for 11-character codes it keeps what was entered.
                            this.txtBarcodeInfo.Text = dt.Rows[0]["检查序号"].ToString().Trim();
                            checkNO = this.txtBarcodeInfo.Text;
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    else if (barcode.Length == 11 && barcode.Substring(0, 2).Equals("20"))//体检号
                    {
                        DataTable dt = new Tj_check_inBF().GetDateByCheckInNo(barcode);
                        if (dt.Rows.Count > 0)
                        {
                            barcode = dt.Rows[0]["预约编号"].ToString();
                            bar = barcode;
                            checkNO = dt.Rows[0]["检查序号"].ToString();
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    else if (barcode.Length == 11 && barcode.Substring(0, 1).Equals("9"))//体检号
                    {
                        DataTable dt = new Tj_check_inBF().GetDateByCheckInNo(barcode);
                        if (dt.Rows.Count > 0)
                        {
                            barcode = dt.Rows[0]["预约编号"].ToString();
                            bar = barcode;
                            checkNO = dt.Rows[0]["检查序号"].ToString();
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }

                    // When this parameter is on, the code from any branch, including a
                    // pass-through code, is mapped once more to the barcode column; without a
                    // match the method stops.
                    if (new Query_sys_para_lstBF().TiJLR_IsPayAddItemsCanCheck())
                    {
                        DataTable bcodeDT = new QianTaiBF().GetBarCodeDataByCcode(barcode);
                        if (bcodeDT.Rows.Count > 0)
                        {
                            barcode = bcodeDT.Rows[0]["barcode"].ToString();
                            bar = barcode;
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }


                    // StarCheck receives the final form of the code, which is also held in bar.
                    StarCheck(barcode);

                    // Focusing and selecting the text lets the next scan overwrite it directly.
                    this.txtBarcodeInfo.Focus();
                    this.txtBarcodeInfo.SelectAll();

                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
                // Logged after StarCheck or the network message, but not after the early returns
                // above.
                LogHelper.LogerHelper.DebugLog("主检录入刷号结束。。");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        //查询
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FrmCheckMainQuery fcmq = FrmCheckMainQuery.Init_FrmCheckMainQuery(jb_worker_lstBE);
            fcmq.Owner = this;
            fcmq.Activate();
            fcmq.Show();
        }

        #region btn
        #region btn提取已初审
        private void btnExtractCS_Click(object sender, EventArgs e)
        {
            // Fetches a code that matches sqlCondtion for this worker and feeds it to SetBarCode.
            // This differs from btnExtractConfirm_Click only in the value 2 and the message; an
            // empty result means nobody is waiting.
            string str = new Tj_finish_confirmBF().GetCanMainCheckBracode(sqlCondtion, 2, jb_worker_lstBE.Worker_id);
            if (str != string.Empty)
            {
                SetBarCode(str);
            }
            else
            {
                MessageBox.Show("暂时没有可以提取已初审的人员信息！");
            }
        }
        #endregion

        #region btn提取已确认
        private void btnExtractConfirm_Click(object sender, EventArgs e)
        {
            string str = new Tj_finish_confirmBF().GetCanMainCheckBracode(sqlCondtion, 1, jb_worker_lstBE.Worker_id);
            if (str != string.Empty)
            {
                SetBarCode(str);
            }
            else
            {
                MessageBox.Show("暂时没有可以提取已确认的人员信息！");
            }
        }
        #endregion

        #region 查询条件设置
        /// <summary>
        /// Stores the condition that both extract buttons pass to GetCanMainCheckBracode; until
        /// this is called they use whatever sqlCondtion already holds.
        /// </summary>
        public void SetSqlCondtion(string strSql)
        {
            sqlCondtion = strSql;
        }

        private void btnExtractSet_Click(object sender, EventArgs e)
        {
            // The worker's stored settings of info type 3 are loaded and handed to the settings
            // dialog, which is shown modally with this form as owner.
            string infoContent = new JBBusiness().GetWorkerInfoContentByWorkIDAndInfoType(jb_worker_lstBE.Worker_id, 3);//获取工作人员的配置信息
            FrmCheckMainTQSet frm = new FrmCheckMainTQSet(jb_worker_lstBE, infoContent);
            frm.Owner = this;
            frm.ShowDialog();
        }
        #endregion
        #endregion
        #region 历史照片事件

        private void tileView_HistroyPhoto_ItemDoubleClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            // A view without a Picture column cannot show a photo, so the handler stops.
            DevExpress.XtraGrid.Columns.GridColumn col = tileView_HistroyPhoto.Columns["Picture"];
            if (col == null) return;
            // Cell values that are not byte arrays become null through the as cast before
            // ArrayToPhoto; when no image results, no viewer opens.
            Bitmap img = ArrayToPhoto(tileView_HistroyPhoto.GetRowCellValue(e.Item.RowHandle, col) as byte[]);
            if (img == null) return;
            FrmCheckMainPhoto frm = new FrmCheckMainPhoto(img);
            frm.Show();
        }
        #endregion
        #region 检查项目快速查找
        /// <summary>
        /// Filters the history grid by department (科室), item name (项目名称) or both, depending on
        /// which boxes hold text. Old filters are cleared first so a new search never stacks on an
        /// earlier one. With both boxes empty only the clearing happens, and all rows show again.
        /// </summary>
        private void btnItemFind_Click(object sender, EventArgs e)
        {
            // Searching requires a bound table with rows; otherwise the user is told and no filter
            // changes.
            if (grdHistoryTJ2.DataSource == null || ((DataTable)grdHistoryTJ2.DataSource).Rows.Count == 0)
            {
                MessageBox.Show("没有可以查找的记录，请确认！");
                return;
            }
            grvHistoryTJ2.ClearColumnsFilter();
            if (txtKsName.Text.Trim() != string.Empty && txtItemName.Text.Trim() != string.Empty)
            {
                grvHistoryTJ2.ClearColumnsFilter();
                GridClass.QuickFind(grvHistoryTJ2, "科室", txtKsName.Text.Trim(), GridClass.Postion.LEFT);
                GridClass.QuickFind(grvHistoryTJ2, "项目名称", txtItemName.Text.Trim(), GridClass.Postion.LEFT);
            }
            else if (txtKsName.Text.Trim() != string.Empty)
            {
                grvHistoryTJ2.ClearColumnsFilter();
                GridClass.QuickFind(grvHistoryTJ2, "科室", txtKsName.Text.Trim(), GridClass.Postion.LEFT);
            }
            else if (txtItemName.Text.Trim() != string.Empty)
            {
                grvHistoryTJ2.ClearColumnsFilter();
                GridClass.QuickFind(grvHistoryTJ2, "项目名称", txtItemName.Text.Trim(), GridClass.Postion.LEFT);
            }
        }

        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter this filters by item name alone; clearing first also drops any department
            // filter set by the find button. Empty text clears all filters, even when no data is
            // loaded.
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
                    GridClass.QuickFind(grvHistoryTJ2, "项目名称", txtItemName.Text.Trim(), GridClass.Postion.LEFT);
                }
                else
                {
                    grvHistoryTJ2.ClearColumnsFilter();
                }
            }
        }

        private void txtKsName_KeyDown(object sender, KeyEventArgs e)
        {
            // Same as txtItemName_KeyDown, but for the department column.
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
                    GridClass.QuickFind(grvHistoryTJ2, "科室", txtKsName.Text.Trim(), GridClass.Postion.LEFT);
                }
                else
                {
                    grvHistoryTJ2.ClearColumnsFilter();
                }
            }
        }
        #endregion


        /// <summary>
        /// Each of the four point colours is saved, set to a fixed colour and then set back, so on
        /// return all four equal their values on entry.
        /// </summary>
        private void UpdateColors()
        {
            Color color = SparklineEdit1.View.MaxPointColor;
            SparklineEdit1.View.MaxPointColor = Color.Red;
            SparklineEdit1.View.MaxPointColor = color;

            Color color2 = SparklineEdit1.View.MinPointColor;
            SparklineEdit1.View.MinPointColor = Color.Orange;
            SparklineEdit1.View.MinPointColor = color2;

            Color color3 = SparklineEdit1.View.StartPointColor;
            SparklineEdit1.View.StartPointColor = Color.Black;
            SparklineEdit1.View.StartPointColor = color3;

            Color color4 = SparklineEdit1.View.EndPointColor;
            SparklineEdit1.View.EndPointColor = Color.Black;
            SparklineEdit1.View.EndPointColor = color4;
        }

        #region 历史偏离
        /// <summary>
        /// Colours the history grid from the row whose 详情 cell reads "检查结果" and the row whose 详情
        /// cell reads "是否异常". Their handles are kept in checkResultRow and checkFlagRow, which are
        /// set only while the 详情 cell is drawn. The other columns are coloured correctly only after
        /// that cell has been painted at least once.
        /// </summary>
        private void grvHistoryTJ2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "详情")//检查结果
            {
                if (e.CellValue.ToString() == "检查结果")
                {
                    checkResultRow = e.RowHandle;
                    e.Appearance.BackColor = Color.Silver;
                }
            }
            // Columns whose field name contains "-" or equals "图例" turn silver in the 检查结果 row,
            // matching its 详情 cell.
            if (e.Column.FieldName.Contains("-") || e.Column.FieldName == "图例")
            {
                if (StaticTool.ToInt(e.RowHandle) == checkResultRow)
                {
                    e.Appearance.BackColor = Color.Silver;
                }
            }
            if (e.Column.FieldName == "详情")//偏离
            {
                if (e.CellValue.ToString() == "是否异常")
                {
                    checkFlagRow = e.RowHandle;
                }
            }

            //设置偏离的背景色为红色
            if (e.Column.FieldName.Contains("-"))
            {
                // In the 是否异常 row, dash columns turn green for "正常" and red for any other
                // non-empty text; for example "偏高" gives red and an empty cell keeps its colour.
                if (StaticTool.ToInt(e.RowHandle) == checkFlagRow)
                {
                    if (e.CellValue.ToString().Trim() == "正常")
                    {
                        e.Appearance.BackColor = Color.Green;
                    }
                    else
                    {
                        if (e.CellValue.ToString().Trim() != string.Empty)
                            e.Appearance.BackColor = Color.Red;
                    }
                }
            }
        }
        #endregion


        #region 重载主索引
        private void repositoryItemSearchLookUpEdit1_AddNewValue(object sender, DevExpress.XtraEditors.Controls.AddNewValueEventArgs e)
        {
            // A value missing from the lookup opens the disease dialog modally; its static Ill_Id
            // stays -1 when nothing was chosen.
            FrmIllAccess fia = new FrmIllAccess(jb_worker_lstBE);
            fia.ShowDialog();
            if (FrmIllAccess.Ill_Id != -1)
            {
                // The lookup data is reloaded first so the new id has display text before it is
                // written into IllInfo through handle -1.
                repositoryItemSearchLookUpEdit1.DataSource = new Report_m_iilsBF().GetIllBaseInfo();
                GridClass.DeSetRowCellValue(gvAdviceCheck, -1, "IllInfo", FrmIllAccess.Ill_Id);
            }
        }
        #endregion

        //录入主检结论对应疾病
        private void SetIllToIllOtherName(DataTable mainDT)
        {
            // Saves the disease chosen for each conclusion in two passes. The first pass rejects
            // the whole table when rows with the same conclusion text name more than one disease,
            // for example two "高血压" rows with IllInfo 5 and 8. The second pass calls
            // InsertDeleteIllOther for each row that has both a conclusion and a disease. Tables
            // without an IllInfo column are skipped.
            if (mainDT.Columns.Contains("IllInfo") == false)
                return;
            string checkResult = string.Empty;
            int findCnt = 0;
            for (int i = 0; i < mainDT.Rows.Count; i++)
            {
                checkResult = mainDT.Rows[i]["CHECK_RESULT"].ToString().Trim();
                // Quotes are doubled so that conclusion text containing an apostrophe does not
                // break the filter expression.
                DataRow[] rows = mainDT.Select(string.Format("CHECK_RESULT='{0}'", checkResult.Replace("'", "''")));
                // Each conclusion text that appears in more than one row is counted as its own
                // group; the loop stops at the first group where more than one row names a
                // disease, and then nothing is saved.
                if (rows.Count() > 1)
                {
                    // Reset for each group, so the count covers only the rows that share this
                    // conclusion text.
                    findCnt = 0;
                    for (int j = 0; j < rows.Length; j++)
                    {
                        if (rows[j]["IllInfo"].ToString().Trim() != string.Empty)
                        {
                            findCnt++;
                        }
                    }
                    if (findCnt > 1)
                    {
                        break;
                    }
                }
            }
            if (findCnt > 1)
            {
                MessageBox.Show("相同的主检结论不能同时对应多个疾病，请确认！");
                return;
            }

            // -1 marks a row without a disease; rows with that marker or with an empty conclusion
            // are not passed on.
            int illID = -1;
            for (int i = 0; i < mainDT.Rows.Count; i++)
            {
                checkResult = mainDT.Rows[i]["CHECK_RESULT"].ToString().Trim();
                illID = -1;
                string illInfoStr = mainDT.Rows[i]["IllInfo"].ToString().Trim();
                string reValue = string.Empty;
                if (illInfoStr != string.Empty)
                {
                    illID = StaticTool.ToInt(illInfoStr);
                    // The display text is taken from the lookup editor's current data source and
                    // sent along with the id.
                    reValue = repositoryItemSearchLookUpEdit1.GetDisplayTextByKeyValue(illID);
                }
                if (checkResult != string.Empty && illID != -1)
                {
                    //插入或者删除
                    new Report_m_iilsBF().InsertDeleteIllOther(checkResult, illID, reValue, jb_worker_lstBE.Worker_id, jb_worker_lstBE.Worker_name);
                }
            }
        }
        private void gdZDYX_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click switches xtraTabControl1 to its first page; any exception from the
            // switch is ignored.
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch (Exception)
                { }
            }
        }
        #region 格式化疾病表格
        private void FromatGvCheckdiagnose()
        { //只读属性
            // The disease name column cannot be edited in the grid; the other columns keep their
            // settings.
            gvCheckdiagnose.Columns["ILLS_NAME"].OptionsColumn.AllowEdit = false;
        }

        #endregion

    }
}
