/*
 * Event handlers for a check-entry form. They list the clients a doctor has checked, load one
 * client's check by barcode (typed or double-clicked), switch to history panels, keep summary rows
 * consistent while they are edited, and save results with optional queue routing. Each handler
 * that reaches the database first calls Tools.IsConnected. It treats the link as up whenever
 * Get_TiJCheckisConnected returns false, so that parameter switches the test off. The handlers
 * share form fields: bar, tempbarcode, cid, regid, wkid, selectColumus and checkedKsNameid. A
 * barcode is loaded through StarCheck before btnSave_Click can pass its registration check.
 */
using Common;
using CheckUpBF;
using CheckUpBE;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Management;
namespace CheckUpManager5
{
    public partial class FrmMZKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills the checked-client grid from the date checkboxes and the name box. Nothing
        /// happens, with no message, until lookUpEdit1 holds a non-blank value, because that value
        /// is passed as the second argument of the list query.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {

            if (lookUpEdit1.EditValue != null && lookUpEdit1.EditValue.ToString().Trim() != "")
            {
                // Same gate as the other handlers: the real connection test counts only while the
                // system parameter asks for it.
                Tools t = new Tools();
                bool isconned = t.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isconned = true;
                }
                if (isconned)
                {
                    string sqlWheres = "";
                    // Every branch below yields an SQL fragment that starts with " and ", so it
                    // can be appended to the query's own conditions. Whether or not the two days
                    // are the same, the both-checked case covers 00:00:00 of the start day to
                    // 23:59:59 of the end day inclusive.
                    if (chkStar.Checked && chkEnd.Checked)
                    {
                        // Equality is tested on the short date text, so two values on the same day
                        // with different times count as equal and skip the order check.
                        if (Convert.ToDateTime(dateStar.EditValue).ToShortDateString() != Convert.ToDateTime(dateEnd.EditValue).ToShortDateString())
                        {
                            // The order check compares full DateTime values and runs only when the
                            // days differ. An end day before the start day stops the search with a
                            // message and changes no grid.
                            if ((DateTime)dateEnd.EditValue < (DateTime)dateStar.EditValue)
                            {
                                MessageBox.Show("开始日期不能大与结束日期！", "系统提示！");
                                return;

                            }
                            // The to_date mask expects the day text as year-month-day, so this
                            // clause depends on ToShortDateString producing that layout in the
                            // current culture.
                            sqlWheres = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                        }
                        else
                            sqlWheres = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";

                    }
                    else
                    {
                        // With only the start box checked, only a lower bound is added. In every
                        // other case (end only, or neither checked) an upper bound on the end day
                        // is added, so unchecking both still limits rows to on or before dateEnd.
                        if (chkStar.Checked)
                        {
                            sqlWheres = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss') )";

                        }
                        else
                        {
                            sqlWheres = " and ( v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                        }
                    }
                    if (txtName.Text.Trim() != "")
                    {
                        // Single quotes in the name are doubled so a name such as O'Neil stays
                        // inside the LIKE literal. The surrounding % signs make it a substring
                        // match.
                        sqlWheres = sqlWheres + " and v_client_base_info.NAME like '%" + txtName.Text.Trim().Replace("'", "''") + "%'";

                    }
                    // Columns are cleared so the view builds its columns again from the new result
                    // set instead of keeping the previous layout.
                    gridView7.Columns.Clear();
                    groupControl8.Text = "已检查的人员信息";
                    dgDayCheckLst.DataSource = new Tj_ClientCheckBF().GetDocCheckUserList(wkid, CommonAccess.StaticTool.ToInt(lookUpEdit1.EditValue), sqlWheres);
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }

        /// <summary>
        /// Loads all checked items for the current registration when the tab whose caption is the
        /// checked-items caption is clicked. Any other tab clears that grid. Nothing happens at all
        /// while cid is 0 or less.
        /// </summary>
        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            Tools t = new Tools();
            bool isconned = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isconned = true;
            }
            if (isconned)
            {
                if (cid > 0)
                {
                    Tj_ClientCheckBF cks = new Tj_ClientCheckBF();

                    // The page is matched by its caption text, so renaming the tab changes this
                    // behaviour. bar must be non-empty, which means a barcode has been entered or
                    // a client picked.
                    if (xtraTabControl1.SelectedTabPage.Text == "已检项目"&&bar!="")
                    {
                        gdCheckOtherKS.DataSource = cks.GetKHCheckAllItemDate(regid);
                        // Grouping by the department-name column assumes the returned table
                        // carries a column with that caption.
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
        /// Runs after any cell of the summary grid changes. It first enforces ownership of the row,
        /// then normalises the abnormality column.
        /// </summary>
        private void gvCheckSummary_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
           

            // The focused row is taken as the changed row, so this relies on edits happening in
            // the focused row.
            DataRow dr = gvCheckSummary.GetFocusedDataRow();
            if (dr != null)
            {
                 
                // The ownership test is skipped while isEditOtherCheck is true.
                if (!isEditOtherCheck)
                {
                    
                    // A row is locked to its author when modify_by is non-blank, is not the
                    // literal text "modify_by", and differs from the current wkid. For example, if
                    // modify_by is 12 and wkid is 7, the edit is cancelled and the message names
                    // account 12.
                    if (!dr["modify_by"].ToString().Trim().Equals("")&& !dr["modify_by"].ToString().Trim().Equals("modify_by")  && !dr["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim()))
                    {
                        gvCheckSummary.GetFocusedDataRow().CancelEdit();
                        MessageBox.Show("此小结只能由账号编号为：" + gvCheckSummary.GetFocusedDataRow()["modify_by"].ToString().Trim() + "的医生修改！此条结果修改无效", "提醒");
                        return;

                    }
                    

                }

               
            }
              
            // Name is the grid column's object name, so this branch follows the designer name
            // rather than the bound field.
            if (e.Column.Name == "IS_ABNORMITY")
            {
                string abs = gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"].ToString().Trim();
                // Shortcut codes are mapped: "1" becomes 正常, "2" becomes 异常 and "3" becomes 未知.
                // Any other text becomes 未知. For example, typing "2" stores 异常 and typing "x"
                // stores 未知.
                if (abs != "" && abs != "异常" && abs != "正常" && abs != "未知")
                {
                    if ((abs == "1") || (abs == "2") || abs == "3")
                    {
                        if (abs == "1")
                        {
                            gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "正常";
                        }
                        if (abs == "2")
                        {
                            gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "异常";
                        }
                        if (abs == "3")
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
                    // This branch is reached when the value is empty or already one of the three
                    // words. Only the empty case passes this test, so a cleared cell becomes 未知 as
                    // well.
                    if (((abs != "异常") && (abs != "正常") && (abs != "未知")))
                    {
                        gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                    }
                }
                // EndEdit commits the rewritten value to the row so later reads of the table see
                // it.
                gvCheckSummary.GetFocusedDataRow().EndEdit();
            }
        }

        /// <summary>
        /// Appends a blank summary row, refreshes the grid, then moves to the last row so the new
        /// row has focus for typing.
        /// </summary>
        private void 添加诊断_Click(object sender, EventArgs e)
        {
            gvCheckSummary.AddNewRow();
            gdCheckSummary.RefreshDataSource();
            gvCheckSummary.MoveLast();
        }

        /// <summary>
        /// Opens the system summary window for the current worker id once the connection gate
        /// passes.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            //系统小结窗体
            Tools t = new Tools();
            bool isconned = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isconned = true;
            }
            if (isconned)
            {
                new FrmSummaryResult(wkid).Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
           
        }
        /// <summary>
        /// Opens the current worker's own summary window, behind the same connection gate.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            //我的小结窗体
            Tools t = new Tools();
            bool isconned = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isconned = true;
            }
            if (isconned)
            {
                new FrmWKSummaryRes(wkid).Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// Toggles the history view. When only Panel1 shows and a client is loaded, it fills both
        /// history grids for client cid and the focused department's KSNAMEID, then shows Panel2.
        /// When Panel2 already shows, it goes back to Panel1. This does the same as
        /// btnCheckInfo_Click without the connection gate.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
            {
                if (tempbarcode != "")
                {
                    // With no department rows the panel does not switch, because the KSNAMEID
                    // lookup needs a focused row.
                    if (gvCheckks.RowCount > 0)
                    {
                        gdCheckItemLst.DataSource = new Tj_ClientCheckBF().GetKHCheckLiShiItemDate(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        // Rows are grouped by check time first, newest group on top, with
                        // department-name groups nested inside. All groups are then expanded.
                        gridView15.Columns["检查时间"].Group();
                        gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                        gridView15.Columns["科室名称"].Group();
                        gridView15.ExpandAllGroups();
                        gdSummaryLst.DataSource = new Tj_ClientCheckBF().GetKhKsLiShiSummarys(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        gridView16.Columns["检查时间"].Group();
                        gridView16.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                        gridView16.Columns["科室名称"].Group();
                        gridView16.ExpandAllGroups();
                        this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
                    }
                }
            }
            else
            {
              
                this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }
        
        /// <summary>
        /// A right-click on either history grid returns to the entry panel, the same as pressing
        /// the toggle again.
        /// </summary>
        private void gdCheckItemLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        private void gdSummaryLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }
       
        /// <summary>
        /// Reloads the result choices for the focused item through QueryItemResult, then sets which
        /// result columns show. The layout depends on whether the focused department has a
        /// node-type row with id 15, and on which cell was clicked.
        /// </summary>
        private void gvCheckItem_Click(object sender, EventArgs e)
        {
            //数组或选择题
            Tools t = new Tools();
            bool isconned = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isconned = true;
            }
            if (isconned)
            {
                QueryItemResult();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
                // It returns on connection failure so the column layout is left as it was.
                return;
            }
            if (gvCheckks.RowCount > 0)
            {
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                int count = 0;
                // KSNAMEID is compared with item_id in the node-type table. Any count above 0
                // switches to single-column mode.
                count = new QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + ksnameid + " and t.note_meaning_type_id=15");
                if (count > 0)
                {
                    // Clicking the result cell shows only DESCRIBE and sets selectColumus to "1".
                    if (gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")//点击结果单元格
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
                    // Clicking the diagnosis cell shows only RESULT and sets selectColumus to "2".
                    // Clicking another cell leaves both the layout and selectColumus unchanged.
                    if (gvCheckItem.FocusedColumn.Name == "gridColumn8")//点击诊断单元格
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
                    // Without a type-15 row all four columns are shown again. Visibility changes
                    // only when the result grid has rows.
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

        /// <summary>
        /// Clicking an item row only reloads its result choices. Column layout is handled by
        /// gvCheckItem_Click.
        /// </summary>
        private void gdCheckItems_Click(object sender, EventArgs e)
        {
            //项目
            Tools t = new Tools();
            bool isconned = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isconned = true;
            }
            if (isconned)
            {
                QueryItemResult();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }
       
        #region
        /// <summary>
        /// Loads the double-clicked client for checking. The grid column used as the key depends on
        /// the paid-add-items parameter.
        /// </summary>
        private void gridView7_DoubleClick(object sender, EventArgs e)
        {
            if (gridView7.RowCount > 0)
            {
                try
                {
                    Tools t = new Tools();
                    bool isconned = t.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isconned = true;
                    }
                    if (isconned)
                    {
                        string barCode = "";
                        //获取检查记录编码
                            
                        if (sys.TiJLR_IsPayAddItemsCanCheck())
                    {
                        // In this mode the record number is read. tempbarcode and the text box
                        // keep the record number, while bar and barCode are replaced with the
                        // registered barcode from the first lookup row.
                        barCode =  gridView7.GetFocusedDataRow()["档案号"].ToString();
                        tempbarcode = barCode;
                        bar = barCode;
                        txtBarcodeInfo.Text = barCode;
                        System.Data.DataTable dt=new  CheckUpBF.QianTaiBF().GetBarCodeDataByCcode(barCode);
                        if (dt.Rows.Count>0)
                        {
                            barCode = dt.Rows[0]["barcode"].ToString();
                            bar = dt.Rows[0]["barcode"].ToString(); ;
                        }
                        else
                        {
                            // If no registration row is found, the method stops before StarCheck,
                            // and tempbarcode and the text box still hold the unmatched number.
                            MessageBox.Show(this,"该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                        }
                        else
                        {
                            // Otherwise the check number column is used as the barcode directly,
                            // and all three fields get the same value.
                            barCode = gridView7.GetFocusedDataRow()["体检号"].ToString();
                            tempbarcode = barCode;
                            bar = barCode;
                            txtBarcodeInfo.Text = barCode;
                        }
                        // The second argument is 0 here and 1 on the keyboard path in
                        // txtBarcodeInfo_KeyDown.
                        StarCheck(barCode, 0);
                     
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                        
                    }
                }
                catch (MyException cue)
                {
                    // After showing the error, focus goes back to the department row whose
                    // KSNAMEID equals checkedKsNameid, if there is one.
                    MessageBox.Show(cue.s);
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
                catch (Exception e1)
                {
                    // Other exceptions get the same refocus, so the department list points at the
                    // last checked department again.
                    MessageBox.Show(e1.Message);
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
        #endregion
        //保存结果
        private void btnSave_Click(object sender, EventArgs e)
        {
            
            // The save path runs in order: connection gate, registration check on bar,
            // InsertCheckItemValue, an optional log, optional queue routing, Clear, messages, and
            // a refresh of the queue window. Any exception ends it with the failure label.
            try {
            Tools t = new Tools();
            bool isconned = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isconned = true;
            }
            if (isconned)
            {
               
           
                // bar must match a registration record. Otherwise nothing is saved and the barcode
                // box does not get focus back.
                if (!new Tj_CxBF().IsHaveRegRecord(bar))
                {
                    MessageBox.Show("条码号不正确！");
                    return;
                }
                if (gvCheckItem.RowCount > 0)
                {
                    bool svae = false;
                    // All later steps run only when InsertCheckItemValue returns true. A false
                    // result skips logging, Clear and every message.
                    svae = InsertCheckItemValue();
                    if (svae)
                    {
                        //日志
                        int workerId = jb_wks_lst2.Worker_id;
                        // A log entry is written only when jb_wks_lst2 has a non-zero worker id.
                        if (workerId != 0)
                        {
                            InsertLog();
                        }
                        string mesg = "";
                        // Queue routing needs three things: queuing turned on, this barcode queued
                        // at the selected department, and at least one row in Jb_department_lstdt,
                        // which the code's own comment calls single-department mode.
                        if ( pd.usePaidui())
                        {
                            if (pd.isPaiDui(bar, CommonAccess.StaticTool.ToInt(lDepas.EditValue)))
                            {//分排队模式(单部门)下
                                if (Jb_department_lstdt.Rows.Count > 0)
                                {



                                    bool IsAllItemChk = true;
                                    // The item grid's data source is cast to DataTable.
                                    // IsAllItemChk stays true only if every row has a non-blank
                                    // CHECK_RUSULT, and one blank row sets it to false.
                                    System.Data.DataTable dt = (System.Data.DataTable)gdCheckItems.DataSource;
                                    foreach (System.Data.DataRow dr in dt.Rows)
                                    {
                                        if (dr["CHECK_RUSULT"].ToString().Trim() == "")
                                        {
                                            IsAllItemChk = false;
                                            break;
                                        }
                                    }
                                    QueryBF ff = new QueryBF();
                                    int ragid = ff.GetRegIDByBarcode(bar);
                                    // When the department counts as finished for this barcode,
                                    // FinishKsShowNext supplies the message and receives
                                    // IsAllItemChk.
                                    if (pd.IsFinishedDepaCom(CommonAccess.StaticTool.ToInt(lDepas.EditValue), bar))//(部门全检)
                                    {
                                        mesg = pd.FinishKsShowNext(bar, wkid, CommonAccess.StaticTool.ToInt(lDepas.EditValue), IsAllItemChk);//1科室完成，打印条码回车排队

                                    }
                                    else
                                    {
                                        // Otherwise the user is asked whether to keep checking
                                        // here. Any answer but Yes queues the client for the next
                                        // stop and builds a message naming the department read by
                                        // reg id.
                                        DialogResult dr = MessageBox.Show("您是否在本部门继续检查", "提示", MessageBoxButtons.YesNo);
                                        if (dr != DialogResult.Yes)
                                        {
                                            #region (当检查结果未审）让体检人排在(下一站)队列下
                                            pd.RuDui_SEVEN(bar, wkid);
                                            string sql = " select depa_name from wv_depa_dispose_kh  where reg_id= " + ragid;
                                            mesg = "请您去下一体检科室：" + ff.GetScalar(sql);
                                            #endregion
                                        }

                                    }




                                }
                            }
                        }
                        // Clear runs after mesg is built, so the routing message survives the
                        // reset of the form.
                        Clear();
                        //提示，检查结果
                        Query_sys_para_lstBF qsql = new Query_sys_para_lstBF();
                        // When the configured popup text is non-empty, it is shown with mesg on a
                        // new line. mesg is then shown again in its own box below, so a routing
                        // message appears twice in that case.
                        string stips = qsql.GET_TJLR_TanChuWenZi();
                        if (!stips.Equals(""))
                        {
                            if (mesg.Trim() != "")
                            {
                                stips = stips + "\r\n" + mesg;
                            }
                            MessageBox.Show(stips, "系统提示！");
                        }
                        else
                        {
                            labMessage.Text = "提示信息：保存成功！";
                        }
                        if (mesg.Trim() != "")
                        {
                            MessageBox.Show(mesg, "系统提示！");
                        }
                        // The queue window is refreshed only if it is open and the form is in
                        // single-department mode. Errors from it are swallowed so they cannot turn
                        // a completed save into a failure message.
                        if (qt != null && !qt.IsDisposed)
                        {
                            if (Jb_department_lstdt.Rows.Count > 0)//单部门模式
                            {
                                try
                                {

                                    qt.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt(lDepas.EditValue), lDepas.Text.Trim());
                                }
                                catch
                                {


                                }
                            }
                        }
                    }
                }
                // All text in the barcode box is selected and focused, so the next entry replaces
                // it. This also happens when the item grid was empty and nothing was saved.
                txtBarcodeInfo.SelectAll();
                txtBarcodeInfo.Focus();
            }
                else
	{
		  MessageBox.Show("网络连接失败，请检测网络状态！");
	}
        }
            catch (MyException cMyex)
        {
            // The status label shows failure, and the exception's s text is displayed.
            labMessage.Text = "提示信息：保存失败！";
            MessageBox.Show(cMyex.s);
        }
        catch (Exception ex)
        {
            labMessage.Text = "提示信息：保存失败！";
            MessageBox.Show(ex.Message);
        }
        }

        //查看检查信息
        private void btnCheckInfo_Click(object sender, EventArgs e)
        {
            // Same panel toggle as barLargeButtonItem1_ItemClick, except that the connection gate
            // runs first.
            Tools t = new Tools();
            bool isconned = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isconned = true;
            }
            if (isconned)
            {
           
                if (this.splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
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
                            this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
                        }
                    }
                }
                else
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
        /// Every key press clears selectColumus. Only Enter starts loading the typed code. bar is
        /// set to the trimmed text before any lookup.
        /// </summary>
        private void txtBarcodeInfo_KeyDown(object sender, KeyEventArgs e)
        {
            selectColumus = "";
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    labMessage.Text = "提示信息：";
                    string barCode = txtBarcodeInfo.Text.ToString().Trim();
                    bar = txtBarcodeInfo.Text.ToString().Trim();
                    Tools t = new Tools();//获取网络连接状态
                    bool isconned = t.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isconned = true;
                    }
                    if (isconned)
                    {
                        // A 9-character code is treated as a lab barcode only when the
                        // paid-add-items parameter is off. For example, with the parameter off, a
                        // 9-character code is looked up as a lab barcode and a 10-character code
                        // goes straight to StarCheck. With the parameter on, length is ignored.
                        if (barCode.Length == 9&&!sys.TiJLR_IsPayAddItemsCanCheck())
                        {
                            string sbarcode = "";
                            sbarcode = new Tj_ClientCheckBF().GetLisBarcode(barCode);
                            // An empty lookup result clears tempbarcode and leaves the text
                            // selected for re-entry.
                            if (sbarcode == "")
                            {
                                tempbarcode = "";
                                MessageBox.Show("实验室条码不存在！");
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                            }
                            else
                            {
                                barCode = sbarcode;
                                bar = sbarcode;
                                StarCheck(bar, 1);
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                            }

                        }
                        else
                        {
       
                        // With the parameter on, the typed value is looked up as a record number
                        // and replaced with the first row's barcode, as in the double-click path.
                        // With no match, loading stops before StarCheck.
                        if(sys.TiJLR_IsPayAddItemsCanCheck())
                        {
                            System.Data.DataTable dt = new CheckUpBF.QianTaiBF().GetBarCodeDataByCcode(barCode);
                            if (dt.Rows.Count > 0)
                            {
                                barCode = dt.Rows[0]["barcode"].ToString();
                                bar = dt.Rows[0]["barcode"].ToString(); ;
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        StarCheck(barCode, 1);
                        txtBarcodeInfo.Focus();
                        txtBarcodeInfo.SelectAll();

                        }

                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                        return;
                    }
                }
            }
            catch (MyException Mye)
            {
                MessageBox.Show(Mye.s.ToString());
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());

            }
        }

        /// <summary>
        /// Each time the form is activated, focus goes back to the barcode box so keyboard input
        /// lands there.
        /// </summary>
        private void FrmKsCheck_Activated(object sender, EventArgs e)
        {
            txtBarcodeInfo.Focus();
        }

    }

}
