/*
 * Handles secondary actions of the main-check form: cancelling a client's main-check state from a
 * context menu, loading the lower tab pages on demand when a tab is clicked, writing an audit log
 * entry after results are saved, and previewing the generated report with FastReport. Every
 * handler reads the form-level regid, cid, bar and wkid fields, so these must point at the current
 * client before any handler runs. Historical results are shown twice: as a grouped flat list, and
 * through Init_MulitTableHeaderForCheckResult as a pivot with one column per check date and a
 * sparkline of numeric results. Reloading of some tabs is skipped through the oleRegZdyx,
 * oleRegTjjg and oleRegTjxj flags; this code sets only the last two, to 1, once their data is
 * fetched.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using FastReport;

using PageEditor;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using Common;
using System.Linq;
using DevExpress.XtraEditors.Filtering;

#endregion

namespace CheckUpManager5
{
    public partial class FrmCMCheckMain_ZYB : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// 右键菜单取消主检状态
        /// </summary>
        private void 取消主检状态ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the current main-check state before the permission checks. The value is
            // compared with literal state strings below, so Trim keeps padded database values from
            // failing those comparisons.
            string ZJState = new Tj_ClientCheckBF().GetZJState(this.regid).Trim();
            // Button visibility serves as the permission test here. If neither simpleButton5 nor
            // btnSave is shown, the user may not redo a main check at all.
            if (this.simpleButton5.Visible == false && this.btnSave.Visible == false)
            {
                MessageBox.Show("您没有权限重做主检！", "系统提示！");
                return;
            }
            // A client whose state is still 未主检 has no main-check state to cancel.
            if (ZJState == "未主检")
            {
                MessageBox.Show("该用户还没有主检！", "系统提示！");
                return;
            }
            // A finished main check (主检完) also needs the right signalled by a visible
            // simpleButton1. Any other state only needs the test above.
            if (ZJState == "主检完" && this.simpleButton1.Visible == false)
            {
                MessageBox.Show("该用户已主检完，您没有权限重做主检！", "系统提示！");
                return;
            }
            Zj_main_checkBF zj_main_checkBF = new Zj_main_checkBF();
            string execMessage = "";
            // Alter_zj_state reports failure through execMessage. An empty message after the call
            // means success; any text means the state was not changed.
            zj_main_checkBF.Alter_zj_state(this.regid, ref execMessage, wkid);
            if (!execMessage.Equals(""))
            {
                MessageBox.Show("取消主键状态没有成功，请稍后再试！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show("操作成功！");
                // Re-reads the state from the store instead of assuming a value, so the group
                // caption shows whatever state the backend actually set.
                Tj_ClientCheckBF tj_ClientCheckBF = new Tj_ClientCheckBF();
                string zj_state = tj_ClientCheckBF.GetZJState(this.regid);
                this.groupControl1.Text = "各科室异常结果--体检状态： " + zj_state;
            }
        }

        private void gvAdviceCheck_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows, which have handles of 0 or more, get a number. Group rows and the
            // header indicator keep their default text. Handle 0 displays "1".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                int rowIndex = e.RowHandle + 1;
                e.Info.DisplayText = rowIndex.ToString();
            }
        }


        #region 诊断结果
        /// <summary>
        /// Focusing a department row reloads gdCheckOtherKS with that department's item results for
        /// the current regid. The widths, memo editors, time format and grouping of gridView11 are
        /// then reapplied after each rebind.
        /// </summary>
        private void gridView5_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (this.gridView5.RowCount > 0)
            {
                Tj_ClientCheckBF tj_ClientCheckBF = new Tj_ClientCheckBF();
                // KSID is read as text and then parsed, so a blank or non-numeric KSID throws a
                // FormatException here.
                this.gdCheckOtherKS.DataSource = tj_ClientCheckBF.GetKHCheckResultByRegid_ksnameid(this.regid, Convert.ToInt32(this.gridView5.GetFocusedDataRow()["KSID"].ToString().Trim()));
                gridView11.OptionsView.RowAutoHeight = true;
                this.gridView11.Columns["项目名称"].Width = 150;
                this.gridView11.Columns["生成小结内容"].Width = 300;
                this.gridView11.Columns["检查结果"].Width = 300;
                this.gridView11.Columns["参考范围"].Width = 150;
                // Memo editors, combined with RowAutoHeight set above, let long summaries, results
                // and ranges wrap over several lines instead of being cut off.
                this.gridView11.Columns["生成小结内容"].ColumnEdit = this.MemoEditSummary;
                this.gridView11.Columns["检查结果"].ColumnEdit = this.MemoEdit1;
                this.gridView11.Columns["参考范围"].ColumnEdit = this.MemoEdit2;
                this.gridView11.Columns["时间"].Width = 150;
                this.gridView11.Columns["时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.gridView11.Columns["时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                // Groups by department and expands every group, so all items are visible without
                // further clicks.
                this.gridView11.Columns["科室名称"].Group();
                this.gridView11.ExpandAllGroups();
                // Switches to the second tab page, index 1, so the freshly loaded results are in
                // view.
                this.xtraTabControl1.SelectedTabPageIndex = 1;
                return;
            }
        }

        /// <summary>
        /// A right click on the department list loads the item results of every department for the
        /// regid at once, rather than the focused department only.
        /// </summary>
        private void gridView5_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (this.gridView5.RowCount > 0)
                {
                    Tj_ClientCheckBF tj_ClientCheckBF = new Tj_ClientCheckBF();

                    this.gdCheckOtherKS.DataSource = tj_ClientCheckBF.GetKHCheckAllItemDate(this.regid);
                    this.gridView11.Columns["时间"].Width = 150;
                    this.gridView11.Columns["时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    this.gridView11.Columns["时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                    this.gridView11.Columns["科室名称"].Group();

                    // Uses best-fit widths here, where the focused-row handler sets fixed widths.
                    this.gridView11.BestFitColumns();
                }
            }
        }
        private void txtPym_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #endregion
        #region 提交数据后记录日志信息
        /// <summary>
        /// 提交数据后记录日志信息
        /// </summary>
        private void InsertLog(string shzt)
        {
            // jb_wks_lst2 supplies the worker recorded as doing the save. Without it no log entry
            // is written, and the method returns silently.
            if (this.jb_wks_lst2 == null)
            {
                return;
            }

            int workerID = this.jb_wks_lst2.Worker_id;
            string realName = this.jb_wks_lst2.Real_name;
            string workerName = this.jb_wks_lst2.Worker_name;
            // The log is built from the rows currently bound to gdAdviceCheck, which include edits
            // that are not yet saved.
            System.Data.DataTable dataTable = (System.Data.DataTable)this.gdAdviceCheck.DataSource;
            string resultContent = "";
            string content1 = "";
            string itemName = "";
            string checkResult = "";
            string advice = "";
            System.Data.DataTable dataTable2;
            foreach (System.Data.DataRow dataRow in dataTable.Rows)
            {
                // Deleted rows are skipped because reading fields of a deleted DataRow throws.
                if (dataRow.RowState != System.Data.DataRowState.Deleted)
                {
                    // Only rows with both a department and a result contribute. Each adds "[item
                    // result  advice] ", so two rows give two bracketed groups in grid order.
                    if (!(dataRow["KSNAMEID"].ToString() == "") && !(dataRow["CHECK_RESULT"].ToString() == ""))
                    {
                        itemName = dataRow["ITEM_NAMES"].ToString();
                        checkResult = dataRow["CHECK_RESULT"].ToString();
                        advice = dataRow["ADVICE"].ToString();
                        resultContent = resultContent + "[" + itemName + "  " + checkResult + "  " + advice + "] ";
                    }
                }
            }
            // The diagnosis grid's table is read the same way. Each non-blank diagnosis is
            // appended as "{diagnosis }".
            dataTable2 = (System.Data.DataTable)this.gdCheckdiagnose.DataSource;

            string text = "";

            if (dataTable2.Rows.Count > 0)
            {
                foreach (System.Data.DataRow dataRow2 in dataTable2.Rows)
                {
                    if (dataRow2.RowState != System.Data.DataRowState.Deleted)
                    {
                        if (!(dataRow2["DIAGNOSE_RESULT"].ToString().Trim() == ""))
                        {
                            text = text + "{" + dataRow2["DIAGNOSE_RESULT"].ToString() + " }";
                        }
                    }
                }
            }



            // Produces text of the form realName/workerName替wkName保存客户, then the barcode, the shzt
            // argument, 信息: 内容 with the item groups, and finally 诊断 with the diagnosis groups.
            string contentafter = string.Concat(new string[]
			{
				realName,
				"/",
				workerName,
				"替",
				this.wkName,
				"保存客户",
				this.bar,
				shzt,
                "信息: 内容",
				resultContent,
				"; 诊断 ",
                text
                
			});
            Jb_logBF jb_logBF = new Jb_logBF();
            Jb_logBE jb_logBE = new Jb_logBE();
            // The operation type, log type and station ids are fixed numeric codes written
            // unchanged. Worker_id is the logged-in wkid, not the jb_wks_lst2 worker.
            jb_logBE.Operate_type_id = 1;
            jb_logBE.Log_type_id = 9;
            jb_logBE.Worker_id = wkid;
            jb_logBE.Wks_id = 3;
            jb_logBE.Worker_name = this.wkName;
            jb_logBE.Content_after_operate = contentafter;
            string message = "";
            // message is not read after the call, so the caller carries on whether or not the
            // insert succeeded.
            jb_logBF.Insert(jb_logBE, ref message, wkid);
        }
        #endregion
        #region 右键选中行
        private void gvAdviceCheck_MouseDown(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// On right-button release, stores the focused row handle in zjjyreghtketrowindxid for
        /// later context-menu actions, or -1 when no row is selected.
        /// </summary>
        private void gvAdviceCheck_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Resetting first means a handle left over from an earlier click is never reused
                // when nothing is selected now.
                zjjyreghtketrowindxid = -1;

                int[] selectedRows = this.gvAdviceCheck.GetSelectedRows();
                if (selectedRows.Length != 0)
                {

                    zjjyreghtketrowindxid = this.gvAdviceCheck.FocusedRowHandle;
                }
            }
        }
        #endregion

        #region GridView异常结果内容样式
        /// <summary>
        /// Rows whose 是否异常 cell reads 异常 are painted red. All other rows keep the default
        /// appearance.
        /// </summary>
        private void gridView11_RowStyle(object sender, RowStyleEventArgs e)
        {
            // An empty grid has no rows to style.
            if (gridView11.DataRowCount == 0)
            {
                return;
            }
            // Any exception from the cell lookup is swallowed, which leaves that row unstyled
            // instead of interrupting drawing.
            try
            {

                if (CommonAccess.GridClass.DeGetRowCellValue(this.gridView11, e.RowHandle, "是否异常").Trim() == "异常")
                {
                    e.Appearance.Options.UseBackColor = true;
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    return;
                }
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// 点击查询结果标签的时候
        /// </summary>
        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            // Dispatches on the caption text of the selected tab page. Renaming a page in the
            // designer therefore stops its data from loading.
            Tj_ClientCheckBF tj_ClientCheckBF = new Tj_ClientCheckBF();
            // This branch accepts regid 0, while the questionnaire and image branches require
            // regid above 0.
            if (xtraTabControl1.SelectedTabPage.Text == "重要阳性检查结果" && regid >= 0)
            {
                // Reloads only when the grid is empty or oleRegZdyx is 0. This method does not set
                // oleRegZdyx itself.
                if (gvZDYX.DataRowCount <= 0 || oleRegZdyx == 0)
                {
                    FrmWaiting.ShowTip("正在重要阳性检查结果操作，请稍侯...");
                    System.Data.DataSet dataSet = tj_ClientCheckBF.GetCheckZYYX(regid);
                    FrmWaiting.CloseTip();
                    // Only the MainDT table of the returned DataSet is bound.
                    gdZDYX.DataSource = dataSet.Tables["MainDT"];
                }
            }
            else if (xtraTabControl1.SelectedTabPage.Text == "问卷列表" && regid > 0)
            {
                // The questionnaire list is fetched on every click, with no cache flag. Its ID and
                // PAGEID columns are hidden and two headers are given captions.
                FrmWaiting.ShowTip("正在查询问卷信息，请稍后...");
                Manager _Manager = new Manager();
                System.Data.DataTable dt = _Manager.GetMains(cid, regid);
                grdQuestion.DataSource = dt;
                CommonAccess.GridClass.SetCellVisible(grvQuestion, "ID", false);
                CommonAccess.GridClass.SetCellVisible(grvQuestion, "PAGEID", false);
                CommonAccess.GridClass.DeSetHeaderCaption(grvQuestion, "NAME", "问卷名称");
                CommonAccess.GridClass.DeSetHeaderCaption(grvQuestion, "CREATETIME", "创建时间");
                FrmWaiting.CloseTip();
            }
            else if (xtraTabControl1.SelectedTabPage.Text == "历史体检结果" && regid >= 0)
            {

                // After the first load oleRegTjjg is 1, so later clicks with rows present keep the
                // earlier data, even if radioHistory has changed since.
                if (gridView12.DataRowCount <= 0 || oleRegTjjg == 0)
                {
                    FrmWaiting.ShowTip("正在查询历史体检结果操作，请稍侯...");
                    DataTable khChecks = null;
                    // Index 0 calls GetKhCheckDataByCid with cid, regid and 2. Any other index
                    // calls it with cid alone.
                    if (radioHistory.SelectedIndex == 0)
                    {
                        khChecks = new Tj_ClientCheckBF().GetKhCheckDataByCid(cid, regid, 2);
                    }
                    else
                    {
                        khChecks = new Tj_ClientCheckBF().GetKhCheckDataByCid(cid);
                    }
                    dgCheckLst.DataSource = khChecks;

                    // The same table also feeds the pivoted, per-date history grid.
                    Init_MulitTableHeaderForCheckResult(khChecks);

                    oleRegTjjg = 1;
                    //设置样式
                    if (gridView12.Columns.Count != 0)
                    {
                        //自动行高
                        this.gridView12.OptionsView.RowAutoHeight = true;
                        // Columns are addressed by caption text, so the returned table must
                        // contain each of these names.
                        this.gridView12.Columns["科室"].Width = 100;
                        this.gridView12.Columns["项目名称"].Width = 150;
                        this.gridView12.Columns["检查时间"].Width = 100;
                        this.gridView12.Columns["是否异常"].Width = 80;
                        this.gridView12.Columns["结果状态"].Width = 80;
                        this.gridView12.Columns["参考范围"].Width = 100;
                        this.gridView12.Columns["客户编号"].Width = 80;
                        this.gridView12.Columns["检查人"].Width = 80;
                        this.gridView12.Columns["生成小结内容"].Width = 300;
                        this.gridView12.Columns["检查结果"].Width = 300;

                        this.gridView12.Columns["生成小结内容"].ColumnEdit = this.MemoEditSummary_His;
                        this.gridView12.Columns["检查结果"].ColumnEdit = this.MemoEditCheckResult_His;
                        this.gridView12.Columns["科室"].Group();
                    }
                    FrmWaiting.CloseTip();
                }
            }
            else if (xtraTabControl1.SelectedTabPage.Text == "历史体检图像" && regid > 0)
            {
                FrmWaiting.ShowTip("正在查询历史体检图像，请稍侯...");
                // Unbinds the grid first; the rebuilt table is bound again once every row has its
                // image.
                grdHistoryPhoto.DataSource = null;
                Tj_ClientCheckBF tj_ClientCheck = new Tj_ClientCheckBF();
                System.Data.DataTable dt = tj_ClientCheck.GetClientHistoryPhoto(cid);
                // Adds a byte[] Picture column to hold the image bytes shown by the tile's image
                // element.
                dt.Columns.Add("Picture", typeof(byte[]));

                string imagetype = string.Empty;
                string sfiletype = string.Empty;
                byte[] imageinfo1 = null;
                byte[] byd = null;

                //更新pacsHit的时候图像表photo字段为空的处理
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    imagetype = dt.Rows[i]["IMAGESAVETYPE"].ToString().Trim();
                    sfiletype = dt.Rows[i]["IMAGETYPE"].ToString().Trim();
                    string pathPlusFile = dt.Rows[i]["file_name"].ToString().Trim();
                    string ftpuserid1 = dt.Rows[i]["FTPUSERID"].ToString().Trim();
                    string ftpPassWord1 = dt.Rows[i]["FTPPASSWORD"].ToString().Trim();
                    string photo = dt.Rows[i]["photo"].ToString().Trim();
                    // Reset for each row, so bytes from a previous row are never passed for a row
                    // without its own photo.
                    imageinfo1 = null;

                    // When photo converts to an empty string, null is passed and ImageHelper gets
                    // only the storage type, path and FTP credentials to work with.
                    if (photo != String.Empty)
                    {
                        imageinfo1 = (byte[])dt.Rows[i]["photo"];
                    }

                    string ErrorMSG = string.Empty;
                    byd = CheckUpBF.ImageHelper.GetImageByType(imagetype, pathPlusFile, sfiletype, ftpuserid1, ftpPassWord1, imageinfo1, ref ErrorMSG);
                    // On success the bytes go into Picture. On failure the error text overwrites
                    // TITLE, so the tile caption shows the reason and the image stays empty.
                    if (ErrorMSG == string.Empty)
                    {
                        dt.Rows[i]["Picture"] = byd;
                    }
                    else
                    {
                        dt.Rows[i]["TITLE"] = ErrorMSG;
                    }

                }

                grdHistoryPhoto.DataSource = dt;
                // Must run after binding, because SetupView looks up the TITLE and Picture columns
                // by name in the bound view.
                SetupView();

                // Tiles are grouped by PACS_HIT and laid out vertically.
                this.tileView_HistroyPhoto.ColumnSet.GroupColumn = this.tileView_HistroyPhoto.Columns["PACS_HIT"];
                this.tileView_HistroyPhoto.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
                FrmWaiting.CloseTip();
            } // end if
            else if (xtraTabControl1.SelectedTabPage.Text == "体检小结" && regid >= 0)  //添加体检小结
            {
                // Cached the same way as the history results, through oleRegTjxj.
                if (grvxj.DataRowCount <= 0 || this.oleRegTjxj == 0)
                {
                    FrmWaiting.ShowTip("正在查询历史体检小结操作，请稍侯...");
                    //最后小结分科显示
                    grdxj.DataSource = tj_ClientCheckBF.GetKhKSAllSummarys(this.cid);
                    this.oleRegTjxj = 1;
                    //设置样式
                    if (this.grvxj.Columns.Count != 0)
                    {
                        this.grvxj.Columns["科室名称"].Group();
                        this.grvxj.BestFitColumns();
                    }
                    FrmWaiting.CloseTip();
                }
            }
        }

        #region TileView展现设置
        /// <summary>
        /// Builds the tile template in 300x320 tiles, two rows high. Each tile has a 20-pixel title
        /// strip bound to TITLE above a 300x300 image bound to Picture.
        /// </summary>
        private void SetupView()
        {

            try
            {
                // remove sample tile elements
                this.tileView_HistroyPhoto.TileTemplate.Clear();
                // BeginUpdate is paired with EndUpdate in the finally block. The view redraws once
                // and is unlocked even if a setting throws.
                this.tileView_HistroyPhoto.BeginUpdate();
                this.tileView_HistroyPhoto.OptionsTiles.RowCount = 2;              //设置行数
                this.tileView_HistroyPhoto.OptionsTiles.Padding = new System.Windows.Forms.Padding(0); //设置行上下左右边距
                this.tileView_HistroyPhoto.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0); //每一个TILE的上下左右边距
                this.tileView_HistroyPhoto.OptionsTiles.IndentBetweenItems = 20;    //控件相对于行的缩进
                // The height of 320 is the 20-pixel label plus the 300-pixel image; the image is
                // placed at y=20 so it sits below the label.
                this.tileView_HistroyPhoto.OptionsTiles.ItemSize = new Size(300, 320); //控件的size
                this.tileView_HistroyPhoto.Appearance.ItemNormal.BorderColor = System.Drawing.Color.White; //不设置边框颜色的话，显示会有灰色的框框
                this.tileView_HistroyPhoto.Appearance.ItemNormal.BackColor = System.Drawing.Color.Transparent;//设置背景颜色，不设置为深蓝色背景。
                //Elements 
                DevExpress.XtraGrid.Views.Tile.TileViewItemElement labelElement = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
                DevExpress.XtraGrid.Views.Tile.TileViewItemElement imageElement = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
                this.tileView_HistroyPhoto.TileTemplate.Add(labelElement);
                this.tileView_HistroyPhoto.TileTemplate.Add(imageElement);

                //小标题设置
                labelElement.Column = this.tileView_HistroyPhoto.Columns["TITLE"];
                labelElement.StretchHorizontal = true;
                labelElement.TextLocation = new Point(10, 0);
                labelElement.Height = 20;
                labelElement.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI Semilight", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                //图片设置
                imageElement.Column = this.tileView_HistroyPhoto.Columns["Picture"];
                imageElement.ImageSize = new Size(300, 300);
                imageElement.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
                imageElement.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;//图片过大的情况下会缩小自适应给定的图片大小
                imageElement.ImageLocation = new Point(0, 20);  //设置间隔

            }
            finally
            {
                this.tileView_HistroyPhoto.EndUpdate();
            }
        }
        #endregion
        #region 历史体检结果视图初始化 ...
        /// <summary>
        /// Pivots the history rows into a block of six rows per item name: 是否异常, 检查结果, 结果状态, 参考范围,
        /// 检查人, and a blank spacer. Each distinct check day becomes one column named in yyyy-MM-dd
        /// form.
        /// </summary>
        private void Init_MulitTableHeaderForCheckResult(DataTable checkResultDT)
        {
            // Clears the old data and columns so date columns from a previous client do not
            // survive.
            this.grdHistoryTJ2.DataSource = null;
            if (this.grvHistoryTJ2.Columns.Count > 0)
                this.grvHistoryTJ2.Columns.Clear();
            //这里进行数据操作的相关处理哈

            if (checkResultDT != null)
            {
                if (grdHistoryTJ2.DataSource == null)
                {
                    // ToTable copies the rows in 检查时间 sort order, so within each item the dates
                    // are met in that order. Columns are added in the order first seen across
                    // groups.
                    checkResultDT.DefaultView.Sort = "检查时间";
                    checkResultDT = checkResultDT.DefaultView.ToTable();
                    checkResultDT.Columns.Add("CheckYear", typeof(string));
                    // CheckYMD becomes the pivot key that names the date columns.
                    checkResultDT.Columns.Add("CheckYMD", typeof(string));

                    for (int i = 0; i < checkResultDT.Rows.Count; i++)
                    {
                        // A blank check time leaves CheckYMD empty. Such rows are later gathered
                        // into a single column named " ".
                        if (checkResultDT.Rows[i]["检查时间"].ToString() != String.Empty)
                        {
                            checkResultDT.Rows[i]["CheckYear"] = CommonAccess.StaticTool.ToDataTime(checkResultDT.Rows[i]["检查时间"]).Year.ToString();
                            checkResultDT.Rows[i]["CheckYMD"] = CommonAccess.StaticTool.ToDataTime(checkResultDT.Rows[i]["检查时间"]).ToString("yyyy-MM-dd");
                        }
                    }


                    // Groups by item name and takes the department from each group's first row.
                    // Each group is copied to its own table so Select can search it by date.
                    var group = from t in checkResultDT.AsEnumerable()
                                group t by t.Field<string>("项目名称") into g
                                select new { ItemName = g.Key, KSName = g.First().Field<string>("科室"), DataTable = g.CopyToDataTable() };

                    DataTable resultTable = new DataTable();
                    resultTable.Columns.Add("科室", typeof(string));
                    resultTable.Columns.Add("项目名称", typeof(string));
                    resultTable.Columns.Add("详情", typeof(string));
                    resultTable.Columns.Add("图例", typeof(object));
                    DataRow dr = null;
                    foreach (var item in group)
                    {
                        List<double> checkresultlist = new List<double>();

                        DataTable detailtable1 = item.DataTable;
                        for (int i = 0; i < detailtable1.Rows.Count; i++)
                        {
                            string checkymd = detailtable1.Rows[i]["CheckYMD"].ToString();
                            if (checkymd == string.Empty)
                            {
                                checkymd = " ";
                                detailtable1.Rows[i]["CheckYMD"] = " ";
                            }
                            if (!(resultTable.Columns.Contains(checkymd)))
                            {

                                resultTable.Columns.Add(checkymd, typeof(string));
                            }
                        }
                        // The column count is taken after this item's dates are added, so earlier
                        // items get no cells in columns that only later items add.
                        int resultTableColCount = resultTable.Columns.Count;
                        for (int j = 0; j < 6; j++)
                        {
                            dr = resultTable.NewRow();
                            dr["科室"] = item.KSName;
                            dr["项目名称"] = item.ItemName;
                            switch (j)
                            {
                                case 0:
                                    dr["详情"] = "是否异常";
                                    // Loops start at index 3, the 图例 column, which never matches a
                                    // CheckYMD value, so in effect only the date columns from
                                    // index 4 are filled.
                                    for (int i = 3; i < resultTableColCount; i++)
                                    {
                                        string columnName = resultTable.Columns[i].ColumnName;

                                        // The column name is placed inside the filter string. When
                                        // several rows share a day, only the first is used.
                                        DataRow[] rows = detailtable1.Select("CheckYMD='" + columnName + "'");
                                        if (rows.Length > 0)
                                            dr[columnName] = rows[0]["是否异常"].ToString();
                                    }
                                    break;
                                case 1:
                                    dr["详情"] = "检查结果";
                                    for (int i = 3; i < resultTableColCount; i++)
                                    {
                                        string columnName = resultTable.Columns[i].ColumnName;

                                        DataRow[] rows = detailtable1.Select("CheckYMD='" + columnName + "'");
                                        if (rows.Length > 0)
                                        {
                                            dr[columnName] = rows[0]["检查结果"].ToString();
                                            if (rows[0]["检查结果"].ToString().Trim() != string.Empty)
                                            {
                                                try
                                                {
                                                    // Values whose conversion throws are skipped, so the
                                                    // list holds only the numeric results, in date
                                                    // order.
                                                    checkresultlist.Add(CommonAccess.StaticTool.ToDouble(rows[0]["检查结果"]));
                                                }
                                                catch
                                                { }
                                                // The list is stored only in the 检查结果 row's 图例 cell,
                                                // giving the sparkline the item's numeric history.
                                                dr["图例"] = checkresultlist;
                                            }
                                        }
                                    }
                                    break;
                                case 2:
                                    dr["详情"] = "结果状态";
                                    for (int i = 3; i < resultTableColCount; i++)
                                    {
                                        string columnName = resultTable.Columns[i].ColumnName;

                                        DataRow[] rows = detailtable1.Select("CheckYMD='" + columnName + "'");
                                        if (rows.Length > 0)
                                            dr[columnName] = rows[0]["结果状态"].ToString();
                                    }
                                    break;
                                case 3:
                                    dr["详情"] = "参考范围";
                                    for (int i = 3; i < resultTableColCount; i++)
                                    {
                                        string columnName = resultTable.Columns[i].ColumnName;

                                        DataRow[] rows = detailtable1.Select("CheckYMD='" + columnName + "'");
                                        if (rows.Length > 0)
                                            dr[columnName] = rows[0]["参考范围"].ToString();
                                    }
                                    break;
                                case 4:
                                    dr["详情"] = "检查人";
                                    for (int i = 3; i < resultTableColCount; i++)
                                    {
                                        string columnName = resultTable.Columns[i].ColumnName;

                                        DataRow[] rows = detailtable1.Select("CheckYMD='" + columnName + "'");
                                        if (rows.Length > 0)
                                            dr[columnName] = rows[0]["检查人"].ToString();
                                    }
                                    break;
                                case 5:
                                    // The sixth row stays blank and separates one item's block
                                    // from the next.
                                    dr["详情"] = string.Empty;
                                    break;
                                default:
                                    break;
                            }
                            resultTable.Rows.Add(dr);
                        }
                    }

                    grdHistoryTJ2.DataSource = resultTable;
                    // The sparkline editor draws the List<double> stored in 图例.
                    grvHistoryTJ2.Columns["图例"].ColumnEdit = SparklineEdit1;
                    UpdateColors();

                    for (int k = 3; k < resultTable.Columns.Count; k++)
                    {
                        // Columns from 图例 onward never merge. Only 科室, 项目名称 and 详情 stay eligible,
                        // so their repeated values across a block can merge.
                        grvHistoryTJ2.Columns[k].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                    }

                    for (int i = 0; i < this.grvHistoryTJ2.Columns.Count; i++)
                    {
                        CommonAccess.GridClass.SetCellHAlignment(grvHistoryTJ2, i, CommonAccess.GridClass.HAlignment.Center);
                        CommonAccess.GridClass.SetHeaderHAlignment(grvHistoryTJ2, i, CommonAccess.GridClass.HAlignment.Center);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Previews the report for the barcode in this.bar. It looks up the registration, passes
        /// the LimitBF check, requires state 48 or 56, builds the dataset, and shows template 201
        /// in FastReport.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            string text = "";
            int checkRegid = 0;
            int checkCid = 0;
            string bar = "";

            try
            {
                Tj_ClientCheckBF tj_ClientCheckBF = new Tj_ClientCheckBF();

                bar = this.bar;
                System.Data.DataTable dataTable = tj_ClientCheckBF.GetTj_registByBarCode(bar);
                // Set to -1 until a matching registration is found; a barcode with no match stops
                // with a message.
                checkRegid = -1;
                int check_state_id = 0;
                if (dataTable.Rows.Count > 0)
                {
                    checkRegid = Convert.ToInt32(dataTable.Rows[0]["reg_id"].ToString());
                    checkCid = Convert.ToInt32(dataTable.Rows[0]["cid"].ToString());
                    check_state_id = Convert.ToInt32(dataTable.Rows[0]["check_state_id"].ToString());
                }
                else
                {
                    MessageBox.Show("条码号不存在！");
                    return;
                }

                if (checkRegid > 0)
                {
                    // Overwrites the form's regid with the looked-up one, so the later IsZYB and
                    // GetZYBPrintData calls use it.
                    this.regid = checkRegid;
                    // Check returns true with an optional warning, which is shown before
                    // continuing. False shows the text and stops.
                    bool flag = new LimitBF().Check(ref text);
                    if (flag)
                    {
                        if (!(text.Trim() == ""))
                        {
                            MessageBox.Show(text, "系统提示1!");
                        }
                    }
                    else
                    {
                        MessageBox.Show(text, "系统提示2!");
                        return;
                    }
                    System.Data.DataTable dataTable2 = new System.Data.DataTable();
                    dataTable2.Columns.Add("cid", typeof(string));
                    dataTable2.Columns.Add("regid", typeof(string));
                    dataTable2.Columns.Add("reportType", typeof(string));
                    System.Data.DataRow dataRow = null;

                    // Only states 48 and 56 add a row. Any other state leaves the table empty and
                    // stops at the next check.
                    if (check_state_id == 48 || check_state_id == 56)
                    {
                        dataRow = dataTable2.NewRow();
                        dataRow["cid"] = checkCid;
                        dataRow["regid"] = checkRegid;
                        dataRow["reportType"] = 1;
                        dataTable2.Rows.Add(dataRow);
                    }
                    if (dataTable2.Rows.Count == 0)
                    {
                        MessageBox.Show("此号码还未主检或初审完毕，不能预览!", "信息提示!");
                        return;
                    }

                    //自动诊断的时候重新生成一份报告哈
                    Tj_Report_TJ_ZJ report = new Tj_Report_TJ_ZJ(dataTable2, 1, 1, false, false);
                    DataSet _dataSet = report.CreateTjZjTable();
                    string rptPath1 = new Bb_rpt_template_lstBF().GetRptUrl(201);

                    // The template path is appended directly to the startup folder, so the stored
                    // path must begin with a separator.
                    rptPath1 = Application.StartupPath + rptPath1;
                    var frmReport1 = new FastReport.Report();
                    // Data sources are registered under the names the template refers to, before
                    // the template is loaded.
                    frmReport1.RegisterData(_dataSet.Tables["Hospital"], "Hospital");
                    frmReport1.RegisterData(_dataSet.Tables["UserInfo"], "UserInfo");
                    frmReport1.RegisterData(_dataSet.Tables["Item"], "Item");
                    frmReport1.RegisterData(_dataSet.Tables["KsType"], "KsType");

                    frmReport1.RegisterData(_dataSet.Tables["FuJiaBiao"], "FuJiaBiao");
                    frmReport1.RegisterData(_dataSet.Tables["ksstate"], "ksstate");
                    // Adds the three zyb tables only when IsZYB is true for regid. They are built
                    // from the form's cid and the UserInfo table just created.
                    if (new Kh_client_zybBF().IsZYB(regid))
                    {
                        Kh_client_zybBF zyb = new Kh_client_zybBF();
                        DataSet zybset = zyb.GetZYBPrintData(cid, regid, _dataSet.Tables["UserInfo"]);
                        frmReport1.RegisterData(zybset.Tables["zyb"], "zyb");
                        frmReport1.RegisterData(zybset.Tables["zyb_zys"], "zyb_zys");
                        frmReport1.RegisterData(zybset.Tables["zyb_zz"], "zyb_zz");
                    }

                    // Saves the printer setting with the report and suppresses the print dialog.
                    frmReport1.PrintSettings.SavePrinterWithReport = true;
                    frmReport1.PrintSettings.ShowDialog = false;
                    frmReport1.Load(rptPath1);
                    frmReport1.Show();
                    frmReport1.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or showing the report ends in a message box with the
                // exception text.
                MessageBox.Show(ex.Message, "系统提示3！");
                return;
            }
        }

        private void simpleButton8_Click(object sender, EventArgs e)
        {
            // Reuses the auto-diagnosis menu handler, so the button and the menu item run the same
            // code, passing this as the sender and null event args.
            自动诊断ToolStripMenuItem_Click(this, null);
        }
    }
}
