/*
 * Handles the check-entry form's events for editing diagnosis summaries, opening a customer's
 * examination from a list, toggling history panels and saving results. Most handlers first pass a
 * connectivity gate. Double-clicking gridView7 sets the shared fields tempbarcode and bar and the
 * barcode box, then calls StarCheck. btnSave_Click then uses bar to verify registration, insert
 * item values, optionally move the customer to the next department's queue, write a
 * process-tracking record and refresh the queue forms qt and qs. The history toggle and the
 * right-click handlers share the panel visibility of splitContainerControl5.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using CheckUpBF;
using CommonAccess;
using CheckUpInterFace;
using CheckUpBE;
using System.Linq;
using Websharp.Data;

namespace CheckUpManager5
{
    public partial class FrmBELBENIXKsCheck : XtraForm
    {
        /// <summary>
        /// Sets isUpdate, rejects edits to summaries owned by another doctor and normalises typed
        /// IS_ABNORMITY codes. The ownership check applies only when isEditOtherCheck is false.
        /// isUpdate is set first, so it stays true even when an edit is rejected.
        /// </summary>
        private void gvCheckSummary_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            isUpdate = true;
            DataRow d = gvCheckSummary.GetFocusedDataRow();
            if (d!=null)
            {
                if (!isEditOtherCheck)
                {
                    // A row counts as unowned when modify_by is blank or holds the literal text
                    // "modify_by". Otherwise it must match the current wkid to be editable.
                    if (!d["modify_by"].ToString().Trim().Equals("") && !d["modify_by"].ToString().Trim().Equals("modify_by") && !d["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim()))
                    {
                        
                        // CancelEdit reverts the row's pending edit, and the return skips the
                        // IS_ABNORMITY normalisation below. The message names the owning account.
                        gvCheckSummary.GetFocusedDataRow().CancelEdit();
                        MessageBox.Show("此小结只能由账号编号为：" + gvCheckSummary.GetFocusedDataRow()["modify_by"].ToString().Trim() + "的医生修改！此条结果修改无效", "提醒");
                        return;
                    }
                }
            }
            // Users may type a digit instead of choosing a label. "1" becomes the normal label and
            // also resets JB_ZYYXZB_TYPE_ID to 0, "2" becomes the abnormal label and "3" the
            // unknown label. Any other non-label text becomes unknown. Example: typing "7" stores
            // the unknown label, and typing "2" stores the abnormal label.
            if (e.Column.Name == "IS_ABNORMITY") 
            {
                string strabn = gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"].ToString().Trim();
                if (strabn != "" && strabn != "异常" && strabn != "正常" && strabn != "未知")
                {
                    if (strabn == "1" || strabn == "2" || strabn == "3")
                    {
                        if (strabn == "1")
                        {
                            gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "正常";
                            gvCheckSummary.GetFocusedDataRow()["JB_ZYYXZB_TYPE_ID"] = 0;
                        }
                        if (strabn == "2")
                        {
                            gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "异常";
                        }
                        if (strabn == "3")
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

                    // This branch is reached only when strabn is empty or already one of the three
                    // labels, so it sets unknown just for the empty case.
                    if(strabn != "异常" && strabn != "正常" && strabn != "未知")
                    {
                        gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                    }
                    
                }
                // EndEdit commits the rewritten label values into the row.
                gvCheckSummary.GetFocusedDataRow().EndEdit();
            }
        }
        /// <summary>
        /// Appends a blank row to the summary grid, refreshes the grid control and moves focus to
        /// the last row so the new entry is ready for input.
        /// </summary>
        private void 添加诊断_Click(object sender, EventArgs e)
        {
            gvCheckSummary.AddNewRow();
            
            gdCheckSummary.RefreshDataSource();
            gvCheckSummary.MoveLast();
        }

        /// <summary>
        /// Opens FrmSummaryResult for the current worker id wkid as a non-modal window. Without
        /// connectivity it shows a network error instead.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            Common.Tools t = new Common.Tools();
            bool isC = t.IsConnected();
            // Connectivity is enforced only when this system parameter is on. When it is off, isC
            // is forced true and the action proceeds whatever IsConnected returned.
            if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isC = true;
            }
            if (isC)
            {
                FrmSummaryResult ed = new FrmSummaryResult(wkid);
                ed.Show();
                return;
            }
            MessageBox.Show("网络连接失败，请检测网络状态！");
        }

        /// <summary>
        /// Opens FrmWKSummaryRes for wkid non-modally, behind the same connectivity gate as the
        /// other buttons.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            Common.Tools t = new Common.Tools();
            bool isC = t.IsConnected();
            if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isC = true;
            }
            if (isC)
            {
                FrmWKSummaryRes ed = new FrmWKSummaryRes(wkid);
                ed.Show();
                return;
            }
            MessageBox.Show("网络连接失败，请检测网络状态！");
        }

        /// <summary>
        /// Toggles between the entry panel and the history panel. Switching to history requires a
        /// loaded barcode (tempbarcode non-empty) and at least one department row. If either is
        /// missing, the click does nothing.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
            {
                if (tempbarcode != "")
                {
                    if (gvCheckks.RowCount > 0)
                    {
                        // Loads past item results and past summaries for customer cid and the
                        // focused department's KSNAMEID. Each list is grouped by check time,
                        // newest first, then by department name, with all groups expanded.
                        // Convert.ToInt32 throws if KSNAMEID is not numeric.
                        gdCheckItemLst.DataSource = new Tj_ClientCheckBF().GetKHCheckLiShiItemDate(cid, System.Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        gridView15.Columns["检查时间"].Group();
                        gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                        gridView15.Columns["科室名称"].Group();
                        gridView15.ExpandAllGroups();

                        gdSummaryLst.DataSource = new Tj_ClientCheckBF().GetKhKsLiShiSummarys(cid, System.Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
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
        /// A right-click on the item history grid returns to the entry panel.
        /// gdSummaryLst_MouseDown does the same for the summary history grid.
        /// </summary>
        private void gdCheckItemLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        private void gdSummaryLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        /// <summary>
        /// Calls QueryItemResult, then sets which gvItemResult columns are visible. Visibility
        /// changes are applied only when gvItemResult has rows, but selectColumus is set
        /// regardless.
        /// </summary>
        private void gvCheckItem_Click(object sender, EventArgs e)
        {
            Common.Tools t = new Common.Tools();
            bool isC = t.IsConnected();
            if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isC = true;
            }
            if (isC)
            {
                QueryItemResult();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
                return;
            }
            if (gvCheckks.RowCount > 0)
            {
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                int count = 0;
                // Counts xm_item_node_type rows for the focused department with
                // note_meaning_type_id 15. Any match turns on the single-column view below.
                count = new CheckUpBF.QueryBF().GetInt(
                "select count(*) from xm_item_node_type t where t.item_id=" + ksnameid +
                " and t.note_meaning_type_id=15");
                if (count > 0)
                {
                    // With a match, clicking CHECK_RUSULT shows only DESCRIBE and sets
                    // selectColumus to "1". Clicking gridColumn8 shows only RESULT and sets it to
                    // "2". Clicking any other column leaves visibility as it was.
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
                    // Departments without such a row get all four result columns shown again.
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
        {   }

        /// <summary>
        /// Passes the connectivity gate, then calls QueryItemResult.
        /// </summary>
        private void gdCheckItems_Click(object sender, EventArgs e)
        {
            Common.Tools t = new Common.Tools();
            bool isC = t.IsConnected();
            if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isC = true;
            }
            if (isC)
            {
                QueryItemResult();
                return;
            }
            MessageBox.Show("网络连接失败，请检测网络状态！");
        }

        /// <summary>
        /// Opens the focused gridView7 entry for checking, then calls StarCheck with the chosen
        /// value and 0. Any exception shows its message and restores focus in the department grid.
        /// </summary>
        private void gridView7_DoubleClick(object sender, EventArgs e)
        {
            if (gridView7.RowCount > 0)
            {
                try
                {
                    Common.Tools t = new Common.Tools();
                    bool isC = t.IsConnected();
                    if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isC = true;
                    }
                    if (isC)
                    {
                        string barcode = "";
                        // When this parameter is on, the customer-number column is read and mapped
                        // to its registered barcode via GetBarCodeDataByCcode. tempbarcode and the
                        // barcode box keep the customer number, while bar gets the barcode. When
                        // it is off, the appointment-number column is used as is for all three.
                        if (sys.TiJLR_IsPayAddItemsCanCheck())
                        {

                            barcode = gridView7.GetFocusedDataRow()["客户编号"].ToString();
                            tempbarcode = barcode;
                            bar = barcode;
                            txtBarcodeInfo.Text = barcode;
                            DataTable dt = new QianTaiBF().GetBarCodeDataByCcode(barcode);
                            // No rows means the number has no registration. The handler warns and
                            // stops before StarCheck, with tempbarcode and the barcode box already
                            // set to the entered number.
                            if (dt.Rows.Count > 0)
                            {
                                barcode = dt.Rows[0]["barcode"].ToString();
                                bar = dt.Rows[0]["barcode"].ToString();
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        else
                        {
                            barcode = gridView7.GetFocusedDataRow()["预约单号"].ToString();
                            tempbarcode = barcode;
                            bar = barcode;
                            txtBarcodeInfo.Text = barcode;
                        }

                        StarCheck(barcode, 0);
                        return;
                    }
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                    return;
                }
                catch (MyException me)
                {
                    // Moves focus back to the first department row whose KSNAMEID equals
                    // checkedKsNameid, if there is one. The general catch below does the same
                    // after showing ex.Message.
                    MessageBox.Show(me.s);
                    for (int i = 0; i < gvCheckks.RowCount; i++)
                    {
                        Console.WriteLine(checkedKsNameid + "：" + gvCheckks.GetDataRow(i)["KSNAMEID"].ToString());
                        if (checkedKsNameid == gvCheckks.GetDataRow(i)["KSNAMEID"].ToString() )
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
        /// Saves the current check and, when queuing is in use, decides whether to hand the
        /// customer to the next department. The save runs only when bar is registered, gvCheckItem
        /// has rows and InsertCheckItemValue returns true. A log entry is added when the worker id
        /// from jb_wks_lst2 is non-zero.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset on every save, because the tracking step strips strSpecailTip out of the
                // tip text.
                strSpecailTip = string.Empty;
                // ifSave records the queue position: 1 means queued here or not checked, 0 means
                // queued at another department and 2 means no queue row. It is evaluated only on
                // the local queue path.
                int ifSave = 1;
                Common.Tools t = new Common.Tools();
                bool isC = t.IsConnected();
                bool is_notconnection = false;
                bool is_connection = false;
                if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isC = true;
                }
                if (isC)
                {
                    if (!new Tj_CxBF().IsHaveRegRecord(bar))
                    {
                        MessageBox.Show("条码号不正确！");
                        return;
                    }
                    if (gvCheckItem.RowCount > 0)
                    {
                        bool b = false;
                        b = InsertCheckItemValue();
                        if (b == true)
                        {
                            int wk_id = jb_wks_lst2.Worker_id;
                            if (wk_id != 0)
                            {
                                InsertLog();
                            }
                            string tip = "";
                            if (pd.usePaidui())
                            {
                                PaiDuiBF bf = new PaiDuiBF();
                                // When isWebApi is "1", SaveAndGotoNextKs receives bar, the
                                // selected department and is_check_ks. On success its info text
                                // becomes the tip, and the text from the first "(" onward is kept
                                // as strSpecailTip. Example: info "B(X)" gives strSpecailTip
                                // "(X)". On failure the code and message are shown, but the rest
                                // of the save still runs.
                                if (isWebApi == "1")
                                {
                                    pdReqeustNext request = new pdReqeustNext();
                                    request.barcode = bar;
                                    request.depa_id = StaticTool.ToInt(lDepas.EditValue);
                                    request.is_check = is_check_ks;
                                    pdResult rr = bf.SaveAndGotoNextKs(strWebApiUrl, request);
                                    if (rr.success)
                                    {
                                        tip = rr.result.info;
                                        if (tip != string.Empty)
                                        {
                                            if (tip.IndexOf("(") >= 0)
                                            {
                                                strSpecailTip = tip.Substring(tip.IndexOf("("));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(string.Format("{0}:{1}", rr.code, rr.message), "排队api");
                                    }
                                }
                                else
                                {
                                    // The local path continues only when pd.isPaiDui reports a
                                    // queue for this barcode and department and the department
                                    // list has rows.
                                    if (pd.isPaiDui(bar, StaticTool.ToInt(lDepas.EditValue)))
                                    {
                                        if (Jb_department_lstdt.Rows.Count > 0)
                                        {
                                            // is_notconnection comes from a system parameter.
                                            // Either it or is_connection must be true for the
                                            // queue step further down to run.
                                            is_notconnection = q_para.GET_Tj_not_inline_Department_Save_No_Queuing();
                                            string skshi = "";
                                            if (is_check_ks)
                                            {
                                                // The first queue row gives the department the
                                                // customer currently waits at. A match with the
                                                // selected department sets is_connection and ifSave
                                                // to 1. Another department sets 0 and keeps its name
                                                // in skshi for the prompt, and no row sets 2.
                                                DataTable dts = new PaiDuiBF().GetPaiduiStateByBarcode(bar);
                                                if (dts.Rows.Count > 0)
                                                {
                                                    int depaid = StaticTool.ToInt(dts.Rows[0]["部门ID"]);
                                                    skshi = dts.Rows[0]["部门"].ToString();
                                                    if (depaid == StaticTool.ToInt(lDepas.EditValue))
                                                    {
                                                        is_connection = true;
                                                        ifSave = 1;
                                                    }
                                                    else
                                                    {
                                                        ifSave = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    ifSave = 2;
                                                }
                                            }
                                            else
                                            {
                                                // When is_check_ks is false, ifSave is always 1 and
                                                // only is_connection depends on the queue row.
                                                DataTable dtttts = new PaiDuiBF().GetPaiduiStateByBarcode(bar);
                                                if (dtttts.Rows.Count > 0)
                                                {
                                                    int depaidw = StaticTool.ToInt(dtttts.Rows[0]["部门ID"]);
                                                    if (depaidw == StaticTool.ToInt(lDepas.EditValue))
                                                    {
                                                        is_connection = true;
                                                    }
                                                 }
                                                    ifSave = 1;
                                             }
                                            // With neither flag set, the queue is left untouched
                                            // and only the saved results stand.
                                            if (!is_connection && !is_notconnection)
                                            {
                                            }
                                            else
                                            {
                                                // isComp becomes false as soon as any item in the
                                                // grid has an empty CHECK_RUSULT. It is passed to
                                                // FinishKsShowNext.
                                                bool isComp = true;
                                                DataTable dt = (DataTable)gdCheckItems.DataSource;
                                                foreach (DataRow dr in dt.Rows)
                                                {
                                                    if (dr["CHECK_RUSULT"].ToString().Trim() == "")
                                                    {
                                                        isComp = false;
                                                        break;
                                                    }
                                                }

                                                // Maps ifSave to is_enable: 2 never advances the
                                                // queue and 1 always does. For 0, the user is asked
                                                // whether to re-queue, with No as the default
                                                // button. The question is asked when this
                                                // department's STATE is the not-yet-checked state,
                                                // or for an already-checked department when
                                                // GET_Tj_Saved_Department_can_inline_again allows
                                                // it; otherwise the answer is no.
                                                bool is_enable = false;
                                                if (ifSave == 2)
                                                {
                                                    is_enable = false;
                                                }
                                                else if (ifSave == 1)
                                                {
                                                    is_enable = true;
                                                }
                                                else if (ifSave == 0)
                                                {
                                                    if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检")
                                                    {
                                                        DialogResult dr = MessageBox.Show("客户已经在“" + skshi + "”科室排队，是否重新排队？", "提醒", MessageBoxButtons.YesNo,
                                                                  MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                                        if (dr == DialogResult.Yes)
                                                        {
                                                            is_enable = true;
                                                        }
                                                        else
                                                        {
                                                            is_enable = false;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (q_para.GET_Tj_Saved_Department_can_inline_again() == true)
                                                        {
                                                            DialogResult dr = MessageBox.Show("客户已经在“" + skshi + "”科室排队，是否重新排队？", "提醒", MessageBoxButtons.YesNo,
                                                                  MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                                            if (dr == DialogResult.Yes)
                                                            {
                                                                is_enable = true;
                                                            }
                                                            else
                                                            {
                                                                is_enable = false;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            is_enable = false;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    is_enable = false;
                                                }
                                                if (is_enable)
                                                {
                                                    QueryBF q = new QueryBF();
                                                    // regID is used only for the next-department lookup
                                                    // and the special tip.
                                                    int regID = q.GetRegIDByBarcode(bar);

                                                    // If IsFinishedDepaCom holds, FinishKsShowNext
                                                    // supplies the tip. Otherwise the user chooses
                                                    // whether to keep checking here; answering No calls
                                                    // RuDui_SEVEN and builds the tip from the
                                                    // wv_depa_dispose_kh row for this registration. The
                                                    // special tip is appended only when
                                                    // IsEnableSpacailTip is on. Answering Yes leaves tip
                                                    // empty.
                                                    if (pd.IsFinishedDepaCom(StaticTool.ToInt(lDepas.EditValue), bar))
                                                    {
                                                        tip = pd.FinishKsShowNext(bar, wkid, StaticTool.ToInt(lDepas.EditValue), isComp);
                                                    }
                                                    else
                                                    {
                                                        DialogResult dr = MessageBox.Show("您是否在本部门继续检查", "提示", MessageBoxButtons.YesNo);
                                                        if (dr != DialogResult.Yes)
                                                        {
                                                            pd.RuDui_SEVEN(bar, wkid);


                                                            string sql = " select depa_name from wv_depa_dispose_kh  where reg_id= " + regID;
                                                            bool isspecailTip = new Query_sys_para_lstBF().IsEnableSpacailTip();//是否开启特检提示
                                                            if (isspecailTip)
                                                            {
                                                               
                                                                strSpecailTip = pd.GetSpecailTip(regID);
                                                                tip = "请您去下一体检科室：" + q.GetScalar(sql) + strSpecailTip;
                                                            }
                                                            else
                                                            {
                                                                tip = "请您去下一体检科室：" + q.GetScalar(sql);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // The department id, name and state are read from the focused row
                            // before Clear() is called and are used after it. regBar keeps the
                            // value of bar for the tracking step.
                            int id = StaticTool.ToInt(gvCheckks.GetFocusedDataRow()["KSNAMEID"]);
                            string ksname = gvCheckks.GetFocusedDataRow()["KSNAME"].ToString().Trim();
                            string state = gvCheckks.GetFocusedDataRow()["State"].ToString().Trim();
                            string regBar = bar;
                            Clear();
                            Query_sys_para_lstBF bf3 = new Query_sys_para_lstBF();


                            // If the popup-text parameter is non-empty, it is shown with the tip
                            // on a new line; otherwise the status label reports success. A
                            // non-empty tip is then also shown in its own box.
                            string strTanWenZi = bf3.GET_TJLR_TanChuWenZi();
                            if (!strTanWenZi.Equals(""))
                            {
                                if (tip.Trim() != "")
                                {
                                    strTanWenZi = strTanWenZi + "\r\n" + tip;
                                }
                                MessageBox.Show(strTanWenZi, "系统提示！");
                            }
                            else
                            {
                                labMessage.Text = "提示信息：保存成功！";
                            }
                            if (tip.Trim() != "")
                            {
                                MessageBox.Show(tip, "系统提示！");
                            }

                            

                            //体检流程实时监控
                            if (state == "未检")
                            {
                                // Only a department whose state was not-yet-checked at save time
                                // gets a process record. Any exception in building or saving it,
                                // including a registration lookup with no rows failing at Rows[0],
                                // is swallowed, so the save is still reported as done.
                                tj_process_recordBE model = new tj_process_recordBE();
                                try
                                {
                                    // The registration id is looked up from the resolved
                                    // barcode in bar, not from the barcode box.
                                    model.Reg_Id = StaticTool.ToInt(new CheckUpBF.QianTaiBF().GetRegIdByBarCode(regBar.Trim()).Rows[0][0]);
                                    model.Modify_By = wkid;
                                    model.Curr_KsId = id;
                                    // Next_Node_Tip is the tip without its fixed next-department
                                    // prefix and without strSpecailTip. Example: prefix + "B(X)"
                                    // with strSpecailTip "(X)" yields "B".
                                    string nextTip = tip.Replace("请您去下一体检科室：", "");
                                    if (!string.IsNullOrEmpty(strSpecailTip))
                                    {
                                        nextTip = nextTip.Replace(strSpecailTip, "");
                                    }
                                    model.Next_Node_Tip = nextTip;
                                    string strError = string.Empty;
                                    new CheckUpBF.tj_process_recordBF().UpdateKs(model, ref strError, wkid);
                                }
                                catch { }                                
                            }

                            // Refreshes the open queue forms qt and qs for the selected
                            // department, ignoring errors from each refresh. Nothing happens if a
                            // form is closed or no departments are loaded.
                            if (qt != null && !qt.IsDisposed)
                            {
                                if (Jb_department_lstdt.Rows.Count > 0)
                                {
                                    try
                                    {
                                        qt.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue), lDepas.Text.Trim());
                                    }
                                    catch { }
                                }
                            }

                            if (qs != null && !qs.IsDisposed)
                            {
                                if (Jb_department_lstdt.Rows.Count > 0)
                                {
                                    try
                                    {
                                        qs.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue), lDepas.Text.Trim());
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                    // Runs after every connected attempt that passed the registration check, saved
                    // or not. It reselects the barcode box and clears the patient photo and labels
                    // for the next customer.
                    txtBarcodeInfo.SelectAll();
                    txtBarcodeInfo.Focus();
                    pictureBox1.Image = null;

                    labName.Text = "";
                    labsex.Text = "";
                    labage.Text = "";
                    labdengji.Text = "";
                    labdanwei.Text = "";
                    // simpleButton8_Click is called with a null sender and null args, so that
                    // handler must tolerate both.
                    simpleButton8_Click(null, null);
                    return;
                }
                MessageBox.Show("网络连接失败，请检测网络状态！");
                return;
            }
            catch (MyException me)
            {
                // Both catches set the status label to the failed text. MyException shows its s
                // text, while other exceptions show ex.ToString(), which includes the stack trace.
                labMessage.Text = "提示信息：保存失败！";
                MessageBox.Show(me.s);
            }
            catch (Exception ex)
            {
                labMessage.Text = "提示信息：保存失败！";
                MessageBox.Show(ex.ToString(), "保存");
            }
        }

        /// <summary>
        /// Same history toggle as barLargeButtonItem1_ItemClick, but behind the connectivity gate.
        /// </summary>
        private void btnCheckInfo_Click(object sender, EventArgs e)
        {
            Common.Tools t = new Common.Tools();
            bool isC = t.IsConnected();
            if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isC = true;
            }
            if (isC)
            {
                if (splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
                {
                    if (tempbarcode != "")
                    {
                        if (gvCheckks.RowCount > 0)
                        {
                            gdCheckItemLst.DataSource = new Tj_ClientCheckBF().GetKHCheckLiShiItemDate(cid, System.Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                            gridView15.Columns["检查时间"].Group();
                            gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                            gridView15.Columns["科室名称"].Group();
                            gridView15.ExpandAllGroups();

                            gdSummaryLst.DataSource = new Tj_ClientCheckBF().GetKhKsLiShiSummarys(cid, System.Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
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
                return;
            }
            MessageBox.Show("网络连接失败，请检测网络状态！");
        }

        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
