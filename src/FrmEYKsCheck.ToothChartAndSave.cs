/*
 * Handles the dental-chart and save side of a form where a department doctor records exam results
 * for one client, who is picked by barcode. The tooth labels on the fourth tab act as toggles: a
 * red label is selected. ReturnToothValues turns the red labels into a text that a right-click
 * merges into the focused item's result. Most database-backed handlers first run the same
 * connectivity gate: a failed network check is ignored unless the Get_TiJCheckisConnected
 * parameter is on. Saving writes the item results, may move the client along the department queue,
 * and then calls Clear so the next barcode starts with empty grids.
 */
namespace CheckUpManager5
{
    using CheckUpBF;
    using CommonAccess;
    using DevExpress.Data;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;

    public partial class FrmEYKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Drops every grid's data source and resets the per-client state. Emptying tempbarcode
        /// matters because barLargeButtonItem1_ItemClick won't open the history panel while it is
        /// empty. The three collections are emptied here rather than replaced, so any other code
        /// holding them sees the reset.
        /// </summary>
        private void Clear()
        {
            this.gdItemResult.DataSource = null;
            this.gdSummary.DataSource = null;
            this.gdSummaryLst.DataSource = null;
            this.gdCheckSummary.DataSource = null;
            this.gdCheckOtherKS.DataSource = null;
            this.gdCheckItems.DataSource = null;
            this.dgClientManager.DataSource = null;
            this.dgCheckKsLis.DataSource = null;
            this.dgChangGui.DataSource = null;
            this.gdCheckItemLst.DataSource = null;
            this.gdSummaryLst.DataSource = null;
            this.tempbarcode = "";
            this.delSummary.Clear();
            this.summarytemp.Clear();
            this.delSummarystr.Clear();
        }

        /// <summary>
        /// A right-click on the tooth chart writes the selected teeth into the focused check item.
        /// It then hides the chart tab and returns to the first tab. A left-click does nothing
        /// here; the labels toggle through lLU1_Click instead.
        /// </summary>
        private void pic_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (this.gvCheckItem.DataRowCount <= 0)
                {
                    return;
                }
                // Both CHECK_RUSULT and ERRRESLUT get the same merged text. With no tooth
                // selected, str is empty and the existing result is written back unchanged.
                string str = this.ReturnToothValues();
                string str14 = CommonAccess.GridClass.DeGetRowCellValue(this.gvCheckItem, -1, "CHECK_RUSULT");
                // If the current result already contains the first character of one of the
                // quadrant labels used in ReturnToothValues, the new tooth text goes after it.
                // Otherwise it goes before. Example: the result "X" with tooth text T becomes
                // "TX".
                if ((str14.IndexOf("左") > -1) || (str14.IndexOf("右") > -1))
                {
                    str = str14 + str;
                }
                else
                {
                    str = str + str14;
                }
                CommonAccess.GridClass.DeSetRowCellValue(this.gvCheckItem, -1, "CHECK_RUSULT", str);
                CommonAccess.GridClass.DeSetRowCellValue(this.gvCheckItem, -1, "ERRRESLUT", str);
                this.xtraTabControl1.TabPages[3].PageVisible = false;
                this.xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }

        /// <summary>
        /// Flips a label between red and green. ReturnToothValues treats red as selected, so any
        /// colour other than red (including the initial one) counts as unselected and turns red on
        /// the first click.
        /// </summary>
        public void SetLblColor(Label lbl)
        {
            if (lbl.ForeColor == Color.Red)
            {
                lbl.ForeColor = Color.Green;
            }
            else
            {
                lbl.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Shared click handler for the tooth labels. The sender is cast to Label, so it must only
        /// be wired to Label controls.
        /// </summary>
        private void lLU1_Click(object sender, EventArgs e)
        {
            this.SetLblColor((Label) sender);
        }

        /// <summary>
        /// Builds the tooth text from four groups of eight labels: the lLU1..LU8 group, the
        /// RU1/ru2..ru8 group, the ld1..ld8 group and the rd1..rd8 group. Each red label adds its
        /// Text and a comma. A non-empty group gets its label from str6..str9 put in front, and its
        /// trailing comma removed. Non-empty groups are joined in that fixed order, each followed
        /// by a space. Example: if only lLU1 ("1") and LU4 ("4") are red, the result is str6 + "1,4
        /// ". With no red label, the result is "".
        /// </summary>
        private string ReturnToothValues()
        {
            string str = "";
            string str2 = "";
            string str3 = "";
            string str4 = "";
            string str5 = "";
            string str6 = "左上";
            string str7 = "右上";
            string str8 = "左下";
            string str9 = "右下";
            if (this.lLU1.ForeColor == Color.Red)
            {
                str2 = str2 + this.lLU1.Text + ",";
            }
            if (this.lLU2.ForeColor == Color.Red)
            {
                str2 = str2 + this.lLU2.Text + ",";
            }
            if (this.Lu3.ForeColor == Color.Red)
            {
                str2 = str2 + this.Lu3.Text + ",";
            }
            if (this.LU4.ForeColor == Color.Red)
            {
                str2 = str2 + this.LU4.Text + ",";
            }
            if (this.LU5.ForeColor == Color.Red)
            {
                str2 = str2 + this.LU5.Text + ",";
            }
            if (this.LU6.ForeColor == Color.Red)
            {
                str2 = str2 + this.LU6.Text + ",";
            }
            if (this.LU7.ForeColor == Color.Red)
            {
                str2 = str2 + this.LU7.Text + ",";
            }
            if (this.LU8.ForeColor == Color.Red)
            {
                str2 = str2 + this.LU8.Text + ",";
            }
            // For this first group, the comma is stripped inside the non-empty check. The other
            // three groups do it after the check, which gives the same result because an empty
            // string skips the trim anyway.
            if (str2 != "")
            {
                str2 = str6 + str2;
                if (str2.Length > 0)
                {
                    string str10 = str2.Substring(str2.Length - 1, 1);
                    if (str10 == ",")
                    {
                        str2 = str2.Substring(0, str2.Length - 1);
                    }
                }
            }
            if (this.RU1.ForeColor == Color.Red)
            {
                str3 = str3 + this.RU1.Text + ",";
            }
            if (this.ru2.ForeColor == Color.Red)
            {
                str3 = str3 + this.ru2.Text + ",";
            }
            if (this.ru3.ForeColor == Color.Red)
            {
                str3 = str3 + this.ru3.Text + ",";
            }
            if (this.ru4.ForeColor == Color.Red)
            {
                str3 = str3 + this.ru4.Text + ",";
            }
            if (this.ru5.ForeColor == Color.Red)
            {
                str3 = str3 + this.ru5.Text + ",";
            }
            if (this.ru6.ForeColor == Color.Red)
            {
                str3 = str3 + this.ru6.Text + ",";
            }
            if (this.ru7.ForeColor == Color.Red)
            {
                str3 = str3 + this.ru7.Text + ",";
            }
            if (this.ru8.ForeColor == Color.Red)
            {
                str3 = str3 + this.ru8.Text + ",";
            }
            if (str3 != "")
            {
                str3 = str7 + str3;
            }
            if (str3.Length > 0)
            {
                string str11 = str3.Substring(str3.Length - 1, 1);
                if (str11 == ",")
                {
                    str3 = str3.Substring(0, str3.Length - 1);
                }
            }
            if (this.ld1.ForeColor == Color.Red)
            {
                str4 = str4 + this.ld1.Text + ",";
            }
            if (this.ld2.ForeColor == Color.Red)
            {
                str4 = str4 + this.ld2.Text + ",";
            }
            if (this.ld3.ForeColor == Color.Red)
            {
                str4 = str4 + this.ld3.Text + ",";
            }
            if (this.ld4.ForeColor == Color.Red)
            {
                str4 = str4 + this.ld4.Text + ",";
            }
            if (this.ld5.ForeColor == Color.Red)
            {
                str4 = str4 + this.ld5.Text + ",";
            }
            if (this.ld6.ForeColor == Color.Red)
            {
                str4 = str4 + this.ld6.Text + ",";
            }
            if (this.ld7.ForeColor == Color.Red)
            {
                str4 = str4 + this.ld7.Text + ",";
            }
            if (this.ld8.ForeColor == Color.Red)
            {
                str4 = str4 + this.ld8.Text + ",";
            }
            if (str4 != "")
            {
                str4 = str8 + str4;
            }
            if (str4.Length > 0)
            {
                string str12 = str4.Substring(str4.Length - 1, 1);
                if (str12 == ",")
                {
                    str4 = str4.Substring(0, str4.Length - 1);
                }
            }
            if (this.rd1.ForeColor == Color.Red)
            {
                str5 = str5 + this.rd1.Text + ",";
            }
            if (this.rd2.ForeColor == Color.Red)
            {
                str5 = str5 + this.rd2.Text + ",";
            }
            if (this.rd3.ForeColor == Color.Red)
            {
                str5 = str5 + this.rd3.Text + ",";
            }
            if (this.rd4.ForeColor == Color.Red)
            {
                str5 = str5 + this.rd4.Text + ",";
            }
            if (this.rd5.ForeColor == Color.Red)
            {
                str5 = str5 + this.rd5.Text + ",";
            }
            if (this.rd6.ForeColor == Color.Red)
            {
                str5 = str5 + this.rd6.Text + ",";
            }
            if (this.rd7.ForeColor == Color.Red)
            {
                str5 = str5 + this.rd7.Text + ",";
            }
            if (this.rd8.ForeColor == Color.Red)
            {
                str5 = str5 + this.rd8.Text + ",";
            }
            if (str5 != "")
            {
                str5 = str9 + str5;
            }
            if (str5.Length > 0)
            {
                string str13 = str5.Substring(str5.Length - 1, 1);
                if (str13 == ",")
                {
                    str5 = str5.Substring(0, str5.Length - 1);
                }
            }
            // Each group ends with a space, including the last, so the returned text always ends
            // with a space when it is non-empty. pic_MouseDown relies on this to separate the
            // teeth from a result appended after them.
            if (!str2.Equals(""))
            {
                str = str + str2 + " ";
            }
            if (!str3.Equals(""))
            {
                str = str + str3 + " ";
            }
            if (!str4.Equals(""))
            {
                str = str + str4 + " ";
            }
            if (!str5.Equals(""))
            {
                str = str + str5 + " ";
            }
            return str;
        }

        /// <summary>
        /// Double-clicking a check item clears its result so it can be entered again. Unless
        /// isEditOtherCheck is set, an item already marked CHECKED can only be cleared by the
        /// doctor whose name is in worker_name. An unchecked item is claimed for the current
        /// workName before it is cleared.
        /// </summary>
        private void gvCheckItem_DoubleClick(object sender, EventArgs e)
        {
            if (this.gvCheckItem.DataRowCount > 0)
            {
                DataRow row = this.gvCheckItem.GetFocusedDataRow();
                if (!this.isEditOtherCheck)
                {
                    if (row["CHECKED"].ToString().Equals("True"))
                    {
                        if (!row["worker_name"].ToString().Trim().Equals(this.workName.ToString().Trim()))
                        {
                            MessageBox.Show("项目：" + row["ITEM_NAME"].ToString() + "的内容只能由账号为：" + row["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                            return;
                        }
                    }
                    else
                    {
                        row["worker_name"] = this.workName.ToString();
                    }
                }
                // Resets every result-related column, including the CHECKED and GIVEUP flags, so
                // the row reads as never examined. RefreshDataSource makes the grid show the
                // edited DataRow.
                this.gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = "";
                this.gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = "";
                this.gvCheckItem.GetFocusedDataRow()["CHECKED"] = false;
                this.gvCheckItem.GetFocusedDataRow()["GIVEUP"] = false;
                this.gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"] = "";
                this.gvCheckItem.GetFocusedDataRow()["RESULT_STATE"] = "";
                this.gdCheckItems.RefreshDataSource();
            }
        }

        /// <summary>
        /// Shows the DESCRIBE text of the focused result row as a hint. Through ShowTipMsg, only
        /// texts of 20 characters or more appear.
        /// </summary>
        private void gvItemResult_Click(object sender, EventArgs e)
        {
            if (this.gvItemResult.RowCount > 0)
            {
                string msg = CommonAccess.GridClass.DeGetRowCellValue(this.gvItemResult, -1, "DESCRIBE");
                this.ShowTipMsg(msg);
            }
        }

        /// <summary>
        /// Splits long messages with StringCutSize and joins the trimmed pieces with newlines to
        /// build a multi-line hint. Messages under 20 characters produce no hint at all.
        /// </summary>
        private void ShowTipMsg(string Msg)
        {
            if (Msg.Length >= 20)
            {
                string hintText = "";
                IEnumerator enumerator = CommonAccess.StringCut.StringCutSize(20, 20, Msg);
                while (enumerator.MoveNext())
                {
                    hintText = hintText + enumerator.Current.ToString().Trim() + Environment.NewLine;
                }
                this.toolTipController1.ShowHint(hintText);
            }
        }

        /// <summary>
        /// A right-click on a check item picks the input layout from the item's window_type_id.
        /// Type "3" shows both panels of splitContainerControl8. Type "2" shows the tooth-chart tab
        /// with all its labels reset to green (unselected). Any other type hides the chart and
        /// returns to the first tab.
        /// </summary>
        private void gvCheckItem_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Right) && (this.gvCheckItem.DataRowCount > 0))
            {
                DataRow row = this.gvCheckItem.GetFocusedDataRow();
                if (row["window_type_id"].ToString().Trim() == "3")
                {
                    this.splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
                }
                else
                {
                    this.splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
                    if (row["window_type_id"].ToString().Trim() == "2")
                    {
                        this.xtraTabControl1.TabPages[3].PageVisible = true;
                        this.xtraTabControl1.SelectedTabPageIndex = 3;
                        // Only controls that are exactly of type Label are reset. The check
                        // compares types for equality, so a subclass of Label keeps its colour.
                        foreach (Control control in this.xtraTabControl1.TabPages[3].Controls)
                        {
                            if (control.GetType() == typeof(Label))
                            {
                                control.ForeColor = Color.Green;
                            }
                        }
                    }
                    else
                    {
                        this.xtraTabControl1.TabPages[3].PageVisible = false;
                        this.xtraTabControl1.SelectedTabPageIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the list of clients this doctor has checked, filtered by the check type chosen in
        /// lookUpEdit1, an optional date range and an optional name. An empty lookUpEdit1 does
        /// nothing.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (this.lookUpEdit1.EditValue != null && this.lookUpEdit1.EditValue.ToString().Trim() != "")
            {
                Common.Tools tools = new Common.Tools();
                bool status = tools.IsConnected();
                // The network test only blocks the query when the Get_TiJCheckisConnected
                // parameter is on. If that parameter returns false, status is forced to true
                // whatever IsConnected reported.
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    status = true;
                }
                if (status)
                {
                    string strWhere = "";
                    if (this.chkStar.Checked && this.chkEnd.Checked)
                    {
                        // The order check runs only when the two dates differ by calendar day.
                        // Equal days build the same whole-day range directly, from 00:00:00 to
                        // 23:59:59.
                        if (Convert.ToDateTime(this.dateStar.EditValue).ToShortDateString() != Convert.ToDateTime(this.dateEnd.EditValue).ToShortDateString())
                        {
                            if (((DateTime) this.dateEnd.EditValue) < ((DateTime) this.dateStar.EditValue))
                            {
                                MessageBox.Show("开始日期不能大与结束日期！", "系统提示！");
                                return;
                            }
                            strWhere = " and (v_llr_tj_check_items.check_time >= to_date('" + this.dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and v_llr_tj_check_items.check_time <=  to_date('" + this.dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                        }
                        else
                        {
                            strWhere = " and (v_llr_tj_check_items.check_time >= to_date('" + this.dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and v_llr_tj_check_items.check_time <=  to_date('" + this.dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                        }
                    }
                    else if (this.chkStar.Checked)
                    {
                        strWhere = " and (v_llr_tj_check_items.check_time >= to_date('" + this.dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss') )";
                    }
                    else
                    {
                        // When neither date box is checked, this branch still runs, so the
                        // end-date bound applies even without chkEnd.
                        strWhere = " and ( v_llr_tj_check_items.check_time <=  to_date('" + this.dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                    }
                    if (this.txtName.Text.Trim() != "")
                    {
                        // Single quotes in the name are doubled, so a quote can't end the LIKE
                        // literal. The name is matched anywhere inside NAME.
                        strWhere = strWhere + " and v_client_base_info.NAME like '%" + this.txtName.Text.Trim().Replace("'", "''") + "%'";
                    }
                    this.dgDayCheckLst.DataSource = new Tj_ClientCheckBF().GetDocCheckUserList(this.wkid, StaticTool.ToInt(this.lookUpEdit1.EditValue), strWhere);
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }


        /// <summary>
        /// Clicking the tab control reloads the other departments' items for the current
        /// registration, but only when the selected tab's text matches the literal and a barcode is
        /// present. Otherwise the grid is emptied. Nothing happens unless a client is loaded (cid
        /// &gt; 0).
        /// </summary>
        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            Common.Tools tools = new Common.Tools();
            bool status = tools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                status = true;
            }
            if (status)
            {
                if (this.cid > 0)
                {
                    Tj_ClientCheckBF qbf = new Tj_ClientCheckBF();

                    if ((this.xtraTabControl1.SelectedTabPage.Text == "已检项目") && (this.txtBarcodeInfo.Text.Trim() != ""))
                    {
                        this.gdCheckOtherKS.DataSource = qbf.GetKHCheckAllItemDate(this.regid);
                        // Groups the loaded rows by the department-name column. This expects the
                        // data source to return a column with that exact caption.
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
        /// Guards summary edits and normalises the IS_ABNORMITY column. Unless isEditOtherCheck is
        /// set, a row whose modify_by is filled, isn't the literal "modify_by", and differs from
        /// this wkid is rolled back with CancelEdit and a message.
        /// </summary>
        private void gvCheckSummary_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow focusedDataRow = this.gvCheckSummary.GetFocusedDataRow();
            if (focusedDataRow != null)
            {
                if (!this.isEditOtherCheck && (((!focusedDataRow["modify_by"].ToString().Trim().Equals("") && !focusedDataRow["modify_by"].ToString().Trim().Equals("modify_by")) && !focusedDataRow["modify_by"].ToString().Trim().Equals(this.wkid.ToString().Trim()))))
                {
                    this.gvCheckSummary.GetFocusedDataRow().CancelEdit();
                    MessageBox.Show("此小结只能由账号编号为：" + this.gvCheckSummary.GetFocusedDataRow()["modify_by"].ToString().Trim() + "的医生修改！此条结果修改无效", "提醒");
                    return;
                }
            }
            // Every value entered into IS_ABNORMITY ends as one of three labels. "1" becomes "正常",
            // "2" becomes "异常", and "3" becomes "未知". Any other text, including an empty cell,
            // becomes "未知". EndEdit then commits the change to the row.
            if (e.Column.Name == "IS_ABNORMITY")
            {
                string str = this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"].ToString().Trim();
                if (((str != "") && (str != "异常")) && ((str != "正常") && (str != "未知")))
                {
                    if (((str == "1") || (str == "2")) || (str == "3"))
                    {
                        if (str == "1")
                        {
                            this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "正常";
                        }
                        if (str == "2")
                        {
                            this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "异常";
                        }
                        if (str == "3")
                        {
                            this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                        }
                    }
                    else
                    {
                        this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                    }
                }
                else if (((str != "异常") && (str != "正常")) && (str != "未知"))
                {
                    this.gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = "未知";
                }
                this.gvCheckSummary.GetFocusedDataRow().EndEdit();
            }
        }

        /// <summary>
        /// Appends a blank summary row and moves focus to it. The refresh comes before MoveLast so
        /// the new row is counted when the last row is found.
        /// </summary>
        private void 添加诊断_Click(object sender, EventArgs e)
        {
            this.gvCheckSummary.AddNewRow();
            this.gdCheckSummary.RefreshDataSource();
            this.gvCheckSummary.MoveLast();
        }


        /// <summary>
        /// Opens a non-modal summary-result window for this worker, after the same connectivity
        /// gate used by the other handlers.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            Common.Tools tools = new Common.Tools();
            bool status = tools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                status = true;
            }
            if (status)
            {
                new FrmSummaryResult(this.wkid).Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// Opens a non-modal window built with this worker's wkid, behind the same connectivity
        /// gate.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            Common.Tools tools = new Common.Tools();
            bool status = tools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                status = true;
            }
            if (status)
            {
                new FrmWKSummaryRes(this.wkid).Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// Toggles splitContainerControl5 between the current view (Panel1) and the history view
        /// (Panel2). The history opens only when a barcode is loaded (tempbarcode, which Clear
        /// empties) and gvCheckks has rows. It then loads this client's past items and summaries
        /// for the focused department's KSNAMEID.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.splitContainerControl5.PanelVisibility == SplitPanelVisibility.Panel1)
            {
                if (this.tempbarcode != "")
                {
                    if (this.gvCheckks.RowCount > 0)
                    {
                        this.gdCheckItemLst.DataSource = new Tj_ClientCheckBF().GetKHCheckLiShiItemDate(this.cid, Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        // Each history grid is grouped first by check time, newest first, and then
                        // by department. ExpandAllGroups keeps every row visible, not just the
                        // group headers.
                        this.gridView15.Columns["检查时间"].Group();
                        this.gridView15.Columns["检查时间"].SortOrder = ColumnSortOrder.Descending;
                        this.gridView15.Columns["科室名称"].Group();
                        this.gridView15.ExpandAllGroups();
                        this.gdSummaryLst.DataSource = new Tj_ClientCheckBF().GetKhKsLiShiSummarys(this.cid, Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        this.gridView16.Columns["检查时间"].Group();
                        this.gridView16.Columns["检查时间"].SortOrder = ColumnSortOrder.Descending;
                        this.gridView16.Columns["科室名称"].Group();
                        this.gridView16.ExpandAllGroups();
                        this.splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel2;
                    }
                }
            }
            else
            {
                this.splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
            }
        }

        /// <summary>
        /// A right-click on either history grid returns to the current view, as a shortcut for the
        /// toolbar toggle.
        /// </summary>
        private void gdCheckItemLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
            }
        }

        private void gdSummaryLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
            }
        }

        /// <summary>
        /// Clicking a check item reloads its result options through QueryItemResult, after the
        /// connectivity gate.
        /// </summary>
        private void gvCheckItem_Click(object sender, EventArgs e)
        {
            Common.Tools tools = new Common.Tools();
            bool status = tools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                status = true;
            }
            if (status)
            {
                this.QueryItemResult();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        private void gvCheckItem_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only runs the connectivity gate and reports a failure. A passing check does nothing
        /// further.
        /// </summary>
        private void gdCheckItems_Click(object sender, EventArgs e)
        {
            Common.Tools tools = new Common.Tools();
            bool status = tools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                status = true;
            }
            if (status)
            {
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// Double-clicking a row in the daily list loads that client. The barcode from the row is
        /// copied into txtBarcodeInfo and StarCheck starts the check.
        /// </summary>
        private void gridView7_DoubleClick(object sender, EventArgs e)
        {

            if (this.gridView7.RowCount > 0)
            {
                try
                {
                    Common.Tools tools = new Common.Tools();
                    bool status = tools.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        status = true;
                    }
                    if (status)
                    {
                        string barcode = this.gridView7.GetFocusedDataRow()["体检号"].ToString();
                        this.txtBarcodeInfo.Text = barcode;
                        this.StarCheck(barcode, 0);
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
                catch (MyException exception)
                {
                    MessageBox.Show(exception.s);
                    for (int i = 0; i < this.gvCheckks.RowCount; i++)
                    {
                        Console.WriteLine(this.checkedKsNameid + "：" + this.gvCheckks.GetDataRow(i)["KSNAMEID"].ToString());
                        if (this.checkedKsNameid == this.gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                        {
                            this.gvCheckks.FocusedRowHandle = i;
                            break;
                        }
                    }
                }
                catch (Exception exception2)
                {
                    MessageBox.Show(exception2.Message);
                    for (int j = 0; j < this.gvCheckks.RowCount; j++)
                    {
                        if (this.checkedKsNameid == this.gvCheckks.GetDataRow(j)["KSNAMEID"].ToString())
                        {
                            this.gvCheckks.FocusedRowHandle = j;
                            break;
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Saves the current client's results. The steps are: connectivity gate; the barcode must
        /// match a registration record; InsertCheckItemValue; an optional log entry; queue
        /// handling; Clear; then messages and a refresh of the queue window qt. Nothing is saved
        /// when the item grid is empty, but focus still returns to the barcode box.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Common.Tools tools = new Common.Tools();
                bool status = tools.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    status = true;
                }
                if (!status)
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                    return;
                }
                if (!new Tj_CxBF().IsHaveRegRecord(this.txtBarcodeInfo.Text.Trim()))
                {
                    MessageBox.Show("条码号不正确！");
                    return;
                }
                if (this.gvCheckItem.RowCount > 0)
                {
                    bool flag2 = false;
                    flag2 = this.InsertCheckItemValue();
                    if (flag2)
                    {
                        // A log entry is written only when the doctor list entry has a non-zero
                        // Worker_id.
                        int workerId = this.jb_wks_lst2.Worker_id;
                        if (workerId != 0)
                        {
                            this.InsertLog();
                        }
                        string strRes = "";

                        // Queue handling runs only when queuing is enabled, the client is queued
                        // for the selected department in lDepas, and Jb_department_lstdt has rows.
                        // strRes collects the text telling the client where to go next.
                        if (this.pd.usePaidui())
                        {
                            if (this.pd.isPaiDui(this.txtBarcodeInfo.Text.Trim(), StaticTool.ToInt(this.lDepas.EditValue)))
                            {
                                if (this.Jb_department_lstdt.Rows.Count > 0)
                                {
                                    bool isFinishDisNow = true;
                                    // isFinishDisNow is true only when every item row has a
                                    // non-blank CHECK_RUSULT. It is passed to FinishKsShowNext.
                                    // The cast expects gdCheckItems to be bound to a DataTable.
                                    DataTable dtItems = (DataTable)this.gdCheckItems.DataSource;
                                    foreach (DataRow item in dtItems.Rows)
                                    {
                                        if (item["CHECK_RUSULT"].ToString().Trim() == "")
                                        {
                                            isFinishDisNow = false;
                                            break;
                                        }
                                    }

                                    CheckUpBF.QueryBF queryBF = new CheckUpBF.QueryBF();
                                    int regid = queryBF.GetRegIDByBarcode(this.txtBarcodeInfo.Text.Trim());

                                    // If the department is complete, FinishKsShowNext supplies the
                                    // next-step text. Otherwise the doctor is asked whether to
                                    // keep the client here. Answering No re-queues the client
                                    // through RuDui_SEVEN and looks up the next department name by
                                    // reg_id.
                                    if (this.pd.IsFinishedDepaCom(StaticTool.ToInt(this.lDepas.EditValue), this.txtBarcodeInfo.Text.Trim()))//本科完成的时候
                                    {
                                        strRes = this.pd.FinishKsShowNext(this.txtBarcodeInfo.Text.Trim(), this.wkid, StaticTool.ToInt(this.lDepas.EditValue), isFinishDisNow);
                                    }
                                    else
                                    {
                                        DialogResult dRes = MessageBox.Show("您是否在本部门继续检查", "提示", MessageBoxButtons.YesNo);
                                        if (dRes != DialogResult.Yes)
                                        {
                                            this.pd.RuDui_SEVEN(this.txtBarcodeInfo.Text.Trim(), this.wkid);
                                            string sql = " select depa_name from wv_depa_dispose_kh  where reg_id= " + regid;
                                            strRes = "请您去下一体检科室：" + queryBF.GetScalar(sql);
                                        }
                                    }
                                }
                            }
                        }
                        // Clear runs only after a successful insert. It empties the grids before
                        // any message is shown, so the form is ready for the next barcode.
                        this.Clear();
                        Query_sys_para_lstBF queryParaBF = new Query_sys_para_lstBF();
                        string messageBoxString = queryParaBF.GET_TJLR_TanChuWenZi();
                        // When the parameter text is non-empty, it is shown with strRes appended
                        // on a new line. When it is empty, only the status label changes.
                        if (!messageBoxString.Equals(""))
                        {
                            if (strRes.Trim() != "")
                            {
                                messageBoxString = messageBoxString + "\r\n" + strRes;
                            }
                            MessageBox.Show(messageBoxString, "系统提示！");
                        }
                        else
                        {
                            this.labMessage.Text = "提示信息：保存成功！";
                        }
                        // Any non-blank strRes also gets a message box of its own after the one
                        // above.
                        if (strRes.Trim() != "")
                        {
                            MessageBox.Show(strRes, "系统提示！");
                        }
                        // Refreshes the queue window for the selected department if it is still
                        // open. Errors from that refresh are ignored, so they can't turn a
                        // completed save into a failure.
                        if ((this.qt != null) && !this.qt.IsDisposed)
                        {
                            if (this.Jb_department_lstdt.Rows.Count > 0)
                            {
                                try
                                {
                                    this.qt.UpdateGirdViewDate(StaticTool.ToInt(this.lDepas.EditValue), this.lDepas.Text.Trim());
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                // Selecting all the barcode text lets the next scan replace it directly.
                this.txtBarcodeInfo.SelectAll();
                this.txtBarcodeInfo.Focus();
            }
            catch (MyException exception)
            {
                this.labMessage.Text = "提示信息：保存失败！";
                MessageBox.Show(exception.s);
            }
            catch (Exception exception2)
            {
                this.labMessage.Text = "提示信息：保存失败！";
                MessageBox.Show(exception2.Message);
            }
        }
    }
}
