/*
 * Handles several actions of a department result-entry form: deleting a result template, writing
 * an audit log of entered results, listing today's people who still have unchecked items in a
 * department, switching which result columns are visible, saving option checkboxes to an XML
 * config, maintaining a person's hazard factors, and merging summary rows. The methods share form
 * fields such as wkid, regid, group_id, dtZywhyy, qs, selectColumus, firstRowHandle and
 * zjjyreghtketrowindxid. Hazard factors move in three steps: a double-click in gridView3 adds a
 * row to gridControl2's table in memory, btnSaveWhyy_Click inserts every row of that table, and a
 * double-click in gridView9 deletes one factor from the database. gvCheckSummary_MouseUp records
 * the focused summary row on a right-click, and the merge menu item reads that value afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using Common;
using System.Data;
using System.Collections;
using CommonAccess;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using CheckUpBF;
using CheckUpBE;


namespace CheckUpManager5
{
    public partial class FrmCMKsCheck : XtraForm
    {
        private void Strip_Delete_Click(object sender, EventArgs e)
        {
            // Runs only when the result grid has rows and exactly one row is selected. Otherwise
            // it reports that there is no template to delete.
            if (gvItemResult.DataRowCount > 0 && gvItemResult.RowCount > 0 && gvItemResult.SelectedRowsCount == 1)
            {
                DialogResult result = XtraMessageBox.Show("确认删除该模板吗？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                {
                    return;
                }
                // The system parameter decides whether personal (per-worker) templates are in use.
                // That choice picks which table the delete targets.
                CheckUpBF.Query_sys_para_lstBF qf = new CheckUpBF.Query_sys_para_lstBF();
                bool by模板 = qf.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                bool isXTKS = false;

                DataTable dt;
                
                if (by模板 == false)
                {
                    dt = new Xm_result_discBF().Get_xm_resultByItemid(itemid);
                }
                else
                {
                    // With personal templates on, the table is first looked up for this worker and
                    // item. If the worker has no rows, the department-level system table is loaded
                    // and isXTKS is set, which sends the delete to the system table.
                    dt = new Xm_wk_result_discBF().Getxm_wk_result_discByItemid(itemid,wkid);
                    if (dt.Rows.Count == 0)
                    {
                        dt = new Xm_result_discBF().Get_xm_resultByKsNameid(ksnameid);
                        isXTKS = true;
                    }
                }

                // Example: personal templates are on and the worker has 0 rows for the item, so
                // isXTKS is true and the else branch deletes from the system table. With personal
                // templates off, the system table is used every time.
                if (by模板 && !isXTKS)
                {
                    Xm_wk_result_discBE Xm = new Xm_wk_result_discBE();
                    // Only the focused row's result_disc_id is set on the entity; the delete is
                    // keyed on that id alone.
                    Xm.Result_disc_id = CommonAccess.StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                    string Error = "";
                    new Xm_wk_result_discBF().Delete(Xm,ref Error, wkid);
                }
                else
                {
                    Xm_result_discBE Xm = new Xm_result_discBE();
                    Xm.Result_disc_id = CommonAccess.StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                    string Error = "";
                    new Xm_result_discBF().Delete(Xm, ref Error, wkid);
                }
                // Calls the item grid's focused-row handler directly with null event args so the
                // result list reloads after the delete.
                gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可删除的模板！");
            }
        }

        /// <summary>
        /// Builds one text entry from the item grid and the summary grid and inserts it as a log
        /// record for worker wkid.
        /// </summary>
        private void InsertLog()
        {
            int id = jb_wks_lst2.Worker_id;
            string realname = jb_wks_lst2.Real_name;
            string user = jb_wks_lst2.Worker_name;

            DataTable dtCheckItem = (DataTable)gdCheckItems.DataSource;
            DataTable dtResults = (DataTable)gdCheckItems.DataSource;
            string itemsName = "";
            string itemsResult = "";
            string itemName = "";
            string checkResult = "";
            string errers = "";
            // Each item is appended as "[name  result  error] ". For example, item "BP" with
            // result "120/80" and no error gives "[BP  120/80  ] ".
            foreach (DataRow dr in dtCheckItem.Rows)
            {
                itemName = dr["item_name"].ToString();
                checkResult = dr["CHECK_RUSULT"].ToString();
                errers = dr["ERRRESLUT"].ToString();
                itemsResult = itemsResult + "[" + itemName + "  " + checkResult + "  " + errers + "] ";
            }
            DataTable dtCheckSummary = (DataTable)gdCheckSummary.DataSource;
            string summays = "";
            // Each summary becomes "{content abnormal-flag memo}", and the summaries are joined
            // with no separator between them.
            foreach (DataRow dr in dtCheckSummary.Rows)
            {
                summays = summays + "{" + dr["SUM_CONTENT"].ToString()
                    + " " + dr["IS_ABNORMITY"].ToString()
                    + " " + dr["memo"].ToString() + "}";
            }
            string ksname = gvCheckks.GetFocusedDataRow()["KSNAME"].ToString();
            // The message names the logged-in account (user/realname) and the worker it saved for
            // (wkName), followed by bar and the focused department name.
            string str = user + "/" + realname + "替" + wkName+"保存客户" + bar + " " + ksname + " 信息: 项目" + itemsResult + "; 小节 " + summays;
            Jb_logBF logBF = new Jb_logBF();
            Jb_logBE logBE = new Jb_logBE();
            logBE.Operate_type_id = 1;
            logBE.Log_type_id = 5;
            // The log is attributed to wkid and wkName, not to the logged-in account read above.
            logBE.Worker_id = wkid;
            logBE.Wks_id = 3;
            logBE.Worker_name = wkName;
            logBE.Content_after_operate = str;
            string Error = "";
            logBF.Insert(logBE, ref Error, wkid);
        }
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            // The columns are cleared so the grid builds its columns again from the table bound
            // below.
            this.gridView7.Columns.Clear();
            this.groupControl8.Text = "未检查的人员信息";
            if (lookUpEdit1.EditValue != null && lookUpEdit1.EditValue.ToString().Trim() != "")
            {
                int ks = CommonAccess.StaticTool.ToInt(lookUpEdit1.EditValue);
                CheckUpBF.QueryBF qb = new CheckUpBF.QueryBF();
                // Selects today's people who have at least one item under department ks that is
                // neither checked nor marked checked (a null mark counts as 0). Items listed in
                // tj_notCheckItemSameChecked are excluded. ks comes from ToInt, so an integer is
                // concatenated into the SQL.
                string sql = @" select * from v_tj_check_today_person_info where   exists(select a.check_item_id from tj_check_item a,xm_item b where a.item_id = b.item_id  and reg_id = v_tj_check_today_person_info.reg_id and  a.is_checked=0 and nvl(a.mark_checked,0)=0 and father = " + ks + " " + @" and a.item_id not in (select item_id from tj_notCheckItemSameChecked ) )";
                DataTable dt = qb.GetTable(sql);
                dgDayCheckLst.DataSource = dt;
            }
            else
            {
                MessageBox.Show("请选择科室！");
            }
        }
        private void gvCheckItem_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // Does nothing when the item grid is empty.
            if (gvCheckItem.RowCount > 0)
            {
                Tools tool = new Tools();
                bool ConnState;
                ConnState = tool.IsConnected();
                // With the connection-check parameter off, the connectivity result is ignored. A
                // failed check shows a warning and stops the rest of this handler.
                if (new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected()==false)
                {
                    ConnState = true;
                }
                // A successful check, or a disabled check, lets the handler continue.
                if (ConnState)
                {
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                    return;
                }

                int ks = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                int i = 0;
                // Counts xm_item_node_type rows whose item_id equals the focused department's
                // KSNAMEID and whose note_meaning_type_id is 15.
                i = new CheckUpBF.QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + ks + " and t.note_meaning_type_id=15");
                // When such rows exist, the focused column chooses which one result column to
                // show, and selectColumus records the choice as "1" or "2". Focusing any other
                // column leaves visibility as it was.
                if (i > 0)
                {
                    
                        if (gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                        {
                            selectColumus = "1";
                            // Column visibility is changed only when the result grid has rows.
                            if (this.gvItemResult.RowCount > 0)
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
                            if (this.gvItemResult.RowCount > 0)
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
                    // With no matching rows, all four result columns are shown again.
                    if (this.gvItemResult.RowCount > 0)
                    {
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "MEMO", true);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "RESULT", true);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", true);
                    }
                }
            }
        }

        private void chkfeigexiaojie_CheckedChanged(object sender, EventArgs e)
        {
            // Each option checkbox writes "1" or "0" to its own node under Config/Form as soon as
            // it changes. The value is not held in a field.
            XmlControl xcol = new XmlControl();
            if (chkfeigexiaojie.Checked == true)
            {
                xcol.SetNodeValue("Config/Form/tjlrcfxj", "1");
            }
            else
            {
                xcol.SetNodeValue("Config/Form/tjlrcfxj", "0");
            }
        }

        private void chkZJSummary_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern for the tjlrzjxj node.
            XmlControl xcol = new XmlControl();
            if (chkZJSummary.Checked == true)
            {
                xcol.SetNodeValue("Config/Form/tjlrzjxj", "1");
            }
            else
            {
                xcol.SetNodeValue("Config/Form/tjlrzjxj", "0");
            }
        }

        private void chkDelXmItem_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern for the tjlrqxmmc node.
            XmlControl xcol = new XmlControl();
            if (chkDelXmItem.Checked == true)
            {
                xcol.SetNodeValue("Config/Form/tjlrqxmmc", "1");
            }
            else
            {
                xcol.SetNodeValue("Config/Form/tjlrqxmmc", "0");
            }

        }

        private void gdCheckAllItemLst_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click switches the tab control to its first page.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Print preview is shown only when gridView12 has rows.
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

            // Enter rebinds gridControl1 to a new DataView of dtZywhyy, filtered by factor name or
            // pinyin code. dtZywhyy itself is not changed.
            if (e.KeyCode == Keys.Return)
            {
                DataView dv = new DataView(dtZywhyy);
                // Single quotes are doubled so they stay literal inside the RowFilter string. For
                // example, o'b becomes '%o''b%' for the name and '%O''B%' for the upper-cased
                // pinyin code. Empty input gives '%%', which matches every row.
                string filterText = txtWhys.Text.Trim().Replace("'", "''");
                dv.RowFilter = "因素名称 like '%" + filterText + "%' or 拼音码 like '%" + filterText.ToUpper() + "%'";
                this.gridControl1.DataSource = dv;
            }
        }
        /// <summary>
        /// 选中要加入的危险因素
        /// </summary>
        private void gridView3_DoubleClick(object sender, EventArgs e)
        {
            if (gridView3.DataRowCount > 0)
            {
                try
                {
                    // Works on gridControl2's bound table in memory. Nothing reaches the database
                    // until the save button is pressed.
                    DataTable dt = (DataTable)gridControl2.DataSource;
                    DataRow focuseddr = gridView3.GetFocusedDataRow();
                    if (focuseddr != null)
                    {
                        // Factor ids are compared as strings, and a factor already in the table is
                        // rejected with a message.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (focuseddr["因素id"].ToString().Equals(dt.Rows[i]["因素id"].ToString()))
                            {
                                MessageBox.Show("存在此因素，不能增加！", "提醒");
                                return;
                            }
                        }
                       
                        // The new row copies the factor's type, name and id. It is stamped with
                        // wkid, regid and group_id, which btnSaveWhyy_Click reads back per row.
                        DataRow newAdd = dt.NewRow();
                        newAdd["因素类型"] = focuseddr["因素类型"];
                        newAdd["因素名称"] = focuseddr["因素名称"];
                        newAdd["因素id"] = focuseddr["因素id"];
                        newAdd["creat_by"] = wkid;
                        newAdd["reg_id"] = regid;
                        newAdd["group_id"] = group_id;

                        dt.Rows.Add(newAdd);
                        // Removes the chosen row from gridView3 so it can't be picked a second
                        // time.
                        gridView3.DeleteRow(gridView3.FocusedRowHandle);
                    }
                    else
                    {
                        // The throw is caught below and shown as a message box, so a missing
                        // selection ends the handler without changing the table.
                        throw new Exception ("尚未选择危险因素！");
                    }
                    gridControl2.DataSource = dt;
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message);
                }
            }
        }
        /// <summary>
        /// 保存危险因素
        /// </summary>
        private void btnSaveWhyy_Click(object sender, EventArgs e)
        {
            // One entity instance is reused for every row, and each field is overwritten before
            // each Insert.
            Tj_zyb_wxys_resultBE tzlbe = new Tj_zyb_wxys_resultBE();
            DataTable dtwxyszb = (DataTable)gridControl2.DataSource;
            string Error="";
            for (int i = 0; i < dtwxyszb.Rows.Count; i++)
            {
                // Group, registration and creator ids come from the row values stamped when the
                // factor was added.
                tzlbe.Group_id = CommonAccess.StaticTool.ToInt(dtwxyszb.Rows[i]["group_id"]);
                tzlbe.Reg_id = CommonAccess.StaticTool.ToInt(dtwxyszb.Rows[i]["reg_id"]);
                tzlbe.Creat_by = CommonAccess.StaticTool.ToInt(dtwxyszb.Rows[i]["creat_by"]);
                tzlbe.Whys_id = CommonAccess.StaticTool.ToInt(dtwxyszb.Rows[i]["因素id"]);
                tzlbe.Whys_name = dtwxyszb.Rows[i]["因素名称"].ToString();
                tzlbe.Whystype_name = dtwxyszb.Rows[i]["因素类型"].ToString();
                Tj_zyb_wxys_resultBF tzlbf = new Tj_zyb_wxys_resultBF();
                tzlbf.Insert(tzlbe,ref Error, wkid);


            }
            // An empty Error after the loop counts as success. The grid is then reloaded from the
            // database for regid, and the id columns are hidden.
            if (Error.Equals(""))
            {
                MessageBox.Show("保存成功！");
                Tj_zyb_wxys_resultBF tzlbf = new Tj_zyb_wxys_resultBF();
                this.gridControl2.DataSource = tzlbf.GetWhysByRegid(regid);
                CommonAccess.GridClass.SetCellVisible(gridView9, "CREAT_BY", false);
                CommonAccess.GridClass.SetCellVisible(gridView9, "GROUP_ID", false);
                CommonAccess.GridClass.SetCellVisible(gridView9, "REG_ID", false);
                CommonAccess.GridClass.SetCellVisible(gridView9, "因素ID", false);
            }
            else
            {
                // Otherwise the error text collected through the ref parameter is shown.
                MessageBox.Show(Error);
            }
        }
        /// <summary>
        /// 删除危害因素
        /// </summary>
        private void gridView9_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens when no row is focused.
            DataRow focuseddr = gridView9.GetFocusedDataRow();
            if(focuseddr!=null)
            {
                DialogResult dr = MessageBox.Show("客户是否删除此危险因素", "提醒！", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    Tj_zyb_wxys_resultBE tzlbe = new Tj_zyb_wxys_resultBE();
                    // The delete is keyed on the row's reg_id and factor id.
                    tzlbe.Reg_id =CommonAccess.StaticTool.ToInt(focuseddr["reg_id"]);
                    tzlbe.Whys_id =CommonAccess.StaticTool.ToInt(focuseddr["因素id"]);
                    Tj_zyb_wxys_resultBF tzlbf = new Tj_zyb_wxys_resultBF();
                    string Error="";
                    tzlbf.Delete(tzlbe,ref Error, wkid);
                    if (Error.Equals(""))
                    {
                        MessageBox.Show("删除成功！");
                        Tj_zyb_wxys_resultBF tzlbf2 = new Tj_zyb_wxys_resultBF();
                        // After a successful delete the list is reloaded from the database for
                        // regid, and the same id columns are hidden again.
                        gridControl2.DataSource = tzlbf2.GetWhysByRegid(regid);
                        CommonAccess.GridClass.SetCellVisible(gridView9, "CREAT_BY", false);
                        CommonAccess.GridClass.SetCellVisible(gridView9, "GROUP_ID", false);
                        CommonAccess.GridClass.SetCellVisible(gridView9, "REG_ID", false);
                        CommonAccess.GridClass.SetCellVisible(gridView9, "因素ID", false);
                    }
                    else
                    {
                        // A failure shows a fixed message, not the Error text.
                        MessageBox.Show("删除失败！");
                    }
                }
            }
        }
        private void 合并小结ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Merges the selected summary rows into one new row and deletes the originals.
            if (gvCheckSummary.RowCount > 0)
            {
                string memo = "";
                string sumcontent = "";
                string isAbnormity = "";
                ArrayList delrows = new ArrayList();
                int[] rows = gvCheckSummary.GetSelectedRows();
                string max = "";
                for (int i = 0; i < rows.Length; i++)
                {
                    DataRow dr = gvCheckSummary.GetDataRow(rows[i]);
                    // A space is placed before the next content only once the accumulated memo is
                    // non-empty. For example, two rows with empty memos "A" and "B" give "AB",
                    // while a first memo "m1" gives "A B". Memos are joined with no separator.
                    if ((memo == ""))
                    {
                        sumcontent = sumcontent + dr["SUM_CONTENT"].ToString();
                        memo = memo + dr["MEMO"].ToString();
                    }
                    else
                    {
                        sumcontent = sumcontent + " " + dr["SUM_CONTENT"].ToString();
                        memo = memo + dr["MEMO"].ToString();
                    }

                    isAbnormity= dr["IS_ABNORMITY"].ToString();

                }
                max = new Tools().cutTail(max);
                if (rows.Length > 0)
                {
                    // The first selected handle is stored in firstRowHandle for use outside this
                    // method.
                    firstRowHandle = rows[0];
                }
                // alTab holds the unselected row indices as strings; Remove matches them by string
                // equality.
                int allRowCount = gvCheckSummary.RowCount;
                ArrayList alTab = new ArrayList();
                for (int i = 0; i < allRowCount; i++)
                {
                    alTab.Add(i.ToString());
                }
                for (int j = 0; j < rows.Length; j++)
                {
                    alTab.Remove(rows[j].ToString());
                }
                int notChangrows = 0;
                // Counts the unselected rows below the row recorded on the last right mouse-up.
                // Example: 5 rows, selected {1,2}, recorded 2, unselected {0,3,4}; rows 3 and 4
                // are greater, so notChangrows is 2 and cggrowindx is 2.
                for (int jj = alTab.Count - 1; jj >= 0; jj--)
                {
                    if (CommonAccess.StaticTool.ToInt(alTab[jj]) > zjjyreghtketrowindxid)
                    {
                        notChangrows = notChangrows + 1;
                    }
                }
                int cggrowindx = 0;

                // A recorded value of -1 (no selection at right-click) always gives 0.
                if (zjjyreghtketrowindxid == -1)
                {
                    cggrowindx = 0;
                }
                else
                {
                    if (notChangrows == 0)
                    {
                        cggrowindx = 0;
                    }
                    else
                    {
                        cggrowindx = notChangrows;
                    }
                }


                DataTable dt = (DataTable)gdCheckSummary.DataSource;
                DataRow dr2 = dt.NewRow();
                dr2["SUM_CONTENT"] = sumcontent;
                dr2["MEMO"] = memo;
                // The merged row is always marked abnormal, whatever the flags of the source rows.
                dr2["IS_ABNORMITY"] ="异常";
                dt.Rows.Add(dr2);
                // AcceptChanges marks every pending row in the table as unchanged, not just the
                // merged row.
                dt.AcceptChanges();

                // The merged row is appended at the end and is not selected, so only the source
                // rows are deleted.
                gvCheckSummary.DeleteSelectedRows();

                gdCheckSummary.RefreshDataSource();
                gdCheckSummary.DataSource = dt;
                // Focus moves to the last row, which is the merged one.
                gvCheckSummary.MoveLast();
            }
        }
        private void gvCheckSummary_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Reset to -1 on every right mouse-up. The focused handle is kept only while some
                // row is selected, and the merge menu reads this value.
                zjjyreghtketrowindxid = -1;
                int[] rows = gvCheckSummary.GetSelectedRows();
               
                if (rows.Length > 0)
                {
                    zjjyreghtketrowindxid = gvCheckSummary.FocusedRowHandle;
                }
            }

        }

        private void chkDoubleToSummay_CheckedChanged(object sender, EventArgs e)
        {
            XmlControl xcol = new XmlControl();
            if (chkDoubleToSummay.Checked == true)
            {
                // Same pattern for the autoSum node.
                xcol.SetNodeValue("Config/Form/autoSum", "1");
            }
            else
            {
                xcol.SetNodeValue("Config/Form/autoSum", "0");
            }
        }

        private void chkPrintResult_CheckedChanged(object sender, EventArgs e)
        {
            XmlControl xcol = new XmlControl();
            if (chkPrintResult.Checked == true)
            {
                // Same pattern for the printResult node.
                xcol.SetNodeValue("Config/Form/printResult", "1");
            }
            else
            {
                xcol.SetNodeValue("Config/Form/printResult", "0");
            }
        }

        private void chkSecondScreen_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSecondScreen.Checked == true)
            {
                // The form qs is shown only when more than one screen is attached. With a single
                // screen, checking the box does nothing.
                int i = Screen.AllScreens.Count();
                if (i > 1)
                {
                    qs.Show();
                    qs.Visible = true;
                }
            }
            else
            {
                // Unchecking hides qs without closing it, so checking again can show the same
                // instance.
                qs.Visible = false;
            }
        }

        private void 复制照片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns without touching the clipboard when no photo is loaded.
            if (this.pictureBox1.Image == null)
            {
                return;
            }
            // The clipboard is cleared first so that only the image remains on it.
            System.Windows.Forms.Clipboard.Clear();
            System.Windows.Forms.Clipboard.SetImage(this.pictureBox1.Image);
        }

        private void gdCheckOtherKS_KeyDown(object sender, KeyEventArgs e)
        {
            // The Right arrow key switches the tab control to its first page, like a right click
            // on the item list.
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
            // A right mouse-down in gridView11 also returns the tab control to its first page.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
               
                    xtraTabControl1.SelectedTabPageIndex = 0;
                
            }
        }

        private void dgDayCheckLst_Click(object sender, EventArgs e)
        {

        }
    }
}
