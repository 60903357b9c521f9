/*
 * Handles the per-department check-up screen's tooth chart, grid events, history lookups and
 * final-review save. Tooth labels on tab page 3 switch between red (selected) and green. A
 * right-click on the chart turns the red labels into a quadrant string and writes it into the
 * focused item's result fields. Most actions first pass the same connectivity gate:
 * Tools.IsConnected(), which is skipped when Get_TiJCheckisConnected() returns false. Opening the
 * "主检结果" tab saves the check data and loads advice rows into gdAdviceCheck. btnSave_Click then
 * rewrites the main-check records from those rows and calls Clear() to reset the form for the next
 * person.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using CommonAccess;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Websharp.Data;

namespace CheckUpManager5
{
	public partial class FrmKsCheckMain : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// 清除数据
        /// </summary>
        private void Clear()
        {
            // Unbinds every result, summary and history grid and empties the per-person state: the
            // pending summary lists, the barcode and the name, sex, age and unit labels.
            // btnSave_Click calls this after a successful save.
            gdItemResult.DataSource = null;
            gdSummary.DataSource = null;
            gdSummaryLst.DataSource = null;
            gdCheckSummary.DataSource = null;
            gdCheckOtherKS.DataSource = null;
            gdCheckItems.DataSource = null;
            dgClientManager.DataSource = null;
            dgCheckKsLis.DataSource = null;
            dgChangGui.DataSource = null;
            gdCheckItemLst.DataSource = null;
            gdSummaryLst.DataSource = null;
            // An empty tempbarcode makes barLargeButtonItem1_ItemClick refuse to load history
            // until a new person is started.
            tempbarcode = "";
            delSummary.Clear();
            summarytemp.Clear();
            delSummarystr.Clear();
            labname.Text = "";
            labsex.Text = "";
            labage.Text = "";
            labdw.Text = "";
        }
        private void pic_MouseDown(object sender, MouseEventArgs e)
        {

            // Only a right-click commits the tooth selection, so left-clicks on the labels can
            // toggle teeth without writing anything.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (gvCheckItem.DataRowCount > 0)
                {
                    // ReturnToothValues reads only label colours, so this captures whatever teeth
                    // are red at the moment of the click.
                    string s = ReturnToothValues();
                    string s1 = GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                    // If the existing result already holds a quadrant word, the new teeth go after
                    // it. Otherwise the teeth come first, then the old text and a "、" separator.
                    // For example, an old result "X" becomes the tooth text followed by "X、".
                    if (s1.IndexOf("左") > -1 || s1.IndexOf("右") > -1)
                        s = s1 + s;
                    else
                        s = s + s1 + "、";
                    // The same text goes into both CHECK_RUSULT and ERRRESLUT, so the two columns
                    // stay equal after a chart entry.
                    GridClass.DeSetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT", s);
                    GridClass.DeSetRowCellValue(gvCheckItem, -1, "ERRRESLUT", s);
                    // Hides the chart tab again and returns to the first tab. The chart only
                    // reappears through gvCheckItem_MouseDown on a window_type_id "2" item.
                    xtraTabControl1.TabPages[3].PageVisible = false;
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
            }

        }

        /// <summary>
        /// Toggles a label between red and green; any other colour becomes red. Red is the only
        /// colour ReturnToothValues treats as selected.
        /// </summary>
        public void SetLblColor(Label lbl)
        {
            if (lbl.ForeColor == Color.Red)
                lbl.ForeColor = Color.Green;
            else
                lbl.ForeColor = Color.Red;    
        }
        private void lLU1_Click(object sender, EventArgs e)
        {
            // The sender is cast straight to Label, so this handler must only be wired to Label
            // controls.
            Label lb = (Label)sender;
            SetLblColor(lb);
        }
        /// <summary>
        /// 设置齿列括符
        /// </summary>
        /// <returns></returns>
        private string ReturnToothValues()
        {
            // Builds one segment per quadrant from the texts of its red labels, in label order 1
            // to 8, comma-separated and prefixed with the quadrant word. The segments are joined
            // with no separator in the order upper-left, upper-right, lower-left, lower-right. For
            // example, if the upper-left labels with texts "1" and "4" and the lower-right label
            // "6" are red, the result is "左上1,4右下6". With nothing red it returns "".
            string s = "";
            string ss = "";
            string ss1 = "";
            string ss2 = "";
            string ss3 = "";

            string s1 = "左上";
            string s2 = "右上";
            string s3 = "左下";
            string s4 = "右下";
            //左上牙
            if (lLU1.ForeColor == Color.Red) ss = ss + lLU1.Text + ",";
            if (lLU2.ForeColor == Color.Red) ss = ss + lLU2.Text + ",";
            if (Lu3.ForeColor == Color.Red) ss = ss + Lu3.Text + ",";
            if (LU4.ForeColor == Color.Red) ss = ss + LU4.Text + ",";
            if (LU5.ForeColor == Color.Red) ss = ss + LU5.Text + ",";
            if (LU6.ForeColor == Color.Red) ss = ss + LU6.Text + ",";
            if (LU7.ForeColor == Color.Red) ss = ss + LU7.Text + ",";
            if (LU8.ForeColor == Color.Red) ss = ss + LU8.Text + ",";
            // The prefix is added only when at least one tooth is red, so an empty quadrant
            // contributes nothing to the result.
            if (ss != "")
            {
                ss = s1 + ss;
                if (ss.Length > 0)
                {
                    // Every label text is appended with a trailing comma, so the last character is
                    // always ","; it is cut off here.
                    string str = ss.Substring(ss.Length - 1, 1);
                    if (str == ",")
                    {
                        ss = ss.Substring(0, ss.Length - 1);
                    }
                }
            }
            //右上牙
            if (RU1.ForeColor == Color.Red) ss1 = ss1 + RU1.Text + ",";
            if (ru2.ForeColor == Color.Red) ss1 = ss1 + ru2.Text + ",";
            if (ru3.ForeColor == Color.Red) ss1 = ss1 + ru3.Text + ",";
            if (ru4.ForeColor == Color.Red) ss1 = ss1 + ru4.Text + ",";
            if (ru5.ForeColor == Color.Red) ss1 = ss1 + ru5.Text + ",";
            if (ru6.ForeColor == Color.Red) ss1 = ss1 + ru6.Text + ",";
            if (ru7.ForeColor == Color.Red) ss1 = ss1 + ru7.Text + ",";
            if (ru8.ForeColor == Color.Red) ss1 = ss1 + ru8.Text + ",";
            if (ss1 != "")
            {
                ss1 = s2 + ss1;
            }
            // The trailing-comma trim is outside the non-empty check, but the length test keeps an
            // empty segment unchanged.
            if (ss1.Length > 0)
            {
                string str = ss1.Substring(ss1.Length - 1, 1);
                if (str == ",")
                {
                    ss1 = ss1.Substring(0, ss1.Length - 1);
                }
            }
            //左下
            if (ld1.ForeColor == Color.Red) ss2 = ss2 + ld1.Text + ",";
            if (ld2.ForeColor == Color.Red) ss2 = ss2 + ld2.Text + ",";
            if (ld3.ForeColor == Color.Red) ss2 = ss2 + ld3.Text + ",";
            if (ld4.ForeColor == Color.Red) ss2 = ss2 + ld4.Text + ",";
            if (ld5.ForeColor == Color.Red) ss2 = ss2 + ld5.Text + ",";
            if (ld6.ForeColor == Color.Red) ss2 = ss2 + ld6.Text + ",";
            if (ld7.ForeColor == Color.Red) ss2 = ss2 + ld7.Text + ",";
            if (ld8.ForeColor == Color.Red) ss2 = ss2 + ld8.Text + ",";
            if (ss2 != "")
            {
                ss2 = s3 + ss2;
            }
            if (ss2.Length > 0)
            {
                string str = ss2.Substring(ss2.Length - 1, 1);
                if (str == ",")
                {
                    ss2 = ss2.Substring(0, ss2.Length - 1);
                }
            }
            //右下
            if (rd1.ForeColor == Color.Red) ss3 = ss3 + rd1.Text + ",";
            if (rd2.ForeColor == Color.Red) ss3 = ss3 + rd2.Text + ",";
            if (rd3.ForeColor == Color.Red) ss3 = ss3 + rd3.Text + ",";
            if (rd4.ForeColor == Color.Red) ss3 = ss3 + rd4.Text + ",";
            if (rd5.ForeColor == Color.Red) ss3 = ss3 + rd5.Text + ",";
            if (rd6.ForeColor == Color.Red) ss3 = ss3 + rd6.Text + ",";
            if (rd7.ForeColor == Color.Red) ss3 = ss3 + rd7.Text + ",";
            if (rd8.ForeColor == Color.Red) ss3 = ss3 + rd8.Text + ",";
            if (ss3 != "")
            {
                ss3 = s4 + ss3;
            }
            if (ss3.Length > 0)
            {
                string str = ss3.Substring(ss3.Length - 1, 1);
                if (str == ",")
                {
                    ss3 = ss3.Substring(0, ss3.Length - 1);
                }
            }

            // The segments are appended as they are, so the quadrant words themselves separate one
            // quadrant's teeth from the next.
            if (ss != "")
            {
                s = s + ss;
            }

            if (ss1 != "")
            {
                s = s + ss1;
            }

            if (ss2 != "")
            {
                s = s + ss2;
            }

            if (ss3 != "")
            {
                s = s + ss3;
            }
            return s;
        }

        private void gvCheckItem_DoubleClick(object sender, EventArgs e)
        {
            // Double-click clears the focused item's result back to unchecked. Unless
            // isEditOtherCheck is set, an already checked row may only be cleared by the doctor
            // named in worker_name. An unchecked row is first claimed by the current workName.
            if (gvCheckItem.DataRowCount > 0)
            {
                DataRow dr = gvCheckItem.GetFocusedDataRow();
                if (!isEditOtherCheck)
                {
                    // CHECKED is compared as the text "True", so any other text, including
                    // DBNull's empty text, counts as not checked.
                    if (dr["CHECKED"].ToString().Equals("True"))
                    {
                        if (!dr["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                        {
                            MessageBox.Show("项目：" + dr["ITEM_NAME"].ToString() + "的内容只能由账号为：" + dr["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                            return;
                        }
                    }
                    else
                    {
                        dr["worker_name"] = workName.ToString();
                    }
                }
                // Clears both result columns, the flags and the state together so the row reads as
                // never entered. RefreshDataSource then makes the grid repaint the edited DataRow.
                gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = "";
                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = "";
                gvCheckItem.GetFocusedDataRow()["CHECKED"] = false;
                gvCheckItem.GetFocusedDataRow()["GIVEUP"] = false;
                gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"] = "";
                gvCheckItem.GetFocusedDataRow()["RESULT_STATE"] = "";
                gdCheckItems.RefreshDataSource();
            }
        }

        private void gvItemResult_Click(object sender, EventArgs e)
        {
            if (this.gvItemResult.RowCount > 0)
            {
                // Shows the focused result's DESCRIBE text as a hint; short texts are dropped
                // inside ShowTipMsg.
                string DESCRIBE = GridClass.DeGetRowCellValue(gvItemResult, -1, "DESCRIBE");

                ShowTipMsg(DESCRIBE);
            }
        }

        private void ShowTipMsg(String Msg)
        {
            // Messages under 20 characters show no hint at all. Longer ones are split by
            // StringCut.StringCutSize, and each piece is trimmed and put on its own line.
            if (Msg.Length < 20) return;
            String Tooltip = "";
            IEnumerator ie = StringCut.StringCutSize(20, 20, Msg);
            while (ie.MoveNext())
            {
                Tooltip = Tooltip + ie.Current.ToString().Trim() + Environment.NewLine;
            }
            this.toolTipController1.ShowHint(Tooltip);
        }

        private void gvCheckItem_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-click picks the input layout from the focused item's window_type_id. "3" shows
            // both panels of splitContainerControl8 and stops there. "2" opens the tooth chart
            // tab. Any other value hides the chart and shows only Panel1.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (gvCheckItem.DataRowCount > 0)
                {
                    DataRow dr = gvCheckItem.GetFocusedDataRow();
                    if (dr["window_type_id"].ToString().Trim() == "3")
                    {
                        splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
                        return;
                    }
                    else splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
                    if (dr["window_type_id"].ToString().Trim() == "2")
                    {
                        xtraTabControl1.TabPages[3].PageVisible = true;
                        xtraTabControl1.SelectedTabPageIndex = 3;

                        // Resets every Label on the chart tab to green (unselected) before each
                        // use, so teeth left red from an earlier item are not carried over.
                        foreach (Control c in xtraTabControl1.TabPages[3].Controls)
                        {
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

        private void simpleButton1_Click(object sender, EventArgs e)
        {

            // The query runs only when a value is chosen in lookUpEdit1; it is passed as an int to
            // GetDocCheckUserList together with wkid.
            if (lookUpEdit1.EditValue != null && lookUpEdit1.EditValue.ToString().Trim() != "")
            {
                Tools t = new Tools();
                bool connect = t.IsConnected();
                // When the system parameter returns false, connect is forced true and the network
                // check result is ignored.
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) connect = true;
                if (connect)
                {
                    string strWhere = "";
                    // With both dates ticked the filter is an inclusive day range: 00:00:00 on the
                    // start day to 23:59:59 on the end day. The same-day branch builds the
                    // identical range and skips the order check. An end date before the start date
                    // stops the query with a message.
                    if (chkStar.Checked && chkEnd.Checked)
                    {
                        if (Convert.ToDateTime(dateStar.EditValue).ToShortDateString() != Convert.ToDateTime(dateEnd.EditValue).ToShortDateString())
                        {
                            if ((DateTime)dateEnd.EditValue < (DateTime)dateStar.EditValue)
                            {
                                MessageBox.Show("开始日期不能大与结束日期！", "系统提示！");
                                return;
                            }
                            strWhere = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                        }

                        else
                            strWhere = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";

                    }
                    else
                    {
                        // Only start ticked gives a lower bound only. Every other case, including
                        // neither box ticked, gives only the end-date upper bound.
                        if (chkStar.Checked)
                        {
                            strWhere = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss') )";
                        }
                        else
                            strWhere = " and ( v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                    }
                    if (txtName.Text.Trim() != "")
                    {
                        // The name filter is a substring LIKE match, with single quotes doubled
                        // inside the SQL literal.
                        strWhere += " and v_client_base_info.NAME like '%" + txtName.Text.Trim().Replace("'", "''") + "%'";
                    }
                    dgDayCheckLst.DataSource = new Tj_ClientCheckBF().GetDocCheckUserList(wkid, lookUpEdit1.EditValue.ToInt(), strWhere);
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            Tools t = new Tools();
            bool connect = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) connect = true;
            if (connect)
            {
                // Nothing loads until a person is open (cid > 0). Each data tab below also needs a
                // non-empty bar, and the tab is chosen by its caption text.
                if (cid > 0)
                {
                    Tj_ClientCheckBF tjcbf = new Tj_ClientCheckBF();
                    if (xtraTabControl1.SelectedTabPage.Text == "历史体检结果" && bar != "")
                    {
                        gdCheckAllItemLst.DataSource = tjcbf.GetKhCheckDataByCid(cid);
                        // The "科室" and "科室名称" columns used for grouping must exist in the returned
                        // tables, or the Columns lookup returns nothing to group.
                        gridView12.Columns["科室"].Group();
                        gridView12.BestFitColumns();
                    }
                    else
                        gdCheckAllItemLst.DataSource = null;
                    if (xtraTabControl1.SelectedTabPage.Text == "已检项目" && bar != "")
                    {
                        gdCheckOtherKS.DataSource = tjcbf.GetKHCheckAllItemDate(regid);
                        gridView11.Columns["科室名称"].Group();
                        gridView11.BestFitColumns();

                    }
                    else
                        gdCheckOtherKS.DataSource = null;
                    // Entering the main-check tab first saves the current entries through
                    // SaveTJ_Click, then loads advice rows for regid. Each waiting tip is closed
                    // in a finally block, so an exception does not leave it on screen.
                    if (xtraTabControl1.SelectedTabPage.Text == "主检结果" && bar != "")
                    {
                        xtcXgmb.SelectedTabPageIndex = 1;
                        try
                        {
                            FrmWaiting.ShowTip("正在保存体检信息，请稍侯...");
                            SaveTJ_Click();
                        }
                        finally
                        {
                            FrmWaiting.CloseTip();
                        }                        
                        try
                        {
                            FrmWaiting.ShowTip("正在生成主检信息，请稍侯...");
                            if (regid > 0)
                            {
                                zjbf = new Zj_main_checkBF();
                                DataTable dt = zjbf.GetAdviceByReg_id_Jzlr(regid);
                                // A copy of the advice table is bound. btnSave_Click later reads
                                // this bound table back as the list of rows to save.
                                gdAdviceCheck.DataSource = dt.Copy();
                            }
                        }
                        finally
                        {
                            FrmWaiting.CloseTip();
                        }
                    }
                    if (xtraTabControl1.SelectedTabPage.Text == "检查项目" && bar != "")
                    {
                        xtcXgmb.SelectedTabPageIndex = 0;
                    }
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        private void gvCheckSummary_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow dr = gvCheckSummary.GetFocusedDataRow();
            if (dr != null)
            {
                if (!isEditOtherCheck)
                {
                    // Unless isEditOtherCheck is set, a summary whose modify_by is filled and is
                    // not the current wkid rejects the edit and cancels it. Empty modify_by and
                    // the literal text "modify_by" count as unowned. This compares against wkid,
                    // while the item grid compares worker_name against workName.
                    if (!dr["modify_by"].ToString().Trim().Equals("") && !dr["modify_by"].ToString().Trim().Equals("modify_by") && !dr["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim()))
                    {
                        gvCheckSummary.GetFocusedDataRow().CancelEdit();
                        MessageBox.Show("此小结只能由账号编号为：" + gvCheckSummary.GetFocusedDataRow()["modify_by"].ToString().Trim() + "的医生修改！此条结果修改无效", "提醒");
                        return;
                    }
                }
            }
            //修改异常正常指标 
            if (e.Column.Name == "IS_ABNORMITY")
            {
                string strIS_ABNORMITY = gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"].ToString().Trim();
                // Normalises IS_ABNORMITY to one of 正常, 异常 or 未知. Codes "1", "2" and "3" map to
                // those three in that order. Any other text, including an empty value, becomes 未知.
                // For example, typed "2" becomes 异常, and typed "x" becomes 未知.
                if (strIS_ABNORMITY != "" && strIS_ABNORMITY != "异常" && strIS_ABNORMITY != "正常" && strIS_ABNORMITY != "未知")
                {
                    if (strIS_ABNORMITY == "1" || strIS_ABNORMITY == "2" || strIS_ABNORMITY == "3")
                    {
                        if (strIS_ABNORMITY == "1")
                        {
                            gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "正常";
                        }
                        if (strIS_ABNORMITY == "2")
                        {
                            gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "异常";
                        }
                        if (strIS_ABNORMITY == "3")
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
                    if (strIS_ABNORMITY != "异常" && strIS_ABNORMITY != "正常" && strIS_ABNORMITY != "未知")
                    {
                        gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                    }
                }

                // EndEdit commits the normalised value to the row.
                gvCheckSummary.GetFocusedDataRow().EndEdit();
            }
        }

        private void 添加诊断_Click(object sender, EventArgs e)
        {
            // Appends a blank diagnosis row and moves focus to it so it can be typed straight
            // away.
            gvCheckSummary.AddNewRow();
            gdCheckSummary.RefreshDataSource();
            gvCheckSummary.MoveLast();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            Tools t = new Tools();
            bool connect = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) connect = true;
            if (connect)
            {
                // Opens a summary-result window for the current wkid. It is shown modelessly, so
                // several can be open at once.
                FrmSummaryResult fsmr = new FrmSummaryResult(wkid);
                fsmr.Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            Tools t = new Tools();
            bool connect = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) connect = true;
            if (connect)
            {
                FrmWKSummaryRes fsmr = new FrmWKSummaryRes(wkid);
                fsmr.Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toggles the history panel. Opening it loads the focused department's (KSNAMEID) past
            // items and summaries for cid, grouped by check time (newest first) and then by
            // department. It opens only when a barcode is active and departments are listed.
            // Otherwise the click does nothing while Panel1 is shown.
            if (splitContainerControl5.PanelVisibility == SplitPanelVisibility.Panel1)
            {
                if (tempbarcode != "" && gvCheckks.RowCount > 0)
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
                    splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel2;
                }
            }
            else
                splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
        }

        private void gdCheckItemLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right-click on either history grid returns to the current-check panel, like a
                // second toolbar click.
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

        private void gvCheckItem_Click(object sender, EventArgs e)
        {

            Tools t = new Tools();
            bool connect = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) connect = true;
            if (connect)
            {
                // Click, focus and grid-click all re-run QueryItemResult behind the same
                // connectivity gate, so the result list follows the focused item.
                QueryItemResult();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        private void gvCheckItem_GotFocus(object sender, EventArgs e)
        {
            Tools t = new Tools();
            bool connect = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) connect = true;
            if (connect)
            {
                QueryItemResult();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        private void gdCheckItems_Click(object sender, EventArgs e)
        {
            Tools t = new Tools();
            bool connect = t.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) connect = true;
            if (connect)
            {
                QueryItemResult();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        private void gridView7_DoubleClick(object sender, EventArgs e)
        {
            //双击开始体检
            if (gridView7.RowCount > 0)
            {
                try
                {
                    Tools t = new Tools();
                    bool connect = t.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) connect = true;
                    if (connect)
                    {
                        string fa = "";
                        // When this setting is on, the row's 档案号 is resolved to its registered
                        // barcode, and the check starts with that barcode. tempbarcode and the
                        // barcode box keep the 档案号, while bar takes the barcode. If no
                        // registration is found, the check does not start. Otherwise 体检号 is used
                        // for all four values.
                        if (sys.TiJLR_IsPayAddItemsCanCheck())
                        {
                            fa = gridView7.GetFocusedDataRow()["档案号"].ToString();
                            tempbarcode = fa;
                            bar = fa;
                            txtBarcodeInfo.Text = fa;

                            DataTable dt = new QianTaiBF().GetBarCodeDataByCcode(fa);
                            if (dt.Rows.Count > 0)
                            {
                                fa = dt.Rows[0]["barcode"].ToString();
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
                            fa = gridView7.GetFocusedDataRow()["体检号"].ToString();
                            tempbarcode = fa;
                            bar = fa;
                            txtBarcodeInfo.Text = fa;
                        }
                        // The second argument is passed as 0.
                        StarCheck(fa, 0);
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }

                }
                catch (MyException exc)
                {
                    // On failure the message is shown, and focus returns to the department row
                    // whose KSNAMEID equals checkedKsNameid, if one is listed.
                    MessageBox.Show(exc.s);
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
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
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

        private void btnSave_Click(object sender, EventArgs e)
        {
            //判定结果不为空 但是诊断建议 为空
            string sZJ_MAIN_CHECK_ID = "";
            string sZD_ID = "";
            int nCuntAddNull = 0;
            // Saving needs at least one advice row; the table is the one bound when the main-check
            // tab was opened.
            DataTable dtAdviceCheck = (DataTable)gdAdviceCheck.DataSource;
            if (dtAdviceCheck == null || !(dtAdviceCheck.Rows.Count > 0))
            {
                MessageBox.Show("请录入主检信息！");
                return;
            }
            if (dtAdviceCheck != null && dtAdviceCheck.Rows.Count > 0)
            {
                foreach (DataRow dr in dtAdviceCheck.Rows)
                {
                    // Deleted rows are skipped because reading fields of a deleted DataRow throws.
                    // The same check guards the insert loop below.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        Console.WriteLine(dr["KSNAMEID"].ToString().Trim() + ":" + dr["CHECK_RESULT"].ToString().Trim() + ":" + dr["ADVICE"].ToString().Trim());
                        // Counts rows that have a department and a result but no advice. If there
                        // are any, the doctor must confirm before saving continues; answering No
                        // cancels.
                        if (dr["KSNAMEID"].ToString().Trim() != "" && dr["CHECK_RESULT"].ToString().Trim() != "" && dr["ADVICE"].ToString().Trim() == "")
                        {
                            nCuntAddNull += 1;
                        }
                    }
                }
                if (nCuntAddNull > 0)
                {
                    if (MessageBox.Show("有未添加的建议，您确定要保存吗？", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            try
            {
                // With regid 0 or below nothing is saved and no message is shown.
                if (regid > 0)
                {
                    Tools t = new Tools();
                    bool connect = t.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) connect = true;
                    if (connect)
                    {
                        // Clears earlier written-result rows for the registration found by this
                        // barcode with jglx 72. The second delete is limited to YCLX 283.
                        new QueryBF().execSql("delete wz_result_bewrite t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + txtBarcodeInfo.Text.Trim().Replace("'", "''") + "' and jglx=72) ");

                        new QueryBF().execSql("delete wz_result_yc t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + txtBarcodeInfo.Text.Trim().Replace("'", "''") + "' and jglx=72) and YCLX=" + 283);
                        errStr = "";
                        // Existing main-check details are deleted first and a new main record is
                        // inserted. That insert returns the sZD_ID and sZJ_MAIN_CHECK_ID every
                        // detail row needs. Any non-empty errStr stops the save at that step.
                        zjbf.Del_zj_mc_detailbyreg_id(regid, ref errStr, wkid);
                        if (!string.IsNullOrEmpty(errStr))
                        {
                            MessageBox.Show(errStr);
                            return;
                        }
                        zjbf.Ins_zj_main_check(-1, ref sZD_ID, ref sZJ_MAIN_CHECK_ID, regid, 1, "", ref errStr, wkid);
                        if (!string.IsNullOrEmpty(errStr))
                        {
                            MessageBox.Show(errStr);
                            return;
                        }
                        if (dtAdviceCheck.Rows.Count > 0)
                        {
                            foreach (DataRow dr1 in dtAdviceCheck.Rows)
                            {
                                if (dr1.RowState != DataRowState.Deleted)
                                {
                                    // Only rows with both a department and a result become detail
                                    // records. Advice may be empty here if the doctor confirmed
                                    // above.
                                    if (dr1["KSNAMEID"].ToString() != "" && dr1["CHECK_RESULT"].ToString() != "")
                                    {
                                        zjbf.Ins_zj_mc_detail(dr1["ITEM_NAMES"].ToString(), sZD_ID.ToInt(), 1, dr1["KSNAMEID"].ToInt(), dr1["CHECK_RESULT"].ToString(), dr1["ADVICE"].ToString(), "", sZJ_MAIN_CHECK_ID.ToInt(), ref errStr, wkid);
                                        if (!string.IsNullOrEmpty(errStr))
                                        {
                                            MessageBox.Show(errStr);
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                        MessageBox.Show("保存成功！");
                        // The "终审" log entry is written only when jb_wks_lst2 has a non-zero
                        // worker id.
                        int workerId = jb_wks_lst2.Worker_id;
                        if (workerId != 0)
                        {
                            InsertLog("终审");
                        }
                        Clear();
                        xtraTabControl1.SelectedTabPageIndex = 0;
                        // regid is set to -1, so a second click on save does nothing until another
                        // person is opened.
                        regid = -1;
                        txtBarcodeInfo.Focus();
                        txtBarcodeInfo.SelectAll();
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
            }
            catch (Exception ty)
            {
                MessageBox.Show(ty.Message);
            }
        }

        private void btnSaveold_Click(object sender, EventArgs e)
        {
        }
    }
}
