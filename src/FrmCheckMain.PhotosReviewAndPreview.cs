/*
 * Event handlers for the main check form. They delete diagnosis templates, show a client's photos,
 * save the first-audit advice and diagnoses, reorder and flag advice rows, cancel the main-check
 * state, fill the department-result and history grids, preview the report and add diagnoses
 * derived from department summaries. Most handlers work on the current registration held in the
 * form fields regid, bar, cid and wkid, and call business objects (zjbf and the CheckUpBF classes)
 * that report failure through a ref errStr string. Several handlers first run the same
 * connectivity gate. Tools.IsConnected decides the result, unless Get_TiJCheckisConnected returns
 * false, in which case the check is skipped and treated as connected.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using CheckUpBE;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using FastReport;
using Point = System.Drawing.Point;
namespace CheckUpManager5
{
    public partial class FrmCheckMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 删除诊断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 删除诊断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing when the diagnosis template grid is empty, so GetFocusedDataRow below
            // has rows to read from.
            if (gvZhenDuan.RowCount > 0)
            {
                Common.Tools tools = new Common.Tools();
                bool Connected = tools.IsConnected();
                CheckUpBF.Query_sys_para_lstBF query = new CheckUpBF.Query_sys_para_lstBF();
                // When the Get_TiJCheckisConnected parameter is false, the network check is
                // switched off and the delete goes ahead whatever IsConnected returned.
                if (!query.Get_TiJCheckisConnected())
                {
                    Connected = true;
                }
                if (Connected)
                {
                    string errStr = "";
                    CheckUpBF.Zj_m_diagnoseBF m_diagnoseBF = new CheckUpBF.Zj_m_diagnoseBF();
                    // Deletes the template whose M_DIAGNOSE_ID is on the focused row. A non-empty
                    // errStr after the call is the only failure signal this code checks.
                    m_diagnoseBF.Delete(CommonAccess.StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["M_DIAGNOSE_ID"]), ref errStr);
                    if (errStr.Trim() != "")
                    {
                        MessageBox.Show("删除失败！", "系统提示！");
                    }
                    else
                    {
                        // Reloads the complete, unfiltered template list, so any pinyin filter
                        // typed in txtPym is no longer applied after a delete.
                        gdZhenDuan.DataSource = zjbf.GetAllzj_mc_diagnose_type();
                    }
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }

        /// <summary>
        /// 点击查看图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvPhoto_Click(object sender, EventArgs e)
        {
            Common.Tools tools = new Common.Tools();
            bool Connected = tools.IsConnected();
            CheckUpBF.Query_sys_para_lstBF query = new CheckUpBF.Query_sys_para_lstBF();
            if (!query.Get_TiJCheckisConnected())
            {
                Connected = true;
            }
            if (Connected)
            {
                if (gvPhoto.RowCount > 0)
                {
                    XmlControl xml = new XmlControl();
                    // A useftp value of "1" loads the picture from the FTP server named in the
                    // config; any other value reads the bytes stored in the row's photo column.
                    string UseFtp = xml.GetNodeValue("Config/ftp/useftp").ToString();
                    if (UseFtp == "1")
                    {
                        string FileName = gvPhoto.GetFocusedDataRow()["file_name"].ToString();
                        string FtpUserID = gvPhoto.GetFocusedDataRow()["FTPUSERID"].ToString();
                        string FtpPassword = gvPhoto.GetFocusedDataRow()["FTPPASSWORD"].ToString();
                        // The FTP credentials come from the focused row itself, so each photo row
                        // can carry its own FTP account.
                        ShowPhotoFromFtp(FileName, FtpUserID, FtpPassword);
                    }
                    else
                    {
                        // A photo kept without bytes shows no picture.
                        pictureEdit1.Image = ArrayToPhoto(gvPhoto.GetFocusedDataRow()["photo"] as byte[]);
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// 查看图片时把byte[]二进制数组转成Bitmap
        /// </summary>
        /// <param name="PhotoByte"></param>
        /// <returns></returns>
        public Bitmap ArrayToPhoto(byte[] PhotoByte)
        {
            // No bytes give no picture. The stream is not disposed; GDI+ needs the source stream
            // to stay open for as long as the Bitmap is used.
            if (PhotoByte == null)
            {
                return null;
            }
            // The whole array is copied into the stream and the position is rewound to zero so the
            // Bitmap constructor reads from the first byte. A zero-length or non-image array
            // reaches the constructor, which throws for data it cannot decode.
            MemoryStream stream = new MemoryStream();
            stream.Write(PhotoByte, 0, PhotoByte.Length);
            stream.Position = 0;

            Bitmap img = new Bitmap(stream);
            return img;
        }

        /// <summary>
        /// 点击表格行时候，带出照片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvPhoto_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Runs each time focus moves in the photo grid, so the picture follows the selected
            // row without a click.
            if (gvPhoto.RowCount > 0)
            {
                XmlControl xml = new XmlControl();
                string UseFtp = xml.GetNodeValue("Config/ftp/useftp").ToString();
                if (UseFtp == "1")
                {
                    string FileName = gvPhoto.GetFocusedDataRow()["file_name"].ToString();
                    string FtpUserID = gvPhoto.GetFocusedDataRow()["FTPUSERID"].ToString();
                    string FtpPassword = gvPhoto.GetFocusedDataRow()["FTPPASSWORD"].ToString();
                    ShowPhotoFromFtp(FileName, FtpUserID, FtpPassword);

                }
                else
                {
                    // Keeping the decoded image in bitmapPhoto is what lets the double-click
                    // viewer open it. The FTP branch and gvPhoto_Click set only pictureEdit1.Image
                    // and leave bitmapPhoto as it was.
                    bitmapPhoto = ArrayToPhoto(gvPhoto.GetFocusedDataRow()["photo"] as byte[]);
                    pictureEdit1.Image = bitmapPhoto;
                }
            }
        }

        /// <summary>
        /// 点击右键，选择指定的父表TAB
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click in the grid jumps to the first tab (the client's basic information).
            // Any exception from changing the tab is swallowed.
            if (e.Button == MouseButtons.Right)
            {
                //选择客户的基本信息
                try
                {
                    this.xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 初审保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            //节点控制看是否显示"初审保存"按钮
            if (new CheckUpBF.Tj_ClientCheckBF().GetZJState(regid).Trim() == "主检完")
            {
                // Once the main-check state is "主检完", the first-audit save is refused before any
                // row is read.
                MessageBox.Show("该用户已主检完，不能进行初审保存！", "系统提示！");
            }
            else
            {
                string errStr = "";
                string strRes = "";
                string bewriteErr = "";
                int rowcount = 0;
                // The data source is read as a DataTable; when there is none, or it has no rows,
                // the missing-advice warning is skipped.
                DataTable dt = ((DataTable)(gdAdviceCheck.DataSource));
                if (dt != null && dt.Rows.Count > 0)
                {
                    //建议及检查结果为空及提示
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Rows deleted in the grid stay in dt.Rows with state Deleted, and reading
                        // their fields would throw, so they are skipped here and in every later
                        // loop.
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        Console.WriteLine(dr["KSNAMEID"].ToString().Trim() + ":" + dr["CHECK_RESULT"].ToString().Trim() + ":" + dr["ADVICE"].ToString().Trim());
                        // Counts rows that have a department and a check result but no advice.
                        // Example: three rows where one has a result and blank advice give
                        // rowcount 1, and the user must answer Yes to continue.
                        if ((dr["KSNAMEID"].ToString().Trim() != "") && (dr["CHECK_RESULT"].ToString().Trim() != "") && (dr["ADVICE"].ToString().Trim() == ""))
                        {
                            rowcount++;
                        }
                    }
                    if ((rowcount > 0) && (MessageBox.Show("有未添加的建议，您确定要保存吗？", "", MessageBoxButtons.YesNo) == DialogResult.No))
                        return;
                }

                // Every failure below is raised as an Exception carrying errStr and ends up in the
                // single catch, which shows the message. Database steps that already ran before
                // the failing one are not undone here.
                try
                {
                    //建议及检查结果添加
                    if (regid > 0)
                    {
                        Common.Tools tools = new Common.Tools();
                        bool Connected = tools.IsConnected();
                        CheckUpBF.Query_sys_para_lstBF query = new CheckUpBF.Query_sys_para_lstBF();
                        if (!query.Get_TiJCheckisConnected())
                        {
                            Connected = true;
                        }
                        if (Connected)
                        {
                            //判断用户是否有纠正意见，如果有先删除
                            string sql = "select count(*)  from user_tables where table_name='WZ_RESULT_BEWRITE'";
                            string value = new CheckUpBF.QueryBF().GetScalar(sql);
                            if (Convert.ToInt32(value) > 0)
                            {
                                // Doubling single quotes keeps the barcode a valid SQL string
                                // literal; a null barcode becomes an empty one.
                                string safeBar = (bar ?? "").Replace("'", "''");
                                new CheckUpBF.QueryBF().execSql("delete wz_result_bewrite t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBar + "'  and jglx=72)");
                                // Removes only the abnormal-result rows of type
                                // FirstAuditResultBewrite for the same registration, leaving other
                                // YCLX types in place.
                                new CheckUpBF.QueryBF().execSql("delete wz_result_yc t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBar + "' and jglx=72) and YCLX=" + (int)CheckUpBE.EnumType.RegResultYCType.FirstAuditResultBewrite);
                            }
                            // Existing detail rows for this registration are deleted first, so
                            // each save fully replaces the earlier advice and diagnoses instead of
                            // adding to them.
                            zjbf.Del_zj_mc_detailbyreg_id(regid, ref errStr, wkid);
                            if (errStr.Trim() != "")
                            {
                                throw new Exception(errStr);
                            }
                            // Creates the main-check record with status ChuShen. Its new ID comes
                            // back in strRes and a second value in bewriteErr; both are converted
                            // to int and passed to every detail insert below.
                            zjbf.Ins_zj_main_check(wkid, ref strRes, ref bewriteErr, regid, CommonAccess.CommStatus.ChuShen, "", ref errStr, wkid); //插到健康总检表得到总检表的ID号
                            if (errStr.Trim() != "")
                            {
                                throw new Exception(errStr);
                            }
                            // Unlike the warning loop above, these tests do not trim. A row whose
                            // department or result is only spaces still counts as filled and is
                            // inserted.
                            if (gvAdviceCheck.RowCount > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    if (dr.RowState == DataRowState.Deleted)
                                    {
                                        continue;
                                    }
                                    if (dr["KSNAMEID"].ToString() != "" && dr["CHECK_RESULT"].ToString() != "")
                                    {
                                        // Each inserted row carries the item names, department,
                                        // result, advice, CLASS and the WARNING flag that the
                                        // double-click handler sets to "+".
                                        zjbf.Ins_zj_mc_detail3(dr["ITEM_NAMES"].ToString(), CommonAccess.StaticTool.ToInt(strRes), 1, CommonAccess.StaticTool.ToInt(dr["KSNAMEID"]),
                                            dr["CHECK_RESULT"].ToString(), dr["ADVICE"].ToString(), "", CommonAccess.StaticTool.ToInt(bewriteErr), ref errStr, wkid, dr["CLASS"].ToString(), dr["WARNING"].ToString());
                                        if (errStr.Trim() != "")
                                        {
                                            throw new Exception(errStr);
                                        }
                                    }
                                }

                            }


                            // Diagnoses are saved from the diagnosis grid's own table. Only rows
                            // with a non-blank DIAGNOSE_RESULT are written.
                            DataTable dtDia = ((DataTable)(gdCheckdiagnose.DataSource));
                            //检查诊断添加
                            if (gvCheckdiagnose.RowCount > 0)
                            {
                                foreach (DataRow dr in dtDia.Rows)
                                {
                                    if (dr.RowState == DataRowState.Deleted)
                                    {
                                        continue;
                                    }
                                    if (dr["DIAGNOSE_RESULT"].ToString().Trim() != "")
                                    {
                                        int IS_RECHECK = 0;
                                        int COUNTERCHECK_DAYS = 0;
                                        // An empty ISRECHECK (for example a DBNull value) counts
                                        // as no recheck; otherwise the value is cast to bool and
                                        // true maps to 1.
                                        if (dr["ISRECHECK"].ToString() != "" && (bool)dr["ISRECHECK"])
                                        {
                                            IS_RECHECK = 1;
                                        }
                                        // An empty COUNTERCHECK_DAYS becomes 0 days; any other
                                        // value goes through StaticTool.ToInt.
                                        if (dr["COUNTERCHECK_DAYS"].ToString() != "")
                                        {
                                            COUNTERCHECK_DAYS = CommonAccess.StaticTool.ToInt(dr["COUNTERCHECK_DAYS"]);
                                        }
                                        zjbf.Ins_zj_mc_diagnose(CommonAccess.StaticTool.ToInt(strRes), "", dr["DIAGNOSE_RESULT"].ToString(), IS_RECHECK, COUNTERCHECK_DAYS, dr["DIRECTION_MEDICINE"].ToString(), ref errStr, wkid, dr["COUNTERCHECK_CONTENT"].ToString());
                                        if (errStr.Trim() != "")
                                        {
                                            throw new Exception(errStr);
                                        }
                                    }
                                }
                            }
                            MessageBox.Show("保存成功！");
                            //插入登陆人初审对应的节点日志
                            int flag = this.jb_wks_lst2.Worker_id;
                            if (flag != 0)//医生登陆状态下才插入日志表信息
                            {
                                // InsertLog reads the advice and diagnosis grids, so it is called
                                // ahead of Clear() and the regid reset.
                                InsertLog("初审");
                            }
                            Clear();
                            // Setting regid to -1 marks that no registration is loaded, which the
                            // regid > 0 guards in this file rely on.
                            regid = -1;
                            txtBarcodeInfo.Focus();//焦点停留在条码输入框
                            txtBarcodeInfo.SelectAll();//选中全部文本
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
        }

        /// <summary>
        /// 双击照片看大照片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            // Passes whatever bitmapPhoto holds, which is the last image decoded from the
            // database, or null if none has been shown yet.
            FrmCheckMainPhoto frmCheck = new FrmCheckMainPhoto(bitmapPhoto);
            frmCheck.Show();

        }

        /// <summary>
        /// 上移建议检查结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            // Moves the focused advice row to the top by rebuilding the table, for example rows A,
            // B, C with C focused become C, A, B.
            if (gvAdviceCheck.RowCount > 0)
            {
                int FRowid = gvAdviceCheck.FocusedRowHandle;
                // A focused handle of 0 is already the first row, so the grid is only refreshed.
                if (FRowid == 0 || FRowid > gvAdviceCheck.RowCount)
                {
                    gvAdviceCheck.RefreshData();
                    return;
                }
                else
                {
                    DataTable dt1 = ((DataTable)(gdAdviceCheck.DataSource));
                    // AcceptChanges drops rows marked Deleted from dt1.Rows, so the copy loop
                    // below never reads a deleted row. The focused row is skipped by reference,
                    // so the grid may be sorted or filtered.
                    dt1.AcceptChanges();
                    DataRow drF = gvAdviceCheck.GetFocusedDataRow();
                    // Clone copies only the schema, so dt2 starts empty with the same columns, and
                    // the focused row is added to it first.
                    DataTable dt2 = dt1.Clone();
                    DataRow dr1 = dt2.NewRow();
                    for (int k = 0; k < dt1.Columns.Count; k++)
                    {
                        // Values are copied as trimmed strings; blank values are left unset, so
                        // those columns keep the new row's default, usually DBNull.
                        if (!(drF[k].ToString().Trim().Equals("")))
                        {
                            dr1[k] = drF[k].ToString().Trim();
                        }
                    }

                    dt2.Rows.Add(dr1);
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        if (dt1.Rows[i] == drF)
                        {
                            continue;
                        }
                        DataRow dr = dt2.NewRow();
                        for (int j = 0; j < dt1.Columns.Count; j++)
                        {
                            if (!(dt1.Rows[i][j].ToString().Trim().Equals("")))
                            {
                                dr[j] = dt1.Rows[i][j].ToString().Trim();
                            }
                        }
                        dt2.Rows.Add(dr);
                    }
                    // Rebinding to dt2 replaces the grid's table. All rows in it are new Added
                    // rows, which the first-audit save handles because it deletes and reinserts
                    // every detail.
                    gdAdviceCheck.DataSource = dt2;
                    // Focus goes to the first row, which is the row just moved.
                    gvAdviceCheck.MoveFirst();

                }

            }
        }

        /// <summary>
        /// 取消主检状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 取消主检状态ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The state is read before the permission checks, so the lookup runs even for users
            // who are then refused.
            string ZJstate = new CheckUpBF.Tj_ClientCheckBF().GetZJState(regid).Trim();
            // Permission is taken from button visibility. A user who sees neither the first-audit
            // save nor the main save button may not undo a main check.
            if (!simpleButton5.Visible && !btnSave.Visible)
            {
                MessageBox.Show("您没有权限重做主检！", "系统提示！");
            }
            else
            {
                if (ZJstate == "未主检")
                {
                    MessageBox.Show("该用户还没有主检！", "系统提示！");
                }
                else
                {
                    // A finished main check ("主检完") can be reopened only by a user who sees
                    // btnSave. Other states other than "未主检" go straight to Alter_zj_state.
                    if (ZJstate == "主检完")
                    {
                        if (!btnSave.Visible)
                        {
                            MessageBox.Show("该用户已主检完，您没有权限重做主检！", "系统提示！");
                            return;
                        }
                    }
                    CheckUpBF.Zj_main_checkBF zj_mn = new CheckUpBF.Zj_main_checkBF();
                    string errStr = "";
                    zj_mn.Alter_zj_state(regid, ref errStr, wkid);
                    // Any non-empty errStr is reported as a failure; only an exactly empty string
                    // counts as success.
                    if (!errStr.Equals(""))
                        System.Windows.Forms.MessageBox.Show("取消主键状态没有成功，请稍后再试！", "警告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    else
                        MessageBox.Show("操作成功！");
                }
            }
        }

        private void gvAdviceCheck_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            //自动计算出行批注前列的宽度
            GridView View = (GridView)sender;
            // Only data rows (handle 0 or above) are numbered; group and header indicator cells
            // keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                int rn = e.RowHandle + 1;
                int strn = rn.ToString().Length;
                // The indicator column width grows with the number of digits. Handle 99 gives row
                // number 100, which has 3 digits, so the width is (3 + 2) * 10 = 50.
                View.IndicatorWidth = (strn + 2) * 10;
                e.Info.DisplayText = rn.ToString();
            }
        }

        private void gridView5_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative focused handle (no row or a group row) is ignored, so KSID is read only
            // from a data row.
            if (gridView5.RowCount > 0 && gridView5.FocusedRowHandle >= 0)
            {
                CheckUpBF.Tj_ClientCheckBF bf = new CheckUpBF.Tj_ClientCheckBF();
                // Loads the results of the focused department for the current registration. An
                // empty KSID would make Convert.ToInt32 throw.
                gdCheckOtherKS.DataSource = bf.GetKHCheckResultByRegid_ksnameid(regid, Convert.ToInt32(gridView5.GetFocusedDataRow()["KSID"].ToString().Trim()));
                gridView11.Columns["时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridView11.Columns["时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                // The result grid is grouped by department name and all groups are expanded before
                // tab 1 is shown.
                gridView11.Columns["科室名称"].Group();
                gridView11.BestFitColumns();
                gridView11.ExpandAllGroups();  //展开所有分组
                this.xtraTabControl1.SelectedTabPageIndex = 1;
            }
        }

        /// <summary>
        /// 鼠标右击子检列表，显示全部子检数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView5_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click replaces the department filter with all item results of the
            // registration. Unlike the focus handler, it neither expands the groups nor changes
            // the tab.
            if (e.Button == MouseButtons.Right)
            {
                if (gridView5.RowCount > 0)
                {
                    CheckUpBF.Tj_ClientCheckBF bf = new CheckUpBF.Tj_ClientCheckBF();
                    gdCheckOtherKS.DataSource = bf.GetKHCheckAllItemDate(regid);
                    gridView11.Columns["时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gridView11.Columns["时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                    gridView11.Columns["科室名称"].Group();
                    gridView11.BestFitColumns();
                }
            }
        }

        /// <summary>
        /// 模板中快捷键查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPym_KeyPress(object sender, KeyPressEventArgs e)
        {
            Common.Tools tools = new Common.Tools();
            bool Connected = tools.IsConnected();
            CheckUpBF.Query_sys_para_lstBF query = new CheckUpBF.Query_sys_para_lstBF();
            if (!query.Get_TiJCheckisConnected())
            {
                Connected = true;
            }
            if (Connected)
            {
                // Tab 1 of xtcXgmb searches diagnosis templates; any other tab searches advice
                // templates for the department chosen in lueKSName.
                if (xtcXgmb.SelectedTabPageIndex == 1)
                {
                    if (txtPym.Text != "")
                    {
                        // The diagnosis search trims the text, while the advice search below
                        // passes it untrimmed. A text of only spaces is not empty, so it still
                        // takes the search branch.
                        gdZhenDuan.DataSource = zjbf.GetAllzj_mc_diagnose_type(txtPym.Text.Trim());
                    }
                    else
                    {
                        gdZhenDuan.DataSource = zjbf.GetAllzj_mc_diagnose_type();
                    }

                }
                else
                {
                    if (txtPym.Text != "")
                    {
                        gdAdivce.DataSource = zjbf.GetM_AdviceByKSnameIdAndPym(CommonAccess.StaticTool.ToInt(lueKSName.EditValue), txtPym.Text);
                        gvAdivce.ExpandAllGroups();  //展开所有分组
                    }
                    else
                    {
                        gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(CommonAccess.StaticTool.ToInt(lueKSName.EditValue));
                    }
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// Builds a readable summary of what was saved and writes it to the log table through
        /// Jb_logBF.
        /// </summary>
        private void InsertLog(string shzt)
        {
            //插入日志表信息
            if (jb_wks_lst2 == null)
            {
                // Without a logged-in worker record there is nobody to name, so no log is written.
                return;
            }
            int jb_jsid = jb_wks_lst2.Worker_id;
            string RealName = jb_wks_lst2.Real_name;
            string Worker_name = jb_wks_lst2.Worker_name;

            DataTable dt_advicecheck = ((DataTable)(gdAdviceCheck.DataSource));

            string ItemInfoString = "";
            string ItemNames = "";
            string ItemCheckResults = "";
            string Advices = "";
            string ItemInfo = "";
            foreach (DataRow dr in dt_advicecheck.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                ItemNames = dr["ITEM_NAMES"].ToString();
                ItemCheckResults = dr["CHECK_RESULT"].ToString();
                Advices = dr["ADVICE"].ToString();
                // Each advice row adds one bracketed block, so two rows give "[A  r1  a1] [B  r2
                // a2] ".
                ItemInfo = "[" + ItemNames + "  " + ItemCheckResults + "  " + Advices + "] ";
                ItemInfoString = ItemInfoString + ItemInfo;
            }

            //客户检查诊断信息
            DataTable dt1 = ((DataTable)(gdCheckdiagnose.DataSource));
            string DiagnoseInfoString = "";
            // Each non-deleted diagnosis becomes a "{text }" block appended in grid order.
            if (dt1.Rows.Count > 0)
            {
                foreach (DataRow dr in dt1.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    DiagnoseInfoString = DiagnoseInfoString + "{" + dr["DIAGNOSE_RESULT"].ToString() + " }";
                }
            }
            string ReMarkInfoString = "";
            //调用插入方法
            string infocontent = Worker_name + "/" + RealName + "替" + this.wkName + "保存客户" + bar + shzt + "信息: 内容" + ItemInfoString + "; 诊断 " + DiagnoseInfoString + ";  备注信息 " + ReMarkInfoString;
            CheckUpBF.Jb_logBF jbbfNew = new CheckUpBF.Jb_logBF();
            CheckUpBE.Jb_logBE bell = new CheckUpBE.Jb_logBE();
            bell.Operate_type_id = (int)CheckUpBE.EnumType.LogOperateType.Save;
            bell.Log_type_id = (int)CheckUpBE.EnumType.LogType.Tijian;
            // The record's Worker_id and Worker_name are the form's wkid and wkName, while the
            // logged-in worker appears only inside the content text.
            bell.Worker_id = wkid;
            bell.Wks_id = 3;
            bell.Worker_name = wkName;
            bell.Content_after_operate = infocontent;
            string errInfo = "";
            // errInfo is not read afterwards, so a failed log insert does not interrupt the save
            // that called this method.
            jbbfNew.Insert(bell, ref errInfo, wkid);

        }


        private void gvAdviceCheck_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void gvAdviceCheck_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The stored handle is reset to -1 on every right-button release and is set to the
                // focused row only when at least one row is selected.
                zjjyreghtketrowindxid = -1;
                int[] selected = gvAdviceCheck.GetSelectedRows();
                if (selected.Length > 0)
                {
                    zjjyreghtketrowindxid = gvAdviceCheck.FocusedRowHandle;
                }
            }
        }


        private void gridView11_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            //设置异常结果背景颜色
            if (gridView11.DataRowCount != 0)
            {
                try
                {
                    // Rows whose 是否异常 column reads "异常" get a red background. Any error while
                    // reading the cell is swallowed, and the row keeps its default style.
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
            CheckUpBF.Tj_ClientCheckBF bf = new CheckUpBF.Tj_ClientCheckBF();
            #region 加载历史体检结果
            // Tabs are matched by their caption text. The history tab loads only while a
            // registration is loaded (regid 0 or above).
            if (xtraTabControl1.SelectedTabPage.Text == "历史体检结果" && regid >= 0)
            {
                // The load runs when the grid is empty or oleRegTjjg is 0. Setting the flag to 1
                // after loading stops later clicks from querying again.
                if ((gridView12.DataRowCount <= 0) || (oleRegTjjg == 0))
                {
                    try
                    {
                        FrmWaiting.ShowTip("正在查询历史体检结果操作，请稍侯...");
                        // History is fetched by the client id cid, not by registration, so it
                        // covers the client's earlier check-ups.
                        dgCheckLst.DataSource = bf.GetKhCheckDataByCid(cid);
                        oleRegTjjg = 1;
                        // Grouping is applied only when the grid has built columns, because
                        // indexing by "科室" would otherwise fail.
                        if (gridView12.Columns.Count != 0)
                        {
                            gridView12.Columns["科室"].Group();
                            gridView12.BestFitColumns();
                        }
                    }
                    finally
                    {
                        // The waiting tip is closed in finally, so it also disappears when the
                        // query throws.
                        FrmWaiting.CloseTip();
                    }
                }
            }
            #endregion
            #region 加载体检小结
            if (xtraTabControl1.SelectedTabPage.Text == "体检小结" && regid >= 0)
            {
                // Same lazy pattern as the history tab, guarded by the oleRegTjxj flag.
                if ((grvxj.DataRowCount <= 0) || (oleRegTjxj == 0))
                {
                    try
                    {
                        FrmWaiting.ShowTip("正在查询历史体检小结操作，请稍侯...");
                        grdxj.DataSource = bf.GetKhKSAllSummarys(cid);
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
            #endregion
        }

        /// <summary>
        /// 预览检查报告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            string errStr = "";
            bool isSuc = false;
            // These locals hide the form fields of the same names, so the lookup below leaves the
            // form's regid and cid unchanged.
            int regid = 0;
            int cid = 0;
            string barCode = "";
            int checkState = 0;
            try
            {
                CheckUpBF.Tj_ClientCheckBF bf = new CheckUpBF.Tj_ClientCheckBF();
                barCode = bar;
                // The registration is looked up again by barcode, so the preview uses the stored
                // check_state_id, not the state of the form.
                DataTable dt = bf.GetTj_registByBarCode(barCode);
                regid = -1;

                if (dt.Rows.Count > 0)
                {
                    regid = Convert.ToInt32(dt.Rows[0]["reg_id"].ToString());
                    cid = Convert.ToInt32(dt.Rows[0]["cid"].ToString());
                    checkState = Convert.ToInt32(dt.Rows[0]["check_state_id"].ToString());
                } 
                else
                {
                    MessageBox.Show("条码号不存在！");
                    return;
                }

                if (regid > 0)
                {
                    //校验是否受限
                    isSuc = new LimitBF().Check(ref errStr);
                    // A successful limit check can still carry a message, which is shown as a
                    // notice before continuing. A failed check shows its message and stops.
                    if (isSuc)
                    {
                        if (errStr.Trim() != "")
                        {
                            MessageBox.Show(errStr, "系统提示！!");
                        }
                    }
                    else
                    { 
                        MessageBox.Show(errStr, "系统提示！!");
                        return;
                    }
                    DataTable dtTjzj = new DataTable();
                    dtTjzj.Columns.Add("cid", typeof(string));
                    dtTjzj.Columns.Add("regid", typeof(string));
                    dtTjzj.Columns.Add("reportType", typeof(string));
                    //判断选择的记录是否主检
                    DataRow newRow = null;
                    // Only check_state_id 48 adds the row (reportType 2) to the request table. Any
                    // other state leaves it empty and the preview is refused just below.
                    if (checkState == 48)
                    {
                        newRow = dtTjzj.NewRow();
                        newRow["cid"] = cid;
                        newRow["regid"] = regid;
                        newRow["reportType"] = 2;
                        dtTjzj.Rows.Add(newRow);
                    }

                    if (dtTjzj.Rows.Count == 0)
                    {
                        MessageBox.Show("此号码还未主检，不能预览!", "信息提示!");
                        return;
                    }

                    CheckUpBF.Tj_Report_TJ_ZJ TJ_Zj = new CheckUpBF.Tj_Report_TJ_ZJ(dtTjzj, 1, 1, false, false);
                    DataSet ds = TJ_Zj.CreateTjZjTable();
                    // Template 26's stored path is appended to the application folder, so the
                    // stored value must start with a path separator.
                    string ReportName = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(26);
                    ReportName = Application.StartupPath + @ReportName;
                    Report TJReport = new Report();
                    // The five tables produced by CreateTjZjTable are registered under the same
                    // names the template expects.
                    TJReport.RegisterData(ds.Tables["Hospital"], "Hospital");
                    TJReport.RegisterData(ds.Tables["UserInfo"], "UserInfo");
                    TJReport.RegisterData(ds.Tables["Item"], "Item");
                    TJReport.RegisterData(ds.Tables["KsType"], "KsType");
                    TJReport.RegisterData(ds.Tables["FuJiaBiao"], "FuJiaBiao");
                    TJReport.PrintSettings.SavePrinterWithReport = true;//允许保存打印设置
                    TJReport.PrintSettings.ShowDialog = false;//隐藏打印设置对话框
                    TJReport.Load(ReportName);

                    TJReport.Show();
                    // The report object is disposed right after Show returns.
                    TJReport.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示！");
            }
        }

        /// <summary>
        /// 校对诊断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            if (regid > 0)
            {
                // zjjyTmp holds the department summaries; each CHECK_RESULT is mapped to an
                // illness name by GetIllNameByKsxj.
                if (zjjyTmp.Rows.Count > 0)
                {
                    CheckUpBF.Tj_Query_QT qt = new CheckUpBF.Tj_Query_QT();
                    string xjResult = "";
                    for (int i = 0; i <= zjjyTmp.Rows.Count - 1; i++)
                    {
                        xjResult = zjjyTmp.Rows[i]["CHECK_RESULT"].ToString().Trim();
                        string illName = qt.GetIllNameByKsxj(xjResult);
                        // An empty illness name means the summary has no mapped diagnosis and the
                        // row is skipped.
                        if (illName == "")
                        {
                            continue;
                        }
                        else
                        {
                            //判断诊断是否已经存在，如居存在则不写入诊断表
                            try
                            {
                                // When CheckZhenDuan returns true for the name, no row is added,
                                // so repeated clicks do not duplicate diagnoses.
                                if (!CheckZhenDuan(illName))
                                {
                                    DataTable dt1 = (DataTable)(gdCheckdiagnose.DataSource);
                                    DataRow r = dt1.NewRow();
                                    r["DIAGNOSE_RESULT"] = illName;
                                    dt1.Rows.Add(r);
                                    // AcceptChanges marks the new row Unchanged. The first-audit
                                    // save skips only Deleted rows, so the row is still saved.
                                    dt1.AcceptChanges();
                                    gvCheckdiagnose.UpdateCurrentRow();
                                    gdCheckdiagnose.RefreshDataSource();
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

        /// <summary>
        /// 下载照片
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="ftpUserID"></param>
        /// <param name="ftpPassword"></param>
        private void ShowPhotoFromFtp(string fileName, string ftpUserID, string ftpPassword)
        {
            FtpWebRequest reqFTP;
            XmlControl xml = new XmlControl();
            string ServerIP = xml.GetNodeValue("Config/ftp/ftpServerIP").ToString();
            //下载文件   
            reqFTP = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ServerIP + "/" + fileName));
            reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;
            reqFTP.UseBinary = true;
            reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);

            try
            {
                // The downloaded image is copied into a new Bitmap so that the response, stream
                // and source Image can all be disposed when the using blocks end.
                using (FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse())
                using (Stream ftpStream = response.GetResponseStream())
                //获取ftp中的图片信息
                using (Image ftpImage = Image.FromStream(ftpStream))
                {
                    pictureEdit1.Image = new Bitmap(ftpImage);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 将建议检查结果移到最后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            // Moves the focused advice row to the end, for example rows A, B, C with A focused
            // become B, C, A.
            if (gvAdviceCheck.RowCount > 0)
            {
                int FRowid = gvAdviceCheck.FocusedRowHandle;
                // There is no check for a row already last here; moving the last row rebuilds the
                // table in the same order.
                if (FRowid > gvAdviceCheck.RowCount)
                {
                    gvAdviceCheck.RefreshData();
                    return;
                }
                try
                {
                    DataTable dt1 = ((DataTable)(gdAdviceCheck.DataSource));
                    dt1.AcceptChanges();
                    DataRow drF = gvAdviceCheck.GetFocusedDataRow();
                    DataTable dt2 = dt1.Clone();
                    DataRow dr1 = dt2.NewRow();
                    for (int k = 0; k < dt1.Columns.Count; k++)
                    {
                        if (!(drF[k].ToString().Trim().Equals("")))
                        {
                            dr1[k] = drF[k].ToString().Trim();
                        }
                    }
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        if (dt1.Rows[i] == drF)
                        {
                            continue;
                        }
                        DataRow dr = dt2.NewRow();
                        for (int j = 0; j < dt1.Columns.Count; j++)
                        {
                            if (!(dt1.Rows[i][j].ToString().Trim().Equals("")))
                            {
                                dr[j] = dt1.Rows[i][j].ToString().Trim();
                            }
                        }
                        dt2.Rows.Add(dr);
                    }
                    // The focused copy is added after all other rows, and MoveLast puts the focus
                    // back on it.
                    dt2.Rows.Add(dr1);
                    gdAdviceCheck.DataSource = dt2;
                    gvAdviceCheck.MoveLast();


                }
                catch
                {
                    MessageBox.Show("没有移动成功，请移动光标后再次尝试！");
                }
            }
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                //将选中树的节点的文本复制到粘贴板内
                Clipboard.SetDataObject(e.Node.Text);
            }
        }

        /// <summary>
        /// 设置检查建议表的预警标志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvAdviceCheck_DoubleClick(object sender, EventArgs e)
        {
            int FRowid = gvAdviceCheck.FocusedRowHandle;
            if (gvAdviceCheck.FocusedRowHandle < 0)
                return;
            //预警
            if (gvAdviceCheck.Appearance.SelectedRow.BackColor != Color.Red)
            {
                gvAdviceCheck.Appearance.SelectedRow.BackColor = Color.Red;
                // "+" in WARNING is the flag that CustomDrawCell paints red and the first-audit
                // save stores with the detail row.
                gvAdviceCheck.GetFocusedDataRow()["WARNING"] = "+";
            }
            else
            {
                gvAdviceCheck.Appearance.SelectedRow.BackColor = Color.FromArgb(69, 126, 217); ;
                gvAdviceCheck.GetFocusedDataRow()["WARNING"] = "";
            }
        }

        private void gvAdviceCheck_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            //设置检查建议表的预警标志颜色
            if (gvAdviceCheck.RowCount > 0)
            {
                // This per-cell check is what keeps flagged rows red after focus moves away, since
                // the SelectedRow colour only affects the selected row.
                if (CommonAccess.GridClass.DeGetRowCellValue(gvAdviceCheck, e.RowHandle, "WARNING").Trim() == "+")
                {
                    e.Appearance.BackColor = Color.Red;
                }


            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components; they are disposed only on an
            // explicit Dispose call, before the base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }


}
