/*
 * Handlers for a health-check result entry form, sharing form-level state such as bar, wkid,
 * wkName, regid, group_id, zjjyreghtketrowindxid and strSpecailTip. The save button is the main
 * path: it checks the connection setting and the barcode, calls InsertCheckedMark, and on success
 * logs the entry with InsertLog. It then runs queue routing through pd when that is enabled,
 * refreshes qt and qs, updates the process record and resets the person labels. The other handlers
 * write checkbox settings to the XML config, toggle result-grid columns, list people still missing
 * items in a department, and add, save or delete hazard-factor rows. Two more merge selected
 * summary rows, after a right-click on the summary grid records a row handle for the merge menu,
 * and open stored photos.
 */
using System;
using System.Collections.Generic;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;
using System.Data;
using CommonAccess;
using System.Collections;
using System.Linq;
using System.Drawing;
using System.IO;

namespace CheckUpManager5
{
    public partial class FrmBELBENIXKsCheck : DevExpress.XtraEditors.XtraForm
    {
        #region*发送保存记录信息*

        /// <summary>
        /// Builds one log text from the rows of the item grid and the summary grid, then writes it
        /// through Jb_logBF. btnSaveCheckedMark_Click calls this after InsertCheckedMark returns
        /// true and the jb_wks_lst2 worker id is non-zero.
        /// </summary>
        private void InsertLog()
        {
            int intWorkerID = jb_wks_lst2.Worker_id;
            string LoginWorkerName = jb_wks_lst2.Real_name;
            string strWorkerName = jb_wks_lst2.Worker_name;

            DataTable dtItemResult = (DataTable)gdCheckItems.DataSource;
            DataTable dtgdCheckItems = (DataTable)gdCheckItems.DataSource;
            string checkItem = string.Empty;
            string checkItemResult = string.Empty;
            string itemName = string.Empty;

            string resultFlag = string.Empty;
            string errResult = string.Empty;
            // The loop reads the table bound to gdCheckItems, so the log reflects whatever the
            // grid holds at save time, including edits not yet stored elsewhere.
            foreach (DataRow dr in dtItemResult.Rows)
            {
                itemName = dr["item_name"].ToString();
                resultFlag = dr["CHECK_RUSULT"].ToString();
                errResult = dr["ERRRESLUT"].ToString();
                // Each item becomes a bracketed segment with two spaces between fields and one
                // trailing space; a row with item_name "X", CHECK_RUSULT "Y" and an empty
                // ERRRESLUT adds "[X  Y  ] ".
                checkItemResult = checkItemResult + "[" + itemName + "  " + resultFlag + "  " + errResult + "] ";
            }
            DataTable dtSummary = (DataTable)gdCheckSummary.DataSource;
            string sumContent = string.Empty;
            foreach (DataRow dr in dtSummary.Rows)
            {
                // Summary rows are wrapped in braces with no separator between entries, so two
                // rows give "{a b c}{d e f}", each holding content, abnormal flag and memo.
                sumContent = sumContent + "{" + dr["SUM_CONTENT"].ToString() + " " + dr["IS_ABNORMITY"].ToString() + " " + dr["memo"].ToString() + "}";
            }
            string ksname = gvCheckks.GetFocusedDataRow()["KSNAME"].ToString();
            // Order in the text is worker name and real name from jb_wks_lst2, then wkName, the
            // barcode in bar, the department name, the item segments and the summary segments.
            string strLog = strWorkerName + "/" + LoginWorkerName + "替" + wkName + "保存客户" + bar + " " + ksname + " 信息: 项目" + checkItemResult + "; 小节 " + sumContent;

            Jb_logBF jbLogBF = new Jb_logBF();
            Jb_logBE jbLogBE = new Jb_logBE();
            // The record uses fixed ids (operate type 1, log type 5, wks 3) and is attributed to
            // wkid and wkName, not to the jb_wks_lst2 worker id read at the top.
            jbLogBE.Operate_type_id = 1;
            jbLogBE.Log_type_id = 5;
            jbLogBE.Worker_id = wkid;
            jbLogBE.Wks_id = 3;
            jbLogBE.Worker_name = wkName;
            jbLogBE.Content_after_operate = strLog;
            string strErrMsg = "";
            // Any error text lands in strErrMsg, which is not examined afterwards, so a failed log
            // insert does not interrupt the caller's save flow.
            jbLogBF.Insert(jbLogBE, ref strErrMsg, wkid);
        }
        #endregion
        /// <summary>
        /// 当前科室缺检人员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            gridView7.Columns.Clear();
            groupControl8.Text = "未检查的人员信息";
            // A null or blank department selection skips the query entirely and shows a prompt
            // instead, leaving the grid empty after the column clear above.
            if (lookUpEdit1.EditValue != null && lookUpEdit1.EditValue.ToString().Trim() != "")
            {
                // ToInt converts the lookup value, so the number placed in the SQL text below is
                // an integer, never raw text from the editor.
                int intFlong = CommonAccess.StaticTool.ToInt(lookUpEdit1.EditValue);
                QueryBF query = new QueryBF();
                // Selects today's person rows that have at least one tj_check_item linked to an
                // xm_item whose father equals the chosen department, with is_checked 0 and
                // mark_checked null or 0 (nvl turns null into 0), i.e. items neither checked nor
                // marked as checked.
                string strSql = "select * from v_tj_check_today_person_info where   exists(select a.check_item_id from tj_check_item a,xm_item b where a.item_id = b.item_id  and reg_id = v_tj_check_today_person_info.reg_id and  a.is_checked=0 and nvl(a.mark_checked,0)=0 and father = " + intFlong + ")";
                DataTable dt = query.GetTable(strSql);
                dgDayCheckLst.DataSource = dt;
            }
            else
            {
                MessageBox.Show("请选择科室！");
            }
        }

        #region*科室项目结果自动处理*

        /// <summary>
        /// Chooses which gvItemResult columns are visible. Departments with an xm_item_node_type
        /// row of type 15 get a single-column layout that depends on the focused gvCheckItem
        /// column; every other department gets all four columns.
        /// </summary>
        private void gvCheckItem_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (gvCheckItem.RowCount > 0)
            {
                Common.Tools tool = new Common.Tools();
                bool objconn = tool.IsConnected();
                // When the system parameter Get_TiJCheckisConnected returns false the network
                // check is bypassed by forcing objconn to true, so only a configured check can
                // block this handler.
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    objconn = true;
                }
                // The connection warning stops the method before the database query below.
                if (!objconn)
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                    return;
                }

                // KSNAMEID of the focused department row is matched against item_id;
                // Convert.ToInt32 throws when that cell is empty or not numeric.
                int KsID = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                int autoid = 0;
                string sql = "select count(*) from xm_item_node_type t where t.item_id=" + KsID + " and t.note_meaning_type_id=15";
                autoid = new QueryBF().GetInt(sql);
                // A count of 1 or more selects the single-column layout; e.g. count 1 with focus
                // on CHECK_RUSULT leaves only DESCRIBE visible.
                if (autoid > 0)
                {
                    if (gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                    {
                        // selectColumus records the mode, "1" for the result column; focusing any
                        // column other than the two named here leaves both the mode and the
                        // visibility unchanged.
                        selectColumus = "1";
                        if (gvItemResult.RowCount > 0)
                        {
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "MEMO", false);
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "RESULT", false);
                        }
                    }
                    // A separate if rather than else-if; the two names cannot both match, so at
                    // most one branch runs.
                    if (gvCheckItem.FocusedColumn.Name == "gridColumn8")
                    {
                        // Mode "2" shows RESULT only, the mirror image of mode "1" which shows
                        // DESCRIBE only.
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
                    // Visibility is only touched when gvItemResult has rows, so an empty result
                    // grid keeps its previous column layout.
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

        #endregion
        /// <summary>
        /// 非异常调结论
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkfeigexiaojie_CheckedChanged(object sender, EventArgs e)
        {
            // Each settings checkbox writes "1" or "0" to its own node under Config/Form through
            // XmlControl.SetNodeValue, so the choice is kept for later reads of that node.
            XmlControl fgxy = new XmlControl();
            if (chkfeigexiaojie.Checked == true)
            {
                fgxy.SetNodeValue("Config/Form/tjlrcfxj", "1");
            }
            else
            {
                fgxy.SetNodeValue("Config/Form/tjlrcfxj", "0");
            }
        }
        private void chkZJSummary_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern for the tjlrzjxj node; checked writes "1", unchecked "0".
            XmlControl fgxy = new XmlControl();
            if (chkZJSummary.Checked == true)
            {
                fgxy.SetNodeValue("Config/Form/tjlrzjxj", "1");
            }
            else
            {
                fgxy.SetNodeValue("Config/Form/tjlrzjxj", "0");
            }
        }

        private void chkDelXmItem_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern for the tjlrqxmmc node.
            XmlControl fgxy = new XmlControl();
            if (chkDelXmItem.Checked == true)
            {
                fgxy.SetNodeValue("Config/Form/tjlrqxmmc", "1");
            }
            else
            {
                fgxy.SetNodeValue("Config/Form/tjlrqxmmc", "0");
            }
        }

        private void gdCheckAllItemLst_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a right click switches tabs; other buttons leave xtraTabControl1 on its current
            // page.
            if (e.Button == MouseButtons.Right)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Print preview is opened only when gridView12 shows at least one row.
            if (gridView12.RowCount > 0)
            {
                gdCheckAllItemLst.ShowPrintPreview();
            }
        }

        private void xtraTabControl1_ClientSizeChanged(object sender, EventArgs e)
        {

        }

        private void txtWhys_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtWhys_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter filters dtZywhyy through a new DataView bound to gridControl1, so the
                // underlying table itself keeps all rows and later filters start from the full
                // list.
                System.Data.DataView dv = new System.Data.DataView(dtZywhyy);
                // Single quotes are doubled so the text stays a valid RowFilter string literal;
                // e.g. O'Neil becomes O''Neil.
                string filterText = txtWhys.Text.Trim().Replace("'", "''");
                // Matches a substring of the factor name or of the pinyin code; the code side is
                // uppercased, so typing "ab" matches a code containing "AB".
                dv.RowFilter = "因素名称 like '%" + filterText + "%' or 拼音码 like '%" + filterText.ToUpper() + "%'";
                gridControl1.DataSource = dv;
            }
        }

        /// <summary>
        /// Moves the focused factor from gridView3 into the table behind gridControl2, stamping
        /// creat_by, reg_id and group_id from wkid, regid and group_id.
        /// </summary>
        private void gridView3_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView3.DataRowCount > 0)
            {
                try
                {
                    DataTable dt = (DataTable)gridControl2.DataSource;
                    DataRow dr = gridView3.GetFocusedDataRow();
                    if (dr != null)
                    {

                        // Duplicates are detected by comparing 因素id as text against every existing
                        // row; a match shows a message and returns before anything changes.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dr["因素id"].ToString().Equals(dt.Rows[i]["因素id"].ToString()))
                            {
                                MessageBox.Show("存在此因素，不能增加！", "提醒");
                                return;
                            }
                        }
                        DataRow item = dt.NewRow();
                        item["因素类型"] = dr["因素类型"];
                        item["因素名称"] = dr["因素名称"];
                        item["因素id"] = dr["因素id"];
                        item["creat_by"] = wkid;
                        item["reg_id"] = regid;
                        item["group_id"] = group_id;
                        // The row is added to the target table before the source row is deleted
                        // from gridView3, so a factor leaves the pick list only after it was
                        // added.
                        dt.Rows.Add(item);
                        gridView3.DeleteRow(gridView3.FocusedRowHandle);

                    }
                    else
                    {
                        // A missing focused row is turned into an exception so the catch below
                        // reports it in a message box.
                        throw new Exception("尚未选择危险因素！");
                    }
                    // Rebinding the same table makes gridControl2 pick up the newly added row.
                    gridControl2.DataSource = dt;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// Inserts every row of gridControl2's table through Tj_zyb_wxys_resultBF.Insert, reusing
        /// one BE object whose fields are overwritten for each row.
        /// </summary>
        private void btnSaveWhyy_Click(object sender, EventArgs e)
        {
            Tj_zyb_wxys_resultBE tzw = new Tj_zyb_wxys_resultBE();
            DataTable wxysResult = (DataTable)gridControl2.DataSource;

            string errMsg = "";
            for (int i = 0; i < wxysResult.Rows.Count; i++)
            {
                tzw.Group_id = StaticTool.ToInt(wxysResult.Rows[i]["group_id"]);
                tzw.Reg_id = StaticTool.ToInt(wxysResult.Rows[i]["reg_id"]);
                tzw.Creat_by = StaticTool.ToInt(wxysResult.Rows[i]["creat_by"]);
                tzw.Whys_id = StaticTool.ToInt(wxysResult.Rows[i]["因素id"]);
                tzw.Whys_name = wxysResult.Rows[i]["因素名称"].ToString();
                tzw.Whystype_name = wxysResult.Rows[i]["因素类型"].ToString();
                Tj_zyb_wxys_resultBF tzwbf = new Tj_zyb_wxys_resultBF();
                // The same errMsg variable is passed by ref to every Insert call, and only its
                // value after the loop decides between the success and error messages.
                tzwbf.Insert(tzw, ref errMsg, wkid);
            }
            if (errMsg.Equals(""))
            {
                MessageBox.Show("保存成功！");
                Tj_zyb_wxys_resultBF zw = new Tj_zyb_wxys_resultBF();
                // After a successful save the grid is reloaded from the database by regid and the
                // id columns are hidden on gridView9 again.
                gridControl2.DataSource = zw.GetWhysByRegid(regid);
                GridClass.SetCellVisible(gridView9, "CREAT_BY", false);
                GridClass.SetCellVisible(gridView9, "GROUP_ID", false);
                GridClass.SetCellVisible(gridView9, "REG_ID", false);
                GridClass.SetCellVisible(gridView9, "因素ID", false);
            }
            else
            {
                MessageBox.Show(errMsg);
            }
        }

        private void gridView9_DoubleClick(object sender, EventArgs e)
        {

            // Deletes by reg_id and 因素id of the focused row; nothing happens without a focused row
            // or when the user answers No.
            DataRow dr = gridView9.GetFocusedDataRow();
            if (dr != null)
            {

                DialogResult d = MessageBox.Show("客户是否删除此危险因素", "提醒！", MessageBoxButtons.YesNo);
                if (d == DialogResult.Yes)
                {
                    Tj_zyb_wxys_resultBE bean = new Tj_zyb_wxys_resultBE();
                    bean.Reg_id = StaticTool.ToInt(dr["reg_id"]);
                    bean.Whys_id = StaticTool.ToInt(dr["因素id"]);
                    Tj_zyb_wxys_resultBF tzwbf = new Tj_zyb_wxys_resultBF();
                    string errMsg = "";
                    tzwbf.Delete(bean, ref errMsg, wkid);
                    // An empty errMsg counts as success; the grid is then reloaded by regid and
                    // the id columns hidden, the same as after saving.
                    if (errMsg.Equals(""))
                    {
                        MessageBox.Show("删除成功！");
                        Tj_zyb_wxys_resultBF zw = new Tj_zyb_wxys_resultBF();
                        gridControl2.DataSource = zw.GetWhysByRegid(regid);
                        GridClass.SetCellVisible(gridView9, "CREAT_BY", false);
                        GridClass.SetCellVisible(gridView9, "GROUP_ID", false);
                        GridClass.SetCellVisible(gridView9, "REG_ID", false);
                        GridClass.SetCellVisible(gridView9, "因素ID", false);
                    }
                    else
                    {
                        // On failure a fixed message is shown, not the text returned in errMsg.
                        MessageBox.Show("删除失败！");
                    }

                }
            }
        }
        /// <summary>
        /// Merges the selected summary rows into one new row: SUM_CONTENT values are joined, MEMO
        /// values are concatenated with no separator, IS_ABNORMITY is set to 异常, and the selected
        /// rows are then removed.
        /// </summary>
        private void 合并小结ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gvCheckSummary.RowCount > 0)
            {
                string memo = "";
                string content = "";
                string abnroty = "";
                ArrayList RowIndex = new ArrayList();
                int[] rowindx = gvCheckSummary.GetSelectedRows();
                string xjmerge = "";
                for (int i = 0; i < rowindx.Length; i++)
                {
                    DataRow onerow = gvCheckSummary.GetDataRow(rowindx[i]);
                    // The separator choice tests memo, not content; e.g. two rows with empty MEMO
                    // and contents "A" and "B" give "AB", while a first memo "m" gives "A B".
                    if (memo == "")
                    {
                        content += onerow["SUM_CONTENT"].ToString();
                        memo += onerow["MEMO"].ToString();
                    }
                    else
                    {
                        content = content + " " + onerow["SUM_CONTENT"].ToString();
                        memo += onerow["MEMO"].ToString();
                    }
                    abnroty = onerow["IS_ABNORMITY"].ToString();
                }
                xjmerge = new Common.Tools().cutTail(xjmerge);
                if (rowindx.Length > 0)
                {
                    // firstRowHandle takes the first selected handle when at least one row is
                    // selected; with no selection it keeps its earlier value.
                    firstRowHandle = rowindx[0];
                }
                int RowConut = gvCheckSummary.RowCount;
                ArrayList aa = new ArrayList();
                // aa starts with every row index as text, then the selected indexes are removed,
                // leaving the unselected ones.
                for (int i = 0; i < RowConut; i++)
                {
                    aa.Add(i.ToString());
                }
                for (int i = 0; i < rowindx.Length; i++)
                {
                    aa.Remove(rowindx[i].ToString());
                }
                int countlist = 0;
                // Counts unselected indexes above zjjyreghtketrowindxid; e.g. 5 rows, selected 1
                // and 2, mark 2: remaining 0, 3, 4 give countlist 2.
                for (int i = aa.Count - 1; i >= 0; i--)
                {
                    if (StaticTool.ToInt(aa[i]) > zjjyreghtketrowindxid)
                    {
                        countlist++;
                    }
                }
                int addInt = 0;
                // A mark of -1 means no right-click selection was recorded, and addInt is then 0
                // whatever countlist is.
                if (zjjyreghtketrowindxid == -1)
                {
                    addInt = 0;
                }
                else if (countlist == 0)
                {
                    addInt = 0;
                }
                else
                {
                    addInt = countlist;
                }

                DataTable sumresult = (DataTable)gdCheckSummary.DataSource;
                DataRow row = sumresult.NewRow();
                row["SUM_CONTENT"] = content;
                row["MEMO"] = memo;
                row["IS_ABNORMITY"] = "异常";
                sumresult.Rows.Add(row);

                // The new row is committed with AcceptChanges before the selected rows are
                // deleted, so those deletions are the table's only pending changes afterwards.
                sumresult.AcceptChanges();
                gvCheckSummary.DeleteSelectedRows();
                gdCheckSummary.RefreshDataSource();
                gdCheckSummary.DataSource = sumresult;
                // Focus moves to the last row of the view after the data source is reassigned.
                gvCheckSummary.MoveLast();
            }
        }

        private void gvCheckSummary_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Reset to -1 first, so a right-click with nothing selected clears the mark that
                // the merge menu reads.
                zjjyreghtketrowindxid = -1;
                int[] rowindx = gvCheckSummary.GetSelectedRows();
                if (rowindx.Length > 0)
                {
                    // Records the focused row handle, not one of the selected handles, as the
                    // reference point for the merge count.
                    zjjyreghtketrowindxid = gvCheckSummary.FocusedRowHandle;
                }
            }
        }

        private void chkDoubleToSummay_CheckedChanged(object sender, EventArgs e)
        {
            XmlControl autoSum = new XmlControl();
            if (chkDoubleToSummay.Checked == true)
            {
                // Same checkbox-to-config pattern, for the autoSum node.
                autoSum.SetNodeValue("Config/Form/autoSum", "1");
            }
            else
            {
                autoSum.SetNodeValue("Config/Form/autoSum", "0");
            }
        }

        private void chkPrintResult_CheckedChanged(object sender, EventArgs e)
        {
            XmlControl printResult = new XmlControl();
            if (chkPrintResult.Checked == true)
            {
                // Same pattern, for the printResult node.
                printResult.SetNodeValue("Config/Form/printResult", "1");
            }
            else
            {
                printResult.SetNodeValue("Config/Form/printResult", "0");
            }
        }

        private void chkSecondScreen_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSecondScreen.Checked == true)
            {
                // qs is shown only when more than one screen is attached; with one screen checking
                // the box does nothing.
                int cp = Screen.AllScreens.Count();
                if (cp > 1)
                {
                    qs.Show();
                    qs.Visible = true;
                }
            }
            else
            {
                // Unchecking hides qs whatever the screen count is, without disposing it.
                qs.Visible = false;
            }
        }

        private void 复制照片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The clipboard is cleared first, so with no image in pictureBox1 it ends up empty
            // rather than keeping older content.
            Clipboard.Clear();
            if (pictureBox1.Image != null)
                Clipboard.SetImage(pictureBox1.Image);
        }

        private void gdCheckOtherKS_KeyDown(object sender, KeyEventArgs e)
        {
            // The Right arrow key in gdCheckOtherKS switches back to the first tab page.
            if (e.KeyCode == Keys.Right)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }

        private void xtraTabControl1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void gridView11_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right mouse button press in gridView11 also returns to the first tab page.
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }

        private void dgDayCheckLst_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the entered results through InsertCheckedMark, then logs, routes the person
        /// through the queue when that is enabled, refreshes queue displays, shows messages,
        /// updates the process record and resets the person panel. MyException is shown through its
        /// s field and any other exception through Message, both with the save-failed label.
        /// </summary>
        private void btnSaveCheckedMark_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so a tip from an earlier save cannot carry into this save's
                // messages or the process record.
                strSpecailTip = string.Empty;
                // saveFlag ends as 1 when the queue record is at this department or the department
                // is not a check department, 0 when it is at another department, and 2 when no
                // queue record exists.
                int saveFlag = 1;
                Common.Tools tool = new Common.Tools();
                bool objconn = tool.IsConnected();
                bool qudui = false;
                bool isDivDepa = false;
                // Same bypass as in the column handler: a false parameter disables the connection
                // check.
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    objconn = true;
                }
                if (objconn == true)
                {
                    // An unknown barcode stops the whole save, including the panel reset at the
                    // end.
                    if (!new Tj_CxBF().IsHaveRegRecord(bar))
                    {
                        MessageBox.Show("条码号不正确！");
                        return;
                    }
                    // With no item rows nothing is saved, but the panel reset after this block
                    // still runs.
                    if (gvCheckItem.RowCount > 0)
                    {

                        bool YorN = false;
                        // Only a true result from InsertCheckedMark leads to logging, queue
                        // handling, messages and the process record.
                        YorN = InsertCheckedMark();
                        if (YorN == true)
                        {
                            #region 发送保存记录信息
                            int intWorkerID = jb_wks_lst2.Worker_id;
                            if (intWorkerID != 0)
                            {
                                InsertLog();
                            }

                            #endregion

                            string strErrMsg = "";
                            // Queue handling runs only when pd.usePaidui() returns true; isWebApi
                            // "1" selects the web API route, anything else the local route.
                            if (pd.usePaidui())
                            {
                                if (isWebApi == "1")
                                {
                                    #region*webapi*
                                    // The department sent is 0 when lDepas has no value.
                                    pdReqeustNext body = new pdReqeustNext
                                    {
                                        barcode = bar,
                                        depa_id = lDepas.EditValue == null ? 0 : StaticTool.ToInt(lDepas.EditValue),
                                        is_check = is_check_ks
                                    };
                                    pdResult pdr = pd.SaveAndGotoNextKs(strWebApiUrl, body);

                                    if (pdr.success)
                                    {
                                        strErrMsg = pdr.result.info;
                                        if (strErrMsg != string.Empty)
                                        {
                                            // The tip is the text from the first "(" to the end;
                                            // e.g. info "Go to room 2 (fasting)" gives
                                            // "(fasting)".
                                            if (strErrMsg.IndexOf("(") >= 0)
                                            {
                                                strSpecailTip = strErrMsg.Substring(strErrMsg.IndexOf("("));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // On an API failure code and message are shown, strErrMsg
                                        // stays empty and the save still continues.
                                        MessageBox.Show(string.Format("{0}:{1}", pdr.code, pdr.message), "排队api");
                                    }
                                    #endregion
                                }
                                else
                                {
                                    // The local route proceeds only when pd.isPaiDui accepts this
                                    // barcode and department and Jb_department_lstdt has rows.
                                    if (pd.isPaiDui(bar, CommonAccess.StaticTool.ToInt(lDepas.EditValue)))//客户可以排队
                                    {
                                        if (Jb_department_lstdt.Rows.Count > 0)
                                        {
                                            // qudui lets the queue step run even when the person's
                                            // current queue department differs from this one.
                                            qudui = q_para.GET_Tj_not_inline_Department_Save_No_Queuing();
                                            string zladtName = "";
                                            // For a check department the current queue row decides
                                            // saveFlag; isDivDepa is set only when that row's
                                            // department equals the selected one.
                                            if (is_check_ks == true)
                                            {
                                                DataTable dtKsqd = new PaiDuiBF().GetPaiduiStateByBarcode(bar);
                                                if (dtKsqd.Rows.Count > 0)
                                                {
                                                    int currentDepa = StaticTool.ToInt(dtKsqd.Rows[0]["部门ID"]);
                                                    zladtName = dtKsqd.Rows[0]["部门"].ToString();
                                                    if (currentDepa == StaticTool.ToInt(lDepas.EditValue))
                                                    {
                                                        saveFlag = 1;
                                                        isDivDepa = true;
                                                    }
                                                    else { saveFlag = 0; }
                                                }
                                                else
                                                {
                                                    saveFlag = 2;
                                                }
                                            }
                                            else
                                            {
                                                DataTable dtKsqd = new PaiDuiBF().GetPaiduiStateByBarcode(bar);
                                                if (dtKsqd.Rows.Count > 0)
                                                {
                                                    int currentDepa = StaticTool.ToInt(dtKsqd.Rows[0]["部门ID"]);

                                                    if (currentDepa == StaticTool.ToInt(lDepas.EditValue))
                                                    {
                                                        isDivDepa = true;
                                                    }
                                                }
                                                // For other departments saveFlag is 1 whether or not
                                                // a queue row exists; isDivDepa still reflects a
                                                // match.
                                                saveFlag = 1;
                                            }

                                            if (isDivDepa || qudui)
                                            {
                                                bool flagitems = true;
                                                DataTable dt5 = (DataTable)gdCheckItems.DataSource;
                                                // flagitems turns false at the first item with a
                                                // blank CHECK_RUSULT; it is passed on to
                                                // FinishKsShowNext.
                                                foreach (DataRow dr in dt5.Rows)
                                                {
                                                    if (dr["CHECK_RUSULT"].ToString().Trim() == "")
                                                    {
                                                        flagitems = false;
                                                        break;
                                                    }
                                                }
                                                bool ConfirmPaidui = false;
                                                // No queue record (2) never re-queues, a matching or
                                                // non-check department (1) always does, and queuing
                                                // elsewhere (0) needs the user's answer.
                                                if (saveFlag == 2)
                                                {
                                                    ConfirmPaidui = false;
                                                }
                                                else if (saveFlag == 1)
                                                {
                                                    ConfirmPaidui = true;
                                                }
                                                else if (saveFlag == 0)
                                                {
                                                    // For a department row still marked 未检 the user is
                                                    // asked; otherwise the question is only asked when
                                                    // GET_Tj_Saved_Department_can_inline_again returns
                                                    // true. The default button in both prompts is No.
                                                    if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检")
                                                    {
                                                        DialogResult d = MessageBox.Show("客户已经在“" + zladtName + "”科室排队，是否重新排队？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                                                        if (d == DialogResult.Yes)
                                                        {
                                                            ConfirmPaidui = true;
                                                        }
                                                        else
                                                        {
                                                            ConfirmPaidui = false;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (q_para.GET_Tj_Saved_Department_can_inline_again() == true)
                                                        {
                                                            DialogResult d = MessageBox.Show("客户已经在“" + zladtName + "”科室排队，是否重新排队？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                                                            if (d == DialogResult.Yes)
                                                            {
                                                                ConfirmPaidui = true;
                                                            }
                                                            else
                                                            {
                                                                ConfirmPaidui = false;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            ConfirmPaidui = false;
                                                        }
                                                    }
                                                }
                                                if (ConfirmPaidui)
                                                {
                                                    #region*提示信息*

                                                    QueryBF qry = new QueryBF();
                                                    // This local regid, looked up from the barcode,
                                                    // shadows the form field inside this block.
                                                    int regid = qry.GetRegIDByBarcode(bar);

                                                    // A finished department gets its message from
                                                    // FinishKsShowNext; otherwise the user chooses to
                                                    // stay, and answering No calls RuDui_SEVEN and names
                                                    // the next department from wv_depa_dispose_kh.
                                                    if (pd.IsFinishedDepaCom(CommonAccess.StaticTool.ToInt(lDepas.EditValue), bar))
                                                    {
                                                        strErrMsg = pd.FinishKsShowNext(bar, wkid, CommonAccess.StaticTool.ToInt(lDepas.EditValue), flagitems);
                                                    }
                                                    else
                                                    {
                                                        DialogResult r = MessageBox.Show("您是否在本部门继续检查", "提示", MessageBoxButtons.YesNo);
                                                        if (r != DialogResult.Yes)
                                                        {
                                                            pd.RuDui_SEVEN(bar, wkid);

                                                            string pjsql = " select depa_name from wv_depa_dispose_kh  where reg_id= " + regid;
                                                            bool spTip = new Query_sys_para_lstBF().IsEnableSpacailTip();
                                                            // The special tip is appended only when
                                                            // IsEnableSpacailTip is on, and strSpecailTip is
                                                            // then stored for stripping in the process record.
                                                            if (spTip)
                                                            {
                                                                strSpecailTip = pd.GetSpecailTip(regid);
                                                                strErrMsg = "请您去下一体检科室：" + qry.GetScalar(pjsql) + strSpecailTip;
                                                            }
                                                            else
                                                            {
                                                                strErrMsg = "请您去下一体检科室：" + qry.GetScalar(pjsql);
                                                            }

                                                        }
                                                    }
                                                    #endregion
                                                }
                                            }
                                        }
                                    }
                                }

                                // qt and qs are refreshed only when they exist, are not disposed
                                // and departments are loaded; their exceptions are swallowed so a
                                // refresh failure does not turn the completed save into a failure
                                // message.
                                if (qt != null && !qt.IsDisposed)
                                {
                                    if (Jb_department_lstdt.Rows.Count > 0)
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
                                if (qs != null && !qs.IsDisposed)
                                {
                                    if (Jb_department_lstdt.Rows.Count > 0)
                                    {
                                        try
                                        {
                                            qs.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt(lDepas.EditValue), lDepas.Text.Trim());
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                            // Department id, name and state are taken from the focused row before
                            // Clear() runs, and the later steps use these copies.
                            int depart_id = CommonAccess.StaticTool.ToInt(gvCheckks.GetFocusedDataRow()["KSNAMEID"]);

                            string depart_name = gvCheckks.GetFocusedDataRow()["KSNAME"].ToString().Trim();
                            string depart_isSaved = gvCheckks.GetFocusedDataRow()["State"].ToString().Trim();
                            Clear();
                            Query_sys_para_lstBF q_pr = new Query_sys_para_lstBF();
                            string strTanChuWenZi = q_pr.GET_TJLR_TanChuWenZi();
                            // A configured popup text is shown with strErrMsg on a new line;
                            // strErrMsg is then shown again on its own below, so with both set it
                            // appears twice.
                            if (!strTanChuWenZi.Equals(""))
                            {
                                if (strErrMsg.Trim() != "")
                                {
                                    strTanChuWenZi = strTanChuWenZi + "\r\n" + strErrMsg;
                                }
                                MessageBox.Show(strTanChuWenZi, "系统提示！");
                            }
                            else
                            {
                                // The status label is set only when no popup text is configured.
                                labMessage.Text = "提示信息：保存成功！";
                            }


                            if (strErrMsg.Trim() != "")
                            {
                                MessageBox.Show(strErrMsg, "系统提示！");
                            }

                            // The process record is updated only when the department was 未检 before
                            // this save.
                            if (depart_isSaved == "未检")
                            {
                                tj_process_recordBE bean = new tj_process_recordBE();
                                try
                                {
                                    bean.Reg_Id = StaticTool.ToInt(new QianTaiBF().GetRegIdByBarCode(bar.Trim()).Rows[0][0]);
                                    bean.Modify_By = wkid;
                                    bean.Curr_KsId = depart_id;
                                    string nextTip = strErrMsg.Replace("请您去下一体检科室：", "");
                                    // Next_Node_Tip drops the fixed prefix and the special tip;
                                    // e.g. "请您去下一体检科室：B(t)" with strSpecailTip "(t)" gives "B".
                                    bean.Next_Node_Tip = string.IsNullOrEmpty(strSpecailTip) ? nextTip : nextTip.Replace(strSpecailTip, "");
                                    string msg = string.Empty;
                                    new tj_process_recordBF().UpdateKs(bean, ref msg, wkid);
                                }
                                catch
                                {

                                }
                            }
                        }
                    }
                    //保存结果完成，光标移到条码号上，
                    txtBarcodeInfo.SelectAll();
                    // Reached after any connected save that passed the barcode check, even when
                    // InsertCheckedMark returned false or no items existed.
                    txtBarcodeInfo.Focus();
                    pictureBox1.Image = null;
                    labName.Text = "";
                    labsex.Text = "";
                    labage.Text = "";
                    labdengji.Text = "";
                    labdanwei.Text = "";
                    // simpleButton8_Click is invoked directly with null sender and args.
                    simpleButton8_Click(null, null);
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }

            }
            catch (MyException ex)
            {
                // Both catch blocks set the same label; they differ only in which text the message
                // box shows.
                labMessage.Text = "提示信息：保存失败！";
                MessageBox.Show(ex.s);
            }
            catch (Exception ex)
            {
                labMessage.Text = "提示信息：保存失败！";
                MessageBox.Show(ex.Message);
            }



        }

        private void tileView_HistroyPhoto_ItemDoubleClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            // Missing Picture column means nothing to show.
            DevExpress.XtraGrid.Columns.GridColumn colIcon = tileView_HistroyPhoto.Columns["Picture"];
            if (colIcon == null) return;

            if (tileView_HistroyPhoto.GetRowCellValue(e.Item.RowHandle, colIcon) != null)
            {
                // DBNull.ToString() is empty, so a null database cell is filtered out here before
                // the byte[] cast.
                if (tileView_HistroyPhoto.GetRowCellValue(e.Item.RowHandle, colIcon).ToString() != string.Empty)
                {
                    byte[] picbyte = (byte[])tileView_HistroyPhoto.GetRowCellValue(e.Item.RowHandle, colIcon);
                    // A zero-length array is skipped; other bytes are decoded by ArrayToPhoto and
                    // shown in a new FrmCheckMainPhoto window.
                    if (picbyte.Length > 0)
                    {
                        Bitmap b = ArrayToPhoto((byte[])tileView_HistroyPhoto.GetRowCellValue(e.Item.RowHandle, colIcon));
                        if (b == null) return;
                        FrmCheckMainPhoto fphoto = new FrmCheckMainPhoto(b);
                        fphoto.Show();
                    }
                }
            }
        }
        /// <summary>
        /// 字节数据转图片
        /// </summary>
        /// <param name="PhotoByte"></param>
        /// <returns></returns>
        public Bitmap ArrayToPhoto(byte[] PhotoByte)
        {
            // The stream is left open because a Bitmap built from a stream needs that stream for
            // its lifetime; invalid image bytes make the Bitmap constructor throw
            // ArgumentException.
            MemoryStream stream = new MemoryStream();//创建内存流对象
            stream.Write(PhotoByte, 0, PhotoByte.Length);//写入字节流
            // Rewinding to 0 is required since Write leaves the position at the end, where Bitmap
            // would find no data.
            stream.Position = 0;
            Bitmap b = new Bitmap(stream);
            return b;
        }
        private void gvCheckItem_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
    }
}
