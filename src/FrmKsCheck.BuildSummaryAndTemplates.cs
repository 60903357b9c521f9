/*
 * Builds the department's check summary from the abnormal item results, edits the result
 * templates, drives the queue window and saves three checkbox options to an XML config, all as
 * handlers of one form that share its fields. btnBuildCheckSummary_Click reads the rows of
 * gvCheckItem and passes each abnormal result to AddSummaryRow, or loads the department's default
 * summary when none qualifies. The three checkboxes whose state is saved further down
 * (chkfeigexiaojie, chkZJSummary, chkDelXmItem) decide how that build splits, keeps and labels
 * rows. The template add, modify and delete handlers choose personal or shared templates from a
 * system parameter, open a dialog or delete, and then reload the grids through
 * gvCheckItem_FocusedRowChanged. The queue window reference qt is shared by the queue button, the
 * department lookup, SetPaiDuiTop and form closing, and it is rebuilt whenever it is null or an
 * exception is thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Management;
using System.Timers;
using System.Net.Sockets;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Windows.Forms;
using Common;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Columns;
using CheckUpBE;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using SignHelper;
using DevExpress.XtraBars;
using IdCardHelper;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Description;
using System.ServiceModel;
using GridClass = CommonAccess.GridClass;

namespace CheckUpManager5
{
    public partial class FrmKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds the summary grid from the current department's items: it optionally clears the
        /// old summaries, adds one or more rows per abnormal item, and falls back to the
        /// department's default summary when none was added.
        /// </summary>
        private void btnBuildCheckSummary_Click(object sender, EventArgs e)
        {
            Tools tool = new Tools();
            //检查网络连接是否通畅
            bool connected = tool.IsConnected();
            // When the parameter says the network should not be checked, the result of IsConnected
            // is overridden, so the build always goes ahead.
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())//检查是否判断网络
            {
                connected = true;
            }
            if (connected)
            {
                // With no item rows there is nothing to summarise, and the existing summaries are
                // left untouched.
                if (gvCheckItem.RowCount <= 0)
                {
                    return;
                }
                //检查是否存在未描述或者为正常的项目
                int iChoseXiaoJie = 0;
                for (int i = 0; i < summarytemp.Rows.Count; i++)
                {
                    if (summarytemp.Rows[i].RowState != DataRowState.Deleted)
                    {
                        // This loop only writes the current summaries to the console. Deleted rows
                        // are skipped because reading a field of a deleted DataRow throws.
                        Console.WriteLine(i.ToString() + "  原始的小结：" + summarytemp.Rows[i]["sum_content"].ToString() + "状态：" + summarytemp.Rows[i].RowState.ToString());
                    }
                }
                // Unless chkZJSummary is checked, existing summary rows are removed before new
                // ones are added. When it is checked, new rows are appended to the old ones.
                if (!chkZJSummary.Checked)
                {
                    DataRow dr;
                    int cc = this.gvCheckSummary.RowCount;
                    // Walks from the last row to the first, so that deleting row i does not shift
                    // the indices still to be visited.
                    for (int i = cc - 1; i > -1; i--)
                    {
                        dr = CommonAccess.GridClass.GetSelectRow(gvCheckSummary, i);
                        //项目已检查且小结由其他人修改过时保留该小结
                        if (!isEditOtherCheck && gvCheckks.GetFocusedDataRow()["STATE"].ToString() != "未检" &&
                            !dr["modify_by"].ToString().Trim().Equals("") && !dr["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim()))
                        {
                            // A row is kept when isEditOtherCheck is false, the department's STATE
                            // is not "未检" and modify_by is non-blank and differs from the current
                            // wkid. Rows that the current worker edited, or that nobody edited,
                            // are deleted.
                            continue;
                        }

                        gvCheckSummary.DeleteRow(i);
                    }

                }
                // An item produces summary rows only if all three tests pass: its flag name is not
                // "正常", its ERRRESLUT text is non-empty and IS_RESULT_UNCON is not "1".
                for (int i = 0; i < gvCheckItem.RowCount; i++)
                {
                    if (gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString() != "正常" &&
                        gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString() != "" &&
                        gvCheckItem.GetDataRow(i)["IS_RESULT_UNCON"].ToString() != "1")//不为正常的项目，填充了具体描述，且该项目没有未查看的结果
                    {
                        if (chkfeigexiaojie.Checked)//异常描述是否过分割
                        {
                            // In split mode the description is cut at "、". For example, item "X"
                            // with ERRRESLUT "A、B" gives the rows "X:A" and "X:B", or just "A" and
                            // "B" when chkDelXmItem is checked.
                            string[] sumStr = new Tools().GetSplitString("、", gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim());
                            for (int j = 0; j < sumStr.Length; j++)
                            {
                                //如果删除项目名称  则取异常描述的值
                                if (!chkDelXmItem.Checked)//不删除项目名称
                                {
                                    // Each row carries the item's flag name, flag id and trimmed
                                    // ITEM_ID. The last argument is always an empty string.
                                    this.AddSummaryRow(gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() + ":" + sumStr[j].ToString().Trim(),
                                        gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(),
                                        gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(),
                                        gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                                }
                                else
                                {
                                    this.AddSummaryRow(sumStr[j].ToString().Trim(),
                                    gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(),
                                    gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(),
                                    gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                                }
                                // iChoseXiaoJie is only compared with zero further down, so the
                                // exact count does not matter.
                                iChoseXiaoJie++;
                            }
                        }
                        else
                        {
                            //如果删除项目名称  则取异常描述的值
                            if (!chkDelXmItem.Checked)//不删除项目名称
                            {
                                this.AddSummaryRow(gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() + ":" + gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim(),
                                gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(),
                                gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(),
                                gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                            }
                            else
                            {
                                this.AddSummaryRow(gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim(),
                                    gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(),
                                    gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(),
                                    gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                            }
                        }
                        // In split mode this adds one more to the count after the per-fragment
                        // increments. Only whether the count is zero is used.
                        iChoseXiaoJie++;
                        // Logs the full, unsplit description once per item, even when split rows
                        // were added.
                        Console.WriteLine(i.ToString() + "  添加的小结：" + gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() + ":" + gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim());
                    }
                }
                if (iChoseXiaoJie == 0)
                {
                    Tj_ClientCheckBF tcbf = new Tj_ClientCheckBF();
                    // The default summary is fetched by the focused department's KSNAMEID and is
                    // used only when no abnormal item added a row.
                    DataTable dt = tcbf.GetKhKsDefaultSummary(Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));

                    // When two or more defaults come back, one is removed by sex. For "男" row
                    // index 1 is dropped, otherwise row index 0, so from [A, B] a male keeps A and
                    // anyone else keeps B. With three rows, two remain.
                    if (dt.Rows.Count > 1)
                    {
                        if (sex.Equals("男"))
                        {
                            dt.Rows.Remove(dt.Rows[1]);
                        }
                        else
                        {
                            dt.Rows.Remove(dt.Rows[0]);
                        }
                    }

                    // Binds a copy of the defaults, which replaces the summary grid's data source
                    // rather than adding to it.
                    gdCheckSummary.DataSource = dt.Copy();
                    gvCheckSummary.BestFitColumns();

                    //显示默认添加的
                    if (gvCheckSummary.RowCount > 0)
                    {
                        // Only the first displayed row has its RowState set to Added. Any other
                        // default rows keep their state.
                        gvCheckSummary.GetDataRow(0).SetAdded();
                    }
                }
            }
            else
            {
                // Shown when the network check ran and failed. Nothing in the grid is changed.
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// Returns false when a non-deleted row of temp has the same trimmed sum_content and memo
        /// and the same is_abnormity, and true otherwise. The flag name argument is compared
        /// without trimming. On a match it also takes matching entries out of delSummary.
        /// </summary>
        private bool IsInErrSummary(string content, string check_result_flag_name, string advice, DataTable temp)
        {
            bool result = true;
            for (int i = 0; i < temp.Rows.Count; i++)
            {
                if (temp.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (temp.Rows[i]["sum_content"].ToString().Trim() == content.Trim() &&
                        temp.Rows[i]["is_abnormity"].ToString().Trim() == check_result_flag_name &&
                        temp.Rows[i]["memo"].ToString().Trim() == advice.Trim())
                    {
                        result = false;
                    }
                }
            }
            if (!result)
            {
                for (int i = 0; i < delSummarystr.Count; i++)
                {
                    // Each delSummarystr entry has the form "content@number". For example, the
                    // entry "血压偏高@3" with content "血压偏高" leads to delSummary.Remove(3).
                    if (new Tools().GetSplitString("@", delSummarystr[i].ToString())[0].ToString() == content.Trim())
                    {
                        delSummary.Remove(Convert.ToInt32(new Tools().GetSplitString("@", delSummarystr[i].ToString())[1].ToString()));
                    }
                }
            }
            return result;
        }

        private void dockPanel3_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens FormTest without blocking, for the current regid and checkedKsNameid.
        /// Convert.ToInt32 throws if checkedKsNameid is not numeric.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FormTest fm = new FormTest(regid, Convert.ToInt32(checkedKsNameid));
            fm.Show();
        }

        /// <summary>
        /// Pressing Enter in a non-blank name box runs the search button's handler with null sender
        /// and args.
        /// </summary>
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtName.Text.Trim() != "")
                {
                    simpleButton1_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Draws 1-based row numbers in the indicator column and widens it by digit count. Row
        /// handle 99 shows "100", which has 3 digits, so the width is (3+1)*10 = 40. Negative
        /// handles, such as group rows, keep their default text.
        /// </summary>
        private void gridView7_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                int a = e.RowHandle + 1;
                int lens = a.ToString().Length;
                gridView.IndicatorWidth = (lens + 1) * 10;
                e.Info.DisplayText = a.ToString();
            }
        }

        /// <summary>
        /// Opens the record form for the current barcode. If the barcode lookup finds a
        /// registration, the first row's cid selects the record. Otherwise an empty FrmDangan
        /// opens.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if (bar != "")
            {
                int cid = -1;
                Tj_ClientCheckBF tcbf = new Tj_ClientCheckBF();
                DataTable dt = tcbf.GetTj_registByBarCode(bar);
                if (dt.Rows.Count > 0)
                {
                    cid = Convert.ToInt32(dt.Rows[0]["cid"].ToString());
                    FrmDangan newFrm = new FrmDangan(cid);
                    newFrm.Show();
                }
                else
                {
                    FrmDangan newFrm = new FrmDangan();
                    newFrm.Show();
                }
            }
            else
            {
                MessageBox.Show("请输入体检号！", "系统提示！");
            }
        }

        /// <summary>
        /// Shows or hides the queue window for the department chosen in lDepas. Any exception in
        /// the block, for example touching a window that was already disposed, discards qt and
        /// builds a new window.
        /// </summary>
        public void simpleButton6_Click(object sender, EventArgs e)
        {
            try
            {
                if (qt == null)
                {
                    // The department id comes from the lookup's EditValue. The worker id and name
                    // and the department's display text are passed along with it.
                    qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), wkid,
                        wkName, lDepas.Text.Trim());
                    qt.Visible = true;
                    qt.Show();
                }
                // An existing queue window is toggled on each click.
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
                qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), wkid,
                        wkName, lDepas.Text.Trim());
                qt.Visible = true;
                qt.Show();
            }
        }

        /// <summary>
        /// Clears the queue window reference, so the next queue click or department change creates
        /// a new FrmQueueTop instead of reusing the old one.
        /// </summary>
        public void SetPaiDuiTop()
        {
            qt = null;
        }

        /// <summary>
        /// Reacts to a department change only while canduchage is true. It points the existing
        /// queue window at the new department, or creates one if there is none.
        /// </summary>
        private void lDepas_EditValueChanged(object sender, EventArgs e)
        {
            if (canduchage)
            {
                try
                {
                    if (qt == null)
                    {
                        qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()),
                            wkid, wkName, lDepas.Text.Trim());
                        qt.Visible = true;
                        qt.Show();
                    }
                    else
                    {
                        // An existing window is reloaded in place with the new department id and
                        // name, then made visible.
                        qt.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()),
                            lDepas.Text.Trim());
                        qt.Visible = true;
                        qt.Show();
                    }
                }
                catch (Exception)
                {
                    qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), wkid,
                        wkName, lDepas.Text.Trim());
                    qt.Visible = true;
                    qt.Show();
                }
                finally
                {
                    XmlControl xml = new XmlControl();
                    // Runs whether or not the try block threw, so the selected department is saved
                    // under "Config/PaiDui/Department" even when the window had to be rebuilt.
                    xml.SetNodeValue("Config/PaiDui/Department", lDepas.EditValue.ToString());
                }
            }
        }


        private void FrmKsCheck_FormClosing(object sender, FormClosingEventArgs e)//销毁FrmQueueTop
        {
            // The queue window is a separate top-level form, so it is closed here together with
            // this form.
            if (qt != null)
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

        /// <summary>
        /// Closes the form held in the field fm when the pointer leaves the tab control. The local
        /// fm in Strip_Add_Click shadows this field, so the dialog opened there is never the one
        /// closed here.
        /// </summary>
        private void xtraTabControl1_MouseLeave(object sender, EventArgs e)
        {
            if (fm == null || fm.IsDisposed)
            {
                return;
            }
            else
                fm.Close();
        }

        /// <summary>
        /// Adds a result template for the focused item. The dialog receives only the item id, the
        /// department id, the item name, the worker and the add flag true.
        /// </summary>
        private void Strip_Add_Click(object sender, EventArgs e)
        {
            if (gvCheckItem.RowCount > 0)
            {
                int ks = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                string ksName = gvCheckItem.GetFocusedDataRow()["ITEM_NAME"].ToString();
                Query_sys_para_lstBF bf = new Query_sys_para_lstBF();
                // When this parameter is true, templates are per worker (Xm_wk_result_discBE).
                // When it is false, they are shared (Xm_result_discBE). The same flag is passed on
                // to the dialog.
                bool isSel = bf.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                FrmEditItemResult fm = null;
                if (isSel)
                {
                    Xm_wk_result_discBE bel = new Xm_wk_result_discBE();
                    bel.Item_id = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                    fm = new FrmEditItemResult(bel, ks, ksName, wkid, true, isSel);
                }
                else
                {
                    Xm_result_discBE bel = new Xm_result_discBE();
                    bel.Item_id = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                    fm = new FrmEditItemResult(bel, ks, ksName, wkid, true, isSel);
                }
                fm.ShowDialog();
                // After the modal dialog closes, the focused-row handler is called with null args
                // to reload the item's templates.
                gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可添加的模板！");
            }
        }
        /// <summary>
        /// Edits the one selected template. It needs item rows, template rows and exactly one
        /// selected template. The template's full data is looked up again by result_disc_id and
        /// copied into an entity before the dialog opens.
        /// </summary>
        private void Strip_Modify_Click(object sender, EventArgs e)
        {
            if (gvCheckItem.RowCount > 0 && gvItemResult.RowCount > 0 && gvItemResult.SelectedRowsCount == 1)
            {
                int ksNameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                string ks = gvCheckks.GetFocusedDataRow()["ksname"].ToString();

                Query_sys_para_lstBF bf = new Query_sys_para_lstBF();
                bool isSel = bf.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();

                // The focused template's id, used to find the matching row in the freshly loaded
                // table.
                int result_disc_id = CommonAccess.StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                bool isWhkUser = false;
                DataTable dtResult;
                if (!isSel)
                {
                    dtResult = new Xm_result_discBF().Get_xm_resultByItemid(itemid);
                }
                else
                {
                    // Personal templates are looked up by item and worker. If that gives no rows,
                    // the shared templates of the whole department (by KSNAMEID, not by item) are
                    // used instead, and isWhkUser marks that fallback.
                    dtResult = new Xm_wk_result_discBF().Getxm_wk_result_discByItemid(itemid, wkid);
                    if (dtResult.Rows.Count == 0)
                    {
                        dtResult = new Xm_result_discBF().Get_xm_resultByKsNameid(ksNameid);
                        isWhkUser = true;
                    }
                }
                // Only the first row whose result_disc_id matches opens a dialog. If none matches,
                // no dialog opens, but the grids are still reloaded.
                for (int i = 0; i < dtResult.Rows.Count; i++)
                {
                    if (CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["result_disc_id"]) == result_disc_id)
                    {
                        // A shared entity is edited when personal templates are off, and also when
                        // they are on but the fallback to shared templates was taken.
                        if (isSel && !isWhkUser)
                        {
                            Xm_wk_result_discBE bel = new Xm_wk_result_discBE();
                            bel.Can_del = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Can_del"]);
                            bel.Check_result_flag_id = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Check_result_flag_id"]);
                            bel.Create_by = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Create_by"]);
                            bel.Create_time = CommonAccess.StaticTool.ToDataTime(dtResult.Rows[i]["Create_time"]);
                            bel.Describe = dtResult.Rows[i]["Describe"].ToString();
                            bel.Is_defalt_show = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Is_defalt_show"]);
                            bel.Is_show = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Is_show"]);
                            bel.Item_id = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Item_id"]);
                            bel.Key = dtResult.Rows[i]["Key"].ToString();
                            bel.Memo = dtResult.Rows[i]["Memo"].ToString();
                            bel.Modify_by = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Modify_by"]);
                            bel.Modify_time = CommonAccess.StaticTool.ToDataTime(dtResult.Rows[i]["Modify_time"]);
                            bel.Place = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Place"]);
                            bel.Pym = dtResult.Rows[i]["Pym"].ToString();
                            bel.Result = dtResult.Rows[i]["Result"].ToString();
                            bel.Result_disc_id = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Result_disc_id"]);
                            bel.Use_state_id = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Use_state_id"]);
                            // Only the personal entity gets Worker_id. Every other field is copied
                            // into both kinds the same way.
                            bel.Worker_id = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Worker_id"]);

                            FrmEditItemResult fm = new FrmEditItemResult(bel, ksNameid, ks, wkid, false, isSel);
                            fm.ShowDialog();
                        }
                        else
                        {
                            Xm_result_discBE bel = new Xm_result_discBE();
                            bel.Can_del = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Can_del"]);
                            bel.Check_result_flag_id = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Check_result_flag_id"]);
                            bel.Create_by = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Create_by"]);
                            bel.Create_time = CommonAccess.StaticTool.ToDataTime(dtResult.Rows[i]["Create_time"]);
                            bel.Describe = dtResult.Rows[i]["Describe"].ToString();
                            bel.Is_defalt_show = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Is_defalt_show"]);
                            bel.Is_show = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Is_show"]);
                            bel.Item_id = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Item_id"]);
                            bel.Key = dtResult.Rows[i]["Key"].ToString();
                            bel.Memo = dtResult.Rows[i]["Memo"].ToString();
                            bel.Modify_by = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Modify_by"]);
                            bel.Modify_time = CommonAccess.StaticTool.ToDataTime(dtResult.Rows[i]["Modify_time"]);
                            bel.Place = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Place"]);
                            bel.Pym = dtResult.Rows[i]["Pym"].ToString();
                            bel.Result = dtResult.Rows[i]["Result"].ToString();
                            bel.Result_disc_id = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Result_disc_id"]);
                            bel.Use_state_id = CommonAccess.StaticTool.ToInt(dtResult.Rows[i]["Use_state_id"]);

                            FrmEditItemResult fm = new FrmEditItemResult(bel, ksNameid, ks, wkid, false, isSel);
                            fm.ShowDialog();
                        }

                        break;
                    }
                }
                // Reloads the template list whether or not a dialog was shown.
                gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可修改的模板！");
            }
        }
        /// <summary>
        /// Deletes the one selected template after a Yes/No prompt. The table is loaded by the same
        /// personal-or-shared rule as in Strip_Modify_Click, only to decide which delete to call.
        /// </summary>
        private void Strip_Delete_Click(object sender, EventArgs e)
        {
            if (gvItemResult.DataRowCount > 0 && gvItemResult.RowCount > 0 && gvItemResult.SelectedRowsCount == 1)
            {
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("确认删除该模板吗？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
                Query_sys_para_lstBF bf = new Query_sys_para_lstBF();
                bool isSel = bf.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                int ksNameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                bool isWhkUser = false;
                DataTable dtResult;
                if (!isSel)
                {
                    dtResult = new Xm_result_discBF().Get_xm_resultByItemid(itemid);
                }
                else
                {
                    dtResult = new Xm_wk_result_discBF().Getxm_wk_result_discByItemid(itemid, wkid);
                    if (dtResult.Rows.Count == 0)
                    {
                        dtResult = new Xm_result_discBF().Get_xm_resultByKsNameid(ksNameid);
                        isWhkUser = true;
                    }
                }
                // The personal delete is used only when personal templates are on and the worker
                // has personal templates for this item. Otherwise the shared template with that id
                // is deleted.
                if (isSel && !isWhkUser)
                {
                    Xm_wk_result_discBE bel = new Xm_wk_result_discBE();
                    // Only Result_disc_id is set on the entity. The delete call also receives the
                    // worker id and an error string by reference.
                    bel.Result_disc_id = CommonAccess.StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                    string strError = "";
                    new Xm_wk_result_discBF().Delete(bel, ref strError, wkid);
                }
                else
                {
                    Xm_result_discBE bel = new Xm_result_discBE();
                    bel.Result_disc_id = CommonAccess.StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                    string strError = "";
                    new Xm_result_discBF().Delete(bel, ref strError, wkid);
                }
                gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可删除的模板！");
            }
        }


        /// <summary>
        /// Writes an operation log entry that lists, as text, every item result of the department
        /// and every summary row, together with the operator, the client barcode and the department
        /// name.
        /// </summary>
        private void InsertLog()
        {
            //操作员
            Int32 czy = jb_wks_lst2.Worker_id;
            String empName = jb_wks_lst2.Real_name;
            String chinaName = jb_wks_lst2.Worker_name;
            DataTable dtItem = (DataTable)gdCheckItems.DataSource;
            DataTable dtSumm = (DataTable)gdCheckItems.DataSource;
            //遍历获取科室项目记录
            String oldItems = "";
            String itemName = "";
            String result_flag = "";
            String errResult = "";
            String Advice = "";
            foreach (DataRow dr0 in dtItem.Rows)
            {
                //获取科室项目
                itemName = dr0["item_name"].ToString();
                result_flag = dr0["CHECK_RUSULT"].ToString();
                errResult = dr0["ERRRESLUT"].ToString();

                // Each item adds "[name  flag  description] ", with two spaces between the parts.
                oldItems = oldItems + "[" + itemName + "  " + result_flag + "  " + errResult + "] ";
            }

            //遍历获取小结记录
            DataTable dtModel = (DataTable)gdCheckSummary.DataSource;
            String oldSummarys = "";
            foreach (DataRow dr1 in dtModel.Rows)
            {
                // Each summary adds "{content flag memo}", with single spaces and nothing between
                // entries.
                oldSummarys = oldSummarys + "{" + dr1["SUM_CONTENT"].ToString() + " " + dr1["IS_ABNORMITY"].ToString()
                    + " " + dr1["memo"].ToString() + "}";
            }
            //获取科室名称
            String ksName = gvCheckks.GetFocusedDataRow()["KSNAME"].ToString();

            //构造文本content
            String content = czy + "/" + chinaName + "替" + empName + "保存客户" + bar + " " + ksName + " 信息: 项目"
                + oldItems + "; 小节 " + oldSummarys;
            // The content reads like "12/A替B保存客户1001 内科 信息: 项目[...] ; 小节 {...}" for worker id 12,
            // names A and B, barcode 1001 and department 内科.
            Jb_logBF jb_logbf = new Jb_logBF();
            Jb_logBE jb_logbe = new Jb_logBE();

            // The operate type, log type and wks ids are fixed values. The worker id and name come
            // from the form's wkid and wkName, not from jb_wks_lst2.
            jb_logbe.Operate_type_id = 1;
            jb_logbe.Log_type_id = 5;
            jb_logbe.Worker_id = wkid;
            jb_logbe.Wks_id = 3;
            jb_logbe.Worker_name = wkName;
            jb_logbe.Content_after_operate = content;

            string strError = "";
            jb_logbf.Insert(jb_logbe, ref strError, wkid);
        }

        /// <summary>
        /// Lists the people signed in today who still have unchecked items in the chosen
        /// department. Clearing the columns first lets the grid create new columns from the query's
        /// aliases, which become the headers.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            gridView7.Columns.Clear();
            groupControl8.Text = "未检查的人员信息";
            if (lookUpEdit1.EditValue != null && lookUpEdit1.EditValue.ToString().Trim() != "")
            {
                QueryBF q = new QueryBF();
                // Single quotes in the department name are doubled before it is placed inside the
                // SQL string literal. distinct returns each client once, even if they have several
                // unchecked items.
                string strsql = "select distinct cid ,barcode as 体检号,name as 姓名,sex_name as 性别 from v_kh_check_items where "
                         + " reg_id in(select reg_id from v_llr_todayqiandao) and  ksname = '" + lookUpEdit1.Text.ToString().Trim().Replace("'", "''") + "'  and kscheck=0";

                dgDayCheckLst.DataSource = q.GetTable(strsql);
            }
            else
            {
                MessageBox.Show("请选择科室！");
            }
        }

        /// <summary>
        /// Changes which template columns are visible in gvItemResult, based on the focused item
        /// column. It also sets selectColumus, which records whether the description or the summary
        /// cell is being edited.
        /// </summary>
        private void gvCheckItem_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (gvCheckItem.RowCount > 0)
            {
                Tools tool = new Tools();
                //检查网络连接是否通畅
                bool connected = tool.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())//检查是否判断网络
                {
                    connected = true;
                }
                // A failed network check shows a warning and skips the column switch below.
                if (connected)
                {
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                    return;
                }
                int ks = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                int execution_results = 0;
                // The department id is an int, so the concatenated SQL holds only digits. The
                // count decides between the column-specific view and the view with every column
                // shown.
                execution_results = new QueryBF().GetInt(@"select count(*) from xm_item_node_type t where t.item_id=" + ks + " and t.note_meaning_type_id=15"); //获取数据表中记录的个数

                if (execution_results > 0)
                {
                    // The "CHECK_RUSULT" column shows only DESCRIBE and sets "1". The
                    // "gridColumn8" column shows only RESULT and sets "2". Any other column leaves
                    // both the visibility and selectColumus as they were.
                    switch (gvCheckItem.FocusedColumn.Name)
                    {
                        case "CHECK_RUSULT":
                            //在描述状态的情况下调用
                            selectColumus = "1";
                            if (gvItemResult.RowCount > 0)
                            {
                                GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                                GridClass.SetCellVisible(gvItemResult, "MEMO", false);
                                GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                                GridClass.SetCellVisible(gvItemResult, "RESULT", false);
                            }
                            break;
                        case "gridColumn8":
                            //在修改小结的情况下调用
                            selectColumus = "2";
                            if (gvItemResult.RowCount > 0)
                            {
                                GridClass.SetCellVisible(gvItemResult, "RESULT", true);
                                GridClass.SetCellVisible(gvItemResult, "MEMO", false);
                                GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                                GridClass.SetCellVisible(gvItemResult, "DESCRIBE", false);
                            }
                            break;
                        default: break;
                    }
                }
                else
                {
                    // Without matching node-type rows, all four template columns are shown and
                    // selectColumus is not changed.
                    if (gvItemResult.RowCount > 0)
                    {
                        GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                        GridClass.SetCellVisible(gvItemResult, "MEMO", true);
                        GridClass.SetCellVisible(gvItemResult, "RESULT", true);
                        GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", true);
                    }
                }
            }
        }

        /// <summary>
        /// Saves split mode ("1" or "0") under Config/Form/tjlrcfxj. The summary build reads
        /// chkfeigexiaojie to decide whether descriptions are cut at "、".
        /// </summary>
        private void chkfeigexiaojie_CheckedChanged(object sender, EventArgs e)
        {
            XmlControl x = new XmlControl();
            if (chkfeigexiaojie.Checked)
            {
                x.SetNodeValue("Config/Form/tjlrcfxj", "1");
            }
            else
            {
                x.SetNodeValue("Config/Form/tjlrcfxj", "0");
            }
        }

        /// <summary>
        /// Saves append mode under Config/Form/tjlrzjxj. When checked, the summary build keeps the
        /// existing summary rows instead of deleting them.
        /// </summary>
        private void chkZJSummary_CheckedChanged(object sender, EventArgs e)
        {
            XmlControl x = new XmlControl();
            if (chkZJSummary.Checked)
            {
                x.SetNodeValue("Config/Form/tjlrzjxj", "1");
            }
            else
            {
                x.SetNodeValue("Config/Form/tjlrzjxj", "0");
            }
        }

        /// <summary>
        /// Saves the option under Config/Form/tjlrqxmmc. When checked, summary rows hold only the
        /// description, without the "ITEM_NAME:" prefix.
        /// </summary>
        private void chkDelXmItem_CheckedChanged(object sender, EventArgs e)
        {
            XmlControl x = new XmlControl();
            if (chkDelXmItem.Checked)
            {
                x.SetNodeValue("Config/Form/tjlrqxmmc", "1");
            }
            else
            {
                x.SetNodeValue("Config/Form/tjlrqxmmc", "0");
            }
        }

        /// <summary>
        /// A right click on the all-items grid switches the tab control to its first page.
        /// </summary>
        private void gdCheckAllItemLst_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }
        /// <summary>
        /// Print preview opens only when gridView12 has rows. Otherwise the click does nothing.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (gridView12.RowCount > 0)
            {
                gdCheckAllItemLst.ShowPrintPreview();
            }
        }

        /// <summary>
        /// Disposes the form's components container when called from Dispose(true), then hands over
        /// to the base XtraForm for its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
