/*
 * Backs a department examination screen. It lists the people a doctor has checked, loads history
 * and checked-item grids, switches a split panel between a list and historical results, opens a
 * person from a scanned barcode or a list row through StarCheck, and saves item results before
 * queue routing. Almost every handler calls Common.Tools.IsConnected, then forces the result to
 * true when Query_sys_para_lstBF.Get_TiJCheckisConnected returns false, so the connection test
 * only blocks work when that parameter is on. The form fields bar, tempbarcode, cid, regid, wkid
 * and selectColumus carry the current person and doctor between handlers. Barcode entry and the
 * list double-click set them; save, history and tab handlers read them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using CommonAccess;
using CheckUpBF;
using Common;
using CheckUpBE;
using MyControl;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Media;


namespace CheckUpManager5
{
    public partial class FrmKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds a SQL filter fragment, tw, from the date checkboxes and the name box, then binds
        /// the checked-person list for the department chosen in lookUpEdit1. Nothing happens when
        /// lookUpEdit1 is null or only whitespace.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (lookUpEdit1.EditValue != null && lookUpEdit1.EditValue.ToString().Trim() != "")
            {
                #region [检查人员指定科室检查列表]
               
                if (lookUpEdit1.EditValue.ToString().Trim() != "")
                {
                    Common.Tools tool1 = new Common.Tools();
                    bool isConnected1 = tool1.IsConnected();
                    // When this parameter is off, isConnected1 becomes true, so the query runs
                    // whatever IsConnected reported.
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isConnected1 = true;
                    }
                    if (isConnected1)
                    {

                        string tw = "";

                        // With both boxes ticked, the filter spans the start day from 00:00:00 to
                        // the end day at 23:59:59. If only chkStar is ticked, only a lower bound
                        // is applied. If chkStar is not ticked, the else branch below applies the
                        // end-date bound, even when chkEnd is also unticked, so some date bound is
                        // always present.
                        if (chkStar.Checked && chkEnd.Checked)
                        {
                            // Both branches build the same range text. This test only decides
                            // whether the start-after-end check runs, so that check never fires
                            // for two values on the same day.
                            if (Convert.ToDateTime(dateStar.EditValue).ToShortDateString() != Convert.ToDateTime(dateEnd.EditValue).ToShortDateString())
                            {
                                // A start later than the end shows a message and returns before
                                // any query, leaving the grid as it was.
                                if ((DateTime)dateEnd.EditValue < (DateTime)dateStar.EditValue)
                                {
                                    System.Windows.Forms.MessageBox.Show("开始日期不能大与结束日期！", "系统提示！");
                                    return;
                                }

                                tw = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";

                            }
                            else
                                tw = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";

                        }
                        else
                        {
                            if (chkStar.Checked)
                            {
                                tw = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss') )";
                            }
                            else
                            {
                                tw = " and ( v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                            }
                        }
                        // The name condition is appended after the date condition; an empty or
                        // blank name adds nothing.
                        if (txtName.Text.Trim() != "")
                        {
                            // Single quotes are doubled so the text stays inside the SQL literal,
                            // and the surrounding % signs make a contains match: typing a'b yields
                            // like '%a''b%'.
                            tw = tw + " and v_client_base_info.NAME like '%" + txtName.Text.Trim().Replace("'", "''") + "%'";
                        }
                        // The view's columns are removed before the new table is bound, so the
                        // grid shows the returned table's columns rather than those of an earlier
                        // source.
                        gridView7.Columns.Clear();
                        groupControl8.Text = "已检查的人员信息";
                        // Passes this.wkid, the department value converted by StaticTool.ToInt,
                        // and the tw fragment. The returned table must supply the 档案号 or 体检号
                        // column that gridView7_DoubleClick reads.
                        dgDayCheckLst.DataSource = new Tj_ClientCheckBF().GetDocCheckUserList(this.wkid, (CommonAccess.StaticTool.ToInt((Object)(lookUpEdit1.EditValue))), tw);

                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
        

                #endregion
                
            }

        }


        /// <summary>
        /// Loads data for the tab that was clicked, but only after the connection test and only
        /// when cid is above zero. Tabs are recognised by their caption text, so changing a caption
        /// changes which branch runs.
        /// </summary>
        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            Common.Tools tool = new Common.Tools();
            bool isConnected = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isConnected = true;
            }
            if (isConnected)
            {
                if (this.cid > 0)//有登记信息时才会触发
                {
                    Tj_ClientCheckBF tj_ClientCheckBF = new Tj_ClientCheckBF();
                    if (this.xtraTabControl1.SelectedTabPage.Text == "历史体检结果" && this.bar != "")
                    {
                        // The history query runs when the grid is empty or oleRegTjjg is 0.
                        // Because oleRegTjjg is set to 1 right after loading, later clicks reuse
                        // the loaded rows until the flag is set back to 0.
                        if (this.gridView12.RowCount <= 0 || oleRegTjjg == 0)
                        {
                            // The finally closes the waiting tip even when the query or grouping
                            // throws. There is no catch here, so such an exception leaves this
                            // handler.
                            try
                            {
                                FrmWaiting.ShowTip("正在查询历史体检结果，请稍侯...");
                                this.gdCheckAllItemLst.DataSource = tj_ClientCheckBF.GetKhCheckDataByCid(this.cid);
                                oleRegTjjg = 1;
                                // Grouping looks the column up by name, so the returned table must
                                // contain a 科室 column.
                                this.gridView12.Columns["科室"].Group();
                                this.gridView12.BestFitColumns();
                            }
                            finally
                            {
                                FrmWaiting.CloseTip();
                            }
                        }
                    }

                    // The checked-items grid is re-queried by regid on every click of its tab. Any
                    // other tab, including the history tab, or an empty bar, unbinds
                    // gdCheckOtherKS through the else branch.
                    if (this.xtraTabControl1.SelectedTabPage.Text == "已检项目" && this.bar != "")
                    {
                        this.gdCheckOtherKS.DataSource = tj_ClientCheckBF.GetKHCheckAllItemDate(this.regid);
                        this.gridView11.Columns["科室名称"].Group();
                        this.gridView11.BestFitColumns();
                    }
                    else
                    {
                        this.gdCheckOtherKS.DataSource = null;
                    }
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }





        /// <summary>
        /// Runs after a summary cell changes. It first enforces row ownership, then rewrites
        /// IS_ABNORMITY into one of three labels and commits the row.
        /// </summary>
        private void gvCheckSummary_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            System.Data.DataRow focusedDataRow = this.gvCheckSummary.GetFocusedDataRow();
            if (focusedDataRow != null)
            {
                if (!this.isEditOtherCheck)
                {
                    // Unless isEditOtherCheck is set, the edit is rejected when modify_by is
                    // non-empty, is not the literal text modify_by, and differs from this.wkid.
                    // CancelEdit restores the row and the message names the owning id. An empty
                    // modify_by lets any doctor edit.
                    if (!focusedDataRow["modify_by"].ToString().Trim().Equals("") && !focusedDataRow["modify_by"].ToString().Trim().Equals("modify_by") && !focusedDataRow["modify_by"].ToString().Trim().Equals(this.wkid.ToString().Trim()))
                    {
                        this.gvCheckSummary.GetFocusedDataRow().CancelEdit();
                        MessageBox.Show("此小结只能由账号编号为：" + this.gvCheckSummary.GetFocusedDataRow()["modify_by"].ToString().Trim() + "的医生修改！此条结果修改无效", "提醒");
                        return;
                    }
                }
            }
            // Codes are mapped: "1" becomes 正常, "2" becomes 异常 and "3" becomes 未知. Any other text,
            // including an empty cell, becomes 未知. The three labels themselves are left unchanged,
            // so typing 2 shows 异常 after the edit.
            if (e.Column.Name == "IS_ABNORMITY")
            {
                string text = this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"].ToString().Trim();
                if (text != "" && text != "异常" && text != "正常" && text != "未知")
                {
                    if (text == "1" || text == "2" || text == "3")
                    {
                        if (text == "1")
                        {
                            this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "正常";
                        }
                        if (text == "2")
                        {
                            this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "异常";
                        }
                        if (text == "3")
                        {
                            this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                        }
                    }
                    else
                    {
                        this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                    }
                }
                else
                {
                    if (text != "异常" && text != "正常" && text != "未知")
                    {
                        this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                    }
                    else
                    {
                    }
                }
                // EndEdit commits the rewritten value to the DataRow, so the normalised label is
                // what later saving sees.
                this.gvCheckSummary.GetFocusedDataRow().EndEdit();
            }
        }

        /// <summary>
        /// Adds an empty summary row, refreshes the grid so the row appears, then moves focus to
        /// the last row for typing.
        /// </summary>
        private void 添加诊断_Click(object sender, EventArgs e)
        {
            this.gvCheckSummary.AddNewRow();
            this.gdCheckSummary.RefreshDataSource();
            this.gvCheckSummary.MoveLast();
        }

        /// <summary>
        /// Opens a FrmSummaryResult window for this doctor's wkid without blocking. Each click that
        /// passes the connection test opens another instance.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            Common.Tools tool = new Common.Tools();
            bool isConnected = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isConnected = true;
            }
            if (isConnected)
            {
                FrmSummaryResult FrmSummaryResult = new FrmSummaryResult(wkid);
                FrmSummaryResult.Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// Same pattern as simpleButton3_Click, but opens FrmWKSummaryRes with this.wkid.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            Common.Tools tool = new Common.Tools();
            bool isConnected = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isConnected = true;
            }
            if (isConnected)
            {
                FrmWKSummaryRes frm = new FrmWKSummaryRes(this.wkid);
                frm.Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// Toggles splitContainerControl5. When only Panel1 is showing, a person is loaded
        /// (tempbarcode non-empty) and the department grid has rows, it loads that person's past
        /// items and past summaries for the focused department, then shows Panel2. Otherwise it
        /// shows Panel1. btnCheckInfo_Click repeats this body behind a connection test.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region 医生历史总检结果
            {
                if (this.splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)//右侧
                {
                    if (this.tempbarcode != "")
                    {
                        if (this.gvCheckks.RowCount > 0)
                        {
                            // KSNAMEID of the focused department row is parsed with
                            // Convert.ToInt32, which throws for text that is not an integer. The
                            // same id and cid feed both history queries.
                            this.gdCheckItemLst.DataSource = new Tj_ClientCheckBF().GetKHCheckLiShiItemDate(this.cid, Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                            // 检查时间 is grouped first and sorted descending, so the newest
                            // examination group is listed on top, with 科室名称 grouped next and all
                            // groups expanded.
                            this.gridView15.Columns["检查时间"].Group();
                            this.gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                            this.gridView15.Columns["科室名称"].Group();
                            this.gridView15.ExpandAllGroups();
                            this.gdSummaryLst.DataSource = new Tj_ClientCheckBF().GetKhKsLiShiSummarys(this.cid, Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                            this.gridView16.Columns["检查时间"].Group();
                            this.gridView16.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                            this.gridView16.Columns["科室名称"].Group();
                            this.gridView16.ExpandAllGroups();
                            // Panel2 is only shown after both grids are bound; if any condition
                            // above fails, visibility stays on Panel1.
                            this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;

                        }
                    }
                }
                else//list
                {
                    this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                }
            }
            #endregion
        }

        /// <summary>
        /// A right click anywhere on the history item grid returns the split container to the
        /// Panel1 list.
        /// </summary>
        private void gdCheckItemLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        /// <summary>
        /// A right click on the history summary grid does the same as a right click on the item
        /// grid: back to Panel1.
        /// </summary>
        private void gdSummaryLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        /// <summary>
        /// Reloads the focused item's results, then sets which result columns are visible. It
        /// returns early without touching visibility when the connection test fails.
        /// </summary>
        private void gvCheckItem_Click(object sender, EventArgs e)
        {
            Common.Tools tools = new Common.Tools();
            bool isConnected = tools.IsConnected();
            if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isConnected = true;
            }
            if (isConnected)
            {

                this.QueryItemResult();

            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
                return;
            }

            //设置可编辑列
            if (this.gvCheckks.RowCount > 0)
            {
                int ksid = Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                QueryBF qb = new QueryBF();
                int cnt = 0;
                // Counts xm_item_node_type rows whose item_id equals the focused department's
                // KSNAMEID and whose note_meaning_type_id is 15. The integer is concatenated
                // straight into the SQL text.
                cnt = qb.GetInt("select count(*) from xm_item_node_type t where t.item_id=" + ksid + " and t.note_meaning_type_id=15");
                if (cnt > 0)//说明是病例项目，不能直接输入检查结果
                {
                    // When that count is above zero, clicking the CHECK_RUSULT column sets
                    // selectColumus to "1" and leaves only DESCRIBE visible among the four result
                    // columns. Clicking gridColumn8 sets "2" and leaves only RESULT. Clicking any
                    // other column changes neither selectColumus nor visibility.
                    if (gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                    {
                        selectColumus = "1";
                        if (this.gvItemResult.RowCount > 0)
                        {
                            GridClass.SetCellVisible(this.gvItemResult, "DESCRIBE", true);
                            GridClass.SetCellVisible(this.gvItemResult, "MEMO", false);
                            GridClass.SetCellVisible(this.gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                            GridClass.SetCellVisible(this.gvItemResult, "RESULT", false);
                        }
                    }

                    if (gvCheckItem.FocusedColumn.Name == "gridColumn8")
                    {
                        selectColumus = "2";
                        if (this.gvItemResult.RowCount > 0)
                        {
                            GridClass.SetCellVisible(this.gvItemResult, "RESULT", true);
                            GridClass.SetCellVisible(this.gvItemResult, "MEMO", false);
                            GridClass.SetCellVisible(this.gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                            GridClass.SetCellVisible(this.gvItemResult, "DESCRIBE", false);
                        }
                    }

                }
                else
                {
                    // When the count is zero, all four result columns are shown. Visibility is
                    // only changed while gvItemResult has rows.
                    if (this.gvItemResult.RowCount > 0)
                    {
                        GridClass.SetCellVisible(this.gvItemResult, "DESCRIBE", true);
                        GridClass.SetCellVisible(this.gvItemResult, "MEMO", true);
                        GridClass.SetCellVisible(this.gvItemResult, "RESULT", true);
                        GridClass.SetCellVisible(this.gvItemResult, "CHECK_RESULT_FLAG_NAME", true);
                    }
                }


            }
        }

        private void gvCheckItem_GotFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike gvCheckItem_Click, this only reloads item results and leaves column visibility
        /// and selectColumus as they were.
        /// </summary>
        private void gdCheckItems_Click(object sender, EventArgs e)
        {
            Common.Tools t = new Common.Tools();
            var isConnected = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isConnected = true;
            }
            if (isConnected)
            {

                this.QueryItemResult();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// Opens the person on the focused row of the checked-person list. Nothing happens when
        /// gridView7 has no rows.
        /// </summary>
        private void gridView7_DoubleClick(object sender, EventArgs e)
        {

            if (this.gridView7.RowCount > 0)
            {
                try
                {
                    Common.Tools tool = new Common.Tools();
                    bool isConnected = tool.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isConnected = true;
                    }
                    if (isConnected)
                    {
                        string b = "";
                        // When this parameter is on, the row's 档案号 is stored in tempbarcode, bar
                        // and the barcode box, then swapped for the barcode found by
                        // GetBarCodeDataByCcode. Only the first returned row is used. No match
                        // shows a message and returns before StarCheck, with the three fields
                        // still holding the 档案号.
                        if (sys.TiJLR_IsPayAddItemsCanCheck())//加项单后才可以检查
                        {
                            b = this.gridView7.GetFocusedDataRow()["档案号"].ToString();
                            this.tempbarcode = b;
                            this.bar = b;
                            this.txtBarcodeInfo.Text = b;

                            QianTaiBF qt = new QianTaiBF();
                            DataTable dt = qt.GetBarCodeDataByCcode(b);
                            if (dt.Rows.Count > 0)
                            {
                                b = dt.Rows[0]["barcode"].ToString();
                                this.bar = dt.Rows[0]["barcode"].ToString();
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }

                        }
                        else
                        {
                            // With the parameter off, the row's 体检号 is used directly as the
                            // barcode.
                            b = this.gridView7.GetFocusedDataRow()["体检号"].ToString();
                            this.tempbarcode = b;
                            this.bar = b;
                            this.txtBarcodeInfo.Text = b;
                        }
                        // This handler passes 0 as StarCheck's second argument, while the barcode
                        // box passes 1.
                        StarCheck(b, 0);

                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
                catch (CheckUpBF.MyException ex)
                {
                    MessageBox.Show(ex.s);

                    for (int i = 0; i < gvCheckks.RowCount; i++)
                    {
                        Console.WriteLine(checkedKsNameid + "：" + gvCheckks.GetDataRow(i)["KSNAMEID"].ToString());
                        if (checkedKsNameid == gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                        {
                            gvCheckks.FocusedRowHandle = i;

                            break;
                        }

                    }

                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);

                    for (int i = 0; i < gvCheckks.RowCount; i++)
                    {
                        if (checkedKsNameid == gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                        {
                            gvCheckks.FocusedRowHandle = i;

                            break;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Saves the current person's item results and then handles queue routing and prompts. Any
        /// exception from these steps is caught at the end, which sets the status label to a
        /// failure text and shows the message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Common.Tools tools = new Common.Tools();
                bool isConnected = tools.IsConnected();
                if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isConnected = true;
                }
                if (isConnected)
                {

                    // bar must match a registration record before anything is written. Otherwise a
                    // message is shown and nothing is saved.
                    if (!new Tj_CxBF().IsHaveRegRecord(bar))
                    {
                        MessageBox.Show("条码号不正确！");
                        return;
                    }
                    // With no item rows, nothing is saved and only the barcode box is refocused
                    // below.
                    if (this.gvCheckItem.RowCount > 0)
                    {

                        bool flag = false;

                        flag = this.InsertCheckItemValue();

                        // Logging, routing, Clear and the prompts all run only when
                        // InsertCheckItemValue returns true. A false result skips them without any
                        // message here.
                        if (flag)//上面都保存完毕了才进行跳科室
                        {
                            #region 下一科室弹出
                            // InsertLog is skipped when jb_wks_lst2.Worker_id is 0.
                            int worker_id = jb_wks_lst2.Worker_id;
                            if (worker_id != 0)
                            {
                                InsertLog();//增加日志
                            }
                            string tanChuWengSi = "";

                            // Routing runs only when queueing is enabled, this barcode is queued
                            // for the selected department, and Jb_department_lstdt has rows.
                            if (this.pd.usePaidui())
                            {

                                if (this.pd.isPaiDui(bar, CommonAccess.StaticTool.ToInt((Object)(lDepas.EditValue))))//是否设置了排队
                                {
                                    if (Jb_department_lstdt.Rows.Count > 0)
                                    {
                                        bool finshed = true;//小结是否编辑完毕
                                        // finshed becomes false as soon as one row has a blank
                                        // CHECK_RUSULT, and stays true for an empty table. The
                                        // cast assumes gdCheckItems is bound to a DataTable; any
                                        // other source throws into the general catch.
                                        DataTable dt = (DataTable)gdCheckItems.DataSource;
                                        foreach (DataRow row in dt.Rows)
                                        {
                                            if (row["CHECK_RUSULT"].ToString().Trim() == "")//小结没有编写完毕
                                            {
                                                finshed = false;
                                                break;
                                            }
                                        }

                                        QueryBF qf = new QueryBF();
                                        int regid1 = qf.GetRegIDByBarcode(bar);

                                        // If the department counts as finished, FinishKsShowNext
                                        // builds the next-department text and receives finshed.
                                        // Otherwise the doctor is asked whether to keep examining
                                        // here.
                                        if (pd.IsFinishedDepaCom(CommonAccess.StaticTool.ToInt((Object)(lDepas.EditValue)), bar))//本科室指定完成，就提示到下一科室
                                        {
                                            tanChuWengSi = pd.FinishKsShowNext(bar, wkid, CommonAccess.StaticTool.ToInt((Object)(lDepas.EditValue)), finshed);
                                        }
                                        else
                                        {
                                            DialogResult isContinue = MessageBox.Show("您是否在本部门继续检查", "提示", MessageBoxButtons.YesNo);
                                            // Answering Yes leaves tanChuWengSi empty and queues
                                            // nothing. Any other answer calls RuDui_SEVEN and
                                            // builds the prompt from the department name returned
                                            // for regid1.
                                            if (isContinue != DialogResult.Yes)
                                            {
                                                pd.RuDui_SEVEN(bar, wkid);//继续检查插入新数据进入排队


                                                //检查本科室是否检查完毕
                                                string sql2 = " select depa_name from wv_depa_dispose_kh  where reg_id= " + regid1;
                                                tanChuWengSi = "请您去下一体检科室：" + qf.GetScalar(sql2);
                                            }

                                        }
                                    }



                                }

                            }
                            #endregion
                            // Clear runs once the save succeeded, before any prompt, so prompts
                            // appear over a reset form.
                            Clear();
                            //保存完毕提示
                            Query_sys_para_lstBF qp = new Query_sys_para_lstBF();
                            // A non-empty configured text is shown with the routing prompt
                            // appended on a new line. An empty one sets the status label and
                            // rebinds the department list for wkid and regid.
                            string a = qp.GET_TJLR_TanChuWenZi();
                            if ((!a.Equals("")))
                            {
                                if (tanChuWengSi.Trim() != "")
                                {
                                    a = a + "\r\n" + tanChuWengSi;
                                }
                                MessageBox.Show(a, "系统提示！");
                            }
                            else
                            {
                                labMessage.Text = "提示信息：保存成功！";

                                Tj_ClientCheckBF tj_cfb = new Tj_ClientCheckBF();
                                this.dgCheckKsLis.DataSource = tj_cfb.GetDocCanCheckKsTableByReg_idAndWorkid(this.wkid, this.regid);


                            }
                            // The routing prompt is also shown on its own here. With both texts
                            // present, it therefore appears in two consecutive message boxes.
                            if (tanChuWengSi.Trim() != "")
                            {
                                MessageBox.Show(tanChuWengSi, "系统提示！");
                            }

                            // The qt form field, if open and not disposed, gets its grid refreshed
                            // with the department id and name. Any exception from that refresh is
                            // discarded, so a successful save is never reported as failed.
                            if (qt != null)
                            {
                                if (!qt.IsDisposed)
                                {
                                    if (Jb_department_lstdt.Rows.Count > 0)
                                    {
                                        try
                                        {
                                            qt.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt((Object)(lDepas.EditValue)), lDepas.Text.Trim());
                                        }
                                        catch
                                        {

                                        }
                                    }

                                }

                            }
                        }
                    }
                    // The barcode box is selected and focused whenever the connection test passes,
                    // whether or not anything was saved, ready for the next scan.
                    txtBarcodeInfo.SelectAll();
                    txtBarcodeInfo.Focus();

                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
            catch (CheckUpBF.MyException ex)
            {
                labMessage.Text = "提示信息：保存失败！";
                MessageBox.Show(ex.s);
            }

            catch (System.Exception ex)
            {
                labMessage.Text = "提示信息：保存失败！";
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same panel toggle as barLargeButtonItem1_ItemClick, but only after the connection test
        /// passes; otherwise it shows the network message and the panel stays as it was.
        /// </summary>
        private void btnCheckInfo_Click(object sender, EventArgs e)
        {
            Common.Tools t = new Common.Tools();
            var isConnected = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isConnected = true;
            }
            if (isConnected)
            {


                if (this.splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)//右侧
                {
                    if (this.tempbarcode != "")
                    {
                        if (this.gvCheckks.RowCount > 0)
                        {
                            this.gdCheckItemLst.DataSource = new Tj_ClientCheckBF().GetKHCheckLiShiItemDate(this.cid, Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                            this.gridView15.Columns["检查时间"].Group();
                            this.gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                            this.gridView15.Columns["科室名称"].Group();
                            this.gridView15.ExpandAllGroups();
                            this.gdSummaryLst.DataSource = new Tj_ClientCheckBF().GetKhKsLiShiSummarys(this.cid, Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                            this.gridView16.Columns["检查时间"].Group();
                            this.gridView16.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                            this.gridView16.Columns["科室名称"].Group();
                            this.gridView16.ExpandAllGroups();
                            this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
                        }
                    }
                }
                else//list
                {
                    this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }



        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// selectColumus is cleared on every key press, but work happens only on Enter. The field
        /// bar is set to the trimmed text before the connection test, so it changes even if the
        /// test then fails.
        /// </summary>
        private void txtBarcodeInfo_KeyDown(object sender, KeyEventArgs e)
        {
            selectColumus = "";
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.labMessage.Text = "提示信息：";
                    string barcode = this.txtBarcodeInfo.Text.ToString().Trim();
                    bar = this.txtBarcodeInfo.Text.ToString().Trim();

                    Common.Tools tool = new Common.Tools();
                    bool isConnected = tool.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isConnected = true;
                    }
                    if (isConnected)
                    {
                        // A 9-character entry with the pay-first parameter off is treated as a lab
                        // barcode and resolved through GetLisBarcode. Entries of 8 or 10
                        // characters skip this branch. The local bar here shadows the field, which
                        // is written through this.bar.
                        if (barcode.Length == 9 && !sys.TiJLR_IsPayAddItemsCanCheck())
                        {
                            string bar = "";
                            bar = new Tj_ClientCheckBF().GetLisBarcode(barcode);
                            // An unknown lab barcode clears tempbarcode and shows a message;
                            // StarCheck is not called.
                            if (bar == "")
                            {
                                tempbarcode = "";
                                MessageBox.Show("实验室条码不存在！");
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();

                            }
                            else
                            {
                                barcode = bar;
                                this.bar = bar;
                                StarCheck(barcode, 1);
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                            }
                        }
                        else
                        {
                            bool haveRegInfoNeed = true;
                            // With the pay-first parameter on, the typed number goes through the
                            // same GetBarCodeDataByCcode lookup as in gridView7_DoubleClick, using
                            // the first row's barcode. With the parameter off, the typed text is
                            // passed to StarCheck unchanged.
                            if (sys.TiJLR_IsPayAddItemsCanCheck())//加项单后才可以检查
                            {
                                QianTaiBF qt = new QianTaiBF();
                                DataTable dt = qt.GetBarCodeDataByCcode(barcode);
                                if (dt.Rows.Count > 0)
                                {
                                    barcode = dt.Rows[0]["barcode"].ToString();
                                    this.bar = dt.Rows[0]["barcode"].ToString();
                                }
                                else
                                {
                                    MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                    return;
                                }
                            }

                            StarCheck(barcode, 1);
                            txtBarcodeInfo.Focus();
                            txtBarcodeInfo.SelectAll();
                        }

                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }



                }
            }
            catch (CheckUpBF.MyException ex)
            {
                MessageBox.Show(ex.s.ToString());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }


        }

        /// <summary>
        /// Every time the form is activated, focus goes back to the barcode box so a scanner's
        /// input lands there.
        /// </summary>
        private void FrmKsCheck_Activated(object sender, EventArgs e)
        {
            this.txtBarcodeInfo.Focus();
        }
    }
}
