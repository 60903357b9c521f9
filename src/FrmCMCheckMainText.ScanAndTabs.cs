/*
 * Event handlers for the main examination-review form, grouped around scanning or picking a
 * patient, viewing their photos and switching the result tabs. A typed or scanned number goes
 * through txtBarcodeInfo_KeyDown, or a row double-clicked in gridView3 goes through
 * gridView3_DoubleClick. Either way it is turned into a booking or barcode value, stored in the
 * shared field bar, and passed to StarCheck. Most action handlers first run the same connection
 * gate built from Tools.IsConnected and a system parameter. The handlers share form state: regid
 * and cid pick the patient whose data the tabs load, isFtp with bitmapPhoto or ftpStream chooses
 * what the enlarged photo window shows, and oleRegTjjg marks the history-results tab as already
 * loaded.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBF;
using System.Data;
using Common;
using CheckUpBE;
using System.IO;
using System.Drawing;
using System.Data.OleDb;
using DevExpress.XtraGrid.Columns;
using PageEditor;
using CommonAccess;
using System.Xml;
using DevExpress.XtraCharts;
using LogHelper;
namespace CheckUpManager5
{
    public partial class FrmCMCheckMainText : DevExpress.XtraEditors.XtraForm
    {
        private void cmsZJJY_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void gvAdviceCheck_Click(object sender, EventArgs e)
        {
          
        }

        private void gvAdviceCheck_GotFocus(object sender, EventArgs e)
        {

        }
        //解决F学科笑点次标志键问题
        private void gdCheckAdviceLst_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click anywhere on the advice list collapses the split container to its first
            // panel, hiding the detail panel that btnCheckInfo_Click toggles.
            if (e.Button == MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
           
        }

        private void gdSummaryLst_MouseDown(object sender, MouseEventArgs e)
        {
            // Same right-click behaviour as the advice list, so both lists return the layout to
            // the single first panel.
            if (e.Button == MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        private void 增加主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Connection gate, repeated in most handlers below: bb starts as the live network test
            // and is forced to true when the system parameter returns false, so the test only
            // blocks work while that parameter is on.
            Tools ts = new Tools();
            Boolean bb = ts.IsConnected();  //判断有无网络 特别用于体检的收费
            Query_sys_para_lstBF q = new Query_sys_para_lstBF();
            if (q.Get_TiJCheckisConnected() == false)
            {
                bb = true; //admin可以继续操作数据
            }
            if (bb == true)
            {
                // The advice editor is opened modally with an empty starting advice and the
                // current worker; its update event is wired to a handler with an empty body, so
                // saving there changes nothing on this form.
                FrmZJAdvice frmadvice = new FrmZJAdvice(null, "", true, jb_worker_lstBE);
                frmadvice.EvenUpdate += new FrmZJAdvice.UpDateAdv(frmZjAdvice_EvenUpdate);
                frmadvice.ShowDialog();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }
        private void frmZjAdvice_EvenUpdate(Zj_m_adviceBE advice)
        {
        }
        private void 添加诊断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tools ts = new Tools();
            Boolean bb = ts.IsConnected();  //判断有无网络 特别用于体检的收费
            Query_sys_para_lstBF q = new Query_sys_para_lstBF();
            if (q.Get_TiJCheckisConnected() == false)
            {
                bb = true; //admin可以继续操作数据
            }
            if (bb == true)
            {
                // Unlike the advice editor, the diagnosis window is opened modeless with Show, so
                // this form stays usable while it is open and frmRes_EvenUpdate can fire later.
                FrmZJResult frmres = new FrmZJResult(null, jb_worker_lstBE, true);
                //获取子窗体传过来的诊断ID
                frmres.EvenUpdate += new FrmZJResult.UpdateDiagnose(frmRes_EvenUpdate);
                frmres.Show();

            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }

        }
        /// <summary>
        /// Runs when the diagnosis window raises its update event; after the same connection gate
        /// it reloads the diagnosis type table through the form-level zjbf field.
        /// </summary>
        private void frmRes_EvenUpdate(Zj_m_diagnoseBE diagnose)
        {
            Tools ts = new Tools();
            Boolean bb = ts.IsConnected();  //判断有无网络 特别用于体检的收费
            Query_sys_para_lstBF q = new Query_sys_para_lstBF();
            if (q.Get_TiJCheckisConnected() == false)
            {
                bb = true; //admin可以继续操作数据
            }
            if (bb == true)
            {
                DataTable dt = zjbf.GetAllzj_mc_diagnose_type();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }
        private void FrmCMCheckMain_Activated(object sender, EventArgs e)
        {
            // Every time the form is activated, input focus goes back to the barcode box so the
            // next scan lands there without a click.
            txtBarcodeInfo.Focus();
        }

        private void txtBarcodeInfo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Enter key triggers a lookup; other keys just edit the text box.
                if (e.KeyCode == Keys.Return)
                {
                    Tools ts = new Tools();
                    Boolean bb = ts.IsConnected();  //判断有无网络 特别用于体检的收费
                    Query_sys_para_lstBF q = new Query_sys_para_lstBF();
                    if (q.Get_TiJCheckisConnected() == false)
                    {
                        bb = true; //admin可以继续操作数据
                    }
                    if (bb == true)
                    {
                        // The input is trimmed and first copied into bar; each lookup branch below
                        // may overwrite both barcodeinfo and bar with the resolved booking number.
                        String barcodeinfo = txtBarcodeInfo.Text.ToString().Trim();
                        bar = barcodeinfo;


                        //录入4位数的情况下
                        if (barcodeinfo.Length == 4 || barcodeinfo.Length == 3)
                        {
                            DataTable dt1 = new Tj_check_inBF().GetDateByCheckInSN(barcodeinfo);
                            if (dt1.Rows.Count > 0)
                            {
                                barcodeinfo = dt1.Rows[0]["预约编号"].ToString();
                                bar = barcodeinfo;
                                txtBarcodeInfo.Text = dt1.Rows[0]["检查序号"].ToString().Trim();
                                checkNO = txtBarcodeInfo.Text;  
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        //录入体检号的情况下
                        else if (barcodeinfo.Length == 11 && barcodeinfo.Substring(0, 2).Equals("20"))
                        {
                            DataTable dt1 = new Tj_check_inBF().GetDateByCheckInNo(barcodeinfo);
                            if (dt1.Rows.Count > 0)
                            {
                                barcodeinfo = dt1.Rows[0]["预约编号"].ToString();
                                bar = barcodeinfo;
                                checkNO = dt1.Rows[0]["检查序号"].ToString();
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        else if (barcodeinfo.Length == 11 && barcodeinfo.Substring(0, 1).Equals("9"))
                        {
                            DataTable dt1 = new Tj_check_inBF().GetDateByCheckInNo(barcodeinfo);
                            if (dt1.Rows.Count > 0)
                            {
                                barcodeinfo = dt1.Rows[0]["预约编号"].ToString();
                                bar = barcodeinfo;
                                checkNO = dt1.Rows[0]["检查序号"].ToString();
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        // When the parameter allowing checks on items paid later is on, the value
                        // so far is mapped once more to the row's "barcode" column. An unmatched
                        // value stops here with a message and StarCheck is not called.
                        if (new Query_sys_para_lstBF().TiJLR_IsPayAddItemsCanCheck())//isPayAddItemsCanCheck 体检录入_补缴项目是否可以直接进行检查
                        {
                            DataTable dt1 = new QianTaiBF().GetBarCodeDataByCcode(barcodeinfo);
                            if (dt1.Rows.Count > 0)
                            {
                                barcodeinfo = dt1.Rows[0]["barcode"].ToString();
                                bar = barcodeinfo;
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }                        
                        // StarCheck receives the final resolved value; afterwards the box is
                        // refocused and its text selected so the next scan replaces it.
                        StarCheck(barcodeinfo);
                        txtBarcodeInfo.Focus();
                        txtBarcodeInfo.SelectAll();
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                    // This debug line is reached after a completed lookup or a failed connection,
                    // but not after any early return for an unregistered number.
                    LogerHelper.DebugLog("主检录入刷号结束。。");
                 }
            }
            catch (MyException ex)
            {
                // MyException carries its message in the s member, which is shown on its own; any
                // other exception is shown in full with its stack trace.
                MessageBox.Show(ex.s.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnCheckInfo_Click(object sender, EventArgs e)
        {
            // Toggles between the two panels: from Panel1 it goes to Panel2, and from any other
            // state, including both panels shown, it goes to Panel1.
            if (splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            }
            else
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        private void FrmCMCheckMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On closing, the caption of the main window held in frmian is set back to the text
            // saved in mianfrmtext.
            frmian.Text = mianfrmtext;
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            String collectBarcode = "";
            Tools ts = new Tools();
            Boolean bb = ts.IsConnected();  //判断有无网络 特别用于体检的收费
            Query_sys_para_lstBF q = new Query_sys_para_lstBF();
            if (q.Get_TiJCheckisConnected() == false)
            {
                bb = true; //admin可以继续操作数据
            }
            if (bb == true)
            {
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        private void gridView3_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a patient row does nothing when the grid is empty, because
            // GetFocusedDataRow would have no row to return.
            if (gridView3.RowCount > 0)
            {
                Tools ts = new Tools();
                Boolean bb = ts.IsConnected();  //判断有无网络 特别用于体检的收费
                Query_sys_para_lstBF q = new Query_sys_para_lstBF();
                if (q.Get_TiJCheckisConnected() == false)
                {
                    bb = true; //admin可以继续操作数据
                }
                if (bb == true)
                {
                    // By default the booking number column of the focused row is shown in the box
                    // and used as the value to load.
                    txtBarcodeInfo.Text = gridView3.GetFocusedDataRow()["预约单号"].ToString();
                    String barcodeinfo = gridView3.GetFocusedDataRow()["预约单号"].ToString();
                    bar = barcodeinfo;
                    // With the paid-later-items parameter on, the record number column replaces
                    // the booking number, both in the box and as the lookup key, and it is then
                    // mapped to a barcode as in the scan path.
                    if (new Query_sys_para_lstBF().TiJLR_IsPayAddItemsCanCheck())//isPayAddItemsCanCheck 体检录入_补缴项目是否可以直接进行检查
                    {
                        txtBarcodeInfo.Text = gridView3.GetFocusedDataRow()["档案号"].ToString();
                        barcodeinfo = gridView3.GetFocusedDataRow()["档案号"].ToString();

                        DataTable dt1 = new QianTaiBF().GetBarCodeDataByCcode(barcodeinfo);
                        if (dt1.Rows.Count > 0)
                        {
                            barcodeinfo = dt1.Rows[0]["barcode"].ToString();
                            bar = barcodeinfo;
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    StarCheck(barcodeinfo);
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }

                // Focus and selection are restored even after a failed connection, but not after
                // the unregistered-number return above.
                txtBarcodeInfo.Focus();
                txtBarcodeInfo.SelectAll();
            }
        }

        private void gdAdviceCheck_Click(object sender, EventArgs e)
        {

        }

        private void gvPhoto_Click(object sender, EventArgs e)
        {
            Tools ts = new Tools();
            Boolean bb = ts.IsConnected();  //判断有无网络 特别用于体检的收费
            Query_sys_para_lstBF q = new Query_sys_para_lstBF();
            if (q.Get_TiJCheckisConnected() == false)
            {
                bb = true; //admin可以继续操作数据
            }
            if (bb == true)
            {
                // The photo source is read from the XML config each time: "1" under
                // Config/ftp/useftp means the focused row names a file on FTP together with its
                // login, and any other value means the image bytes are stored in the row's "photo"
                // column.
                if(gvPhoto.RowCount>0)
                {
                   XmlControl Xml = new XmlControl();
                   string isFtp1 = Xml.GetNodeValue("Config/ftp/useftp").ToString();
                   if (isFtp1 == "1")
                   {
                        string PhotoName = gvPhoto.GetFocusedDataRow()["file_name"].ToString();
                        string FTPUSERID = gvPhoto.GetFocusedDataRow()["FTPUSERID"].ToString();
                        string FTPPASSWORD = gvPhoto.GetFocusedDataRow()["FTPPASSWORD"].ToString();
                        ShowPhotoFromFtp(PhotoName, FTPUSERID, FTPPASSWORD);

                        // isFtp records which source was used, so a later double-click on the
                        // picture opens the matching image.
                        isFtp = true;
                       
                   }
                   else
                   {
                       // Unlike the focused-row handler, this path puts the bitmap straight into
                       // the picture box and leaves the bitmapPhoto field unchanged.
                       pictureEdit1.Image = ArrayToPhoto(gvPhoto.GetFocusedDataRow()["photo"] as byte[]);
                       isFtp = false;
                   }
                }
             }
             else
             {
                 System.Windows.Forms.MessageBox.Show("网络连接失败，请检测网络状态！");
             }
        }

        /// <summary>
        /// Decodes encoded image bytes such as JPEG or PNG into a bitmap. Bytes that are not a
        /// readable image, an empty array included, make the Bitmap constructor throw
        /// ArgumentException.
        /// </summary>
        public Bitmap ArrayToPhoto(byte[] PhotoByte)
        {
            // The stream is left open and handed to Bitmap on purpose: GDI+ needs the source
            // stream for the whole life of the bitmap, so it must not be disposed here. No bytes
            // (a photo kept without them) give no picture.
            if (PhotoByte == null)
            {
                return null;
            }
            MemoryStream Photo_Stream = new MemoryStream();
            Photo_Stream.Write(PhotoByte, 0, PhotoByte.Length);
            Photo_Stream.Position = 0;
            Bitmap Bitmap_Photo = new Bitmap(Photo_Stream);
            return Bitmap_Photo;
        }

        private void gvPhoto_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Same source choice as gvPhoto_Click, run whenever focus moves to another photo row,
            // so the picture follows keyboard navigation as well as clicks.
            if (gvPhoto.RowCount > 0)
            {
                XmlControl Xml = new XmlControl();
                string isFtp1 = Xml.GetNodeValue("Config/ftp/useftp").ToString();
                if (isFtp1 == "1")
                {
                    string PhotoName = gvPhoto.GetFocusedDataRow()["file_name"].ToString();
                    string FTPUSERID = gvPhoto.GetFocusedDataRow()["FTPUSERID"].ToString();
                    string FTPPASSWORD = gvPhoto.GetFocusedDataRow()["FTPPASSWORD"].ToString();
                    ShowPhotoFromFtp(PhotoName, FTPUSERID, FTPPASSWORD);
                    isFtp = true;
                }
                else
                {
                    // Here the decoded bitmap is also kept in bitmapPhoto, which is what the
                    // enlarged view opens when the photo did not come from FTP.
                    bitmapPhoto = ArrayToPhoto(gvPhoto.GetFocusedDataRow()["photo"] as byte[]);
                    pictureEdit1.Image = bitmapPhoto;
                    isFtp = false;
                }
            }
        }
     
        private void gridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    // A right click on the grid moves the tab control back to its first page; any
                    // exception from the switch is ignored.
                    xtraTabControl1.SelectedTabPageIndex = 0;//单档案主检界面故不切控
                }
                catch
                { }
            }
        }

        private void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            // The enlarged window gets the FTP stream or the stored bitmap depending on isFtp,
            // which the last photo handler set.
            if(isFtp)
            {
                FrmCheckMainPhoto frmphoto = new FrmCheckMainPhoto(ftpStream);
                frmphoto.Show();
            }
            else
            {
                FrmCheckMainPhoto frmphoto = new FrmCheckMainPhoto(bitmapPhoto);
                frmphoto.Show();
            }
        }

        private void MoveToTop(DataTable AcsDT, int AcsIndex)
        {
            // Commits all pending edits in the table: added and modified rows become unchanged and
            // deleted rows are removed, so later change tracking starts from this point.
            AcsDT.AcceptChanges(); 
        }

        private void 取消主检状态ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The current main-check state is read before the permission test and is compared as a
            // trimmed string against fixed state names.
            string zold = new Tj_ClientCheckBF().GetZJState(regid).Trim(); 
            // Users who can see neither the redo button nor the save button are refused.
            if (!simpleButton5.Visible && !btnSave.Visible)
            {
                MessageBox.Show("您没有权限重做主检！", "系统提示！");
                return;
            }

            if (zold == "未主检")
            {
                MessageBox.Show("该用户还没有主检！","系统提示！");
                return;
            }
            // A finished main check may only be reopened by a user who can see the save button.
            // Any state other than the two named ones goes straight to the reset.
            if (zold == "主检完")
            {
                if (!btnSave.Visible)
                {
                    MessageBox.Show("该用户已主检完，您没有权限重做主检！", "系统提示！");
                    return;
                }
                
            }
            // This local zjbf hides the form-level field of the same name inside this method only.
            Zj_main_checkBF zjbf = new Zj_main_checkBF();
            string sErrinfo="";
            // Alter_zj_state reports failure by filling sErrinfo; an empty string afterwards is
            // taken as success.
            zjbf.Alter_zj_state(regid, ref sErrinfo, wkid);
            if (!sErrinfo.Equals(""))
            {
                MessageBox.Show("取消主键状态没有成功，请稍后再试！", "警告",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("操作成功！");
                Tj_ClientCheckBF tjBF = new Tj_ClientCheckBF();
                // After success the state is read again from the data layer, and the
                // abnormal-results group caption is refreshed with the new state name.
                String ztName = tjBF.GetZJState(regid);
                gcZhongYaoYangXingTiXing.Text = "各科室异常结果--体检状态： " + ztName;
                return;
            }
        }

        private void gvAdviceCheck_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            // Only real data rows (handle 0 or above) get numbers; group rows and other special
            // rows have negative handles and keep their default indicator. The handle is
            // zero-based, so handle 0 is shown as "1".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                int rowNumber = e.RowHandle;

                rowNumber = rowNumber + 1;
                int sameWidthLength = rowNumber.ToString().Length;

                e.Info.DisplayText = rowNumber.ToString();
            }

        }

        private void gridView5_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Selecting a department row loads that department's results for the current regid,
            // using the row's KSID text converted to an integer.
            if (gridView5.RowCount > 0)
            {
                Tj_ClientCheckBF tj = new Tj_ClientCheckBF();
                this.gdCheckOtherKS.DataSource = tj.GetKHCheckResultByRegid_ksnameid(regid, Convert.ToInt32(gridView5.GetFocusedDataRow()["KSID"].ToString().Trim()));

                // The column names used below must exist in the loaded table, since each column is
                // looked up by name before it is sized or given an editor.
                gridView11.OptionsView.RowAutoHeight = true;
                gridView11.Columns["项目名称"].Width = 150;
                gridView11.Columns["生成小结内容"].Width = 400;
                gridView11.Columns["检查结果"].Width = 400;
                gridView11.Columns["参考范围"].Width = 150;
                // Memo editors together with RowAutoHeight let long summary, result and range
                // texts wrap and grow the row height instead of being cut off.
                gridView11.Columns["生成小结内容"].ColumnEdit = MemoEditSummary;
                gridView11.Columns["检查结果"].ColumnEdit = MemoEdit1;
                gridView11.Columns["参考范围"].ColumnEdit = MemoEdit2;
                gridView11.Columns["时间"].Width = 160;
                gridView11.Columns["时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridView11.Columns["时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                // Grouping by department name and expanding every group shows all rows at once;
                // the view then switches to the second tab, where these results are shown.
                gridView11.Columns["科室名称"].Group();
                gridView11.ExpandAllGroups();
                xtraTabControl1.SelectedTabPageIndex = 1;
            }
        }

        private void gridView5_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click on the department list replaces the results with every item for the
            // patient across departments, grouped by department with columns fitted to their
            // content; the selected tab does not change.
            if (e.Button == MouseButtons.Right)
            {
                if (gridView5.RowCount > 0)
                {
                    Tj_ClientCheckBF tj = new Tj_ClientCheckBF();
                    this.gdCheckOtherKS.DataSource = tj.GetKHCheckAllItemDate(regid);

                    gridView11.Columns["时间"].Width = 150;
                    gridView11.Columns["时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gridView11.Columns["时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                    gridView11.Columns["科室名称"].Group();
                    gridView11.BestFitColumns();
                }
            }
        }



        private void txtPym_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void gvAdviceCheck_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void gridView11_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Rows with "异常" in the abnormality column are painted red. A lookup failure on a row
            // is ignored, so that row simply keeps the default style.
            if (gridView11.DataRowCount != 0)
            {
                try
                {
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

        /// <summary>
        /// Each branch matches the selected tab by its visible caption text, so renaming a tab page
        /// disables its loader.
        /// </summary>
        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            Tj_ClientCheckBF tj = new Tj_ClientCheckBF();

            //问卷
            if (xtraTabControl1.SelectedTabPage.Text == "问卷列表" && regid > 0)
            {
                try
                {
                    // The waiting tip is closed in finally, so it disappears even if loading
                    // throws; the exception itself still propagates out of the handler.
                    FrmWaiting.ShowTip("正在查询问卷信息，请稍后...");
                    PageEditor.Manager pagemanager=new PageEditor.Manager();
                    DataTable dt = pagemanager.GetMains(cid, regid);

                    grdQuestion.DataSource = dt;
                    // The ID and PAGEID columns are hidden, and the name and creation-time headers
                    // are given display captions.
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
            // This tab also loads when regid is 0, unlike the questionnaire and photo tabs, which
            // need regid above 0.
            if (xtraTabControl1.SelectedTabPage.Text == "历史体检结果" && regid >= 0)
            {
                // Results are fetched again only when the grid is empty or oleRegTjjg is still 0;
                // after a successful load the flag is set to 1, so switching back to this tab
                // reuses the data already shown.
                if (this.gridView12.DataRowCount <= 0 || oleRegTjjg == 0)
                {

                    try
                    {
                        FrmWaiting.ShowTip("正在查询历史体检结果操作，请稍侯...");
                         DataTable dtHis = null;
                        // Option 0 of the history radio group asks for the patient's records with
                        // an extra argument of 2 together with regid; any other option loads all
                        // records for cid.
                        if (radioHistory.SelectedIndex == 0)
                        {
                            dtHis = new Tj_ClientCheckBF().GetKhCheckDataByCid(cid, regid, 2);
                        }
                        else
                        {
                            dtHis = new Tj_ClientCheckBF().GetKhCheckDataByCid(cid);
                        }
                        this.dgCheckLst.DataSource = dtHis;

                        Init_MulitTableHeaderForCheckResult(dtHis);
                        oleRegTjjg = 1;

                        // Column setup is skipped when the grid has no columns, which keeps the
                        // name lookups below from running against an empty view.
                        if (this.gridView12.Columns.Count != 0)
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
            //历史影像
            if (xtraTabControl1.SelectedTabPage.Text == "历史体检图像" && regid > 0)
            {
                try
                {
                    // Clearing the data source first detaches the tile view from the previous
                    // table before the new one is built.
                    this.grdHistoryPhoto.DataSource = null;
                    FrmWaiting.ShowTip("正在查询历史体检图像，请稍侯...");
                    DataTable dt = new Tj_ClientCheckBF().GetClientHistoryPhoto(cid);
                    // An extra byte array column holds the decoded picture for each row; the tile
                    // template binds to it by the name "Picture".
                    dt.Columns.Add("Picture", typeof(byte[]));

                    string IMAGESAVETYPE = string.Empty;
                    string IMAGETYPE = string.Empty;
                    byte[] db = null;
                    byte[] getdb = null;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            IMAGESAVETYPE = dt.Rows[i]["IMAGESAVETYPE"].ToString().Trim();//路经形式 “1”  数据库形式 “0”
                            IMAGETYPE = dt.Rows[i]["IMAGETYPE"].ToString().Trim();
                            string file_name = dt.Rows[i]["file_name"].ToString().Trim();
                            string FTPUSERID = dt.Rows[i]["FTPUSERID"].ToString().Trim();
                            string FTPPASSWORD = dt.Rows[i]["FTPPASSWORD"].ToString().Trim();
                            // The photo cell is first read as text to test for content: a database
                            // null becomes an empty string, so db stays null and no byte cast is
                            // tried on it.
                            string PhotoByte = dt.Rows[i]["photo"].ToString().Trim();
                            string BARCODE= dt.Rows[i]["BARCODE"].ToString().Trim();
                            db = null;
                            if (PhotoByte != string.Empty)
                            {
                                db = (byte[])dt.Rows[i]["photo"];
                            }
                            string missTitle=string.Empty;
                            // ImageHelper chooses the source from IMAGESAVETYPE (path or database
                            // storage) and returns the bytes; if it fills missTitle, the picture
                            // stays empty and that message replaces the row's title.
                            getdb = ImageHelper.GetImageByType(IMAGESAVETYPE, file_name, IMAGETYPE, FTPUSERID, FTPPASSWORD, db, ref missTitle);
                            if (missTitle == string.Empty)
                            {
                                dt.Rows[i]["Picture"] = getdb;
                            }
                            else
                            {
                                string title = missTitle;
                                dt.Rows[i]["TITLE"] = title;
                            }
                        }
                   
                    this.grdHistoryPhoto.DataSource = dt;
                    SetupView();
                    // Tiles are grouped by the PACS_HIT column and laid out vertically once the
                    // view has its template.
                    tileView_HistroyPhoto.ColumnSet.GroupColumn = tileView_HistroyPhoto.Columns["PACS_HIT"];
                    tileView_HistroyPhoto.OptionsTiles.Orientation = Orientation.Vertical;
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }
            }
        }

        private void SetupView()
        {
            try
            {
                // The template is cleared before two elements are added, so repeated tab clicks
                // rebuild it rather than stacking more elements.
                tileView_HistroyPhoto.TileTemplate.Clear();
                this.tileView_HistroyPhoto.BeginUpdate();
                // Item size and element layout fit together: a 20 pixel title strip at the top and
                // a 300 by 300 image placed at y = 20 give 20 + 300 = 320, matching the 300 by 320
                // item size.
                this.tileView_HistroyPhoto.OptionsTiles.RowCount = 2;
                this.tileView_HistroyPhoto.OptionsTiles.Padding = new Padding(0);
                this.tileView_HistroyPhoto.OptionsTiles.ItemPadding = new Padding(0);
                this.tileView_HistroyPhoto.OptionsTiles.IndentBetweenItems = 20;
                this.tileView_HistroyPhoto.OptionsTiles.ItemSize = new Size(300, 320);
                this.tileView_HistroyPhoto.Appearance.ItemNormal.BorderColor = Color.White;
                this.tileView_HistroyPhoto.Appearance.ItemNormal.BackColor = Color.Transparent;
                DevExpress.XtraGrid.Views.Tile.TileViewItemElement element1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
                DevExpress.XtraGrid.Views.Tile.TileViewItemElement element2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
                this.tileView_HistroyPhoto.TileTemplate.Add(element1);
                this.tileView_HistroyPhoto.TileTemplate.Add(element2);
                element1.Column = this.tileView_HistroyPhoto.Columns["TITLE"];
                element1.StretchHorizontal = true;//是否自动伸展
                element1.TextLocation = new Point(10, 0);
                element1.Height = 20;
                element1.Appearance.Normal.Font = new Font("Segoe UI Semilight", (float)10.75, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                element2.Column = this.tileView_HistroyPhoto.Columns["Picture"];
                element2.ImageSize = new Size(300, 300);
                element2.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
                // ZoomInside scales each picture to fit within 300 by 300 while keeping its aspect
                // ratio.
                element2.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
                element2.ImageLocation = new Point(0, 20);
            }
            finally
            {
                // EndUpdate sits in finally so the view resumes painting even if building the
                // template throws.
                this.tileView_HistroyPhoto.EndUpdate();
            }
        }
    }
}
