/*
 * Event handlers on the department check-entry form that turn abnormal item results into summary
 * rows, edit the result templates of the focused item, toggle and refresh the queue window, write
 * a save log, and list people who have not been checked. The handlers share the form's grids:
 * gvCheckks supplies the focused department row, gvCheckItem the item results, gvCheckSummary the
 * summary rows, and gvItemResult the templates. They also share the fields wkid, bar, qt,
 * summarytemp, delSummary and delSummarystr. The template add, modify and delete handlers each end
 * by calling gvCheckItem_FocusedRowChanged(this, null) so the template list is rebuilt from the
 * database after a change. Checkbox handlers persist their state to the XML configuration on every
 * toggle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonAccess;
using Common;
using CheckUpBF;
using CheckUpBE;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
namespace CheckUpManager5
{
    public partial class FrmCMZHKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 加载小结，所见到的小结由检查结果中的内容生成（为了录入方便）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuildCheckSummary_Click(object sender, EventArgs e)
        {
            // The network test only matters when Get_TiJCheckisConnected returns true; when it
            // returns false, isConnected is forced to true and the build always proceeds.
            Tools mTools = new Tools();
            bool isConnected = mTools.IsConnected();
            Query_sys_para_lstBF queyBF = new Query_sys_para_lstBF();
            if (queyBF.Get_TiJCheckisConnected() == false)
            {
                isConnected = true;
            }
            if (isConnected)
            {
                // With an empty item grid nothing happens at all: no rows are cleared, no
                // summaries are built and no default is loaded.
                if (gvCheckItem.RowCount > 0)
                {
                    int count = 0;
                    // This loop only traces the current rows of summarytemp to the console and
                    // changes nothing. The Deleted check is required because reading a field of a
                    // deleted DataRow throws.
                    for (int i = 0; i < summarytemp.Rows.Count; i++)
                    {
                        if (!(summarytemp.Rows[i].RowState == DataRowState.Deleted))
                        {
                            Console.WriteLine(i.ToString() + "  原始的小结：" + summarytemp.Rows[i]["sum_content"].ToString()+ "状态：" +summarytemp.Rows[i].RowState.ToString());
                        }
                    }
                    // When chkZJSummary is checked, the old summary rows stay and the generated
                    // ones are appended. Otherwise the grid is cleared first, apart from the rows
                    // the next test keeps.
                    if (!chkZJSummary.Checked)
                    {
                        // The loop walks backwards because DeleteRow shifts the handles of later
                        // rows. Walking forwards would skip the row after each deletion.
                        for (int i = gvCheckSummary.RowCount - 1; i > -1; i--)
                        {
                            DataRow mRow = CommonAccess.GridClass.GetSelectRow(gvCheckSummary, i);
                            if (!isEditOtherCheck)
                            {
                                // A row is kept when isEditOtherCheck is false, the focused
                                // department's STATE is not "未检" (unchecked), and modify_by is
                                // non-empty and differs from wkid. For example, with wkid 12, a
                                // row with modify_by "7" survives, while rows with "12" or an
                                // empty value are deleted.
                                if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() != "未检" && !mRow["modify_by"].ToString().Trim().Equals("") && !mRow["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim()))
                                {
                                    continue;
                                }
                            }
                            gvCheckSummary.DeleteRow(i);
                        }
                    }

                    // This first pass copies CHECK_RUSULT into an empty ERRRESLUT, so the second
                    // pass has text for every item that has a result. It writes into the grid's
                    // bound rows, so the copied value stays in the item table.
                    for (int i = 0; i < gvCheckItem.RowCount; i++)
                    {
                        if (gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim() == "" && gvCheckItem.GetDataRow(i)["CHECK_RUSULT"].ToString().Trim() != "")
                        {
                            gvCheckItem.GetDataRow(i)["ERRRESLUT"] = gvCheckItem.GetDataRow(i)["CHECK_RUSULT"].ToString().Trim();
                        }
                    }
                    for (int i = 0; i < gvCheckItem.RowCount; i++)
                    {
                        // Only items whose flag name is not "正常" (normal), whose ERRRESLUT is
                        // non-empty and whose IS_RESULT_UNCON is not "1" produce summary rows.
                        if (gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString() != "正常" && gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString()!="" && gvCheckItem.GetDataRow(i)["IS_RESULT_UNCON"].ToString()!="1")
                        {
                            // With chkfeigexiaojie checked, ERRRESLUT is split on ";" and each
                            // piece becomes its own row. For example, ITEM_NAME "A" with ERRRESLUT
                            // "x;y" gives "A:x" and "A:y", or just "x" and "y" when chkDelXmItem
                            // is checked.
                            if (chkfeigexiaojie.Checked)
                            {
                                Tools mtool = new Tools();
                                string[] strArr = mtool.GetSplitString(";", gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim());
                                for (int j = 0; j < strArr.Length; j++)
                                {
                                    if (!chkDelXmItem.Checked)
                                    {
                                        // The arguments passed to AddSummaryRow are the content,
                                        // flag name, flag id and trimmed item id, with an empty
                                        // last argument.
                                        AddSummaryRow(gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() +":"+ strArr[j].ToString().Trim(), gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(), gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(), gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                                    }
                                    else
                                    {
                                        AddSummaryRow(strArr[j].ToString().Trim(), gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(), gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(), gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                                    }
                                    // count rises once per split piece and once more after the
                                    // item, so "x;y" adds 3. Only count == 0 is tested later, so
                                    // the exact total does not matter.
                                    count++;
                                }
                            }
                            else
                            {
                                if (!chkDelXmItem.Checked)
                                {
                                    AddSummaryRow(gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() + ":" + gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim(), gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(), gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(), gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                                }
                                else
                                {
                                    AddSummaryRow(gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim(), gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(), gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(), gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                                }
                            }
                            count++;
                            Console.WriteLine(i.ToString() + "  添加的小结：" + gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() + ":" + gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim());
                        }
                    }
                    // A zero count means no item qualified. The department's default summary is
                    // then loaded by KSNAMEID and replaces the grid's data source, even when
                    // chkZJSummary asked to keep the old rows.
                    if (count == 0)
                    {
                        Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                        DataTable dtSummary = bf.GetKhKsDefaultSummary(Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        // Only the first two default rows are chosen between: a male patient ("男")
                        // keeps row 0, anyone else keeps row 1, and rows from index 2 on stay in
                        // both cases. A single-row default is used as is.
                        if (dtSummary.Rows.Count > 1)
                        {
                            if (sex.Equals("男"))
                            {
                                dtSummary.Rows.Remove(dtSummary.Rows[1]);
                            }
                            else
                            {
                                dtSummary.Rows.Remove(dtSummary.Rows[0]);
                            }
                        }
                        // The grid binds to a copy, so later edits in the grid do not touch
                        // dtSummary.
                        gdCheckSummary.DataSource = dtSummary.Copy();
                        // 设置全信息完成小结的状态为修改
                        gvCheckSummary.BestFitColumns();
                        if (gvCheckSummary.RowCount > 0)
                        {
                            // Only the first row is marked Added; any other rows keep the state
                            // they were loaded with.
                            gvCheckSummary.GetDataRow(0).SetAdded();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }



        /// <summary>
        /// Returns true when no non-deleted row of temp matches the content, the flag name and the
        /// advice together. content, advice and the row's fields are trimmed, but
        /// check_result_flag_name is compared as passed. Once a match is found, every delSummarystr
        /// entry of the form "content@number" whose content part equals the trimmed content has its
        /// number passed to delSummary.Remove; for example, "abc@5" with content "abc" calls
        /// delSummary.Remove(5). The loops do not stop at the first match, and a number part that
        /// is not an integer makes Convert.ToInt32 throw.
        /// </summary>
        private bool IsInErrSummary(string content,string check_result_flag_name,string advice,DataTable temp)
        {
                bool flag = true;
                //判断小结是否需要增加
                for (int i = 0; i < temp.Rows.Count; i++)
                {
                    if ( !(temp.Rows[i].RowState == DataRowState.Deleted))
                    {
                        if (temp.Rows[i]["sum_content"].ToString().Trim() == content.Trim() && temp.Rows[i]["is_abnormity"].ToString().Trim() == check_result_flag_name && temp.Rows[i]["memo"].ToString().Trim() ==advice.Trim())
                        {
                            flag = false;
                        }    
                    }
                }
                if (!flag)
                {

                    for (int i = 0; i < delSummarystr.Count; i++)
                    {
                        if (new Tools().GetSplitString("@", delSummarystr[i].ToString())[0].ToString() == content.Trim())
                        {
                            delSummary.Remove(Convert.ToInt32(new Tools().GetSplitString("@",delSummarystr[i].ToString())[1].ToString()));
                        }
                    }
                }

            return flag;
        }

       
        private void dockPanel3_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens FormTest without blocking, for the current regid and checkedKsNameid.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
                FormTest a = new FormTest(regid, Convert.ToInt32(checkedKsNameid));
                a.Show();
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter with non-empty text runs the same code as the simpleButton1 click,
            // passing null for both arguments.
            if (e.KeyCode == Keys.Enter)
            {
                if (txtName.Text.Trim() != "")
                {
                    simpleButton1_Click(null,null);
                }
              
            }
        }

        private void gridView7_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            //设置显示行指示器的文本、行指示器滚动标记的文本  
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)  //设置行指示器数据行总数  
            { 
                int i = e.RowHandle + 1;
                int str = i.ToString().Length;

                // The width follows the digit count of the row being drawn: handle 99 shows "100",
                // which has 3 digits, so the width becomes (3 + 1) * 10 = 40. The width is reset
                // on every drawn row.
                view.IndicatorWidth = (str + 1) * 10;
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Looks up the registration for the current bar. If a row is found, the archive form opens
        /// with that row's cid; otherwise it opens with no client. An empty bar only shows a
        /// prompt.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if (bar!= "")
            {
                int cid = -1;
                Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                DataTable dtReg = bf.GetTj_registByBarCode(bar);
                if(dtReg.Rows.Count>0)
                {
                    cid = Convert.ToInt32(dtReg.Rows[0]["cid"].ToString());
                    new FrmDangan(cid).Show();
                }
                else
                {
                    new FrmDangan().Show();
                }
            }
            else
            {
                MessageBox.Show("请输入体检号！", "系统提示！");
            }
        }

        /// <summary>
        /// Acts as a toggle: the first click creates and shows the queue window for the selected
        /// department, later clicks hide it or show it again. Any exception during the toggle drops
        /// the old reference and builds a new window with the same arguments.
        /// </summary>
        public void simpleButton6_Click(object sender, EventArgs e)
        {

            try
            {
                if (qt==null)
                {
                    qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim());
                    qt.Visible = true;
                    qt.Show();
                }
                else if (qt.Visible)
                {
                   
                    qt.Visible = false;
                }
                else
                {
                    qt.Visible = true;
                }
            }
            catch (Exception)
            {
                qt = null;
                qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim());
                qt.Visible = true;
                qt.Show();
            }
           

        }
        /// <summary>
        /// Clearing qt makes the next toggle or department change create a new queue window instead
        /// of reusing the old one.
        /// </summary>
        public void SetPaiDuiTop()
        {
            qt = null;
        }

        private void lDepas_EditValueChanged(object sender, EventArgs e)
        {
            // Nothing happens while canduchage is false, not even the configuration write.
            if (canduchage == true)
            {
                try
                {
                    try
                    {
                        if (qt == null)
                        {
                            qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim());
                            qt.Visible = true;
                            qt.Show();
                        }
                       
                        else
                        {
                            // An existing window is refreshed in place with the new department id
                            // and name and shown again, instead of being recreated.
                            qt.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), lDepas.Text.Trim());
                            qt.Visible = true;
                            qt.Show();
                        }
                    }
                    catch (Exception)
                    {
                        qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim());
                        qt.Visible = true;
                        qt.Show();
                    }
                }
                finally
                {
                    // The finally block stores the selected department under
                    // Config/PaiDui/Department even if creating the window failed. An exception
                    // thrown inside the inner catch still propagates once this block has run.
                    XmlControl xml = new XmlControl();
                    xml.SetNodeValue("Config/PaiDui/Department", lDepas.EditValue.ToString());
                }
            }
        }

        private void FrmCMZHKsCheck_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Restores frmian's caption to mianfrmtext before closing, and closes the queue window
            // so it does not outlive this form.
            frmian.Text = mianfrmtext;
          
            if (qt!=null)
            {
                qt.Close();
            }
        }

        private void gvCheckItem_MouseEnter(object sender, EventArgs e)
        {
        }

        private void gvCheckItem_MouseLeave(object sender, EventArgs e)
        {
           
           
        }

        private void xtraTabControl1_MouseLeave(object sender, EventArgs e)
        {
            // fm may never have been created or may already be disposed; both cases return before
            // Close is called.
            if (fm == null)
            {
                return;
            }

            if (fm.IsDisposed)
            {
                return;
            }
            fm.Close();
        }

        private void Strip_Add_Click(object sender, EventArgs e)
        {
            if (gvCheckItem.RowCount > 0)
            {
                // The department id comes from the focused department row, and the item name and
                // ITEM_ID come from the focused item row.
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                string itemName = gvCheckItem.GetFocusedDataRow()["ITEM_NAME"].ToString();
                Query_sys_para_lstBF swb2 = new Query_sys_para_lstBF();
                // This parameter chooses which template kind is edited: the Xm_wk_result_discBE
                // kind (the one looked up with wkid in Strip_Modify_Click) or the plain
                // Xm_result_discBE kind.
                bool isFouKeYiYongYouGeRenMoBan = swb2.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();

                FrmEditItemResult frm = null;
                if (isFouKeYiYongYouGeRenMoBan)
                {
                    Xm_wk_result_discBE xwr = new Xm_wk_result_discBE();
                    xwr.Item_id = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                    // Only Item_id is filled in. The fifth argument is true here and false in
                    // Strip_Modify_Click.
                    frm = new FrmEditItemResult(xwr, ksnameid, itemName, wkid, true, isFouKeYiYongYouGeRenMoBan);
                }
                else
                {
                     Xm_result_discBE xr = new Xm_result_discBE();
                     xr.Item_id = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                     frm = new FrmEditItemResult(xr, ksnameid, itemName, wkid, true, isFouKeYiYongYouGeRenMoBan);
                }
                frm.ShowDialog();
                // The call runs after the modal dialog closes, so the template list is reloaded
                // with whatever the dialog saved. The handler is called with a null event
                // argument.
                gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可添加的模板！");
            }
        }

        private void Strip_Modify_Click(object sender, EventArgs e)
        {
            
            // Modify needs items, at least one template and exactly one selected template row.
            if (gvCheckItem.RowCount > 0 && gvItemResult.RowCount > 0 && gvItemResult.SelectedRowsCount == 1)
            {
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                string ksname = gvCheckks.GetFocusedDataRow()["ksname"].ToString();
                Query_sys_para_lstBF swb2 = new Query_sys_para_lstBF();
                bool isFouKeYiYongYouGeRenMoBan = swb2.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                int result_disc_id = StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                bool isKsDefault = false;
                DataTable dt = null;
                // The template table is found the same way as in Strip_Delete_Click. With the
                // parameter off, it is the item's plain templates. With it on, it is the templates
                // found by item and wkid, falling back to the department's plain templates
                // (isKsDefault) when that lookup is empty.
                if (!isFouKeYiYongYouGeRenMoBan)
                {
                    dt = new Xm_result_discBF().Get_xm_resultByItemid(itemid);
                }
                else
                {
                    dt = new Xm_wk_result_discBF().Getxm_wk_result_discByItemid(itemid, wkid);
                    if (dt.Rows.Count == 0)
                    {
                        dt = new Xm_result_discBF().Get_xm_resultByKsNameid(ksnameid);
                        isKsDefault = true;
                    }
                }
                // The row whose result_disc_id equals the focused template's id is copied into an
                // entity. If no row matches, no dialog opens, but the list is still refreshed
                // below.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (StaticTool.ToInt(dt.Rows[i]["result_disc_id"]) == result_disc_id)
                    {
                        // Only the Xm_wk_result_discBE branch also copies Worker_id. A worker with
                        // no own templates falls back to the department list and edits through the
                        // plain Xm_result_discBE branch.
                        if (isFouKeYiYongYouGeRenMoBan && !isKsDefault)
                        {
                            Xm_wk_result_discBE xwr = new Xm_wk_result_discBE();
                            xwr.Can_del = StaticTool.ToInt(dt.Rows[i]["Can_del"]);
                            xwr.Check_result_flag_id = StaticTool.ToInt(dt.Rows[i]["Check_result_flag_id"]);
                            xwr.Create_by = StaticTool.ToInt(dt.Rows[i]["Create_by"]);
                            xwr.Create_time = StaticTool.ToDataTime(dt.Rows[i]["Create_time"]);
                            xwr.Describe = dt.Rows[i]["Describe"].ToString();
                            xwr.Is_defalt_show = StaticTool.ToInt(dt.Rows[i]["Is_defalt_show"]);
                            xwr.Is_show = StaticTool.ToInt(dt.Rows[i]["Is_show"]);
                            xwr.Item_id = StaticTool.ToInt(dt.Rows[i]["Item_id"]);
                            xwr.Key = dt.Rows[i]["Key"].ToString();
                            xwr.Memo = dt.Rows[i]["Memo"].ToString();
                            xwr.Modify_by = StaticTool.ToInt(dt.Rows[i]["Modify_by"]);
                            xwr.Modify_time = StaticTool.ToDataTime(dt.Rows[i]["Modify_time"]);
                            xwr.Place = StaticTool.ToInt(dt.Rows[i]["Place"]);
                            xwr.Pym = dt.Rows[i]["Pym"].ToString();
                            xwr.Result = dt.Rows[i]["Result"].ToString();
                            xwr.Result_disc_id = StaticTool.ToInt(dt.Rows[i]["Result_disc_id"]);
                            xwr.Use_state_id = StaticTool.ToInt(dt.Rows[i]["Use_state_id"]);
                            xwr.Worker_id = StaticTool.ToInt(dt.Rows[i]["Worker_id"]);
                            // The third argument here is the department's ksname, while
                            // Strip_Add_Click passes the item name in the same position.
                            FrmEditItemResult frm = new FrmEditItemResult(xwr, ksnameid, ksname, wkid, false, isFouKeYiYongYouGeRenMoBan);
                            frm.ShowDialog();
                        }
                        else
                        {
                            Xm_result_discBE xr = new Xm_result_discBE();
                            xr.Can_del = StaticTool.ToInt(dt.Rows[i]["Can_del"]);
                            xr.Check_result_flag_id = StaticTool.ToInt(dt.Rows[i]["Check_result_flag_id"]);
                            xr.Create_by = StaticTool.ToInt(dt.Rows[i]["Create_by"]);
                            xr.Create_time = StaticTool.ToDataTime(dt.Rows[i]["Create_time"]);
                            xr.Describe = dt.Rows[i]["Describe"].ToString();
                            xr.Is_defalt_show = StaticTool.ToInt(dt.Rows[i]["Is_defalt_show"]);
                            xr.Is_show = StaticTool.ToInt(dt.Rows[i]["Is_show"]);
                            xr.Item_id = StaticTool.ToInt(dt.Rows[i]["Item_id"]);
                            xr.Key = dt.Rows[i]["Key"].ToString();
                            xr.Memo = dt.Rows[i]["Memo"].ToString();
                            xr.Modify_by = StaticTool.ToInt(dt.Rows[i]["Modify_by"]);
                            xr.Modify_time = StaticTool.ToDataTime(dt.Rows[i]["Modify_time"]);
                            xr.Place = StaticTool.ToInt(dt.Rows[i]["Place"]);
                            xr.Pym = dt.Rows[i]["Pym"].ToString();
                            xr.Result = dt.Rows[i]["Result"].ToString();
                            xr.Result_disc_id = StaticTool.ToInt(dt.Rows[i]["Result_disc_id"]);
                            xr.Use_state_id = StaticTool.ToInt(dt.Rows[i]["Use_state_id"]);
                            FrmEditItemResult frm = new FrmEditItemResult(xr, ksnameid, ksname, wkid, false, isFouKeYiYongYouGeRenMoBan);
                            frm.ShowDialog();
                        }
                        // The loop stops at the first matching id.
                        break;
                    }
                }
                gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可修改的模板！");
            }
            
        }

        private void Strip_Delete_Click(object sender, EventArgs e)
        {
            // Delete needs at least one data row and exactly one selected template; a No in the
            // confirmation aborts before anything is loaded.
            if (gvItemResult.DataRowCount > 0 && gvItemResult.RowCount > 0 && gvItemResult.SelectedRowsCount == 1)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("确认删除该模板吗？", "提示", MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                {
                    return;
                }
                Query_sys_para_lstBF swb2 = new Query_sys_para_lstBF();
                bool isFouKeYiYongYouGeRenMoBan = swb2.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                bool isKsDefault = false;
                // dt is loaded only to set isKsDefault: with the parameter on, an empty lookup by
                // item and wkid sends the delete to the plain templates.
                DataTable dt = null;
                if (!isFouKeYiYongYouGeRenMoBan)
                {
                     dt = new Xm_result_discBF().Get_xm_resultByItemid(itemid);
                }
                else
                {
                    dt = new Xm_wk_result_discBF().Getxm_wk_result_discByItemid(itemid, wkid);
                    if (dt.Rows.Count == 0)
                    {
                        dt = new Xm_result_discBF().Get_xm_resultByKsNameid(ksnameid);
                        isKsDefault = true;
                    }
                }
                if (isFouKeYiYongYouGeRenMoBan && !isKsDefault)
                {
                    Xm_wk_result_discBE xr = new Xm_wk_result_discBE();
                    // Only Result_disc_id is set, taken from the focused template row, so that id
                    // alone identifies the record to delete.
                    xr.Result_disc_id = StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                    string strErr = "";
                    new Xm_wk_result_discBF().Delete(xr, ref strErr, wkid);
                }
                else
                {
                    Xm_result_discBE xr = new Xm_result_discBE();
                    xr.Result_disc_id = StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                    string strErr = "";
                    new Xm_result_discBF().Delete(xr, ref strErr, wkid);
                }
                gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可删除的模板！");
            }
            
        }
        /// <summary>
        /// 小结信息插入日志表
        /// </summary>
        private void InsertLog()
        {
            // The names in the log text come from jb_wks_lst2, while the log's Worker_id and
            // Worker_name fields come from wkid and wkName.
            int workerID = jb_wks_lst2.Worker_id;
            string realName = jb_wks_lst2.Real_name;
            string workerName = jb_wks_lst2.Worker_name;

            DataTable dtCheckItems = (DataTable)gdCheckItems.DataSource;
            DataTable dtSummarys = (DataTable)gdCheckItems.DataSource;
            string ItemsAll = "";
            string itemName = "";
            string result = "";
            string advice = "";
            string SummaryAll = "";

            // Each item adds "[name  result  advice] " with two spaces between fields, in grid
            // table order.
            foreach (DataRow dr in dtCheckItems.Rows)
            {
                itemName = dr["item_name"].ToString();
                result = dr["CHECK_RUSULT"].ToString();
                advice = dr["ERRRESLUT"].ToString();

                ItemsAll += "[" + itemName + "  " + result + "  " + advice + "] ";
            }
            DataTable ds = (DataTable)gdCheckSummary.DataSource;
            // Each summary row adds "{content flag memo}" with single spaces, and the groups
            // follow each other with no separator.
            foreach (DataRow dr in ds.Rows)
            {
                SummaryAll += "{" + dr["SUM_CONTENT"].ToString()
                    + " " + dr["IS_ABNORMITY"].ToString() + " " + dr["memo"].ToString() + "}";
            }

            string yyksname = gvCheckks.GetFocusedDataRow()["KSNAME"].ToString();
            // The text names the saving account, then "替" and lueworker's text, then the bar
            // number, the focused department name, and the items and summaries joined with "; ".
            string logAll = workerName + "/" + realName + "替" + lueworker.Text + "保存客户" + bar + " " + yyksname + " 信息: 项目" + ItemsAll + "; 小节 " + SummaryAll;
            Jb_logBF logBF = new Jb_logBF();
            Jb_logBE log = new Jb_logBE();
            // The log rows use fixed type codes; strErr receives any error text from Insert.
            log.Operate_type_id = 1;
            log.Log_type_id = 5;
            log.Worker_id = wkid;
            log.Wks_id = 3;
            log.Worker_name = wkName;
            log.Content_after_operate = logAll;
            string strErr = "";
            logBF.Insert(log, ref strErr, wkid);
        }

        private void simpleButton7_Click(object sender, EventArgs e)
        {
            // Clearing the columns lets the grid build new ones from the query's aliased columns.
            // The group title is set before the department is validated.
            gridView7.Columns.Clear();
            groupControl8.Text = "未检查的人员信息";
            if (lookUpEdit1.EditValue != null && lookUpEdit1.EditValue.ToString().Trim()!="")
            {

                QueryBF queryBF = new QueryBF();
                // Lists distinct people in today's sign-in view who have an unchecked (kscheck=0)
                // item in the chosen department. The department is matched by the editor's display
                // text with single quotes doubled, not by EditValue.
                string sqlstrCheckSummary = "select distinct cid ,barcode as 体检号,name as 姓名,sex_name as 性别 from v_kh_check_items where  reg_id in(select reg_id from v_llr_todayqiandao) and  ksname = '" + lookUpEdit1.Text.ToString().Trim().Replace("'", "''") + "'  and kscheck=0";
                dgDayCheckLst.DataSource = queryBF.GetTable(sqlstrCheckSummary);
            }
            else
            {
                MessageBox.Show("请选择科室！");
            }

        }

        private void gvCheckItem_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
           
            #region 根据选择列来显示表格
            // Like the summary build, the connectivity test is skipped when
            // Get_TiJCheckisConnected returns false.
            if (gvCheckItem.RowCount > 0)
            {
                Tools mTools = new Tools();
                bool isConnected = mTools.IsConnected();
                Query_sys_para_lstBF queyBF = new Query_sys_para_lstBF();
                if (queyBF.Get_TiJCheckisConnected() == false)
                {
                    isConnected = true;
                }
                // A failed connectivity check shows a message and skips the column handling below.
                if (isConnected)
                {


                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                    return;
                }
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                int comNum = 0;
                // The focused department's KSNAMEID is compared with the item_id column here. A
                // count above zero switches the template grid to single-column display depending
                // on the focused item column.
                comNum = new QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + ksnameid + " and t.note_meaning_type_id=15");
                if (comNum > 0)
                {

                    if (gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                    {
                        // selectColumus is set even when gvItemResult has no rows; only the column
                        // visibility waits for rows. Focusing any other item column changes
                        // nothing.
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
                        // The focused column is tested by its Name, so "gridColumn8" must stay
                        // that column's name for this branch to run.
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
                    // Without a matching node row, all four template columns are shown again,
                    // undoing any earlier single-column display.
                    if(gvItemResult.RowCount > 0)
                    {
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                              CommonAccess.GridClass.SetCellVisible(gvItemResult, "MEMO", true);      
                              CommonAccess.GridClass.SetCellVisible(gvItemResult, "RESULT", true); 
                              CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", true); 
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Each of these three checkbox handlers writes "1" or "0" to its own Config/Form node on
        /// every change of Checked, including changes made from code.
        /// </summary>
        private void chkfeigexiaojie_CheckedChanged(object sender, EventArgs e)
        {
            XmlControl xmlC = new XmlControl();
            if (chkfeigexiaojie.Checked)
            {
                xmlC.SetNodeValue("Config/Form/tjlrcfxj", "1");
            }
            else
            {
                xmlC.SetNodeValue("Config/Form/tjlrcfxj", "0");
            }
        }

        private void chkZJSummary_CheckedChanged(object sender, EventArgs e)
        {
            XmlControl xmlC = new XmlControl();
            if (chkZJSummary.Checked)
            {
                xmlC.SetNodeValue("Config/Form/tjlrzjxj", "1");
            }
            else
            {
                xmlC.SetNodeValue("Config/Form/tjlrzjxj", "0");
            }
        }

        private void chkDelXmItem_CheckedChanged(object sender, EventArgs e)
        {
            XmlControl xmlC = new XmlControl();
            if (chkDelXmItem.Checked)
            {
                xmlC.SetNodeValue("Config/Form/tjlrqxmmc", "1");
            }
            else
            {
                xmlC.SetNodeValue("Config/Form/tjlrqxmmc", "0");
            }
        }
    }
}
