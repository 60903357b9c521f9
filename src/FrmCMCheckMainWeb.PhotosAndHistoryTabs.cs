/*
 * Handles the photo, history and diagnosis parts of the main checkup form. It deletes a diagnosis
 * type, shows the focused photo either from FTP or from bytes in the grid row, reorders advice
 * rows and cancels the main-check state through the web service. It also fills the history-result
 * and history-image tabs the first time each is opened. The photo handlers set the shared isFtp
 * flag, and the byte path of the focus handler also sets bitmapPhoto; pictureEdit1_DoubleClick
 * reads both to choose what the viewer window opens. Each history tab returns early once its grid
 * has a DataSource, so data fetched through WebBF is reused on later tab clicks instead of being
 * requested again.
 */
using CheckUpBE;
using CheckUpBF;
using CheckUpInterFace;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MyControl;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CheckUpManager5
{
    public partial class FrmCMCheckMainWeb : DevExpress.XtraEditors.XtraForm
    {
        #region 诊断处理

        /// <summary>
        /// Deletes the focused diagnosis type by its M_DIAGNOSE_ID and then rebinds gdZhenDuan with
        /// a full reload from zjbf rather than removing the row locally. A non-blank strError after
        /// Delete shows a failure message and leaves the grid unchanged.
        /// </summary>
        private void 删除诊断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gvZhenDuan.RowCount > 0)
            {
                Tools t = new Tools();
                bool wsCheckisConnected = t.IsConnected();
                // When Get_TiJCheckisConnected returns false, the flag is forced to true and the
                // result of IsConnected is ignored. Only when that parameter is true can a failed
                // IsConnected block the action with the network message.
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    wsCheckisConnected = true;
                }
                if (wsCheckisConnected)
                {
                    string strError = "";
                    new Zj_m_diagnoseBF().Delete(CommonAccess.StaticTool.ToInt(this.gvZhenDuan.GetFocusedDataRow()["M_DIAGNOSE_ID"]), ref strError);
                    if (strError.Trim() != "")
                    {
                        MessageBox.Show("删除失败！", "系统提示！");
                        return;
                    }
                    this.gdZhenDuan.DataSource = this.zjbf.GetAllzj_mc_diagnose_type();
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }

        #endregion

        /// <summary>
        /// 点击加载图像
        /// </summary>
        private void gvPhoto_Click(object sender, EventArgs e)
        {
            Tools t = new Tools();
            bool wsCheckisConnected = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                wsCheckisConnected = true;
            }
            if (wsCheckisConnected)
            {
                // The RowCount guard matters because an empty grid has no focused data row whose
                // columns could be read.
                if (this.gvPhoto.RowCount > 0)
                {
                    XmlControl xc = new XmlControl();
                    string useFtp = xc.GetNodeValue("Config/ftp/useftp").ToString();
                    // Only the config value "1" loads from FTP. Any other value reads the image
                    // bytes from the row's photo column; a row without them shows no picture.
                    if (useFtp == "1")
                    {
                        string url = this.gvPhoto.GetFocusedDataRow()["file_name"].ToString();
                        string ftpUserID = this.gvPhoto.GetFocusedDataRow()["FTPUSERID"].ToString();
                        string ftpPassword = this.gvPhoto.GetFocusedDataRow()["FTPPASSWORD"].ToString();
                        ShowPhotoFromFtp(url, ftpUserID, ftpPassword);
                        // isFtp records which path supplied the picture; pictureEdit1_DoubleClick
                        // reads it to choose between ftpStream and bitmapPhoto.
                        isFtp = true;
                    }
                    else
                    {
                        pictureEdit1.Image = ArrayToPhoto(this.gvPhoto.GetFocusedDataRow()["photo"] as byte[]);
                        isFtp = false;
                    }
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        #region 图像处理

        /// <summary>
        /// 数组转换为图像
        /// </summary>
        /// <param name="PhotoByte">图像的数据数组</param>
        /// <returns>体检图像</returns>
        public Bitmap ArrayToPhoto(Byte[] PhotoByte)
        {
            // The stream is never disposed. GDI+ keeps reading from the stream for as long as the
            // Bitmap lives, so closing it here would break later drawing of the image. No bytes
            // (a photo the file service gave none for) give no picture.
            if (PhotoByte == null)
            {
                return null;
            }
            MemoryStream memStream = new MemoryStream();
            memStream.Write(PhotoByte, 0, PhotoByte.Length);
            // The stream is rewound to 0 after writing because the Bitmap constructor reads from
            // the current position; left at the end, it would find no image data and throw.
            memStream.Position = 0;
            Bitmap bitmap = new System.Drawing.Bitmap(memStream);
            return bitmap;
        }

        #endregion

        /// <summary>
        /// Runs the same FTP-or-bytes choice as gvPhoto_Click whenever focus moves between photo
        /// rows, but without the network check. In the byte path it also stores the bitmap in
        /// bitmapPhoto, which a later double-click passes to the viewer.
        /// </summary>
        private void gvPhoto_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.gvPhoto.RowCount > 0)
            {
                XmlControl xc = new XmlControl();
                string useFtp = xc.GetNodeValue("Config/ftp/useftp").ToString();

                if (useFtp == "1")
                {
                    string url = this.gvPhoto.GetFocusedDataRow()["file_name"].ToString();
                    string ftpUserID = this.gvPhoto.GetFocusedDataRow()["FTPUSERID"].ToString();
                    string ftpPassword = this.gvPhoto.GetFocusedDataRow()["FTPPASSWORD"].ToString();
                    ShowPhotoFromFtp(url, ftpUserID, ftpPassword);
                    isFtp = true;
                }
                else
                {
                    bitmapPhoto = ArrayToPhoto(this.gvPhoto.GetFocusedDataRow()["photo"] as byte[]);
                    pictureEdit1.Image = bitmapPhoto;
                    isFtp = false;
                }
            }
        }

        /// <summary>
        /// A right-click on gridControl1 switches xtraTabControl1 to its first page, and any
        /// exception from setting the index is swallowed so the click never raises an error.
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

        #region 保存客户体检信息
        /// <summary>
        /// Saves the record as a first review. The shared web_check_main_state field is set to 初审
        /// before SetWeb_CheckData is called. A record already in 主检完 is refused, and its state is
        /// left as it was.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if (web_check_main_state.Trim() == "主检完")
            {
                MessageBox.Show("该用户已主检完，不能进行初审保存！", "系统提示！");
            }
            else
            {
                web_check_main_state = "初审";
                SetWeb_CheckData();
            }
        }

        #endregion

        /// <summary>
        /// Opens the current photo in a separate FrmCheckMainPhoto window. It passes ftpStream when
        /// the last shown photo came from FTP and bitmapPhoto otherwise, as recorded by isFtp.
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
        /// 逻辑处理
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            // Moves the focused advice row to the top by building a new table: the focused row is
            // copied first, then every other row in its existing order, and the grid is rebound to
            // that copy. With focus on row handle 0, which is already first, the view is only
            // refreshed.
            if (this.gvAdviceCheck.RowCount > 0)
            {
                int originalSeletIndex = gvAdviceCheck.FocusedRowHandle;
                if (originalSeletIndex == 0 || originalSeletIndex > gvAdviceCheck.RowCount)
                {
                    gvAdviceCheck.RefreshData();
                }
                else
                {
                    try
                    {
                        ArrayList arrCurrent = new ArrayList();
                        ArrayList arrBefore = new ArrayList();
                        //在datatable的第一行增加新行并显示，相关行后移
                        DataTable dtCurrent = (DataTable)this.gdAdviceCheck.DataSource;
                        // AcceptChanges commits pending edits and removes rows marked Deleted. The
                        // copy loops below therefore never read a deleted row, whose current
                        // values would throw.
                        dtCurrent.AcceptChanges();
                        DataRow drCurrent = gvAdviceCheck.GetFocusedDataRow();
                        // Clone copies only the column schema and no rows, giving an empty table
                        // with the same columns to fill in the new order.
                        DataTable dt = dtCurrent.Clone();
                        DataRow newRow = dt.NewRow();
                        for (int i = 0; i < dtCurrent.Columns.Count; i++)
                        {
                            // Values that are blank after trimming are not copied, so those cells
                            // keep DBNull or the column default. Any other value is assigned as
                            // trimmed text; a value the column type cannot accept throws and ends
                            // in the catch message below.
                            if (!drCurrent[i].ToString().Trim().Equals(""))
                            {
                                newRow[i] = drCurrent[i].ToString().Trim();
                            }
                        }
                        //把当前行移到最上面显示
                        dt.Rows.Add(newRow);
                        //把系的大的datatable其他行依次添加到表后
                        for (int j = 0; j < dtCurrent.Rows.Count; j++)
                        {
                            // The focused row is skipped by reference, so the grid may be sorted
                            // or filtered. Example: with five rows and focus on the third, the new
                            // order is 2, 0, 1, 3, 4.
                            if (dtCurrent.Rows[j] != drCurrent)
                            {
                                DataRow dr = dt.NewRow();
                                for (int k = 0; k < dtCurrent.Columns.Count; k++)
                                {
                                    if (!dtCurrent.Rows[j][k].ToString().Trim().Equals(""))
                                    {
                                        dr[k] = dtCurrent.Rows[j][k].ToString().Trim();
                                    }
                                }
                                dt.Rows.Add(dr);
                            }
                        }
                        // The new table replaces the old one as the grid's data source, and
                        // MoveFirst then focuses the moved row at the top.
                        this.gdAdviceCheck.DataSource = dt;
                        this.gvAdviceCheck.MoveFirst();
                    }
                    catch
                    {
                        MessageBox.Show("没有移动成功，请移动光标后再次尝试！");
                    }
                }
            }
        }

        /// <summary>
        /// Cancels the main-check state through the web service. Rights are read from button
        /// visibility: with both simpleButton5 and btnSave hidden the user may not cancel at all,
        /// and a record in 主检完 also needs btnSave visible. Records still in 未主检 are refused.
        /// </summary>
        private void 取消主检状态ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.simpleButton5.Visible == false && this.btnSave.Visible == false)
            {
                MessageBox.Show("您没有权限取消主检！", "系统提示！");
            }
            else
            {
                if (web_check_main_state == "未主检")
                {
                    MessageBox.Show("该用户还没有主检！", "系统提示！");
                }
                else
                {
                    if (web_check_main_state == "主检完")
                    {
                        if (this.btnSave.Visible == false)
                        {
                            MessageBox.Show("该用户已主检完，您没有权限取消主检！", "系统提示！");
                            return;
                        }
                    }
                    // The request carries state 取消主检 with empty bewrite and diagnose lists, so
                    // only the state and the operator are sent.
                    CheckUpBE.Check_Main_SaveBE tmpChk = new CheckUpBE.Check_Main_SaveBE()
                    {
                        fid = web_fid,
                        check_main_state = "取消主检",
                        operator_code = jb_worker_lstBE.Worker_name,
                        operator_name = jb_worker_lstBE.Real_name,
                        list_Bewrite = new List<Bewrite>(),
                        list_Diagnose = new List<Diagnose>()
                    };
                    var ret = new WebBF().ChangeCheckMainState(tmpChk, strWebApiIp, strName, strPwd);
                    // Only a result of "true" updates the local state and the group caption. Any
                    // other result shows retDesc, and nothing local changes.
                    if (ret.result.Trim() == "true")
                    {
                        web_check_main_state = "取消主检";
                        groupControl1.Text = "各科室异常结果--体检状态： 取消主检";
                        MessageBox.Show("操作成功！");
                    }
                    else
                    {
                        MessageBox.Show(ret.retDesc, "错误");
                        return;
                    }
                }
            }
        }

        #region 历史检查检索
        private void gvAdviceCheck_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = (GridView)sender;
            // Numbers data rows from 1 in the row indicator, so row handle 0 shows 1 and handle 9
            // shows 10. Negative handles, such as those of group rows, are left unnumbered.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                int num = e.RowHandle + 1;
                int count = num.ToString().Length;
                e.Info.DisplayText = num.ToString();
            }
        }

        /// <summary>
        /// When a department row gets focus, that department's items with is_checked=1 are filtered
        /// out of web_xmDT and shown in gdCheckOtherKS, grouped by department, and the view
        /// switches to the second tab page. Nothing happens before IsLoadedKsState is set or when
        /// focus is not on a data row.
        /// </summary>
        private void gridView5_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (this.gridView5.DataRowCount > 0 && IsLoadedKsState)
            {
                if (this.gridView5.FocusedRowHandle < 0)
                {
                    return;
                }
                if (web_xmDT != null)
                {
                    string strks_code = CommonAccess.GridClass.DeGetRowCellValue(gridView5, -1, "ks_code").Trim();
                    // Single quotes in the code are doubled so the value stays one literal inside
                    // the DataTable.Select filter; a code a'b becomes 'a''b'.
                    DataRow[] drs = web_xmDT.Select(string.Format("ks_code='{0}' and is_checked=1", strks_code.Replace("'", "''")));
                    if (drs.Length > 0)
                    {
                        gdCheckOtherKS.DataSource = null;
                        DataTable dtks = drs.CopyToDataTable();
                        gdCheckOtherKS.DataSource = dtks;

                        // Columns are hidden and captioned again after every binding because each
                        // focus change binds a freshly copied table.
                        CommonAccess.GridClass.SetCellVisible(gridView11, "ks_type_name", false);
                        CommonAccess.GridClass.SetCellVisible(gridView11, "ks_code", false);
                        CommonAccess.GridClass.SetCellVisible(gridView11, "ks_place", false);
                        CommonAccess.GridClass.SetCellVisible(gridView11, "xm_code", false);
                        CommonAccess.GridClass.SetCellVisible(gridView11, "xm_place", false);
                        CommonAccess.GridClass.SetCellVisible(gridView11, "xm_describe", false);

                        CommonAccess.GridClass.SetCellVisible(gridView11, "xm_ckfw_down", false);
                        CommonAccess.GridClass.SetCellVisible(gridView11, "xm_ckfw_up", false);

                        CommonAccess.GridClass.SetCellVisible(gridView11, "xm_unit", false);
                        CommonAccess.GridClass.SetCellVisible(gridView11, "memo", false);
                        CommonAccess.GridClass.SetCellVisible(gridView11, "is_checked", false);
                        CommonAccess.GridClass.SetCellVisible(gridView11, "is_giveup", false);
                        CommonAccess.GridClass.SetCellVisible(gridView11, "modify_by_code", false);

                        CommonAccess.GridClass.DeSetHeaderCaption(gridView11, "ks_name", "科室名称");
                        CommonAccess.GridClass.DeSetHeaderCaption(gridView11, "xm_name", "项目名称");
                        CommonAccess.GridClass.DeSetHeaderCaption(gridView11, "xm_sfyc", "是否异常");
                        CommonAccess.GridClass.DeSetHeaderCaption(gridView11, "xm_result", "检查结果");
                        CommonAccess.GridClass.DeSetHeaderCaption(gridView11, "xm_state", "结果状态");
                        CommonAccess.GridClass.DeSetHeaderCaption(gridView11, "xm_ckfw", "参考范围");
                        CommonAccess.GridClass.DeSetHeaderCaption(gridView11, "modify_by_name", "检查人");
                        CommonAccess.GridClass.DeSetHeaderCaption(gridView11, "xm_check_date", "时间");
                        this.gridView11.Columns["xm_check_date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        this.gridView11.Columns["xm_check_date"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";

                        // Grouping by ks_name and then expanding all groups keeps every item
                        // visible under its department heading.
                        this.gridView11.Columns["ks_name"].Group();
                        this.gridView11.BestFitColumns();
                        this.gridView11.ExpandAllGroups();
                    }
                    else
                    {
                        // With no checked items for the department, the grid is cleared, and the
                        // tab switch below still happens.
                        gdCheckOtherKS.DataSource = null;
                    }
                    xtraTabControl1.SelectedTabPageIndex = 1;
                }
            }
        }
        #endregion

        /// <summary>
        /// A right-click while departments are listed loads all item results for regid from
        /// Tj_ClientCheckBF into the same grid, replacing the per-department view. Here the columns
        /// are looked up by the Chinese names 时间 and 科室名称, so the returned table must carry columns
        /// with those names.
        /// </summary>
        private void gridView5_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (gridView5.RowCount > 0)
                {
                    //加载其他科室的检查结果
                    CheckUpBF.Tj_ClientCheckBF cbf = new Tj_ClientCheckBF();
                    gdCheckOtherKS.DataSource = cbf.GetKHCheckAllItemDate(regid);
                    this.gridView11.Columns["时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    this.gridView11.Columns["时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                    this.gridView11.Columns["科室名称"].Group();
                    gridView11.BestFitColumns();
                }
            }
        }

        private void txtPym_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// 操作日志
        /// </summary>
        private void InsertLog(string shzt)
        {
            // Writes an operation log entry for a save made on behalf of another worker.
            // jb_wks_lst2 supplies the acting worker, and this.wkName supplies the worker the save
            // was made for. Without jb_wks_lst2, nothing is logged.
            if (jb_wks_lst2 == null) return;
            int wkid = jb_wks_lst2.Worker_id;
            string wkname = jb_wks_lst2.Real_name;
            string wkcode = jb_wks_lst2.Worker_name;
            DataTable dtAdvice = (DataTable)this.gdAdviceCheck.DataSource;
            string dtCheck = "";
            string dtJudge = "";
            string ItemName = "";
            string result = "";
            string advice = "";
            foreach (DataRow dr in dtAdvice.Rows)
            {
                // Rows marked Deleted are skipped because reading their current values would
                // throw.
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Only advice rows with both a department id and a result are listed, each as
                    // [item  result  advice], one after another.
                    if (dr["KSNAMEID"].ToString() != "" && dr["CHECK_RESULT"].ToString() != "")
                    {
                        ItemName = dr["ITEM_NAMES"].ToString();
                        result = dr["CHECK_RESULT"].ToString();
                        advice = dr["ADVICE"].ToString();
                        dtCheck = dtCheck + "[" + ItemName + "  " + result + "  " + advice + "] ";
                    }
                }
            }
            //医生诊断信息
            DataTable dtZD = (DataTable)this.gdCheckdiagnose.DataSource;
            string yszd = "";
            if (dtZD.Rows.Count > 0)
            {
                foreach (DataRow dr in dtZD.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        if (dr["DIAGNOSE_RESULT"].ToString().Trim() != "")
                        {
                            // Each non-blank diagnosis is appended as {diagnosis }, so two
                            // diagnoses d1 and d2 give {d1 }{d2 }.
                            yszd = yszd + "{" + dr["DIAGNOSE_RESULT"].ToString() + " }";
                        }
                    }
                }
            }

            // Example: with wkcode c, wkname n, wkName w, bar b and shzt s, the text begins
            // c/n替w保存客户bs信息: 内容 and is followed by the advice list and then the diagnosis list.
            string content = wkcode + "/" + wkname + "替" + this.wkName + "保存客户" + bar + shzt + "信息: " + "内容" + dtCheck + "; 诊断 " + yszd;
            // 调用插入日志
            CheckUpBF.Jb_logBF jb_lg = new CheckUpBF.Jb_logBF();
            CheckUpBE.Jb_logBE jb_logbe = new CheckUpBE.Jb_logBE();
            jb_logbe.Operate_type_id = 1;//修改
            jb_logbe.Log_type_id = 9;     // 工作站日志
            jb_logbe.Worker_id = wkid;
            jb_logbe.Wks_id = 3;//复检站
            jb_logbe.Worker_name = this.wkName;
            jb_logbe.Content_after_operate = content;
            string strErrorInfo = "";
            jb_lg.Insert(jb_logbe, ref strErrorInfo, wkid);
        }

        private void gvAdviceCheck_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void gvAdviceCheck_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // zjjyreghtketrowindxid is reset to -1 on each right mouse-up and set to the
                // focused row handle only when some rows are selected, so -1 means there was no
                // selection at the time of the click.
                zjjyreghtketrowindxid = -1;
                int[] selectedRows = gvAdviceCheck.GetSelectedRows();
                if (selectedRows.Length > 0)
                {
                    zjjyreghtketrowindxid = gvAdviceCheck.FocusedRowHandle;
                }
            }
        }

        #region
        /// <summary>
        /// Paints rows whose 是否异常 value is 异常 with a red background. Any exception from the lookup
        /// is swallowed, and that row keeps its normal colours.
        /// </summary>
        private void gridView11_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (this.gridView11.DataRowCount != 0)
            {
                try
                {
                    if (CommonAccess.GridClass.DeGetRowCellValue(gridView11, e.RowHandle, "是否异常").Trim() == "异常")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                catch { }
            }
        }
        #endregion

        /// <summary>
        /// 历史体检结果表头结构初始化
        /// </summary>
        /// <returns></returns>
        private DataTable Init_HistoryCheckDataStruct()
        {
            // The column names are the Chinese headers the history grid shows.
            // xtraTabControl1_Click writes to these columns by the same names, so renaming one
            // here means changing the writes there as well.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("科室", typeof(string));
            dataTable.Columns.Add("项目名称", typeof(string));
            dataTable.Columns.Add("检查时间", typeof(string));
            dataTable.Columns.Add("是否异常", typeof(string));
            dataTable.Columns.Add("检查结果", typeof(string));
            dataTable.Columns.Add("结果状态", typeof(string));
            dataTable.Columns.Add("参考范围", typeof(string));
            dataTable.Columns.Add("检查人", typeof(string));
            return dataTable;
        }

        /// <summary>
        /// 历史体检图像表头结构初始化
        /// </summary>
        /// <returns></returns>
        private DataTable Init_HistoryPictureStruct()
        {
            // Picture holds the raw image bytes for the tile view's image element, TITLE holds the
            // tile caption, and PACS_HIT holds the value that tiles are grouped by.
            var dataTable = new DataTable();
            dataTable.Columns.Add("TITLE", typeof(string));
            dataTable.Columns.Add("Picture", typeof(byte[]));
            dataTable.Columns.Add("PACS_HIT", typeof(string));
            return dataTable;
        }

        #region tabPage切换加载图像等
        /// <summary>
        /// tabPage切换加载图像等
        /// </summary>
        /// <param name="sender">tabPage</param>
        /// <param name="e">参数</param>
        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            // Pages are told apart by their Text, so a page whose caption differs from these
            // strings loads nothing here. The photo page calls Loaded_Photo only while gdPhoto has
            // no data source.
            if (this.xtraTabControl1.SelectedTabPage.Text == "图像浏览")
            {
                if (this.gdPhoto.DataSource == null)
                {
                    Loaded_Photo();
                }
            }

            //体检历史结果
            if (this.xtraTabControl1.SelectedTabPage.Text == "历史体检结果")
            {
                //无任何信息
                if (this.txtBarcodeInfo.Text.Trim() == string.Empty)
                    return;
                //已有信息
                if (this.dgCheckLst.DataSource != null)
                    return;

                // The history comes back as a list of visits, each with its own item list, and
                // every item becomes one row. Two visits of 10 items each therefore give 20 rows.
                var histroyCheckResult = new CheckUpBF.WebBF().GetCheckHistory(web_fid, web_customer_fid, strWebApiIp, strName, strPwd);
                if (histroyCheckResult.operationResult.result.Trim() == "false")
                {
                    MessageBox.Show(histroyCheckResult.operationResult.retDesc, "错误");
                    return;
                }
                var aryReturn = histroyCheckResult.data.list;

                var dataTable = Init_HistoryCheckDataStruct();
                foreach (var item in aryReturn)
                {
                    var lstXm = item.List_Tj_Data;
                    var _dt = new CommonAccess.JsonDataConvert().ListToTable<Xm>(lstXm, false);
                    DataRow dataRow = null;
                    for (var i = 0; i < _dt.Rows.Count; i++)
                    {
                        dataRow = dataTable.NewRow();
                        dataRow["科室"] = _dt.Rows[i]["ks_name"].ToString().Trim();
                        dataRow["项目名称"] = _dt.Rows[i]["xm_name"].ToString().Trim();
                        var date = _dt.Rows[i]["xm_check_date"].ToString().Trim();
                        // Blank dates stay blank. Other dates are parsed and cut to the day, so
                        // any time part is dropped from the display.
                        dataRow["检查时间"] = (date == string.Empty) ? date : CommonAccess.StaticTool.ToDataTime(date).ToString("yyyy-MM-dd");
                        dataRow["是否异常"] = _dt.Rows[i]["xm_sfyc"].ToString().Trim();
                        dataRow["检查结果"] = _dt.Rows[i]["xm_result"].ToString().Trim();
                        dataRow["结果状态"] = _dt.Rows[i]["xm_state"].ToString().Trim();
                        dataRow["参考范围"] = _dt.Rows[i]["xm_ckfw"].ToString().Trim();
                        dataRow["检查人"] = _dt.Rows[i]["modify_by_name"].ToString().Trim();
                        dataTable.Rows.Add(dataRow);
                    }
                }

                this.dgCheckLst.DataSource = null;
                this.dgCheckLst.DataSource = dataTable;
                Init_MulitTableHeaderForCheckResult(dataTable);
                oleRegTjjg = 1;

                // Grouping and fitting run only when the view has built columns; with none, the
                // lookup of 科室 is skipped.
                if (this.gridView12.Columns.Count != 0)
                {
                    this.gridView12.Columns["科室"].Group();
                    this.gridView12.BestFitColumns();
                }
            }

            //体检历史图像
            if (this.xtraTabControl1.SelectedTabPage.Text == "历史体检图像")
            {
                //无任何信息?
                if (this.txtBarcodeInfo.Text.Trim() == string.Empty)
                    return;
                //已有信息
                if (this.grdHistoryPhoto.DataSource != null)
                    return;

                byte[] bytePhoto;
                //数据加载
                var histroyPicResult = new CheckUpBF.WebBF().GetCheckPhysicalImagesHistory(web_fid, web_customer_fid, strWebApiIp, strName, strPwd);
                if (histroyPicResult.operationResult.result.Trim() == "false")
                {
                    MessageBox.Show(histroyPicResult.operationResult.retDesc, "错误");
                    return;
                }
                var aryReturn = histroyPicResult.data.list;

                DataTable dataTable = Init_HistoryPictureStruct();

                foreach (var item in aryReturn)
                {
                    var lstXm = item.List_Physical_Image;
                    var _dt = new CommonAccess.JsonDataConvert().ListToTable<Physical_Image>(lstXm, false);
                    DataRow dataRow = null;
                    for (var i = 0; i < _dt.Rows.Count; i++)
                    {
                        dataRow = dataTable.NewRow();
                        dataRow["TITLE"] = _dt.Rows[i]["operator_name"].ToString().Trim() + "    " + _dt.Rows[i]["check_date"].ToString().Trim();
                        dataRow["PACS_HIT"] = _dt.Rows[i]["hit"].ToString().Trim();
                        var fileGuid = _dt.Rows[i]["imgagepath"].ToString().Trim();
                        var readPictureBE = new FileServiceReturnBE { FileGuid = fileGuid };
                        var result = new WebBF().GetWeb_PhotoData(readPictureBE, strWebApiIp, strName, strPwd);
                        var softRet = result.operationResult.result.Trim();
                        if (softRet == "true")
                        {
                            // When the service answers true but sends no file, the row is still
                            // added with Picture left as DBNull, giving a tile that has a caption
                            // but no image.
                            if (result.data.list.Count != 0)
                            {
                                bytePhoto = result.data.list[0].FileBytes;
                                dataRow["Picture"] = bytePhoto;
                            }
                        }
                        else
                        {
                            // A failed file request shows its message, and break leaves only the
                            // current visit's loop. The current row is not added, but later visits
                            // are still processed.
                            MessageBox.Show(result.operationResult.retDesc, "历史图像获取失败");
                            break;
                        }

                        dataTable.Rows.Add(dataRow);

                    }

                }
                // The table is bound even when some images failed. Because the source is then
                // non-null, this tab will not request the history again.
                this.grdHistoryPhoto.DataSource = dataTable;

                SetupView();
                // Tiles are grouped by PACS_HIT and laid out vertically once SetupView has built
                // the template.
                this.tileView_HistroyPhoto.ColumnSet.GroupColumn = this.tileView_HistroyPhoto.Columns["PACS_HIT"];
                this.tileView_HistroyPhoto.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            }
        }

        //图像预览模式
        void SetupView()
        {
            // Rebuilds the tile template as a caption element above an image element. Tiles are
            // 300 by 320 pixels, with two rows of tiles spaced 20 pixels apart. EndUpdate sits in
            // finally so it runs even if a step throws, and the view is never left locked in
            // update mode.
            try
            {
                tileView_HistroyPhoto.TileTemplate.Clear();
                tileView_HistroyPhoto.BeginUpdate();

                tileView_HistroyPhoto.OptionsTiles.RowCount = 2;
                tileView_HistroyPhoto.OptionsTiles.Padding = new Padding(0);
                tileView_HistroyPhoto.OptionsTiles.ItemPadding = new Padding(0);
                tileView_HistroyPhoto.OptionsTiles.IndentBetweenItems = 20;
                tileView_HistroyPhoto.OptionsTiles.ItemSize = new Size(300, 320);

                tileView_HistroyPhoto.Appearance.ItemNormal.BorderColor = Color.White;
                tileView_HistroyPhoto.Appearance.ItemNormal.BackColor = Color.Transparent;
                DevExpress.XtraGrid.Views.Tile.TileViewItemElement elementText = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
                DevExpress.XtraGrid.Views.Tile.TileViewItemElement elementImage = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();

                tileView_HistroyPhoto.TileTemplate.Add(elementText);
                tileView_HistroyPhoto.TileTemplate.Add(elementImage);

                elementText.Column = tileView_HistroyPhoto.Columns["TITLE"];
                elementText.StretchHorizontal = true;
                elementText.TextLocation = new System.Drawing.Point(10, 0);
                elementText.Height = 20;
                elementText.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI Semilight", 10.75F);

                elementImage.Column = tileView_HistroyPhoto.Columns["Picture"];
                elementImage.ImageSize = new System.Drawing.Size(300, 300);
                elementImage.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
                elementImage.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomOutside;
                // The image starts at y 20, right under the 20-pixel caption, so 20 + 300 exactly
                // fills the 320-pixel tile height.
                elementImage.ImageLocation = new System.Drawing.Point(0, 20);
            }
            finally
            {
                tileView_HistroyPhoto.EndUpdate();
            }
        }
        #endregion
    }
}
