/*
 * Event handlers of a department check-entry form: people are loaded by scanned barcode or by
 * double-clicking a query list, results are entered into item and summary grids, and a save writes
 * the results, logs the entry and may route the person to a next department through the queue
 * object pd. Nearly every handler begins with the same network test: the result of
 * Tools.IsConnected is overridden to true whenever Get_TiJCheckisConnected returns false, so the
 * test only blocks work when that parameter is on. The handlers share form fields: bar holds the
 * barcode used for loading and saving, tempbarcode marks that someone was loaded, and cid, regid,
 * wkid and selectColumus carry the current person, worker and clicked result column between calls.
 * The load paths assign bar and then call StarCheck, and btnSave_Click later checks that same bar
 * against the registration records before saving anything.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using CheckUpBF;
using CheckUpBE;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.BandedGrid;
using Common;
namespace CheckUpManager5
{
    public partial class Frm5KsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// gvCheckItem鼠标右键按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCheckItem_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right-click acts here, and nothing happens while the item grid has no rows.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (gvCheckItem.DataRowCount > 0)
                {
                    DataRow dr = gvCheckItem.GetFocusedDataRow();
                    // window_type_id decides the layout: "3" shows both panels of
                    // splitContainerControl8; any other value hides the second panel, and then "2"
                    // reveals and selects the tab at index 3, while every other value hides that
                    // tab and returns to tab 0.
                    if (dr["window_type_id"].ToString().Trim() == "3")
                    {
                        splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    }
                    else
                    {
                        splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                        if (dr["window_type_id"].ToString().Trim() == "2")
                        {
                            xtraTabControl1.TabPages[3].PageVisible = true;
                            xtraTabControl1.SelectedTabPageIndex = 3;
                            foreach (Control c in xtraTabControl1.TabPages[3].Controls)
                            {
                                // The exact-type comparison matches only plain Label controls
                                // placed directly on the tab page; subclasses of Label and
                                // controls inside nested containers keep their color.
                                if (c.GetType() == typeof(Label))
                                {
                                    c.ForeColor = Color.Green;
                                }
                            }
                        }
                        else
                        {
                            xtraTabControl1.TabPages[3].PageVisible = false;
                            xtraTabControl1.SelectedTabPageIndex = 0;


                        }
                    }
                }
            }
        }

        /// <summary>
        /// 查询显示已经检查的人员信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Without a lookUpEdit1 selection the button does nothing; the selected value is
            // converted to int and passed to GetDocCheckUserList together with wkid.
            if (lookUpEdit1.EditValue != null && lookUpEdit1.EditValue.ToString().Trim() != "")
            {
                Tools t = new Tools();//实例化tools类
                bool isConnected = t.IsConnected();
                if (new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected() == false)
                {
                    isConnected = true;
                }
                if (isConnected)
                {

                    // wherestr is a fragment of SQL handed to GetDocCheckUserList; each piece
                    // begins with " and " so it can be appended after an existing condition.
                    string wherestr = "";
                    if (chkStar.Checked == true && chkEnd.Checked == true)
                    {
                        ///********多天数据********
                        if (Convert.ToDateTime(dateStar.EditValue).ToShortDateString() != Convert.ToDateTime(dateEnd.EditValue).ToShortDateString())
                        {
                            // The comparison uses the full DateTime values, so an end earlier than
                            // the start shows the message and stops before any query is run.
                            if (Convert.ToDateTime(dateEnd.EditValue) < Convert.ToDateTime(dateStar.EditValue))
                            {
                                MessageBox.Show("开始日期不能大与结束日期！", "系统提示！");
                                return;
                            }
                            // The to_date mask expects year-month-day, so the text from
                            // ToShortDateString must follow that order under the machine's current
                            // culture for the range to parse.
                            wherestr = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                        }
                        else
                            ///********一天数据********
                            wherestr = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                    }
                    else
                    {
                        // When the boxes are not both checked, only chkStar is tested: with it
                        // checked, only a lower bound is added; otherwise an upper bound from
                        // dateEnd is used, and this is also the case when neither box is checked.
                        if (chkStar.Checked == true)
                        {
                            wherestr = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss') )";
                        }
                        else
                        {
                            wherestr = " and ( v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                        }
                    }

                    if (txtName.Text.Trim() != "")
                    {
                        // Single quotes in the name are doubled so that the name stays inside the
                        // SQL string literal; the % wildcards on both sides make this a substring
                        // match.
                        wherestr = wherestr + " and v_client_base_info.NAME like '%" + txtName.Text.Trim().Replace("'", "''") + "%'";
                    }

                    // Columns are cleared before rebinding so that the column set from a previous
                    // result does not remain on the grid.
                    gridView7.Columns.Clear();
                    groupControl8.Text = "已检查的人员信息";
                    dgDayCheckLst.DataSource = new CheckUpBF.Tj_ClientCheckBF().GetDocCheckUserList(wkid, CommonAccess.StaticTool.ToInt(lookUpEdit1.EditValue), wherestr);
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");

                }
            }
        }
         
      
        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            Tools t = new Tools();//实例化tools类
            bool isConnected = t.IsConnected();
            if (new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected() == false)
            {
                isConnected = true;
            }
            if (isConnected)
            {
                // cid greater than zero is the sign that a person is loaded; otherwise the click
                // leaves the grid unchanged.
                if (cid > 0)
                {
                    Tj_ClientCheckBF tjCcBF = new Tj_ClientCheckBF();

                    // Items from all departments are loaded by regid only when the tab titled 已检项目
                    // is selected and bar is non-empty, and they are grouped by 科室名称; any other
                    // tab empties the grid.
                    if (xtraTabControl1.SelectedTabPage.Text == "已检项目" && bar != "")
                    {
                        gdCheckOtherKS.DataSource = tjCcBF.GetKHCheckAllItemDate(regid);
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
        /// 判断只能小结由建立者修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCheckSummary_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow g_dr = gvCheckSummary.GetFocusedDataRow();
            if (g_dr != null)
            {
                // When isEditOtherCheck is set, the creator check is skipped and any worker may
                // edit the row.
                if (!isEditOtherCheck)
                {
                    // An edit is allowed when modify_by is blank, equals the literal text
                    // "modify_by", or equals the current wkid; otherwise the row edit is cancelled
                    // and the method returns before the abnormality normalization below.
                    if (!g_dr["modify_by"].ToString().Trim().Equals("") && !g_dr["modify_by"].ToString().Trim().Equals("modify_by") && !g_dr["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim()))
                    {
                        gvCheckSummary.GetFocusedDataRow().CancelEdit();
                        MessageBox.Show("此小结只能由账号编号为：" + gvCheckSummary.GetFocusedDataRow()["modify_by"].ToString().Trim() + "的医生修改！此条结果修改无效", "提醒");
                        return;
                    }
                }
            }

            //异常标志更改
            if (e.Column.Name == "IS_ABNORMITY")
            {
                // IS_ABNORMITY is normalized to one of three labels: "1" becomes 正常, "2" becomes
                // 异常 and "3" becomes 未知; any other code, and an empty value, also become 未知, while
                // a value that is already a label is left as is.
                string befores = gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"].ToString().Trim();
                if (befores != "" && befores != "异常" && befores != "正常" && befores != "未知")
                {
                    if (befores == "1" || befores == "2" || befores == "3")
                    {
                        if (befores == "1")
                        {
                            gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "正常";
                        }
                        if (befores == "2")
                        {
                            gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "异常";
                        }
                        if (befores == "3")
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
                    if (befores != "异常" && befores != "正常" && befores != "未知")
                    {
                        gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                    }
                }
                // EndEdit commits the normalized value to the DataRow.
                gvCheckSummary.GetFocusedDataRow().EndEdit();
            }

        }

        /// <summary>
        /// 添加诊断事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 添加诊断_Click(object sender, EventArgs e)
        {
            // The new row is added to the view, then the data source is refreshed and focus moves
            // to the last row, so the user lands on the row just added.
            gvCheckSummary.AddNewRow();
            gdCheckSummary.RefreshDataSource();
            gvCheckSummary.MoveLast();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            Tools t = new Tools();//实例化tools类
            bool isConnected = t.IsConnected();
            if (new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected() == false)
            {
                isConnected = true;
            }
            if (isConnected)
            {
                // The summary result window receives the current worker id and is shown modeless,
                // so this form stays usable while it is open.
                FrmSummaryResult fbs = new FrmSummaryResult(wkid);
                fbs.Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            Tools t = new Tools();//实例化tools类
            bool isConnected = t.IsConnected();
            if (new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected() == false)
            {
                isConnected = true;
            }
            if (isConnected)
            {
                // Like simpleButton3_Click, but it opens FrmWKSummaryRes for the current worker.
                FrmWKSummaryRes fbs = new FrmWKSummaryRes(wkid);
                fbs.Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        //体检小结历史记录
        private void barLargeButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Acts as a toggle: from Panel1 it loads the history and switches to Panel2, and from
            // any other state it returns to Panel1; this path runs no network test.
            if (splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
            {
                // History is loaded only when someone was loaded (tempbarcode non-empty) and the
                // department grid has rows; the focused department's KSNAMEID selects the history
                // for cid.
                if (tempbarcode != "")
                {
                    if (gvCheckks.RowCount > 0)
                    {
                        gdCheckItemLst.DataSource = new CheckUpBF.Tj_ClientCheckBF().GetKHCheckLiShiItemDate(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        // Both history grids are grouped by 检查时间 first and then by 科室名称, with
                        // check time sorted descending so the newest visit comes first, and all
                        // groups are expanded.
                        gridView15.Columns["检查时间"].Group();
                        gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                        gridView15.Columns["科室名称"].Group();
                        gridView15.ExpandAllGroups();


                        gdSummaryLst.DataSource = new CheckUpBF.Tj_ClientCheckBF().GetKhKsLiShiSummarys(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        gridView16.Columns["检查时间"].Group();
                        gridView16.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                        gridView16.Columns["科室名称"].Group();
                        gridView16.ExpandAllGroups();
                        splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
                    }
                }
            }
            else
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }

        }

        /// <summary>
        /// (右键进入)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdCheckItemLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Right-clicking either history grid closes the history view by returning to
                // Panel1.
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }

        }

        /// <summary>
        /// (右键进入)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdSummaryLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }



        /// <summary>
        /// 点击已检项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCheckItem_Click(object sender, EventArgs e)
        {
            Tools t = new Tools();//实例化tools类
            bool isConnected = t.IsConnected();
            if (new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected() == false)
            {
                isConnected = true;
            }
            if (isConnected)
            {
                // QueryItemResult loads the results of the clicked item; when the network test
                // fails, the method returns before any column handling.
                QueryItemResult();//加载检查项目结果
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
                return;
            }

            if (gvCheckks.RowCount > 0)
            {
                // The focused department's KSNAMEID is compared with item_id, and the count of
                // matching rows with note_meaning_type_id 15 decides which result columns are
                // visible.
                int ksid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                int isvalue = 0;
                QueryBF queryBF = new QueryBF();
                isvalue = queryBF.GetInt("select count(*) from xm_item_node_type t where t.item_id=" + ksid + " and t.note_meaning_type_id=15");

                if (isvalue > 0)
                {
                    // With matching rows, the clicked column chooses the view: CHECK_RUSULT sets
                    // selectColumus to "1" and shows only DESCRIBE, gridColumn8 sets "2" and shows
                    // only RESULT, and clicks on any other column leave selectColumus and
                    // visibility unchanged.
                    if (gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                    {
                        selectColumus = "1";
                        if (gvItemResult.RowCount > 0)
                        {
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "MEMO", false);
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "RESULT", false);
                        }
                    }
                    if (gvCheckItem.FocusedColumn.Name == "gridColumn8")
                    {
                        selectColumus = "2";
                        if (gvItemResult.RowCount > 0)
                        {
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "RESULT", true);
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "MEMO", false);
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", false);
                        }
                    }
                }
                else
                {
                    // Without matching rows all four result columns are shown again, undoing any
                    // earlier single-column view.
                    if (gvItemResult.RowCount > 0)
                    {
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "MEMO", true);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "RESULT", true);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", true);
                    }
                }
            }

        }
        private void gvCheckItem_GotFocus(object sender, EventArgs e)
        {

        }


        private void gdCheckItems_Click(object sender, EventArgs e)
        {
            Tools t = new Tools();//实例化tools类
            bool isConnected = t.IsConnected();
            if (new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected() == false)
            {
                isConnected = true;
            }
            if (isConnected)
            {
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }


        /// <summary>
        /// 双击选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView7_DoubleClick(object sender, EventArgs e)
        {
            // The handler does nothing when the query list is empty.
            if (gridView7.RowCount > 0)
            {
                try
                {
                    Tools t = new Tools();//实例化tools类
                    bool isConnected = t.IsConnected();
                    if (new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected() == false)
                    {
                        isConnected = true;
                    }
                    if (isConnected)
                    {
                        string str = "";

                        //加项、小条码不为空
                        if (sys.TiJLR_IsPayAddItemsCanCheck() == true)
                        {
                            str = gridView7.GetFocusedDataRow()["档案号"].ToString();
                            tempbarcode = str;
                            bar = str;//初始化时barcode为体检号

                            txtBarcodeInfo.Text = str;
                            System.Data.DataTable dt_z = new QianTaiBF().GetBarCodeDataByCcode(str);//体检号反查小条码
                            if (dt_z.Rows.Count > 0)
                            {
                                str = dt_z.Rows[0]["barcode"].ToString();//显示大条码
                                bar = dt_z.Rows[0]["barcode"].ToString();//传参大条码
                            }
                            else
                            {
                                // If the lookup returns no rows, StarCheck is not called, but bar
                                // and tempbarcode already hold the 档案号 value.
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        else
                        {
                            // With the option off, the 体检号 value is used directly for tempbarcode,
                            // bar and the text box.
                            str = gridView7.GetFocusedDataRow()["体检号"].ToString();
                            tempbarcode = str; ;
                            bar = str;//初始化时barcode赋值为体检号

                            txtBarcodeInfo.Text = str;
                        }
                        // The double-click path passes 0 as the second argument, while the barcode
                        // text box path passes 1.
                        StarCheck(str, 0);




                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
                catch (MyException ex)
                {
                    // After a failure the department grid is refocused on the first row whose
                    // KSNAMEID equals checkedKsNameid; if none matches, focus stays where it was.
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
        /// 保存事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Tools t = new Tools();//实例化tools类
                bool isConnected = t.IsConnected();
                if (new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected() == false)
                {
                    isConnected = true;
                }
                if (isConnected)
                {
                    // bar must have a registration record, otherwise nothing is saved and the form
                    // is not reset.
                    if (!new Tj_CxBF().IsHaveRegRecord(bar))
                    {
                        MessageBox.Show("条码号不正确！");
                        return;
                    }
                    // With no item rows nothing is saved, but the reset after this block still
                    // runs and clears the displayed person details.
                    if (gvCheckItem.RowCount > 0)
                    {
                        bool issave = false;
                        // The results are written by InsertCheckItemValue; only a true result
                        // leads to the log, queue, message and refresh steps.
                        issave = InsertCheckItemValue();
                        if (issave)
                        {
                            // A log entry is written only when jb_wks_lst2 has a non-zero
                            // Worker_id.
                            int workerid = jb_wks_lst2.Worker_id;
                            if (workerid != 0)
                            {
                                InsertLog();
                            }
                            string nextDepa = ""; // 体检科室保存完成下一科室提示
                            // Queue routing needs all three conditions: queueing is in use, this
                            // person is queued for the department selected in lDepas, and
                            // Jb_department_lstdt has rows.
                            if (pd.usePaidui())
                            {
                                if (pd.isPaiDui(bar, CommonAccess.StaticTool.ToInt(lDepas.EditValue)))//是检查人员才入队,其他不需要
                                {
                                    if (Jb_department_lstdt.Rows.Count > 0)
                                    {
                                        // isZK stays true only when every row in the item grid's
                                        // table has a non-blank CHECK_RUSULT; one blank result
                                        // makes it false, and it is passed to FinishKsShowNext.
                                        bool isZK = true;
                                        System.Data.DataTable dt_1 = (System.Data.DataTable)gdCheckItems.DataSource;
                                        foreach (System.Data.DataRow row in dt_1.Rows)
                                        {
                                            if (row["CHECK_RUSULT"].ToString().Trim() == "")
                                            {
                                                isZK = false;
                                                break;
                                            }
                                        }
                                        QueryBF queryBF = new QueryBF();
                                        // This local regid hides the form's regid field inside
                                        // this block, so the field is not changed by the save.
                                        int regid = queryBF.GetRegIDByBarcode(bar);


                                        //处理流程顺序重复问题、指定科室是否已检查完成
                                        if (pd.IsFinishedDepaCom(CommonAccess.StaticTool.ToInt(lDepas.EditValue), bar))
                                        {
                                            nextDepa = pd.FinishKsShowNext(bar, wkid, CommonAccess.StaticTool.ToInt(lDepas.EditValue), isZK);

                                        }
                                        else
                                        {
                                            DialogResult dr = MessageBox.Show("您是否在本部门继续检查", "提示", MessageBoxButtons.YesNo);
                                            if (dr != DialogResult.Yes)
                                            {
                                                pd.RuDui_SEVEN(bar, wkid);
                                                string sqlstr = " select depa_name from wv_depa_dispose_kh  where reg_id= " + regid + "";
                                                nextDepa = "请您去下一体检科室：" + queryBF.GetScalar(sqlstr);
                                            }
                                        }
                                    }
                                }
                            }

                            // Clear runs before the messages, so the entry grids are reset even
                            // while the user is still reading the prompts.
                            Clear();
                            Query_sys_para_lstBF query = new Query_sys_para_lstBF();
                            // A non-empty configured pop-up text is shown with the next-department
                            // text appended; an empty one only updates the status label.
                            string str = query.GET_TJLR_TanChuWenZi();
                            if (!str.Equals(""))
                            {
                                if (nextDepa.Trim() != "")
                                {
                                    str = str + "\r\n" + nextDepa;
                                }
                                MessageBox.Show(str, "系统提示！");

                            }
                            else
                            {
                                labMessage.Text = "提示信息：保存成功！";
                            }

                            // The next-department text is also shown in a box of its own, so with
                            // a configured pop-up text it appears in both messages.
                            if (nextDepa.Trim() != "")
                            {
                                MessageBox.Show(nextDepa, "系统提示！");
                            }


                            // Another form held in qt is refreshed for the selected department
                            // only if it is still open; any error there is ignored, so it cannot
                            // mark a completed save as failed.
                            if (qt != null && !qt.IsDisposed)
                            {
                                if (Jb_department_lstdt.Rows.Count > 0)
                                {
                                    try
                                    {
                                        qt.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt(lDepas.EditValue), lDepas.Text.Trim());
                                    }
                                    catch { }
                                }
                            }

                        }
                    }
                    // The barcode text is selected and focused so that the next scan replaces it,
                    // and the person details shown are blanked.
                    txtBarcodeInfo.SelectAll();
                    txtBarcodeInfo.Focus();
                    pictureBox1.Image = null;
                    labName.Text = "";
                    labsex.Text = "";
                    labage.Text = "";
                    labdengji.Text = "";
                    labdanwei.Text = "";
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
            catch (MyException ex)
            {
                // MyException carries its message in s, while other exceptions use Message; both
                // set the status label to a failure.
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
        /// 检查信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheckInfo_Click(object sender, EventArgs e)//体检小结历史记录
        {
            Tools t = new Tools();//实例化tools类
            bool isConnected = t.IsConnected();
            if (new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected() == false)
            {
                isConnected = true;
            }
            if (isConnected)
            {
                if (splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
                {
                    if (tempbarcode != "")
                    {
                        if (gvCheckks.RowCount > 0)
                        {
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
                            splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
                        }
                    }
                }
                else
                {
                    splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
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

        private void txtBarcodeInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // selectColumus is reset on every key press, not only on Enter, so the next item click
            // must choose a column again.
            selectColumus = "";
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    labMessage.Text = "提示信息：";
                    string str = txtBarcodeInfo.Text.ToString().Trim();
                    // bar first takes the typed text, and one of the lookups below may then
                    // replace it with a barcode.
                    bar = txtBarcodeInfo.Text.ToString().Trim();//初始化时barcode为文本框id
                    Tools t = new Tools();//实例化tools类
                    bool isConnected = t.IsConnected();
                    if (new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected() == false)
                    {
                        isConnected = true;
                    }
                    if (isConnected)
                    {
                        // A 9-character entry with the option off is treated as a laboratory
                        // barcode and mapped by GetLisBarcode; an empty result clears tempbarcode
                        // and stops. For example, a 9-character code goes through this lookup,
                        // while a 10-character code goes straight to StarCheck below.
                        if (str.Length == 9 && sys.TiJLR_IsPayAddItemsCanCheck() == false)//条码文本框输入，查一次数据库
                        {
                            string tempStr = "";

                            tempStr = new Tj_ClientCheckBF().GetLisBarcode(str);
                            if (tempStr == "")
                            {
                                tempbarcode = "";
                                MessageBox.Show("实验室条码不存在！");
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                            }
                            else
                            {
                                str = tempStr;
                                bar = tempStr;//初始化时barcode为大条码;
                                StarCheck(str, 1);
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                            }
                        }
                        else
                        {
                            // With the option on, the entry is mapped to a barcode in the same way
                            // as in gridView7_DoubleClick; this path does not set tempbarcode
                            // before StarCheck.
                            if (sys.TiJLR_IsPayAddItemsCanCheck() == true)
                            {
                                System.Data.DataTable dt_z = new QianTaiBF().GetBarCodeDataByCcode(str);

                                if (dt_z.Rows.Count > 0)
                                {
                                    str = dt_z.Rows[0]["barcode"].ToString();
                                    bar = dt_z.Rows[0]["barcode"].ToString();
                                }
                                else
                                {
                                    MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                    return;
                                }
                            }

                            StarCheck(str, 1);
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
                MessageBox.Show(ex.s.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Each time the form is activated, focus returns to the barcode text box so that the next
        /// scan lands there.
        /// </summary>
        private void FrmCMKsCheck_Activated(object sender, EventArgs e)
        {
            txtBarcodeInfo.Focus();
        }
    }
}
