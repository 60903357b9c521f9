/*
 * Drives the examination-entry screen's user actions: opening an examinee by typed or scanned code
 * or by double-clicking a listed person, loading history and summary grids, editing summary rows,
 * and saving entered item results. Most data-loading handlers first compute a connection flag from
 * Tools.IsConnected, force it to true when Get_TiJCheckisConnected returns false, and show a
 * network-failure message instead of working when it stays false. Opening an examinee sets the
 * shared fields bar and tempbarcode and the barcode text box, then calls StarCheck. Several later
 * handlers do nothing while bar or tempbarcode is empty. The history view toggles between the two
 * panels of splitContainerControl5. Saving reloads the department list and refocuses the
 * department held in checkedKsNameid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Common;
using DevExpress.XtraNavBar;
using DevExpress.LookAndFeel;

namespace CheckUpManager5
{
    public partial class FrmCMZHKsCheck : DevExpress.XtraEditors.XtraForm
    {
        #region event
        /// <summary>
        /// Lists the people already checked for the selected lookUpEdit1 value, filtered by check
        /// date and optionally by name; a blank selection makes the click do nothing.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (lookUpEdit1.EditValue != null && lookUpEdit1.EditValue.ToString().Trim() != "")
            {
                Tools tools = new Tools();
                // The live connection test only counts when Get_TiJCheckisConnected returns true;
                // when it returns false the flag is forced to true, so the query runs whatever the
                // test says. The same pattern recurs in the other handlers.
                bool isconn = tools.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isconn = true;
                }
                if (isconn)
                {
                    string dateSQL = "";
                    // With both bounds ticked, the range is rejected only when the days differ and
                    // the end is earlier. On the same day both branches build the same clause,
                    // spanning 00:00:00 to 23:59:59 of that day.
                    if (chkStar.Checked && chkEnd.Checked)
                    {
                        if (Convert.ToDateTime(dateStar.EditValue).ToShortDateString() != Convert.ToDateTime(dateEnd.EditValue).ToShortDateString())
                        {
                            if (Convert.ToDateTime(dateEnd.EditValue) < Convert.ToDateTime(dateStar.EditValue))
                            {
                                MessageBox.Show("开始日期不能大与结束日期！", "系统提示！");
                                return;
                            }
                            else
                                dateSQL = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                        }
                        else
                            dateSQL = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                    }
                    else
                    {
                        // The else branch covers both "only end ticked" and "neither ticked", so
                        // with neither box ticked check_time is still capped at 23:59:59 of
                        // dateEnd.
                        if (chkStar.Checked)
                        {
                            dateSQL = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss') )";

                        }
                        else
                        {
                            dateSQL = " and ( v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                        }
                    }

                    // Single quotes in the name are doubled before they go inside the LIKE
                    // literal. For example, input a'b becomes '%a''b%', which matches the text
                    // anywhere in NAME.
                    if (txtName.Text.Trim() != "")
                    {
                        dateSQL += " and v_client_base_info.NAME like '%" + txtName.Text.Trim().Replace("'", "''") + "%'";
                    }
                    // Columns from the previous binding are dropped before the new table is bound
                    // to dgDayCheckLst.
                    gridView7.Columns.Clear();
                    groupControl8.Text = "已检查的人员信息";
                    // The filter text built above goes in as a raw SQL fragment starting with "
                    // and". The doctor id wkid and the lookup value converted to int are passed
                    // with it.
                    dgDayCheckLst.DataSource = new Tj_ClientCheckBF().GetDocCheckUserList(wkid, StaticTool.ToInt(lookUpEdit1.EditValue), dateSQL);
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }
        /// <summary>
        /// Loads only the grid of the tab whose caption is selected, and only while an examinee is
        /// open (cid &gt; 0 and bar non-empty). The other tab's grid is emptied so rows from an
        /// earlier examinee do not linger. With cid &lt;= 0 neither grid is touched.
        /// </summary>
        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            Tools tools = new Tools();
            bool isconn = tools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isconn = true;
            }
            if (isconn)
            {
                if (cid > 0)
                {
                    Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                    if (xtraTabControl1.SelectedTabPage.Text == "历史体检结果" && bar != "")
                    {
                        gdCheckAllItemLst.DataSource = bf.GetKhCheckDataByCid(cid);
                        // The column is looked up by the field name 科室, so the returned table must
                        // contain that column.
                        gridView12.Columns["科室"].Group();
                        gridView12.BestFitColumns();
                    }
                    else
                    {
                        gdCheckAllItemLst.DataSource = null;
                    }
                    if (xtraTabControl1.SelectedTabPage.Text == "已检项目" && bar != "")
                    {
                        // Unlike the history tab, which is keyed by cid, this tab is keyed by
                        // regid.
                        gdCheckOtherKS.DataSource = bf.GetKHCheckAllItemDate(regid);
                        gridView11.Columns["科室名称"].Group();
                        gridView11.BestFitColumns();
                    }
                    else
                    {
                        gdCheckOtherKS.DataSource = null;
                    }
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }
        /// <summary>
        /// Runs after a summary cell edit. It first lets only the row's owner change the row, then
        /// rewrites IS_ABNORMITY to one of 正常, 异常 or 未知.
        /// </summary>
        private void gvCheckSummary_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow row = gvCheckSummary.GetFocusedDataRow();
            if (row != null)
            {
                // The ownership check is skipped entirely when isEditOtherCheck is true.
                if(!isEditOtherCheck)
                {
                    // A row is editable when modify_by is blank, holds the literal text modify_by,
                    // or equals the current wkid. For any other value the edit is rolled back and
                    // the owning account id is shown.
                    if(!(row["modify_by"].ToString().Trim().Equals("") || row["modify_by"].ToString().Trim().Equals("modify_by") || row["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim())))
                    {
                        gvCheckSummary.GetFocusedDataRow().CancelEdit();
                        MessageBox.Show("此小结只能由账号编号为：" + gvCheckSummary.GetFocusedDataRow()["modify_by"].ToString().Trim() + "的医生修改！此条结果修改无效", "提醒");
                        return;
                    }
                }
            }
            // Mapping: 1 becomes 正常, 2 becomes 异常, 3 becomes 未知. Any other text, including blank,
            // becomes 未知, while the three labels themselves are kept. For example, typing 2 stores
            // 异常 and typing 7 stores 未知.
            if (e.Column.Name == "IS_ABNORMITY")
            {
                string value = gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"].ToString().Trim();
                if (value != "" && value != "异常" && value != "正常" && value != "未知")
                {
                    if (value == "1" || value == "2" || value == "3")
                    {
                        if (value == "1")
                        {
                            gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "正常";
                        }
                        if (value == "2")
                        {
                            gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "异常";
                        }
                        if (value == "3")
                        {
                            gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                        }
                    }
                    else
                    {
                        gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                    }
                }
                else
                {
                    if (value != "异常" && value != "正常" && value != "未知")
                        gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                }
                // EndEdit commits the rewritten value on the focused DataRow.
                gvCheckSummary.GetFocusedDataRow().EndEdit();
            }
        }
        /// <summary>
        /// Appends an empty summary row, refreshes the grid and moves focus to the last row, where
        /// the new row sits.
        /// </summary>
        private void 添加诊断_Click(object sender, EventArgs e)
        {
            gvCheckSummary.AddNewRow();
            gdCheckSummary.RefreshDataSource();
            gvCheckSummary.MoveLast();
        }
        /// <summary>
        /// Opens FrmSummaryResult for the current doctor wkid, behind the same connection check.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            Tools tools = new Tools();
            bool isconn = tools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isconn = true;
            }
            if (isconn)
            {
                new FrmSummaryResult(wkid).Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }

        }
        /// <summary>
        /// Opens FrmWKSummaryRes for the current doctor wkid, behind the same connection check.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            Tools tools = new Tools();
            bool isconn = tools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isconn = true;
            }
            if (isconn)
            {
                new FrmWKSummaryRes(wkid).Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }
        /// <summary>
        /// Toggles the history view. From Panel1 it loads the focused department's past items and
        /// summaries for cid and switches to Panel2; from any other state it returns to Panel1.
        /// With no barcode or no department rows, a click on Panel1 changes nothing.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (splitContainerControl5.PanelVisibility == SplitPanelVisibility.Panel1)
            {
                if (tempbarcode != "")
                {
                    if (gvCheckks.RowCount > 0)
                    {
                        // Both grids are grouped first by check time, newest first, then by
                        // department name, with every group expanded.
                        gdCheckItemLst.DataSource = new Tj_ClientCheckBF().GetKHCheckLiShiItemDate(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        gridView15.Columns["检查时间"].Group();
                        gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                        gridView15.Columns["科室名称"].Group();
                        gridView15.ExpandAllGroups();

                        gdSummaryLst.DataSource = new Tj_ClientCheckBF().GetKhKsLiShiSummarys(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        gridView16.Columns["检查时间"].Group();
                        gridView16.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                        gridView16.Columns["科室名称"].Group();
                        gridView16.ExpandAllGroups();

                        splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel2;
                    }
                }
            }
            else
            {
                splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
            }

        }

        /// <summary>
        /// A right click inside either history grid returns to Panel1, as the toggle button does.
        /// </summary>
        private void gdCheckItemLst_MouseDown(object sender, MouseEventArgs e)
        {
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
        /// Refreshes the result choices through QueryItemResult. For departments that have a type
        /// 15 entry in xm_item_node_type, it then shows only the result column that matches the
        /// focused item column.
        /// </summary>
        private void gvCheckItem_Click(object sender, EventArgs e)
        {

            Tools tools = new Tools();
            bool isconn = tools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isconn = true;
            }
            if (isconn)
            {
                QueryItemResult();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
                // Returning here keeps the visibility logic below from running against results
                // that were not refreshed.
                return;
            }
            if (gvCheckks.RowCount > 0)
            {
                // The value is the focused department's KSNAMEID, and the count query compares it
                // with item_id.
                int item_idString = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                int count = 0;
                count = new QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + item_idString + " and t.note_meaning_type_id=15");
                if (count > 0)
                {

                    // Focus on CHECK_RUSULT sets selectColumus to 1 and leaves only DESCRIBE
                    // visible; gridColumn8 sets it to 2 and leaves only RESULT visible. Focus on
                    // any other column keeps the previous selectColumus and column visibility.
                    if (gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                    {
                        selectColumus = "1";
                        if (gvItemResult.RowCount > 0)
                        {
                            GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                            GridClass.SetCellVisible(gvItemResult, "MEMO", false);
                            GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                            GridClass.SetCellVisible(gvItemResult, "RESULT", false);
                        }
                    }

                    if (gvCheckItem.FocusedColumn.Name == "gridColumn8")
                    {
                        selectColumus = "2";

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
                    // Departments without that node type get all four result columns back,
                    // provided results exist.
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
        /// <summary>
        /// Clicking the items grid only refreshes the result choices. It leaves column visibility
        /// and selectColumus unchanged.
        /// </summary>
        private void gdCheckItems_Click(object sender, EventArgs e)
        {
            Tools tools = new Tools();
            bool isconn = tools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isconn = true;
            }
            if (isconn)
            {
                QueryItemResult();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }
        /// <summary>
        /// Opens the double-clicked person from the checked list. Where the barcode comes from
        /// depends on TiJLR_IsPayAddItemsCanCheck.
        /// </summary>
        private void gridView7_DoubleClick(object sender, EventArgs e)
        {
            if (gridView7.RowCount > 0)
            {
                try
                {
                    Tools tools = new Tools();
                    bool isconn = tools.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isconn = true;
                    }
                    if (isconn)
                    {
                        string rstr = "";

                        // With the parameter on, the row's 档案号 is mapped to a registration barcode
                        // through GetBarCodeDataByCcode. tempbarcode and the text box keep the
                        // 档案号, while bar and rstr take the first returned barcode. No match stops
                        // before StarCheck.
                        if (sys.TiJLR_IsPayAddItemsCanCheck())
                        {
                            rstr = gridView7.GetFocusedDataRow()["档案号"].ToString();
                            tempbarcode = rstr;
                            bar = rstr;
                            txtBarcodeInfo.Text = rstr;
                            DataTable dtg = new QianTaiBF().GetBarCodeDataByCcode(rstr);
                            if (dtg.Rows.Count > 0)
                            {
                                rstr = dtg.Rows[0]["barcode"].ToString();
                                bar = dtg.Rows[0]["barcode"].ToString();
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        else
                        {
                            // With the parameter off, 体检号 is used directly as the barcode for
                            // rstr, tempbarcode, bar and the text box.
                            rstr = gridView7.GetFocusedDataRow()["体检号"].ToString();
                            tempbarcode = rstr;
                            bar = rstr;
                            txtBarcodeInfo.Text = rstr;
                        }
                        // Passes 0 as the second argument, whereas the barcode box passes 1.
                        StarCheck(rstr, 0);
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
                catch (MyException ex)
                {
                    // MyException is caught before Exception so that its s text is shown. In both
                    // handlers focus then returns to the department row whose KSNAMEID equals
                    // checkedKsNameid, stopping at the first match.
                    MessageBox.Show(ex.s);
                    for (int i = 0; i < gvCheckks.RowCount; i++)
                    {
                        Console.WriteLine(checkedKsNameid + "：" + this.gvCheckks.GetDataRow(i)["KSNAMEID"]);
                        if (checkedKsNameid == gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                        {
                            gvCheckks.FocusedRowHandle = i;
                            break;
                        }
                    }
                }
                catch (Exception ex)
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
        /// Saves the entered item results for the examinee in bar, then clears the header labels
        /// and reloads the department list, refocusing the department that was being checked.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Tools tools = new Tools();
                bool isconn = tools.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isconn = true;
                }
                if (isconn)
                {
                    // bar must resolve to a registration; otherwise nothing is saved, cleared or
                    // reloaded.
                    if (new Tj_ClientCheckBF().GetTj_registByBarCode(bar).Rows.Count == 0)
                    {
                        MessageBox.Show("条码号不正确！");
                        return;
                    }
                    // With no item rows nothing is saved, but the clearing and reloading below
                    // still run.
                    if (gvCheckItem.RowCount > 0)
                    {
                        bool isSave = false;
                        isSave = InsertCheckItemValue();
                        if (isSave)
                        {
                            int workerid = jb_wks_lst2.Worker_id;
                            // A log entry is written only when jb_wks_lst2 holds a non-zero worker
                            // id.
                            if (workerid != 0)
                            {
                                InsertLog();
                            }
                            Clear();
                            Query_sys_para_lstBF sysPara = new Query_sys_para_lstBF();
                            // A configured popup text replaces the status-label success message;
                            // an empty text falls back to the label.
                            string tanchuwenzi = sysPara.GET_TJLR_TanChuWenZi();
                            if (!tanchuwenzi.Equals(""))
                            {
                                MessageBox.Show(tanchuwenzi, "系统提示！");
                            }
                            else
                            {
                                labMessage.Text = "提示信息：保存成功！";
                            }
                            // qt is refreshed only if it exists, is not disposed and departments
                            // are loaded. Its exceptions are swallowed, so a failed refresh never
                            // turns a completed save into a reported failure.
                            if (qt != null && !qt.IsDisposed)
                            {
                                if (Jb_department_lstdt.Rows.Count > 0)
                                {
                                    try
                                    {
                                        qt.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue), lDepas.Text.Trim());
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }

                    txtBarcodeInfo.SelectAll();
                    txtBarcodeInfo.Focus();
                    pictureBox1.Image = null;
                    labName.Text = "";
                    labsex.Text = "";
                    labage.Text = "";
                    labdengji.Text = "";
                    labdanwei.Text = "";

                    Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                    // Reloads departments with the literal 6 and regid. The loop then finds
                    // checkedKsNameid by table index and uses that index as the focused row
                    // handle, stopping at the first match.
                    dgCheckKsLis.DataSource = bf.GetDocCanCheckKsTableByReg_idAndWorkid(6, regid);
                    DataTable dt = (DataTable)dgCheckKsLis.DataSource;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Console.WriteLine(checkedKsNameid + "  " + dt.Rows[i]["KSNAMEID"].ToString() + "  " + dt.Rows[i]["KSNAME"].ToString());
                        if (checkedKsNameid == dt.Rows[i]["KSNAMEID"].ToString())
                        {
                            gvCheckks.FocusedRowHandle = i;
                            break;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
            catch (MyException ex)
            {
                // Exceptions from the registration check, the save or the reload land here and set
                // the status label to failure.
                labMessage.Text = "提示信息：保存失败！";
                MessageBox.Show(ex.s);
            }
            catch (Exception ex)
            {
                labMessage.Text = "提示信息：保存失败！";
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same history toggle as barLargeButtonItem1, but behind the connection check and with
        /// early returns: while Panel2 is showing, it only switches back.
        /// </summary>
        private void btnCheckInfo_Click(object sender, EventArgs e)
        {
            Tools tools = new Tools();
            bool isconn = tools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isconn = true;
            }
            if (!isconn)
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
                return;
            }
            if (splitContainerControl5.PanelVisibility != SplitPanelVisibility.Panel1)
            {
                splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
                return;
            }
            // With no open examinee or no departments, the view stays on Panel1 and nothing loads.
            if (tempbarcode == "" || gvCheckks.RowCount <= 0)
            {
                return;
            }
            int ksId = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());

            gdCheckItemLst.DataSource = new Tj_ClientCheckBF().GetKHCheckLiShiItemDate(cid, ksId);
            gridView15.Columns["检查时间"].Group();
            gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            gridView15.Columns["科室名称"].Group();
            gridView15.ExpandAllGroups();

            // ksId is read again from the same focused row, so both grids use the same department.
            ksId = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
            gdSummaryLst.DataSource = new Tj_ClientCheckBF().GetKhKsLiShiSummarys(cid, ksId);
            gridView16.Columns["检查时间"].Group();
            gridView16.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            gridView16.Columns["科室名称"].Group();
            gridView16.ExpandAllGroups();

            splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel2;
        }

        private void txtBarcodeInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // selectColumus is cleared on every key press, before the Enter check.
            selectColumus = "";
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter opens the typed code. With TiJLR_IsPayAddItemsCanCheck off, a
                    // 9-character code is treated as a lab barcode and translated by
                    // GetBarcodeByLisBarcode, while codes of any other length are opened as typed.
                    // With the parameter on, every code goes through GetBarCodeDataByCcode,
                    // whatever its length.
                    labMessage.Text = "提示信息：";
                    string tmpbar = txtBarcodeInfo.Text.ToString().Trim();
                    bar = txtBarcodeInfo.Text.ToString().Trim();
                    Tools tools = new Tools();
                    bool isconn = tools.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isconn = true;
                    }
                    if (isconn)
                    {
                        if (tmpbar.Length == 9&&!sys.TiJLR_IsPayAddItemsCanCheck())
                        {
                            bar = "";
                            bar = new Tj_ClientCheckBF().GetBarcodeByLisBarcode(tmpbar);
                            // An empty result means no lab barcode matched. tempbarcode is
                            // cleared, so the history actions load nothing.
                            if (bar == "")
                            {
                                tempbarcode = "";
                                MessageBox.Show("实验室条码不存在！");
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                                return;
                            }
                            StarCheck(bar, 1);
                            txtBarcodeInfo.Focus();
                            txtBarcodeInfo.SelectAll();
                        }
                        else
                        {
                            if (sys.TiJLR_IsPayAddItemsCanCheck())
                            {
                                DataTable dtg = new QianTaiBF().GetBarCodeDataByCcode(tmpbar);
                                if (dtg.Rows.Count > 0)
                                {
                                    // The first returned row's barcode replaces both tmpbar and
                                    // bar before StarCheck.
                                    tmpbar = dtg.Rows[0]["barcode"].ToString();
                                    bar = dtg.Rows[0]["barcode"].ToString();
                                }
                                else
                                {
                                    MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                    return;
                                }
                            }
                            // After opening, focus returns to the box with its text selected, so
                            // the next code overwrites the old one.
                            StarCheck(tmpbar, 1);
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
            catch (MyException ex)
            {
                // MyException text comes from its s member; other exceptions show their Message.
                MessageBox.Show(ex.s.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

        }

        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Each time the form is activated, the barcode box gets focus again.
        /// </summary>
        private void FrmCMZHKsCheck_Activated(object sender, EventArgs e)
        {
            txtBarcodeInfo.Focus();
        }
        #endregion
    }
}
