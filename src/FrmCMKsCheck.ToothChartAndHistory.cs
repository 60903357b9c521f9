/*
 * Drives the tooth chart, the gestures on the check-item grid and the loading of history data by
 * tab on this examination form. A right-click on a check item whose window_type_id is "2" opens
 * tab page 3 with its labels reset to green. Clicks then toggle labels between green and red, and
 * a right-click handled by pic_MouseDown turns the red labels into quadrant text appended to that
 * item's result before hiding the page again. Double-clicking an item clears its result under a
 * worker ownership rule, the query button loads the checked-person list for a department, and
 * clicking the tab control loads data for whichever page caption is selected. History results are
 * pivoted by Init_MulitTableHeaderForCheckResult into one column per check date, and history
 * photos are expanded to one row per picture before SetupView lays them out as tiles. The handlers
 * share form state such as cid, regid, bar, workName, oleRegTjjg, isSelectCurrItemResult and
 * isUpdate.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraCharts;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.ServiceModel;
using System.Security.Cryptography;

namespace CheckUpManager5
{
    public partial class FrmCMKsCheck : DevExpress.XtraEditors.XtraForm
    {
        #region 牙齿操作方法
        /// <summary>
        /// Right-click only, and only while the item grid has rows. The marked-tooth text from
        /// ReturnToothValues is appended to the current CHECK_RUSULT read through GridClass with
        /// row argument -1, and the combined text is written to both CHECK_RUSULT and ERRRESLUT.
        /// </summary>
        private void pic_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (gvCheckItem.DataRowCount <= 0)
                {
                    return;
                }
                string toothValues = ReturnToothValues();
                string fCheckResult = GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                // Both the full-width and the ASCII full stop become the full-width semicolon, so
                // an earlier sentence ending turns into a separator. For example "A。" plus "左上1,6"
                // gives "A；左上1,6". If the existing text has no full stop, the tooth text is joined
                // directly with no separator. If no label is red the appended text is empty, but
                // the replacement is still written back.
                fCheckResult = fCheckResult.Replace("。", "；").Replace(".", "；");
                toothValues = fCheckResult + toothValues;
                GridClass.DeSetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT", toothValues);
                GridClass.DeSetRowCellValue(gvCheckItem, -1, "ERRRESLUT", toothValues);
                // Hides the chart page and returns to the first page, which ends the marking
                // session that gvCheckItem_MouseDown opened.
                xtraTabControl1.TabPages[3].PageVisible = false;
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }

        /// <summary>
        /// Red means a marked tooth, because ReturnToothValues reads only red labels. Any color
        /// other than red, not just green, becomes red on the next toggle.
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
            // Takes the label from sender, so the handler works for whichever Label it is attached
            // to. A sender that is not a Label throws InvalidCastException here.
            Label lbl = (Label)sender;
            SetLblColor(lbl);
        }

        /// <summary>
        /// Reads four fixed groups of eight labels in the order upper-left, upper-right,
        /// lower-left, lower-right. Each red label's Text is collected with a trailing comma, the
        /// group gets its quadrant prefix, and the final comma is dropped. Groups are joined with
        /// no separator between them. Example: red upper-left labels "1" and "6" and red
        /// lower-right "7" give "左上1,6" and "右下7", so the result is "左上1,6右下7". No red labels gives
        /// "".
        /// </summary>
        private string ReturnToothValues()
        {
            string umstr = "";
            string ustr = ""; string rstr = "";
            string dlstr = ""; string rlstr = "";
            string up_left = "左上";
            string up_right = "右上";
            string down_left = "左下";
            string down_right = "右下";
            if (lLU1.ForeColor == Color.Red)//左上颌
                ustr = ustr + lLU1.Text + ",";
            if (lLU2.ForeColor == Color.Red)
                ustr = ustr + lLU2.Text + ",";
            if (Lu3.ForeColor == Color.Red)
                ustr = ustr + Lu3.Text + ",";
            if (LU4.ForeColor == Color.Red)
                ustr = ustr + LU4.Text + ",";
            if (LU5.ForeColor == Color.Red)
                ustr = ustr + LU5.Text + ",";
            if (LU6.ForeColor == Color.Red)
                ustr = ustr + LU6.Text + ",";
            if (LU7.ForeColor == Color.Red)
                ustr = ustr + LU7.Text + ",";
            if (LU8.ForeColor == Color.Red)
                ustr = ustr + LU8.Text + ",";

            // The prefix is added only when a label in this group is red, so an unmarked quadrant
            // contributes nothing to the result.
            if (ustr != "")
            {
                ustr = up_left + ustr;
                if (ustr.Length > 0)
                {
                    // Removes the comma left after the last collected label text.
                    string lastChar = ustr.Substring(ustr.Length - 1, 1);
                    if (lastChar == ",")
                    {
                        ustr = ustr.Substring(0, ustr.Length - 1);
                    }
                }
            }
            //右上颌
            if (RU1.ForeColor == Color.Red)
                rstr = rstr + RU1.Text + ",";
            if (ru2.ForeColor == Color.Red)
                rstr = rstr + ru2.Text + ",";
            if (ru3.ForeColor == Color.Red)
                rstr = rstr + ru3.Text + ",";
            if (ru4.ForeColor == Color.Red)
                rstr = rstr + ru4.Text + ",";
            if (ru5.ForeColor == Color.Red)
                rstr = rstr + ru5.Text + ",";
            if (ru6.ForeColor == Color.Red)
                rstr = rstr + ru6.Text + ",";
            if (ru7.ForeColor == Color.Red)
                rstr = rstr + ru7.Text + ",";
            if (ru8.ForeColor == Color.Red)
                rstr = rstr + ru8.Text + ",";

            if (rstr != "")
            {
                rstr = up_right + rstr;
            }
            // On an empty group this check is false, so Substring is never called with length zero
            // minus one.
            if (rstr.Length > 0)
            {
                string lastChar = rstr.Substring(rstr.Length - 1, 1);
                if (lastChar == ",")
                {
                    rstr = rstr.Substring(0, rstr.Length - 1);
                }

            }
            //左下颌
            if (ld1.ForeColor == Color.Red)
                dlstr = dlstr + ld1.Text + ",";
            if (ld2.ForeColor == Color.Red)
                dlstr = dlstr + ld2.Text + ",";
            if (ld3.ForeColor == Color.Red)
                dlstr = dlstr + ld3.Text + ",";
            if (ld4.ForeColor == Color.Red)
                dlstr = dlstr + ld4.Text + ",";
            if (ld5.ForeColor == Color.Red)
                dlstr = dlstr + ld5.Text + ",";
            if (ld6.ForeColor == Color.Red)
                dlstr = dlstr + ld6.Text + ",";
            if (ld7.ForeColor == Color.Red)
                dlstr = dlstr + ld7.Text + ",";
            if (ld8.ForeColor == Color.Red)
                dlstr = dlstr + ld8.Text + ",";

            if (dlstr != "")
            {
                dlstr = down_left + dlstr;
            }
            if (dlstr.Length > 0)
            {
                string lastChar = dlstr.Substring(dlstr.Length - 1, 1);
                if (lastChar == ",")
                {
                    dlstr = dlstr.Substring(0, dlstr.Length - 1);
                }

            }

            //右下颌
            if (rd1.ForeColor == Color.Red)
                rlstr = rlstr + rd1.Text + ",";
            if (rd2.ForeColor == Color.Red)
                rlstr = rlstr + rd2.Text + ",";
            if (rd3.ForeColor == Color.Red)
                rlstr = rlstr + rd3.Text + ",";
            if (rd4.ForeColor == Color.Red)
                rlstr = rlstr + rd4.Text + ",";
            if (rd5.ForeColor == Color.Red)
                rlstr = rlstr + rd5.Text + ",";
            if (rd6.ForeColor == Color.Red)
                rlstr = rlstr + rd6.Text + ",";
            if (rd7.ForeColor == Color.Red)
                rlstr = rlstr + rd7.Text + ",";
            if (rd8.ForeColor == Color.Red)
                rlstr = rlstr + rd8.Text + ",";

            if (rlstr != "")
            {
                rlstr = down_right + rlstr;
            }
            if (rlstr.Length > 0)
            {
                string lastChar = rlstr.Substring(rlstr.Length - 1, 1);
                if (lastChar == ",")
                {
                    rlstr = rlstr.Substring(0, rlstr.Length - 1);
                }

            }

            // Fixes the output order of the quadrants whatever order the labels were clicked in.
            if (!ustr.Equals(""))
            {
                umstr = umstr + ustr;
            }
            if (!rstr.Equals(""))
            {
                umstr = umstr + rstr;
            }
            if (!dlstr.Equals(""))
            {
                umstr = umstr + dlstr;
            }
            if (!rlstr.Equals(""))
            {
                umstr = umstr + rlstr;
            }
            return umstr;
        }
        #endregion

        /// <summary>
        /// Resets the focused item's result so it can be entered again. Unless isEditOtherCheck is
        /// set, a row already CHECKED may be reset only by the worker recorded in worker_name. An
        /// unchecked row is instead assigned to the current workName.
        /// </summary>
        private void gvCheckItem_DoubleClick(object sender, EventArgs e)
        {

            if (gvCheckItem.DataRowCount > 0)
            {
                DataRow dr = gvCheckItem.GetFocusedDataRow();
                if (!isEditOtherCheck)
                {

                    // CHECKED is compared as text, so only a value whose ToString is "True" counts
                    // as checked. DBNull or false falls into the branch that assigns the row to
                    // the current worker.
                    if (dr["CHECKED"].ToString().Equals("True"))
                    {
                        // Both names are trimmed and compared case-sensitively. On a mismatch the
                        // method returns before any field is changed.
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
                // Each line fetches the focused row again. They hit the same row as dr because
                // focus does not move inside this handler.
                gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = "";
                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = "";
                gvCheckItem.GetFocusedDataRow()["CHECKED"] = false;
                gvCheckItem.GetFocusedDataRow()["GIVEUP"] = false;
                // A reset row carries the flag name "异常" with an empty result, CHECKED false and
                // GIVEUP false. isUpdate is then raised after the grid refresh.
                gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"] = "异常";
                gvCheckItem.GetFocusedDataRow()["RESULT_STATE"] = "";
                gdCheckItems.RefreshDataSource();
                isUpdate = true;
            }
        }

        private void gvItemResult_Click(object sender, EventArgs e)
        {
            if (gvItemResult.RowCount > 0)
            {
                // Reads DESCRIBE from the row GridClass resolves for argument -1 and shows it as a
                // hint.
                string describe = GridClass.DeGetRowCellValue(gvItemResult, -1, "DESCRIBE");
                ShowTipMsg(describe);
            }
        }

        private void ShowTipMsg(string Msg)
        {
            // Texts shorter than 20 characters get no hint at all. A null Msg throws
            // NullReferenceException at this check.
            if (Msg.Length < 20)
            {
                return;
            }
            string Msginfo = "";
            // Each piece that StringCut.StringCutSize yields for these arguments is trimmed and
            // placed on its own line of the hint. The result therefore ends with a trailing
            // newline.
            System.Collections.IEnumerator emu = StringCut.StringCutSize(20, 20, Msg);
            while (emu.MoveNext())
            {
                Msginfo = Msginfo + emu.Current.ToString().Trim() + System.Environment.NewLine;
            }

            this.toolTipController1.ShowHint(Msginfo);
        }

        /// <summary>
        /// Right-click on a check item picks the entry surface from window_type_id. "3" shows both
        /// split panels, "2" opens the tooth chart on tab page 3, and any other value hides that
        /// page and returns to page 0.
        /// </summary>
        private void gvCheckItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            else
            {
                if (gvCheckItem.DataRowCount > 0)
                {
                    DataRow dr = gvCheckItem.GetFocusedDataRow();
                    if (dr["window_type_id"].ToString().Trim() == "3")
                    {
                        splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
                        // Panel2 is capped at 100 pixels wide, with the height taken from the
                        // split container at the moment of the click.
                        splitContainerControl8.Panel2.MaximumSize = new System.Drawing.Size(100, splitContainerControl8.Height);
                    }
                    else
                    {
                        splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
                        if (dr["window_type_id"].ToString().Trim() == "2")
                        {
                            xtraTabControl1.TabPages[3].PageVisible = true;
                            xtraTabControl1.SelectedTabPageIndex = 3;
                            // Only controls placed directly on page 3 whose exact type is Label
                            // are reset to green. Labels nested in other containers, or derived
                            // from Label, keep their color. This clears the marks of a previous
                            // item before new teeth are marked.
                            foreach (Control ctl in xtraTabControl1.TabPages[3].Controls)
                            {
                                if (ctl.GetType() == typeof(Label))
                                {
                                    ctl.ForeColor = Color.Green;
                                }
                            }
                            // Returns with page 3 visible so that the right-click in pic_MouseDown
                            // can write the marks back to the focused item.
                            return;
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

        private void simpleButton1_Click(object sender, EventArgs e) //查询
        {
            // Nothing is queried if no department is selected.
            if (lookUpEdit1.EditValue != null && lookUpEdit1.EditValue.ToString().Trim() != "")
            {
                // The network check can be switched off. When Get_TiJCheckisConnected returns
                // false, isJL is forced true and the query runs without connectivity.
                // xtraTabControl1_Click uses the same rule.
                Common.Tools aCommTools = new Common.Tools();
                bool isJL = aCommTools.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isJL = true;
                }
                if (isJL)
                {
                    string sql = "";
                    // Builds the date filter. With both boxes checked it uses a range and rejects
                    // an end date earlier than the start date. With only the start box checked it
                    // uses a lower bound. In every other case, including neither box checked, it
                    // uses an upper bound from dateEnd.
                    if (chkStar.Checked && chkEnd.Checked)
                    {
                        if (dateEnd.DateTime.Date < dateStar.DateTime.Date)
                        {
                            MessageBox.Show("开始日期不能大与结束日期！", "系统提示！");
                            return;
                        }
                        // The short date string of the current culture is spliced into to_date
                        // with the mask 'yyyy-MM-dd hh24:mi:ss'. That culture must therefore
                        // produce year-month-day order. Times 00:00:00 and 23:59:59 make both
                        // bounds include whole days.
                        sql = " and (v_llr_tj_check_items.check_time >= to_date('"
                        + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and v_llr_tj_check_items.check_time <=  to_date('"
                        + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                    }
                    else if (chkStar.Checked)
                    {
                        sql = " and (v_llr_tj_check_items.check_time >= to_date('"
                        + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss') )";
                    }
                    else
                    {
                        sql = " and ( v_llr_tj_check_items.check_time <=  to_date('"
                        + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                    }
                    if (txtName.Text.Trim() != "")
                    {
                        // Matches any name containing the typed text. Single quotes are doubled so
                        // a quote in the name stays inside the SQL literal.
                        sql += " and v_client_base_info.NAME like '%" + txtName.Text.Trim().Replace("'", "''") + "%'";
                    }
                    // Columns are cleared so the view builds columns to match whatever table
                    // GetDocCheckUserList returns.
                    gridView7.Columns.Clear();
                    groupControl8.Text = "已检查的人员信息";
                    DataTable dtStat = new Tj_ClientCheckBF().GetDocCheckUserList(wkid, StaticTool.ToInt(this.lookUpEdit1.EditValue), sql);
                    dgDayCheckLst.DataSource = dtStat;
                    if (gridView7.DataRowCount > 0)
                    {
                        // Only the first row's 检查状态 is inspected. "已检" sets a light gray color for
                        // the unfocused selected row, and anything else sets light green.
                        string czs = GridClass.DeGetRowCellValue(gridView7, 0, "检查状态").Trim();
                        if (czs == "已检")
                        {
                            gridView7.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(239, 240, 242);
                        }
                        else
                        {
                            gridView7.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightGreen;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }

        /// <summary>
        /// Each click reloads or clears data according to the caption of the selected page, and
        /// only when a client is loaded (cid &gt; 0). Every page except the checked-items clear-out
        /// also requires a non-empty bar.
        /// </summary>
        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            Common.Tools aCommTools = new Common.Tools();
            bool isJL = aCommTools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isJL = true;
            }
            if (isJL)
            {
                if (cid > 0)
                {
                    Tj_ClientCheckBF aMedCheckBF = new Tj_ClientCheckBF();
                    if (xtraTabControl1.SelectedTabPage.Text == "问卷信息" && bar != "")
                    {

                        PageEditor.Manager manager = new PageEditor.Manager();
                        // Loads the client's questionnaires for cid and regid and hides the ID and
                        // PAGEID columns.
                        DataTable dtRet = manager.GetMains(cid, regid);
                        grdQuestion.DataSource = dtRet;
                        GridClass.SetCellVisible(grvQuestion, "ID", false);
                        GridClass.SetCellVisible(grvQuestion, "PAGEID", false);
                        GridClass.DeSetHeaderCaption(grvQuestion, "NAME", "问卷名称");
                        GridClass.DeSetHeaderCaption(grvQuestion, "CREATETIME", "创建时间");
                    }
                    if (xtraTabControl1.SelectedTabPage.Text == "历史体检结果" && bar != "")
                    {
                        // Results are fetched only when the grid is empty or oleRegTjjg is 0.
                        // Setting oleRegTjjg to 1 after loading makes later clicks reuse the
                        // loaded grid.
                        if (gridView12.RowCount <= 0 || oleRegTjjg == 0)
                        {
                            try
                            {
                                FrmWaiting.ShowTip("正在查询历史体检结果，请稍侯...");
                                DataTable dt = null;
                                // Index 0 calls the overload with regid and 2, and any other
                                // choice fetches all results for cid. The same table also feeds
                                // the pivoted date-column grid.
                                if (radioHistory.SelectedIndex == 0)
                                {
                                    dt = aMedCheckBF.GetKhCheckDataByCid(cid, regid, 2);
                                }
                                else
                                {
                                    dt = aMedCheckBF.GetKhCheckDataByCid(cid);
                                }
                                gdCheckAllItemLst.DataSource = dt;
                                Init_MulitTableHeaderForCheckResult(dt);//多表头实现
                                oleRegTjjg = 1;
                                // The table must contain a 科室 column. Otherwise Columns returns
                                // null and grouping throws, although the waiting tip is still
                                // closed in finally.
                                gridView12.Columns["科室"].Group();
                                gridView12.BestFitColumns();
                            }
                            finally
                            {
                                FrmWaiting.CloseTip();
                            }
                        }
                    }
                    if (xtraTabControl1.SelectedTabPage.Text == "历史体检图像" && bar != "")
                    {
                        try
                        {
                            // Photos have no cache and are fetched again on every click. Picture
                            // is added as a byte array column for the tile image element.
                            grdHistoryPhoto.DataSource = null;
                            FrmWaiting.ShowTip("正在查询历史体检图像，请稍侯...");
                            DataTable dt = aMedCheckBF.GetClientHistoryPhoto(cid);
                            dt.Columns.Add("Picture", typeof(byte[]));
                            string imageSaveType = string.Empty;
                            string imageType = string.Empty;
                            byte[] photo = null;
                            byte[] aContent = null;
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                imageSaveType = dt.Rows[i]["IMAGESAVETYPE"].ToString().Trim();
                                imageType = dt.Rows[i]["IMAGETYPE"].ToString().Trim();
                                string FilePath = dt.Rows[i]["file_name"].ToString().Trim();
                                string ftpuserid = dt.Rows[i]["FTPUSERID"].ToString().Trim();
                                string ftppassword = dt.Rows[i]["FTPPASSWORD"].ToString().Trim();
                                string photoStr = dt.Rows[i]["photo"].ToString().Trim();
                                string barcode = dt.Rows[i]["BARCODE"].ToString().Trim();
                                string hit = dt.Rows[i]["PACS_HIT"].ToString().Trim();
                                photo = null;
                                // The stored photo column is passed only when its text form is
                                // non-empty, and the cast assumes it holds a byte array. Otherwise
                                // null is passed and the picture source is left to ImageHelper.
                                if (photoStr != string.Empty)
                                {
                                    photo = (byte[])dt.Rows[i]["photo"];
                                }
                                string Msg = string.Empty;
                                List<byte[]> picList = ImageHelper.GetImageByTypeMulitWithHit(hit, imageSaveType, FilePath, imageType, ftpuserid, ftppassword, photo, ref Msg);
                                // A non-empty Msg is written into TITLE so the tile shows the
                                // message instead of an image. An empty list leaves the row with
                                // no picture.
                                if (Msg == string.Empty)
                                {
                                    if (picList.Count == 0)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        if (picList.Count == 1)
                                        {
                                            dt.Rows[i]["Picture"] = picList[0];
                                        }
                                        else if (picList.Count > 1)
                                        {
                                            // Extra pictures become copies of the row inserted
                                            // right after it. Example: three pictures on row 0 put
                                            // p0 on row 0, p1 on a copy at 1 and p2 on a copy at
                                            // 2, with i ending at 2. The loop's increment then
                                            // moves to the next original row, now at index 3.
                                            for (int c = 0; c < picList.Count; c++)
                                            {
                                                if (c == 0)
                                                {
                                                    dt.Rows[i]["Picture"] = picList[0];
                                                }
                                                else
                                                {
                                                    // The copy is taken after Picture holds the first
                                                    // image, so every copied value is kept except
                                                    // Picture, which is overwritten on the next line.
                                                    var items = dt.Rows[i].ItemArray;
                                                    DataRow NewDataRow = dt.NewRow();
                                                    NewDataRow.ItemArray = items;
                                                    dt.Rows.InsertAt(NewDataRow, i + 1);
                                                    // AcceptChanges after each insert marks every row in
                                                    // the table unchanged.
                                                    dt.AcceptChanges();
                                                    dt.Rows[i + 1]["Picture"] = picList[c];
                                                    i = i + 1;//避免死循环
                                                }
                                            }
                                        }


                                    }
                                }
                                else
                                {
                                    string titleMsg = Msg;
                                    dt.Rows[i]["TITLE"] = titleMsg;

                                }
                            }
                            grdHistoryPhoto.DataSource = dt;
                            SetupView();
                            // Tiles are grouped by PACS_HIT, so the copies made for one record
                            // stay together in one group.
                            tileView_HistroyPhoto.ColumnSet.GroupColumn = tileView_HistroyPhoto.Columns["PACS_HIT"];
                            tileView_HistroyPhoto.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
                        }
                        finally
                        {
                            FrmWaiting.CloseTip();
                        }
                    }
                    if (this.xtraTabControl1.SelectedTabPage.Text == "已检项目" && bar != "")
                    {
                        // Both branches bind the same data. Only the first visit groups by 科室名称,
                        // best-fits the columns and sets isSelectCurrItemResult, so later visits
                        // keep that layout.
                        if (isSelectCurrItemResult)
                        {
                            this.gdCheckOtherKS.DataSource = aMedCheckBF.GetKHCheckAllItemDate(regid);
                        }
                        else
                        {
                            this.gdCheckOtherKS.DataSource = aMedCheckBF.GetKHCheckAllItemDate(regid);
                            this.gridView11.Columns["科室名称"].Group();
                            this.gridView11.BestFitColumns();
                            this.isSelectCurrItemResult = true;

                        }
                    }
                    else
                    {
                        // Any other page, or an empty bar, unbinds the checked-items grid.
                        this.gdCheckOtherKS.DataSource = null;
                    }
                    if (this.xtraTabControl1.SelectedTabPage.Text == "职业危险因素" && bar != "")
                    {
                        Tj_zyb_whysBF aTj_zyb_whysBF = new Tj_zyb_whysBF();
                        // Loads every risk factor into the shared field dtZywhyy and groups the
                        // list by 因素类型. Results already recorded for regid go to gridControl2 with
                        // four internal columns hidden.
                        dtZywhyy = aTj_zyb_whysBF.GetAll();
                        gridControl1.DataSource = dtZywhyy;
                        this.gridView3.Columns["因素类型"].Group();
                        gridView11.BestFitColumns();
                        Tj_zyb_wxys_resultBF aTj_zyb_wxys_resultBF = new Tj_zyb_wxys_resultBF();
                        gridControl2.DataSource = aTj_zyb_wxys_resultBF.GetWhysByRegid(regid);
                        GridClass.SetCellVisible(gridView9, "CREAT_BY", false);
                        GridClass.SetCellVisible(gridView9, "GROUP_ID", false);
                        GridClass.SetCellVisible(gridView9, "REG_ID", false);
                        GridClass.SetCellVisible(gridView9, "因素ID", false);
                    }

                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }

        }
        /// <summary>
        /// Rebuilds the tile template from scratch each time. A tile is 300 by 320: a 20-pixel
        /// TITLE text strip at the top and a 300 by 300 Picture image starting at y 20, zoomed to
        /// fit inside.
        /// </summary>
        private void SetupView()
        {
            try
            {
                // The template is cleared before BeginUpdate, while EndUpdate sits in finally. The
                // view therefore leaves update mode even if a column lookup below throws.
                tileView_HistroyPhoto.TileTemplate.Clear();
                tileView_HistroyPhoto.BeginUpdate();
                tileView_HistroyPhoto.OptionsTiles.RowCount = 2;
                tileView_HistroyPhoto.OptionsTiles.Padding = new Padding(0);
                tileView_HistroyPhoto.OptionsTiles.ItemPadding = new Padding(0);
                tileView_HistroyPhoto.OptionsTiles.IndentBetweenItems = 20;
                tileView_HistroyPhoto.OptionsTiles.ItemSize = new Size(300, 320);
                tileView_HistroyPhoto.Appearance.ItemNormal.BorderColor = Color.White;
                tileView_HistroyPhoto.Appearance.ItemNormal.BackColor = System.Drawing.Color.Transparent;

                DevExpress.XtraGrid.Views.Tile.TileViewItemElement elementSubject = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
                DevExpress.XtraGrid.Views.Tile.TileViewItemElement elementProductImage = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();

                tileView_HistroyPhoto.TileTemplate.Add(elementSubject);
                tileView_HistroyPhoto.TileTemplate.Add(elementProductImage);

                // TITLE must exist in the bound table, because the photo loader writes error
                // messages into that same column.
                elementSubject.Column = tileView_HistroyPhoto.Columns["TITLE"];
                elementSubject.Width = 300;
                elementSubject.StretchHorizontal = true;
                elementSubject.TextLocation = new Point(10, 0);
                elementSubject.Height = 20;
                elementSubject.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI Semilight", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                elementProductImage.Column = tileView_HistroyPhoto.Columns["Picture"];
                elementProductImage.ImageSize = new Size(300, 300);
                elementProductImage.ImageAlignment = TileItemContentAlignment.MiddleCenter;
                elementProductImage.ImageScaleMode = TileItemImageScaleMode.ZoomInside;
                elementProductImage.ImageLocation = new Point(0, 20);
            }
            finally
            {
                tileView_HistroyPhoto.EndUpdate();
            }


        }

        /// <summary>
        /// Pivots the history results into one grid row per item and detail, with one column per
        /// check day. Each item gets six rows: abnormal flag, result with a sparkline list, result
        /// state, reference range, examiner, and a blank separator.
        /// </summary>
        private void Init_MulitTableHeaderForCheckResult(DataTable checkResultDT)
        {
            this.grdHistoryTJ2.DataSource = null;

            if (grvHistoryTJ2.Columns.Count > 0)
            {
                grvHistoryTJ2.Columns.Clear();
            }
            if (checkResultDT != null)
            {
                // Holds at this point, because the data source was set to null at the start of the
                // method.
                if (this.grdHistoryTJ2.DataSource == null)
                {
                    // Sorts by 检查时间 and materialises the sorted order with ToTable, so day columns
                    // are added chronologically as items are visited.
                    checkResultDT.DefaultView.Sort = "检查时间";//为了按时间排序，没有的话会出错
                    checkResultDT = checkResultDT.DefaultView.ToTable();

                    //获取检查时间中的年，并创建一列存储检查时间中的年
                    checkResultDT.Columns.Add("CheckYear", typeof(string));
                    //获取检查时间中的年月日并创建一列存储检查时间中的年月日
                    checkResultDT.Columns.Add("CheckYMD", typeof(string));
                    for (int i = 0; i < checkResultDT.Rows.Count; i++)
                    {
                        if (checkResultDT.Rows[i]["检查时间"].ToString() != string.Empty)
                        {
                            // CheckYear and CheckYMD are filled only for rows with a non-empty
                            // check time. Other rows keep DBNull, and the item loop later maps
                            // them to a single-space column.
                            checkResultDT.Rows[i]["CheckYear"] = StaticTool.ToDataTime(checkResultDT.Rows[i]["检查时间"]).Year.ToString();
                            checkResultDT.Rows[i]["CheckYMD"] = StaticTool.ToDataTime(checkResultDT.Rows[i]["检查时间"]).ToString("yyyy-MM-dd");
                        }
                    }
                    //添加体检年份列表也就是具体要显示的列表
                    DataTable DT = checkResultDT.DefaultView.ToTable(true, "CheckYear");

                    // Groups rows by 项目名称 in order of first appearance. The department comes from
                    // the first row of each group, and CopyToDataTable gives each item its own
                    // table for the Select calls below.
                    var result = from t in checkResultDT.AsEnumerable()
                                 group t by t.Field<string>("项目名称") into g
                                 select new { ItemName = g.Key, KSName = g.First().Field<string>("科室"), DataTable = g.CopyToDataTable() };
                    DataTable TempDT = new DataTable();
                    TempDT.Columns.Add("科室", typeof(string));
                    TempDT.Columns.Add("项目名称", typeof(string));
                    TempDT.Columns.Add("详情", typeof(string));
                    TempDT.Columns.Add("图例", typeof(object));
                    //添加体检项目行头
                    DataRow DR = null;
                    foreach (var 图表数据1 in result)
                    {
                        string itemName = 图表数据1.ItemName;
                        DataTable DT2 = 图表数据1.DataTable;
                        for (int i = 0; i < DT2.Rows.Count; i++)
                        {
                            string CheckYMD = DT2.Rows[i]["CheckYMD"].ToString().Trim();
                            if (CheckYMD == string.Empty)
                            {
                                // A missing day becomes a column named by a single space. The
                                // item's row is updated the same way so the later Select on
                                // CheckYMD finds it.
                                CheckYMD = " ";
                                DT2.Rows[i]["CheckYMD"] = " ";
                            }
                            // Day columns accumulate across items, so every item's rows span all
                            // days seen so far. Cells for days an item lacks stay empty.
                            if (!TempDT.Columns.Contains(CheckYMD))
                            {
                                TempDT.Columns.Add(CheckYMD, typeof(string));
                            }
                        }
                        // The column count is taken after this item's days are added, so its six
                        // rows cover those days.
                        int ColumsCount = TempDT.Columns.Count;
                        List<double> charTableList = new List<double>();
                        for (int i = 0; i < 6; i++)
                        {
                            DR = TempDT.NewRow();
                            DR["科室"] = 图表数据1.KSName;
                            DR["项目名称"] = 图表数据1.ItemName;
                            switch (i)
                            {
                                case 0:
                                    DR["详情"] = "是否异常";
                                    // Each column from index 3 onward is matched against CheckYMD
                                    // by its name, and only day-named columns find rows. When one
                                    // item has several rows on the same day, only the first is
                                    // shown.
                                    for (int t = 3; t < ColumsCount; t++)
                                    {
                                        string colName = TempDT.Columns[t].ColumnName;
                                        DataRow[] newDR = DT2.Select("CheckYMD='" + colName + "'");
                                        if (newDR.Length > 0)
                                        {
                                            DR[colName] = newDR[0]["是否异常"].ToString();
                                        }
                                    }
                                    break;
                                case 1:
                                    DR["详情"] = "检查结果";
                                    for (int t = 3; t < ColumsCount; t++)
                                    {
                                        string colName = TempDT.Columns[t].ColumnName;
                                        DataRow[] newDR = DT2.Select("CheckYMD='" + colName + "'");
                                        if (newDR.Length > 0)
                                        {
                                            DR[colName] = newDR[0]["检查结果"].ToString();
                                            if (newDR[0]["检查结果"].ToString().Trim() != string.Empty)
                                            {
                                                try
                                                {
                                                    // Every non-empty result is converted to a number
                                                    // for the sparkline, in day-column order. A value
                                                    // whose conversion throws is left out. For example,
                                                    // "5.1" and "5.4" on two days give the list {5.1,
                                                    // 5.4} in 图例.
                                                    charTableList.Add(StaticTool.ToDouble(newDR[0]["检查结果"]));
                                                }
                                                catch
                                                { }
                                                DR["图例"] = charTableList;
                                            }
                                        }
                                    }
                                    break;
                                case 2:
                                    DR["详情"] = "结果状态";
                                    for (int t = 3; t < ColumsCount; t++)
                                    {
                                        string colName = TempDT.Columns[t].ColumnName;
                                        DataRow[] newDR = DT2.Select("CheckYMD='" + colName + "'");
                                        if (newDR.Length > 0)
                                        {
                                            DR[colName] = newDR[0]["结果状态"].ToString();
                                        }
                                    }
                                    break;
                                case 3:
                                    DR["详情"] = "参考范围";
                                    for (int t = 3; t < ColumsCount; t++)
                                    {
                                        string colName = TempDT.Columns[t].ColumnName;
                                        DataRow[] newDR = DT2.Select("CheckYMD='" + colName + "'");
                                        if (newDR.Length > 0)
                                        {
                                            DR[colName] = newDR[0]["参考范围"].ToString();
                                        }
                                    }
                                    break;
                                case 4:
                                    DR["详情"] = "检查人";
                                    for (int t = 3; t < ColumsCount; t++)
                                    {
                                        string colName = TempDT.Columns[t].ColumnName;
                                        DataRow[] newDR = DT2.Select("CheckYMD='" + colName + "'");
                                        if (newDR.Length > 0)
                                        {
                                            DR[colName] = newDR[0]["检查人"].ToString();
                                        }
                                    }
                                    break;
                                case 5:
                                    // The sixth row has an empty detail and no day values, so it
                                    // acts as a spacer between items.
                                    DR["详情"] = string.Empty;
                                    break;

                            }
                            TempDT.Rows.Add(DR);

                        }
                    }

                    this.grdHistoryTJ2.DataSource = TempDT;
                    // 图例 carries the List<double> built above and is shown with SparklineEdit1,
                    // while the other columns hold text.
                    this.grvHistoryTJ2.Columns["图例"].ColumnEdit = this.SparklineEdit1;
                    UpdateColors();
                    // Merging is turned off for every column from 图例 onward. Only 科室, 项目名称 and 详情
                    // keep the view's merge setting.
                    for (int i = 3; i < TempDT.Columns.Count; i++)
                    {
                        this.grvHistoryTJ2.Columns[i].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                    }
                    // Left-aligns both cells and headers for every column, including the day
                    // columns added at run time.
                    for (int i = 0; i < grvHistoryTJ2.Columns.Count; i++)
                    {
                        CommonAccess.GridClass.SetCellHAlignment(grvHistoryTJ2, i, CommonAccess.GridClass.HAlignment.near);
                        CommonAccess.GridClass.SetHeaderHAlignment(grvHistoryTJ2, i, CommonAccess.GridClass.HAlignment.near);
                    }

                }

            }
        }
    }
}
