/*
 * Handles the doctor's day-to-day work on this check form: a barcode is scanned or picked from a
 * list, its results are loaded, summaries are edited, and the results are saved.
 * txtBarcodeInfo_KeyDown and gridView7_DoubleClick resolve an entered code to a registration
 * barcode and hand it to StarCheck. Those two handlers, btnSave_Click and the history views share
 * the form fields bar, tempbarcode, cid, regid and selectColumus, so a barcode must be loaded
 * before saving or viewing history does anything. Nearly every handler first runs the same
 * connectivity gate and only shows a message box when that gate fails.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBF;
using CheckUpBE;
using DevExpress.XtraGrid.Views.Grid;
using CommonAccess;
using Common;
using DevExpress.XtraBars;
using Websharp.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 职业科室检查明细。
    /// </summary>
    public partial class ZhiYeFrmCMKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Right-click on a check item switches the detail layout by the focused row's
        /// window_type_id. "3" shows both panels of splitContainerControl8. "2" keeps only Panel1
        /// and brings up the fourth tab. Any other value hides that tab and goes back to the first
        /// one.
        /// </summary>
        private void gvCheckItem_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && this.gvCheckItem.DataRowCount > 0)
            {
                DataRow dr = this.gvCheckItem.GetFocusedDataRow();
                if (dr["window_type_id"].ToString().Trim() == "3")
                {
                    splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                }
                else
                {
                    splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    if (dr["window_type_id"].ToString().Trim() == "2")
                    {
                        //如果是图片信息,显示图片展示表格
                        this.xtraTabControl1.TabPages[3].PageVisible = true;
                        this.xtraTabControl1.SelectedTabPageIndex = 3;
                        // GetType() is compared for exact equality, so only controls whose type is
                        // Label itself are recoloured, not subclasses of Label.
                        foreach (Control l in this.xtraTabControl1.TabPages[3].Controls)
                        {
                            if (l.GetType() == typeof(Label))
                            {
                                l.ForeColor = Color.Green;
                            }
                        }
                    }
                    else
                    {
                        //不是图片,
                        this.xtraTabControl1.TabPages[3].PageVisible = false;
                        this.xtraTabControl1.SelectedTabPageIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Builds an extra SQL condition from the date checkboxes and the name box, then binds the
        /// list of people already checked by this worker (wkid) for the department chosen in
        /// lookUpEdit1.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Nothing happens at all unless a department is chosen in lookUpEdit1.
            if (this.lookUpEdit1.EditValue != null && this.lookUpEdit1.EditValue.ToString().Trim() != "")
            {
                //判断网络是否连接2012/8/22
                Tools tool = new Tools();
                bool isconn = tool.IsConnected();
                // When Get_TiJCheckisConnected returns false, the probe result is overridden to
                // true, so the network check only blocks work when that setting returns true.
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) { isconn = true; }
                #region 网络
                if (isconn)
                {
                    string StrWhere = "";
                    if (chkStar.Checked && chkEnd.Checked)
                    {
                        // Dates on the same calendar day skip the ordering test. For example, a
                        // start at 10:00 and an end at 09:00 on one day raise no error, and the
                        // clause covers that whole day.
                        if (Convert.ToDateTime(dateStar.EditValue).ToShortDateString() != Convert.ToDateTime(dateEnd.EditValue).ToShortDateString())
                        {
                            if (((DateTime)dateEnd.EditValue) < ((DateTime)dateStar.EditValue))
                            {
                                MessageBox.Show("开始日期不能大与结束日期！", "系统提示！");
                                return;
                            }
                            else
                            {
                                // Widens the range to whole days, from 00:00:00 on the start date
                                // to 23:59:59 on the end date. ToShortDateString follows the
                                // current culture, so the text has to fit the 'yyyy-MM-dd' mask
                                // given to to_date.
                                StrWhere = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                            }
                        }
                        else
                            StrWhere = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                    }
                    else
                    {
                        // If only the start box is checked, only a lower bound is added. In every
                        // other case, including when neither box is checked, only the end-date
                        // upper bound is applied.
                        if (chkStar.Checked)
                        {
                            StrWhere = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss') )";
                        }
                        else
                        {
                            StrWhere = " and ( v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";

                        }
                    }
                    if (this.txtName.Text.Trim() != "")
                    {
                        // Single quotes are doubled so a name containing an apostrophe stays
                        // inside the SQL literal. The % signs on both sides turn the condition
                        // into a substring match.
                        StrWhere = StrWhere + " and v_client_base_info.NAME like '%" + this.txtName.Text.Trim().Replace("'", "''") + "%'";
                    }
                    gridView7.Columns.Clear();
                    this.groupControl8.Text = "已检查的人员信息";
                    // The result grid is rebound with cleared columns because the list's shape can
                    // differ from whatever gridView7 showed before.
                    this.dgDayCheckLst.DataSource = new Tj_ClientCheckBF().GetDocCheckUserList(wkid, StaticTool.ToInt(this.lookUpEdit1.EditValue), StrWhere);
                }
                #endregion
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }

        /// <summary>
        /// Loads data for the tab the user clicked on. This only happens once a client is loaded
        /// (cid &gt; 0) and a barcode is held in bar. Tabs are told apart by their caption text.
        /// </summary>
        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            //判断网络是否连接2012/8/22
            Tools tool = new Tools();
            bool isconn = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) { isconn = true; }
            #region 网络
            if (isconn)
            {
                if (cid > 0)
                {
                    Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                    if (this.xtraTabControl1.SelectedTabPage.Text == "历史体检结果" && bar != "")
                    {
                        // History is fetched only when the grid is empty or oleRegTjjg is still 0.
                        // Setting it to 1 afterwards makes later clicks reuse the loaded rows
                        // until something else resets the flag.
                        if (this.gridView12.RowCount <= 0 || oleRegTjjg == 0)
                        {
                            try
                            {
                                FrmWaiting.ShowTip("正在查询历史体检结果，请稍侯...");
                                this.gdCheckAllItemLst.DataSource = bf.GetKhCheckDataByCid(cid);
                                oleRegTjjg = 1;
                                // Grouping looks the column up by name, so the result table must
                                // contain a "科室" column.
                                this.gridView12.Columns["科室"].Group();
                                this.gridView12.BestFitColumns();
                            }
                            finally
                            {
                                // The waiting tip is closed in finally, so it does not stay on
                                // screen when the query or the grouping throws.
                                FrmWaiting.CloseTip();
                            }
                        }
                    }
                    // This test is independent of the history one. On the history tab, and on any
                    // tab other than "已检项目", gdCheckOtherKS is unbound.
                    if (this.xtraTabControl1.SelectedTabPage.Text == "已检项目" && bar != "")
                    {
                        this.gdCheckOtherKS.DataSource = bf.GetKHCheckAllItemDate(regid);
                        this.gridView11.Columns["科室名称"].Group();
                        this.gridView11.BestFitColumns();
                    }
                    else
                    {
                        this.gdCheckOtherKS.DataSource = null;
                    }
                }
            }
            #endregion
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }

        }

        /// <summary>
        /// Runs after a summary cell changes. It first enforces summary ownership and then
        /// normalises the IS_ABNORMITY column to one of three text labels.
        /// </summary>
        private void gvCheckSummary_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow dr = this.gvCheckSummary.GetFocusedDataRow();
            if (dr != null)
            {
                // Unless isEditOtherCheck allows it, a row may be edited only when modify_by is
                // empty, holds the literal text "modify_by", or equals the current wkid. Any other
                // owner gets the edit cancelled.
                if (!isEditOtherCheck)
                {
                    //如果修改人和当前登录人(工号).不是一个人.则不让修改✔
                    if (!(dr["modify_by"].ToString().Trim().Equals("") || dr["modify_by"].ToString().Trim().Equals("modify_by") || dr["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim())))
                    {
                        // CancelEdit rolls the row back to its values before the current edit, and
                        // the return skips the IS_ABNORMITY handling.
                        this.gvCheckSummary.GetFocusedDataRow().CancelEdit();
                        MessageBox.Show("此小结只能由账号编号为：" + this.gvCheckSummary.GetFocusedDataRow()["modify_by"].ToString().Trim() + "的医生修改！此条结果修改无效", "提醒");
                        return;
                    }
                }
            }
            //如果列名为IS_ABNORMITY,修改此列,则进行代码转换
            if (e.Column.Name == "IS_ABNORMITY")
            {
                string str = this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"].ToString().Trim();
                // Codes map as "1" to 正常, "2" to 异常 and "3" to 未知, and any other non-empty text
                // becomes 未知. An empty value falls into the else branch and also becomes 未知.
                // Values already 正常, 异常 or 未知 are left unchanged.
                if (str != "" && str != "异常" && str != "正常" && str != "未知")
                {
                    if (str == "1" || str == "2" || str == "3")
                    {
                        if (str == "1")
                        { this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "正常"; }
                        if (str == "2")
                        { this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "异常"; }
                        if (str == "3")
                        { this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知"; }
                    }
                    else
                    {
                        this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                    }
                }
                else
                {
                    if (str != "异常" && str != "正常" && str != "未知")
                    {
                        this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                    }
                    else
                    {
                    }
                }
                // EndEdit commits the converted value into the row so it is kept when the table is
                // later saved.
                this.gvCheckSummary.GetFocusedDataRow().EndEdit();
            }
        }

        /// <summary>
        /// Appends a blank diagnosis row. It then refreshes the grid so the row is shown and moves
        /// focus to the last row, which is the new one.
        /// </summary>
        private void 添加诊断_Click(object sender, EventArgs e)
        {
            this.gvCheckSummary.AddNewRow();
            this.gdCheckSummary.RefreshDataSource();
            this.gvCheckSummary.MoveLast();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            //判断网络是否连接2012/8/22
            Tools tool = new Tools();
            bool isconn = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) { isconn = true; }
            #region 网络
            if (isconn)
            {
                // Opens the summary window for the current worker without blocking this form.
                new FrmSummaryResult(wkid).Show();
            }
            #endregion
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            //判断网络是否连接2012/8/22
            Tools tool = new Tools();
            bool isconn = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) { isconn = true; }
            #region 网络
            if (isconn)
            {
                // Opens the worker summary window, again without blocking this form.
                new FrmWKSummaryRes(wkid).Show();
            }
            #endregion
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// Toggles splitContainerControl5 between the current check (Panel1) and the history view
        /// (Panel2). History loads only when a barcode has been scanned (tempbarcode non-empty) and
        /// a department row exists. A second press just goes back to Panel1.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
            {
                if (tempbarcode != "")
                {
                    if (gvCheckks.RowCount > 0)
                    {
                        // The focused department's KSNAMEID is converted with Convert.ToInt32, so
                        // a non-numeric value throws here. History is filtered by client (cid) and
                        // that department.
                        this.gdCheckItemLst.DataSource = new Tj_ClientCheckBF().GetKHCheckLiShiItemDate(cid, Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        // 检查时间 is grouped first, so it becomes the outer group with the newest
                        // time on top, and 科室名称 is nested inside it. ExpandAllGroups keeps every
                        // row visible.
                        this.gridView15.Columns["检查时间"].Group();
                        this.gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                        this.gridView15.Columns["科室名称"].Group();
                        this.gridView15.ExpandAllGroups();

                        // Summaries are loaded and grouped the same way as the items above, so the
                        // two history grids line up by time and department.
                        this.gdSummaryLst.DataSource = new Tj_ClientCheckBF().GetKhKsLiShiSummarys(cid, Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        this.gridView16.Columns["检查时间"].Group();
                        this.gridView16.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                        this.gridView16.Columns["科室名称"].Group();
                        this.gridView16.ExpandAllGroups();

                        splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel2;
                    }
                }
            }
            else
            {
                splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
            }
        }

        private void gdCheckItemLst_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-clicking either history grid returns to the current-check panel.
            if (e.Button == MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
            }
        }

        private void gdSummaryLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
            }
        }

        /// <summary>
        /// Reloads the results of the clicked item and then adjusts which result columns are
        /// visible. The column step is skipped when the network gate fails.
        /// </summary>
        private void gvCheckItem_Click(object sender, EventArgs e)
        {
            //判断网络是否连接2012/8/22
            Tools tool = new Tools();
            bool isconn = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) { isconn = true; }
            #region 网络
            if (isconn)
            {
                this.QueryItemResult();
            }
            #endregion
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
                return;
            }
            // Column visibility depends on whether the focused department's KSNAMEID has a
            // type-15 row in xm_item_node_type.
            if (this.gvCheckks.RowCount > 0)
            {
                int ksnameid = Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                int ctrtore = 0;
                // Counts type-15 rows in xm_item_node_type for the department's KSNAMEID. Any
                // count above zero switches on the restricted column layout.
                ctrtore = new QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + ksnameid + " and t.note_meaning_type_id=15");
                if (ctrtore > 0)
                {
                    // Clicking the CHECK_RUSULT column sets selectColumus to "1" and shows only
                    // DESCRIBE. Clicking gridColumn8 sets it to "2" and shows only RESULT.
                    // Clicking any other column changes neither the columns nor selectColumus.
                    if (this.gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                    {
                        selectColumus = "1";//结果选择
                        //只让生命体征显示
                        if (gvItemResult.RowCount > 0)
                        {
                            GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                            GridClass.SetCellVisible(gvItemResult, "MEMO", false);
                            GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                            GridClass.SetCellVisible(gvItemResult, "RESULT", false);
                        }

                    }
                    if (this.gvCheckItem.FocusedColumn.Name == "gridColumn8")
                    {
                        selectColumus = "2";//结果
                        if (gvItemResult.RowCount > 0)
                        {
                            GridClass.SetCellVisible(gvItemResult, "RESULT", true);
                            GridClass.SetCellVisible(gvItemResult, "MEMO", false);
                            GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                            GridClass.SetCellVisible(gvItemResult, "DESCRIBE", false);
                        }
                    }
                }
                else
                {
                    //让所有可以显示
                    if (gvItemResult.RowCount > 0)
                    {
                        GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                        GridClass.SetCellVisible(gvItemResult, "MEMO", true);
                        GridClass.SetCellVisible(gvItemResult, "RESULT", true);
                        GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", true);

                    }
                }
            }
        }

        private void gvCheckItem_GotFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Like gvCheckItem_Click, this reloads the item result, but it never touches column
        /// visibility.
        /// </summary>
        private void gdCheckItems_Click(object sender, EventArgs e)
        {
            //判断网络是否连接2012/8/22
            Tools tool = new Tools();
            bool isconn = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) { isconn = true; }
            #region 网络
            if (isconn)
            {
                this.QueryItemResult();
            }
            #endregion
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// Starts a check for the person double-clicked in the checked-people list. The code it
        /// passes on depends on the TiJLR_IsPayAddItemsCanCheck setting.
        /// </summary>
        private void gridView7_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView7.RowCount > 0)
            {
                try
                {
                    //判断网络是否连接2012/8/22
                    Tools tool = new Tools();
                    bool isconn = tool.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) { isconn = true; }
                    #region 网络
                    if (isconn)
                    {
                        string bc = "";

                        if (sys.TiJLR_IsPayAddItemsCanCheck())
                        {
                            // With the setting on, the row's 档案号 is put in tempbarcode and the
                            // text box. Only bar is then replaced by the registration barcode
                            // found through GetBarCodeDataByCcode.
                            bc = this.gridView7.GetFocusedDataRow()["档案号"].ToString();

                            //写到最后条形码信息栏去
                            this.tempbarcode = bc;
                            this.bar = bc;
                            this.txtBarcodeInfo.Text = bc;

                            DataTable dtBarCode = new QianTaiBF().GetBarCodeDataByCcode(bc);
                            if (dtBarCode.Rows.Count > 0)
                            {
                                bc = dtBarCode.Rows[0]["barcode"].ToString();
                                bar = dtBarCode.Rows[0]["barcode"].ToString();
                            }
                            else
                            {
                                // If the archive number has no registration row, the check is not
                                // started. In that case bar, tempbarcode and the text box still
                                // hold the archive number.
                                MessageBox.Show((IWin32Window)this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        else
                        {
                            // With the setting off, the 体检号 column is used directly as the barcode
                            // for all three fields.
                            bc = this.gridView7.GetFocusedDataRow()["体检号"].ToString();
                            this.tempbarcode = bc;
                            this.bar = bc;
                            this.txtBarcodeInfo.Text = bc;
                        }

                        // Passes 0 as the second argument, where barcode entry in
                        // txtBarcodeInfo_KeyDown passes 1.
                        StarCheck(bc, 0);
                    }
                    #endregion
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
                catch (MyException ex)
                {
                    // MyException carries its message in the field s. After showing it, the
                    // handler searches gvCheckks for the row whose KSNAMEID text equals
                    // checkedKsNameid and refocuses it, so the department selection is restored
                    // after the failed start.
                    MessageBox.Show(ex.s);
                    for (int i = 0; i < this.gvCheckks.RowCount; i++)
                    {
                        Console.WriteLine( checkedKsNameid + "：" + this.gvCheckks.GetDataRow(i)["KSNAMEID"].ToString());
                        if (checkedKsNameid == this.gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                        {
                            this.gvCheckks.FocusedRowHandle = i;
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Other exceptions get the same department refocus, without the console trace.
                    MessageBox.Show(ex.Message);
                    for (int i = 0; i < this.gvCheckks.RowCount; i++)
                    {
                        if (checkedKsNameid == this.gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                        {
                            this.gvCheckks.FocusedRowHandle = i;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Saves the current check. It verifies the barcode, writes the item values, logs the
        /// change, runs the queue hand-off, clears the form and reports the outcome. Any exception
        /// only updates labMessage and shows the message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //判断网络是否连接2012/8/22
                Tools tool = new Tools();
                bool isconn = tool.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) { isconn = true; }
                #region 网络
                if (isconn)
                {
                    #region c#转换
                    Tj_CxBF qbCheck = new Tj_CxBF();
                    // Stops before anything is written when bar has no registration record.
                    if (qbCheck.IsHaveRegRecord(this.bar) == false)
                    {
                        System.Windows.Forms.MessageBox.Show("条码号不正确！");
                        return;
                    }

                    // With no check items nothing is saved. The barcode box is still refocused and
                    // the patient labels are still cleared below.
                    if (this.gvCheckItem.RowCount > 0)
                    {

                        bool flag = false;
                        // Everything after this, including logging, the queue, Clear and the
                        // messages, runs only when InsertCheckItemValue reports success.
                        flag = InsertCheckItemValue();
                        if (flag)
                        {
                            // The log entry is written only when jb_wks_lst2.Worker_id is
                            // non-zero.
                            if (jb_wks_lst2.Worker_id != 0)//编辑了检查小结才记录日志操作了✔
                            {
                                InsertLog();
                            }
                            //2009.2.5加入排队的完成接口
                            string ShowNext = "";
                            // The queue hand-off needs three things together: queuing must be
                            // enabled, this barcode must be queued for the department in lDepas,
                            // and Jb_department_lstdt must have rows.
                            if (pd.usePaidui())
                            {
                                if (pd.isPaiDui(bar, StaticTool.ToInt(this.lDepas.EditValue)))
                                {
                                    if (Jb_department_lstdt.Rows.Count > 0)
                                    {
                                        //根据类型编号进行判断如果科室医生是第一种科室.读取科室预计项目中已经检查完成且未提交的科室项目判断条码结果是否是非空

                                        bool bIsFullResult = true;
                                        // bIsFullResult becomes false at the first row whose
                                        // CHECK_RUSULT is blank. An empty table leaves it true.
                                        // The cast assumes gdCheckItems is bound to a DataTable.
                                        DataTable checkItemDt = (DataTable)this.gdCheckItems.DataSource;
                                        foreach (DataRow drck in checkItemDt.Rows)
                                        {
                                            if (drck["CHECK_RUSULT"].ToString().Trim() == "")
                                            {
                                                bIsFullResult = false;
                                                break;
                                            }
                                        }

                                        //如果是完成了检查则出现是否贯部继续检查如果是完成了贯控则提示确认通知下一环节
                                        QueryBF bf = new QueryBF();
                                        int regId = bf.GetRegIDByBarcode(bar);
                                        // If the department is already finished for this barcode,
                                        // FinishKsShowNext supplies the next-step text. Otherwise
                                        // the doctor is asked whether to keep checking here. Yes
                                        // leaves ShowNext empty. No calls RuDui_SEVEN and builds
                                        // the text from the next department name in
                                        // wv_depa_dispose_kh for regId.
                                        if (pd.IsFinishedDepaCom(StaticTool.ToInt(this.lDepas.EditValue), this.bar))//如果贯控了
                                        {
                                            ShowNext = pd.FinishKsShowNext(bar, wkid, StaticTool.ToInt(this.lDepas.EditValue), bIsFullResult);
                                        }
                                        else//是没有被完成
                                        {
                                            DialogResult rs = MessageBox.Show("您是否在本部门继续检查", "提示", MessageBoxButtons.YesNo);
                                            if (rs != DialogResult.Yes)
                                            {
                                                pd.RuDui_SEVEN(this.bar, wkid);
                                                string depasql = " select depa_name from wv_depa_dispose_kh " + " where reg_id= " + regId;
                                                ShowNext = "请您去下一体检科室：" + bf.GetScalar(depasql);
                                            }
                                        }


                                    }
                                }
                            }

                            // Clear runs before any message is shown, so the form is already empty
                            // while the user reads the prompts.
                            Clear();//条码信息清空

                            CheckUpBF.Query_sys_para_lstBF bll = new Query_sys_para_lstBF();
                            string tanchu = bll.GET_TJLR_TanChuWenZi();
                            // A configured pop-up text is shown with ShowNext appended. The block
                            // at 563 then shows ShowNext again in its own box, so a next-step text
                            // appears in both dialogs. Without a configured text, only the status
                            // label is updated.
                            if (!tanchu.Equals(""))
                            {
                                #region 结果处理
                                if (ShowNext.Trim() != "")
                                {
                                    tanchu = tanchu + "\r\n" + ShowNext;
                                }
                                MessageBox.Show(tanchu, "系统提示！");
                                #endregion
                            }
                            else
                            {
                                labMessage.Text = "提示信息：保存成功！";
                            }
                            if (ShowNext.Trim() != "")
                            {
                                System.Windows.Forms.MessageBox.Show(ShowNext, "系统提示！");
                            }

                            // The queue window qt is refreshed only when it is still open. Errors
                            // there are swallowed, so they cannot turn a completed save into the
                            // failure message.
                            if (qt != null && !qt.IsDisposed)
                            {
                                if (this.Jb_department_lstdt.Rows.Count > 0)
                                {
                                    try
                                    {
                                        this.qt.UpdateGirdViewDate(StaticTool.ToInt(this.lDepas.EditValue), this.lDepas.Text.Trim());
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                    // The barcode box is selected and focused so the next scan replaces its text.
                    // The picture and patient labels are blanked as well.
                    this.txtBarcodeInfo.SelectAll();
                    this.txtBarcodeInfo.Focus();


                    this.pictureBox1.Image = null;
                    this.labName.Text = "";
                    this.labsex.Text = "";
                    labage.Text = "";
                    labdengji.Text = "";
                    labdanwei.Text = "";
                    #endregion
                }
                #endregion
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }


            }
            catch (MyException ex)
            {
                // A failure leaves the form as it was, apart from the status label and the
                // message. MyException exposes its text through s.
                labMessage.Text = "提示信息：保存失败！";
                System.Windows.Forms.MessageBox.Show(ex.s);
            }
            catch (Exception ex)
            {
                labMessage.Text = "提示信息：保存失败！";
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Has the same history toggle as barLargeButtonItem1_ItemClick, except that it first runs
        /// the network gate.
        /// </summary>
        private void btnCheckInfo_Click(object sender, EventArgs e)
        {
            //判断网络是否连接2012/8/22
            Tools tool = new Tools();
            bool isconn = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) { isconn = true; }
            #region 网络
            if (isconn)
            {
                if (splitContainerControl5.PanelVisibility == SplitPanelVisibility.Panel1)
                {
                    if (tempbarcode != "")
                    {
                        if (gvCheckks.RowCount > 0)
                        {
                            this.gdCheckItemLst.DataSource = new Tj_ClientCheckBF().GetKHCheckLiShiItemDate(cid, Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                            this.gridView15.Columns["检查时间"].Group();
                            this.gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                            this.gridView15.Columns["科室名称"].Group();
                            this.gridView15.ExpandAllGroups();

                            this.gdSummaryLst.DataSource = new Tj_ClientCheckBF().GetKhKsLiShiSummarys(cid, Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                            this.gridView16.Columns["检查时间"].Group();
                            this.gridView16.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                            this.gridView16.Columns["科室名称"].Group();
                            this.gridView16.ExpandAllGroups();

                            splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel2;
                        }

                    }
                }
                else
                {
                    splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
                }
            }
            #endregion
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }
        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Only the Enter key starts a lookup, but selectColumus is reset on every key press. That
        /// drops any column restriction chosen in the item grid.
        /// </summary>
        private void txtBarcodeInfo_KeyDown(object sender, KeyEventArgs e)
        {
            selectColumus = "";
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    labMessage.Text = "提示信息：";//清空消息提示
                    string tmpBarcode = this.txtBarcodeInfo.Text.ToString().Trim();
                    // bar takes the raw typed text first. Only the pay-setting path later
                    // overwrites it with the registration barcode.
                    this.bar = this.txtBarcodeInfo.Text.ToString().Trim();
                    Tools tool = new Tools();
                    bool isconn = tool.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) { isconn = true; }
                    #region 网络
                    if (isconn)
                    {
                        // A 9-character code with the pay setting off counts as a laboratory
                        // barcode and is translated through GetBarcodeByLisBarcode. For example, a
                        // 9-character entry takes this path, while a 10-character entry goes to
                        // the direct path. bar keeps the typed laboratory code while StarCheck
                        // receives the translated barcode.
                        if (tmpBarcode.Length == 9 && !sys.TiJLR_IsPayAddItemsCanCheck())
                        {
                            #region 实验室条码
                            string barcode = "";
                            barcode = new Tj_ClientCheckBF().GetBarcodeByLisBarcode(tmpBarcode);
                            if (barcode == "")
                            {
                                // An unknown laboratory code clears tempbarcode and keeps focus in
                                // the box for another try.
                                tempbarcode = "";
                                System.Windows.Forms.MessageBox.Show("实验室条码不存在！");
                                this.txtBarcodeInfo.Focus();
                                this.txtBarcodeInfo.SelectAll();
                                return;
                            }
                            StarCheck(barcode, 1);
                            this.txtBarcodeInfo.Focus();
                            this.txtBarcodeInfo.SelectAll();
                            #endregion
                        }
                        else
                        {
                            bool isbarcode = true;
                            // With the pay setting on, the typed code is treated as an archive
                            // number and swapped for its registration barcode. If there is no
                            // registration, nothing is started.
                            if (sys.TiJLR_IsPayAddItemsCanCheck())
                            {
                                #region 从前台获取条形码
                                CheckUpBF.QianTaiBF bm = new CheckUpBF.QianTaiBF();
                                System.Data.DataTable dt = bm.GetBarCodeDataByCcode(tmpBarcode);
                                if (dt.Rows.Count > 0)
                                {
                                    tmpBarcode = dt.Rows[0]["barcode"].ToString();
                                    bar = dt.Rows[0]["barcode"].ToString();
                                }
                                else
                                {
                                    MessageBox.Show((IWin32Window)this, "该体检号没有登记信息，请确认后继续体检！");
                                    return;
                                }
                                #endregion
                            }
                            // Every other code is passed to StarCheck as typed, and focus returns
                            // to the box for the next scan.
                            StarCheck(tmpBarcode, 1);
                            this.txtBarcodeInfo.Focus();
                            this.txtBarcodeInfo.SelectAll();

                        }

                    }
                    #endregion
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
            }
            catch (MyException ex)
            {
                MessageBox.Show(ex.s.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }


        private void FrmCMKsCheck_Activated(object sender, EventArgs e)
        {
            // The barcode box gets focus each time the form is activated, so scanning works
            // without clicking into it first.
            this.txtBarcodeInfo.Focus();
        }

    }
}
