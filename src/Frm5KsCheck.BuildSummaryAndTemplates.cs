/*
 * Builds a department's check summary from the abnormal results in the item grid, handles the
 * right-click menu that adds, edits and deletes result templates, runs the queue window and writes
 * an audit log entry, alongside smaller grid and button handlers. In btnBuildCheckSummary_Click,
 * data runs from gvCheckItem rows through AddSummaryRow into the summary grid, and when no
 * abnormal item contributes, the department's default summaries are loaded from the database
 * instead. IsInErrSummary compares a candidate against a summary table and updates the shared
 * delSummary and delSummarystr collections when it finds a duplicate. The queue window is held in
 * the shared field qt, which several handlers create, show, hide, update, close or clear. Each
 * template menu action calls gvCheckItem_FocusedRowChanged(this, null) after its work, so that
 * handler must accept a null argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using CheckUpBE;
using Common;
using CheckUpBF;
using DevExpress.XtraEditors;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class Frm5KsCheck : DevExpress.XtraEditors.XtraForm
    {
        #region 小结处理
        /// <summary>
        /// 建立小结按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuildCheckSummary_Click(object sender, EventArgs e)
        {
            // The network check can be switched off: when the system parameter returns false,
            // isConnected is forced to true and the summary is built without connectivity.
            Tools tool = new Tools();

            bool isConnected = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) isConnected = true;
            if (isConnected)
            {
                // With no check items there is nothing to build, so the summary grid is left
                // untouched.
                if (gvCheckItem.RowCount > 0)
                {
                    // Only tested against zero further down, so it acts as a flag for "at least
                    // one abnormal item produced a summary"; its exact value is not used.
                    int countSummary = 0;

                    // Console trace of the current summary rows; deleted rows are skipped because
                    // reading a field of a Deleted DataRow throws DeletedRowInaccessibleException.
                    for (int i = 0; i < summarytemp.Rows.Count; i++)
                    {
                        if (summarytemp.Rows[i].RowState != DataRowState.Deleted)
                        {
                            Console.WriteLine(i.ToString() + "  原始的小结：" + summarytemp.Rows[i]["sum_content"].ToString() + "状态：" + summarytemp.Rows[i].RowState.ToString());
                        }
                    }
                    // When the append box is checked, this whole block is skipped and the new rows
                    // are added after the existing ones.
                    if (!chkZJSummary.Checked)//【追加小结checked】，则保留原有小结，
                    {
                        DataRow rows;
                        int indexcout = gvCheckSummary.RowCount;
                        // Walks from the last row down to 0 because DeleteRow shifts the rows
                        // after it; going downward keeps every index not yet visited valid.
                        for (int i = indexcout - 1; i > -1; i--)
                        {
                            rows = CommonAccess.GridClass.GetSelectRow(gvCheckSummary, i);
                            // Unless isEditOtherCheck is set, a summary another doctor saved is
                            // kept: for example, when the department's STATE is anything but 未检
                            // and a row's modify_by is 12 while wkid is 7, the row survives; a
                            // blank modify_by is always deleted.
                            if (!isEditOtherCheck)
                            {
                                if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() != "未检" && !rows["modify_by"].ToString().Trim().Equals(""))
                                {
                                    if (!rows["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim()))
                                    {
                                        continue;
                                    }
                                }
                            }

                            gvCheckSummary.DeleteRow(i);//删除当前科室的小结
                        }
                    }

                    #region 逢检查项必出小结的对应小节检查结果异常，则直接加入到小结中，无需修改
                    // An item counts as abnormal only when its flag name is not 正常, ERRRESLUT is
                    // non-empty and IS_RESULT_UNCON is not "1"; all three must hold.
                    for (int i = 0; i < gvCheckItem.RowCount; i++)
                    {
                        if (gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString() != "正常"
                                 && gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString() != ""
                                 && gvCheckItem.GetDataRow(i)["IS_RESULT_UNCON"].ToString() != "1")
                        {
                            // Checked: ERRRESLUT is split on ";" and each piece becomes its own
                            // row, so item "B超" with "脂肪肝;胆囊息肉" gives "B超:脂肪肝" and "B超:胆囊息肉".
                            // Unchecked: the whole trimmed text becomes one row.
                            if (chkfeigexiaojie.Checked)//非逢检查必出小结
                            {
                                string[] list = new Tools().GetSplitString(";", gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim());
                                for (int k = 0; k < list.Length; k++)
                                {
                                    // chkDelXmItem decides whether the item name and a colon are
                                    // prefixed; when it is checked only the abnormal text is used.
                                    if (!chkDelXmItem.Checked)
                                    {
                                        // The last argument to AddSummaryRow is an empty string on
                                        // every call here; the item's flag name, flag id and
                                        // trimmed ITEM_ID are passed along with the content.
                                        AddSummaryRow(gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() + ":" + list[k].ToString().Trim(), gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(), gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(), gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                                    }
                                    else
                                    {
                                        AddSummaryRow(list[k].ToString().Trim(), gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(), gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(), gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                                    }
                                    countSummary++;//带入小结数计数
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

                            // Added once per abnormal item on top of the per-piece count above;
                            // since the counter is only compared with zero, this does not change
                            // which branch runs below.
                            countSummary++;//带入小结数计数
                            Console.WriteLine(i.ToString() + "  添加的小结：" + gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() + ":" + gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim());

                        }
                    }
                    #endregion
                    // Runs when no item was abnormal; the grid then shows the department's default
                    // summaries instead of what the earlier steps left in it.
                    if (countSummary == 0)//异常项没有带入一条小结时，获得科室默认小结
                    {
                        Tj_ClientCheckBF cfBF = new Tj_ClientCheckBF();
                        // The department id is read from the focused row of gvCheckks;
                        // Convert.ToInt32 throws if KSNAMEID is empty or not numeric.
                        DataTable dt = cfBF.GetKhKsDefaultSummary(Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        // With two or more default rows, the row at index 1 is removed when sex is
                        // 男 and the row at index 0 otherwise; a single row is kept whatever the
                        // sex, and rows past index 1 always stay.
                        if (dt.Rows.Count > 1)
                        {
                            if (sex.Equals("男"))//过滤小结
                            {
                                dt.Rows.Remove(dt.Rows[1]);
                            }
                            else
                            {
                                dt.Rows.Remove(dt.Rows[0]);
                            }
                        }

                        // The grid is rebound to a copy of the query result, replacing whatever
                        // DataSource it had before.
                        gdCheckSummary.DataSource = dt.Copy();
                        gvCheckSummary.BestFitColumns();
                        if (gvCheckSummary.RowCount > 0)//默认第一行编辑状态
                        {
                            // Only the first row is marked Added; DataRow.SetAdded throws
                            // InvalidOperationException unless the row is currently Unchanged.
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
        /// 往小结列表没插入重复行
        /// </summary>
        /// <param name="content">小结内容</param>
        /// <param name="check_result_flag_name">小结异常标志</param>
        /// <param name="advice">小结建议</param>
        /// <param name="temp">已有小结表</param>
        /// <returns>返回是否插入、true 插入，false 不插入 </returns>
        private bool IsInErrSummary(string content, string check_result_flag_name, string advice, DataTable temp)
        {
            // Starts as "insert allowed" and turns false when any non-deleted row matches on all
            // three fields: content and advice are trimmed on both sides, while
            // check_result_flag_name is compared exactly as passed against the trimmed
            // is_abnormity.
            bool isc = true;
            for (int i = 0; i < temp.Rows.Count; i++)
            {
                // Deleted rows are skipped, since their field values cannot be read and they
                // should not block a re-insert.
                if (temp.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (temp.Rows[i]["sum_content"].ToString().Trim() == content.Trim()
                        && temp.Rows[i]["is_abnormity"].ToString().Trim() == check_result_flag_name
                        && temp.Rows[i]["memo"].ToString().Trim() == advice.Trim())
                    {
                        isc = false;

                    }
                }

            }
            // A match also undoes a pending entry: each delSummarystr item has the form
            // "text@number", and when its text equals the trimmed content, that number is removed
            // from delSummary.
            if (isc == false)
            {

                for (int j = 0; j < delSummarystr.Count; j++)
                {
                    // Every entry is checked, with no break, so several entries with the same text
                    // each remove their own number.
                    if (new Tools().GetSplitString("@", delSummarystr[j].ToString())[0].ToString() == content.Trim())
                    {
                        delSummary.Remove(Convert.ToInt32(new Tools().GetSplitString("@", delSummarystr[j].ToString())[1].ToString()));
                    }
                }

            }
            return isc;
        }
        #endregion
        #region 右侧医师停留历史信息
        private void dockPanel3_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens FormTest for the current registration and checked department; checkedKsNameid must
        /// convert to an int or Convert.ToInt32 throws.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            new FormTest(regid, Convert.ToInt32(checkedKsNameid)).Show();
        }
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with non-blank text runs the same handler as the button, passing null for
            // sender and args, so simpleButton1_Click must not rely on either.
            if (e.KeyCode == Keys.Enter)//按enter键相当于按扫描枪的Enter
            {
                if (txtName.Text.Trim() != "")
                {
                    simpleButton1_Click(null, null);
                }
            }
        }
        private void gridView7_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (e.Info.IsRowIndicator)
            {
                // Negative row handles are skipped and only data rows get a number. The width
                // grows with the digit count: handle 99 shows 100, three digits, so the width is
                // (3 + 1) * 10 = 40.
                if (e.RowHandle >= 0)
                {
                    int index = e.RowHandle + 1;
                    int length = index.ToString().Length;
                    gridView.IndicatorWidth = (length + 1) * 10;
                    e.Info.DisplayText = index.ToString();
                }
            }
        }
        /// <summary>
        /// 查看体检档案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // bar holds the current examination number; empty means no client is loaded, and a
            // prompt is shown instead.
            if (bar != "")
            {
                int cid = -1;
                Tj_ClientCheckBF clientCheckBf = new Tj_ClientCheckBF();
                DataTable table = clientCheckBf.GetTj_registByBarCode(bar);
                // When the barcode matches a registration, the first row's cid opens that client's
                // file; otherwise an empty FrmDangan is opened.
                if (table.Rows.Count > 0)
                {
                    cid = Convert.ToInt32(table.Rows[0]["cid"].ToString());
                    FrmDangan frm = new FrmDangan(cid);
                    frm.Show();
                }
                else
                {
                    FrmDangan frm = new FrmDangan();
                    frm.Show();
                }
            }
            else
            {
                MessageBox.Show("请输入体检号！", "系统提示！");

            }
        }
        #endregion
        //排队显示
        public void simpleButton6_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles the queue window: the first click creates and shows it, and later clicks
                // flip its visibility.
                if (qt == null)
                {
                    qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim());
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
                qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim());
                qt.Visible = true;
                qt.Show();

            }
        }
        //当从“科室和检查”页面跳转到其他页面的时候
        public void SetPaiDuiTop()
        {
            // Only clears the reference and does not close the window; the next toggle or
            // department change creates a new one.
            qt = null;
        }
        /// <summary>
        /// 科室变化时提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lDepas_EditValueChanged(object sender, EventArgs e)
        {
            // canduchage gates the handler, so changes made while it is false neither touch the
            // queue window nor rewrite the config.
            if (canduchage)
            {
                try
                {
                    if (qt == null)
                    {
                        qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim());
                        qt.Visible = true;
                        qt.Show();
                    }
                    else
                    {
                        // An existing window is retargeted to the new department and brought back
                        // into view instead of being recreated.
                        qt.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue.ToString()), lDepas.Text.Trim());
                        qt.Visible = true;
                        qt.Show();
                    }
                }
                catch (Exception)
                {
                    qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim());
                    qt.Visible = true;
                    qt.Show();
                }
                finally
                {
                    //修改config.xml中的医生默认科室
                    XmlControl xmlControl = new XmlControl();
                    // In finally, so the chosen department is saved to config.xml whether or not
                    // the queue window step succeeded.
                    xmlControl.SetNodeValue("Config/PaiDui/Department", lDepas.EditValue.ToString());
                }
            }
        }
        private void FrmCMKsCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restores the main window's title from mianfrmtext and closes the queue window if one
            // was created.
            frmian.Text = mianfrmtext;
            if (qt != null)
            {
                qt.Close();
            }
        }
        #region 快捷菜单操作
        /// <summary>
        /// 鼠标移到体检项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCheckItem_MouseEnter(Object sender, EventArgs e)
        {

        }
        private void gvCheckItem_MouseLeave(Object sender, EventArgs e)
        {

        }

        private void xtraTabControl1_MouseLeave(object sender, EventArgs e)
        {
            // Closes the fm window only when it exists and is not disposed; a null or disposed fm
            // means nothing to close.
            if (fm == null)
            {
            }
            else if (fm.IsDisposed)
            {
            }
            else
            {
                fm.Close();
            }
        }
        /// <summary>
        ///快捷菜单添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Strip_Add_Click(object sender, EventArgs e)
        {
            // Requires at least one check item; the department comes from the focused gvCheckks
            // row and the item from the focused gvCheckItem row.
            if (gvCheckItem.RowCount > 0)
            {
                int ksnameID = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                string itemName = gvCheckItem.GetFocusedDataRow()["ITEM_NAME"].ToString();

                Query_sys_para_lstBF query_sys_bf = new Query_sys_para_lstBF();
                // This parameter selects between worker-owned templates (Xm_wk_result_discBE) and
                // shared templates (Xm_result_discBE); both carry only the item id here.
                bool isUesePersonal = query_sys_bf.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();

                FrmEditItemResult frmEditItemResult;

                if (isUesePersonal)
                {
                    Xm_wk_result_discBE bevague = new Xm_wk_result_discBE();
                    bevague.Item_id = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());

                    // The fifth argument is true here and false in Strip_Modify_Click; the third
                    // argument here is the item name, while the modify path passes the department
                    // name.
                    frmEditItemResult = new FrmEditItemResult(bevague, ksnameID, itemName, wkid, true, isUesePersonal);
                }
                else
                {
                    Xm_result_discBE bevague = new Xm_result_discBE();
                    bevague.Item_id = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());

                    frmEditItemResult = new FrmEditItemResult(bevague, ksnameID, itemName, wkid, true, isUesePersonal);
                }
                // Modal, so the focused-row handler below runs only after the editor closes.
                frmEditItemResult.ShowDialog();
                gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可添加的模板！");
            }
        }
        /// <summary>
        /// 快捷菜单修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Strip_Modify_Click(object sender, EventArgs e)
        {
            // Needs an item, at least one template row and exactly one selected template;
            // otherwise a message is shown.
            if (gvCheckItem.RowCount > 0 && gvItemResult.RowCount > 0 && gvItemResult.SelectedRowsCount == 1)
            {
                int ksnameID = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                string ksname = gvCheckks.GetFocusedDataRow()["ksname"].ToString();

                Query_sys_para_lstBF query_sys_bf = new Query_sys_para_lstBF();
                bool isUesePersonal = query_sys_bf.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                int resultid = StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                bool isReset = false;
                DataTable dt;
                // Shared mode reads templates by item. Personal mode reads this worker's templates
                // for the item, and if there are none it falls back to the department's shared
                // templates and sets isReset, so the shared entity type is edited.
                if (!isUesePersonal)
                {
                    dt = new Xm_result_discBF().Get_xm_resultByItemid(itemid);
                }
                else
                {
                    dt = new Xm_wk_result_discBF().Getxm_wk_result_discByItemid(itemid, wkid);
                    if (dt.Rows.Count == 0)
                    {
                        dt = new Xm_result_discBF().Get_xm_resultByKsNameid(ksnameID);
                        isReset = true;
                    }
                }

                // Looks for the row whose result_disc_id equals the focused template's id; the
                // loop stops after the first match, and if there is none no editor opens but the
                // refresh below still runs.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (StaticTool.ToInt(dt.Rows[i]["result_disc_id"]) == resultid)
                    {
                        // The personal branch copies the same fields as the shared branch plus
                        // Worker_id, which only the worker entity has.
                        if (isUesePersonal && !isReset)
                        {

                            Xm_wk_result_discBE beVague = new Xm_wk_result_discBE();

                            beVague.Can_del = StaticTool.ToInt(dt.Rows[i]["Can_del"]);
                            beVague.Check_result_flag_id = StaticTool.ToInt(dt.Rows[i]["Check_result_flag_id"]);
                            beVague.Create_by = StaticTool.ToInt(dt.Rows[i]["Create_by"]);
                            beVague.Create_time = StaticTool.ToDataTime(dt.Rows[i]["Create_time"]);
                            beVague.Describe = dt.Rows[i]["Describe"].ToString();
                            beVague.Is_defalt_show = StaticTool.ToInt(dt.Rows[i]["Is_defalt_show"]);
                            beVague.Is_show = StaticTool.ToInt(dt.Rows[i]["Is_show"]);
                            beVague.Item_id = StaticTool.ToInt(dt.Rows[i]["Item_id"]);
                            beVague.Key = dt.Rows[i]["Key"].ToString();
                            beVague.Memo = dt.Rows[i]["Memo"].ToString();
                            beVague.Modify_by = StaticTool.ToInt(dt.Rows[i]["Modify_by"]);
                            beVague.Modify_time = StaticTool.ToDataTime(dt.Rows[i]["Modify_time"]);
                            beVague.Place = StaticTool.ToInt(dt.Rows[i]["Place"]);
                            beVague.Pym = dt.Rows[i]["Pym"].ToString();
                            beVague.Result = dt.Rows[i]["Result"].ToString();
                            beVague.Result_disc_id = StaticTool.ToInt(dt.Rows[i]["Result_disc_id"]);
                            beVague.Use_state_id = StaticTool.ToInt(dt.Rows[i]["Use_state_id"]);
                            beVague.Worker_id = StaticTool.ToInt(dt.Rows[i]["Worker_id"]);
                            FrmEditItemResult frmEditItemResult = new FrmEditItemResult(beVague, ksnameID, ksname, wkid, false, isUesePersonal);

                            frmEditItemResult.ShowDialog();

                        }
                        else
                        {
                            Xm_result_discBE beVague = new Xm_result_discBE();
                            beVague.Can_del = StaticTool.ToInt(dt.Rows[i]["Can_del"]);
                            beVague.Check_result_flag_id = StaticTool.ToInt(dt.Rows[i]["Check_result_flag_id"]);
                            beVague.Create_by = StaticTool.ToInt(dt.Rows[i]["Create_by"]);
                            beVague.Create_time = StaticTool.ToDataTime(dt.Rows[i]["Create_time"]);
                            beVague.Describe = dt.Rows[i]["Describe"].ToString();
                            beVague.Is_defalt_show = StaticTool.ToInt(dt.Rows[i]["Is_defalt_show"]);
                            beVague.Is_show = StaticTool.ToInt(dt.Rows[i]["Is_show"]);
                            beVague.Item_id = StaticTool.ToInt(dt.Rows[i]["Item_id"]);
                            beVague.Key = dt.Rows[i]["Key"].ToString();
                            beVague.Memo = dt.Rows[i]["Memo"].ToString();
                            beVague.Modify_by = StaticTool.ToInt(dt.Rows[i]["Modify_by"]);
                            beVague.Modify_time = StaticTool.ToDataTime(dt.Rows[i]["Modify_time"]);
                            beVague.Place = StaticTool.ToInt(dt.Rows[i]["Place"]);
                            beVague.Pym = dt.Rows[i]["Pym"].ToString();
                            beVague.Result = dt.Rows[i]["Result"].ToString();
                            beVague.Result_disc_id = StaticTool.ToInt(dt.Rows[i]["Result_disc_id"]);
                            beVague.Use_state_id = StaticTool.ToInt(dt.Rows[i]["Use_state_id"]);
                            FrmEditItemResult frmEditItemResult = new FrmEditItemResult(beVague, ksnameID, ksname, wkid, false, isUesePersonal);

                            frmEditItemResult.ShowDialog();
                        }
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
        /// <summary>
        /// 快捷菜单删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Strip_Delete_Click(object sender, EventArgs e)
        {
            // Exactly one template must be selected, and the user must confirm before anything is
            // deleted.
            if (gvItemResult.DataRowCount > 0 && gvItemResult.RowCount > 0 && gvItemResult.SelectedRowsCount == 1)
            {
                DialogResult dr = XtraMessageBox.Show("确认删除该模板吗？", "提示", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    return;
                }
                Query_sys_para_lstBF query_sys_bf = new Query_sys_para_lstBF();
                bool isUesePersonal = query_sys_bf.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();

                int ksnameID = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());

                bool isReset = false;
                DataTable dt;
                // Same lookup as in Strip_Modify_Click, but here the table is used only to decide
                // isReset: an empty personal list means the shared template is the one deleted.
                if (!isUesePersonal)
                {
                    dt = new Xm_result_discBF().Get_xm_resultByItemid(itemid);
                }
                else
                {
                    dt = new Xm_wk_result_discBF().Getxm_wk_result_discByItemid(itemid, wkid);
                    if (dt.Rows.Count == 0)
                    {
                        dt = new Xm_result_discBF().Get_xm_resultByKsNameid(ksnameID);
                        isReset = true;
                    }
                }

                if (isUesePersonal && !isReset)
                {
                    Xm_wk_result_discBE beVague = new Xm_wk_result_discBE();
                    // Only the id is set on the entity; the delete is keyed by the focused
                    // template's result_disc_id and runs with wkid.
                    beVague.Result_disc_id = StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);

                    string resultMsg = "";
                    new Xm_wk_result_discBF().Delete(beVague, ref resultMsg, wkid);
                }
                else
                {
                    Xm_result_discBE beVague = new Xm_result_discBE();
                    beVague.Result_disc_id = StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);

                    string resultMsg = "";
                    new Xm_result_discBF().Delete(beVague, ref resultMsg, wkid);
                }
                gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可删除的模板！");
            }
        }
        #endregion

        void InsertLog()
        {
            // The log text names two people: the worker from jb_wks_lst2 and the current user
            // wkName, joined by 替.
            int wkID = jb_wks_lst2.Worker_id;
            string realName = jb_wks_lst2.Real_name;
            string workerName = jb_wks_lst2.Worker_name;

            DataTable dt = (DataTable)gdCheckItems.DataSource;
            DataTable dtSum = (DataTable)gdCheckItems.DataSource;
            string sets = "";
            string strresult = "";
            string itemName = "";
            string result = "";
            string errreslut = "";
            // Each item becomes "[name  result  abnormal] " with two spaces between the fields, so
            // an item "血压" with "120/80" and an empty abnormal text gives "[血压  120/80  ] ".
            foreach (DataRow row in dt.Rows)
            {
                itemName = row["item_name"].ToString();
                result = row["CHECK_RUSULT"].ToString();
                errreslut = row["ERRRESLUT"].ToString();
                strresult += "[" + itemName + "  " + result + "  " + errreslut + "] ";
            }
            DataTable sum = (DataTable)gdCheckSummary.DataSource;
            string strsum = "";
            // Each summary becomes "{content abnormity memo}" with no separator between entries;
            // both lists are embedded in one string with the barcode and department name.
            foreach (DataRow row in sum.Rows)
            {
                strsum += "{" + row["SUM_CONTENT"].ToString() + " " + row["IS_ABNORMITY"].ToString() + " " + row["memo"].ToString() + "}";
            }
            string ksname = gvCheckks.GetFocusedDataRow()["KSNAME"].ToString();
            sets = workerName + "/" + realName + "替" + wkName + "保存客户" + bar + " " + ksname + " 信息: 项目" + strresult + "; 小节 " + strsum;
            Jb_logBF bf = new Jb_logBF();
            Jb_logBE beVague = new Jb_logBE();
            // Operate_type_id, Log_type_id and Wks_id are fixed values for this kind of entry; the
            // message returned by Insert is not read.
            beVague.Operate_type_id = 1;
            beVague.Log_type_id = 5;
            beVague.Worker_id = wkid;
            beVague.Wks_id = 3;
            beVague.Worker_name = wkName;
            beVague.Content_after_operate = sets;
            string resultMsg = "";
            bf.Insert(beVague, ref resultMsg, wkid);
        }
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            // Columns are cleared and the caption reset before the result of the new query is
            // bound.
            gridView7.Columns.Clear();
            groupControl8.Text = "未检查的人员信息";
            if (lookUpEdit1.EditValue != null && lookUpEdit1.EditValue.ToString().Trim() != "")
            {
                QueryBF bf = new QueryBF();
                // Lists each person once who is in today's sign-in view and still has kscheck=0 in
                // the chosen department; single quotes in the department name are doubled so they
                // cannot end the SQL string literal.
                string myHz = "select distinct cid ,barcode as 体检号,name as 姓名,sex_name as 性别 from v_kh_check_items where "
                    + " reg_id in(select reg_id from v_llr_todayqiandao) and  ksname = '" + lookUpEdit1.Text.ToString().Trim().Replace("'", "''") + "'  and kscheck=0";
                dgDayCheckLst.DataSource = bf.GetTable(myHz);
            }
            else
            {
                MessageBox.Show("请选择科室！");
            }
        }

        #region 检查及项目处理事件
        private void gvCheckItem_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (gvCheckItem.RowCount > 0)
            {
                Tools tool = new Tools();

                // A failed connection shows a message and skips the column handling below.
                bool isConnected = tool.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) isConnected = true;
                if (isConnected)
                {
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                    return;
                }
                // The query compares item_id with the department id; a count above zero switches
                // to per-column template display.
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                int count = 0;
                // QueryBF.GetInt runs the raw SQL text; ksnameid is an int, so only digits are
                // joined into the statement.
                count = new QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + ksnameid + " and t.note_meaning_type_id=15");
                if (count > 0)
                {
                    // In the CHECK_RUSULT column only DESCRIBE is shown and selectColumus becomes
                    // "1"; in gridColumn8 only RESULT is shown and it becomes "2"; any other
                    // column leaves both the visibility and selectColumus unchanged.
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
                    // Without that per-column setting, all four template columns are shown again,
                    // undoing any earlier single-column view.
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

        #region 右侧历史信息相关事件
        private void gridView5_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// 右键显示本次体检其他科室的检查项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView5_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A right click on a non-empty history grid loads every item of this registration
            // across departments, groups them by 科室名称 and switches to the second tab.
            if (e.Button == MouseButtons.Right)
            {
                if (gridView5.RowCount > 0)
                {
                    Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                    gdCheckOtherKS.DataSource = bf.GetKHCheckAllItemDate(regid);
                    // The 时间 and 科室名称 columns must exist in the returned table, or the indexer
                    // returns null and the next call throws.
                    gridView11.Columns["时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gridView11.Columns["时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                    gridView11.Columns["科室名称"].Group();
                    gridView11.BestFitColumns();
                    xtraTabControl1.SelectedTabPageIndex = 1;
                }
            }
        }
        private void gdCheckOtherKS_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click on the other-departments grid switches back to the first tab, pairing
            // with the handler above.
            if (e.Button == MouseButtons.Right)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }

        private void chkfeigexiaojie_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the split-summary checkbox as "1" or "0" under Config/Form/tjlrcfxj; the same
            // checkbox decides in btnBuildCheckSummary_Click whether ERRRESLUT is split on ";".
            XmlControl xmlControl = new XmlControl();
            if (chkfeigexiaojie.Checked)
            {
                xmlControl.SetNodeValue("Config/Form/tjlrcfxj", "1");
            }
            else
            {
                xmlControl.SetNodeValue("Config/Form/tjlrcfxj", "0");
            }
        }
    }
}
