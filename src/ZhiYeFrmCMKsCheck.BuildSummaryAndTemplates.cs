/*
 * Event handlers and helpers for a department check form. The summary builder turns abnormal item
 * results in gvCheckItem into rows of gvCheckSummary, and falls back to a department default
 * summary when none qualify. Template add, modify and delete each run a modal FrmEditItemResult or
 * a BF call, then reload through gvCheckItem_FocusedRowChanged. The queue window qt is shared by
 * the toggle button, the department picker, SetPaiDuiTop and form closing. Checkbox choices and
 * the queue department are written to XML config nodes through XmlControl.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using CheckUpInterFace;
using TJGLCtrlLib;
using SignHelper;
using CommonAccess;
using DevExpress.Utils.Menu;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using BarCodeReder;
using DevExpress.XtraTreeList.Nodes;
using CheckUpManager5;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using IdCardHelper;
using DevExpress.XtraLayout.Utils;

namespace CheckUpManager5
{
    public partial class ZhiYeFrmCMKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds the summary grid from the item grid. It checks connectivity, optionally clears
        /// old summary rows, copies plain results into empty abnormal-result cells, then adds one
        /// or more summary rows per qualifying item. If nothing was added, it loads the department
        /// default summary instead.
        /// </summary>
        private void btnBuildCheckSummary_Click(object sender, EventArgs e)
        {
            Common.Tools tool = new Common.Tools();
            bool isconnected = tool.IsConnected();
            // When the system parameter Get_TiJCheckisConnected returns false, the IsConnected
            // result is overridden to true, so the build runs without a working connection.
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isconnected = true;
            }
            if (isconnected)
            {
                if (this.gvCheckItem.RowCount > 0)
                {
                    int k = 0;
                    // This loop only writes the current summary rows to the console. Deleted rows
                    // are skipped because reading a field of a DataRow in Deleted state throws.
                    for (int z = 0; z < summarytemp.Rows.Count; z++)
                    {
                        if (summarytemp.Rows[z].RowState != System.Data.DataRowState.Deleted)
                        {
                            Console.WriteLine(z.ToString() + "  原始的小结：" + summarytemp.Rows[z]["sum_content"].ToString() + "状态：" + summarytemp.Rows[z].RowState.ToString());
                        }
                    }
                    // With chkZJSummary unchecked, existing rows are removed before regeneration.
                    // The loop walks backwards so each DeleteRow does not shift the handles of
                    // rows still to be visited.
                    if (!chkZJSummary.Checked)
                    {
                        for (int ii = this.gvCheckSummary.RowCount - 1; ii > -1; ii--)
                        {
                            DataRow row = CommonAccess.GridClass.GetSelectRow(this.gvCheckSummary, ii);
                            // A row is deleted when editing others is allowed, the focused
                            // department is still "未检", the row has no modify_by, or modify_by
                            // equals the current wkid. Only rows last modified by another worker
                            // survive.
                            if (isEditOtherCheck || (this.gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检" || row["modify_by"].ToString().Trim().Equals("") || row["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim())))
                            {
                                this.gvCheckSummary.DeleteRow(ii);                              
                            }
                            
                        }
                    }

                    // An item with a CHECK_RUSULT but an empty ERRRESLUT gets the trimmed result
                    // copied into ERRRESLUT. The qualifying test below reads only ERRRESLUT, so
                    // this copy brings such items into the summary.
                    for (int j = 0; j < this.gvCheckItem.RowCount; j++)
                    {
                        if ((this.gvCheckItem.GetDataRow(j)["ERRRESLUT"].ToString().Trim() == "") && (this.gvCheckItem.GetDataRow(j)["CHECK_RUSULT"].ToString().Trim() != ""))
                        {
                            this.gvCheckItem.GetDataRow(j)["ERRRESLUT"] = this.gvCheckItem.GetDataRow(j)["CHECK_RUSULT"].ToString().Trim();
                        }
                    }

                    for (int i = 0; i < this.gvCheckItem.RowCount; i++)
                    {
                        // An item qualifies only when its flag name is not "正常", ERRRESLUT is not
                        // empty, and IS_RESULT_UNCON is not "1".
                        if (this.gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString() != "正常" && this.gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString() != "" && this.gvCheckItem.GetDataRow(i)["IS_RESULT_UNCON"].ToString() != "1")
                        {
                            // In split mode, each ";"-separated part of ERRRESLUT becomes its own
                            // summary row. Example: ITEM_NAME "X" and ERRRESLUT "A;B" with
                            // chkDelXmItem unchecked add "X:A" and "X:B".
                            if (chkfeigexiaojie.Checked)//分割分小结
                            {
                                string[] newvalue = new Common.Tools().GetSplitString(";", gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim());
                                for (int z = 0; z < newvalue.Length; z++)
                                {
                                    // chkDelXmItem decides whether the "ITEM_NAME:" prefix is
                                    // kept. Checked leaves only the trimmed result text.
                                    if (!chkDelXmItem.Checked)
                                    {
                                        AddSummaryRow(this.gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() + ":" + newvalue[z].ToString().Trim(), this.gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(), this.gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(), this.gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                                    }
                                    else
                                    {
                                        AddSummaryRow(newvalue[z].ToString().Trim(), this.gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(), this.gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(), this.gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                                    }                                    
                                    // k only decides between generated rows and the default
                                    // summary below. Its exact count is not used elsewhere in this
                                    // method.
                                    k++;
                                }

                            }
                            else
                            {
                                if (!chkDelXmItem.Checked)
                                {//生成的小结不去掉项目名称
                                    AddSummaryRow(this.gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() + ":" + this.gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim(), this.gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(), this.gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(), this.gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                                }
                                else
                                {
                                    AddSummaryRow(this.gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim(), this.gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(), this.gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(), this.gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                                }
                            }

                            k++;
                            // This console line records the item name and full ERRRESLUT even in
                            // split mode, where several rows were added.
                            Console.WriteLine(i.ToString() + "  添加的小结：" + this.gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() + ":" + this.gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim());
                        }
                    }
                    //无异常，取科室默认小结
                    if (k == 0)
                    {
                        Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                        // The department default is looked up by the focused department's
                        // KSNAMEID. Convert.ToInt32 throws if that cell is empty or not numeric.
                        DataTable dt = bf.GetKhKsDefaultSummary(Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        // When two or more default rows come back, one of the first two is dropped
                        // by sex. "男" removes row 1 and keeps row 0; any other value removes row
                        // 0. With three rows, two remain.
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
                        // A copy of the table replaces the grid's DataSource, so the grid no
                        // longer shows the rows generated or kept earlier.
                        gdCheckSummary.DataSource = dt.Copy();
                        gvCheckSummary.BestFitColumns();
                        if (gvCheckSummary.RowCount > 0)
                        {
                            // Only the first row is switched to Added state in the bound table's
                            // change tracking. SetAdded throws unless the row is Unchanged.
                            gvCheckSummary.GetDataRow(0).SetAdded();
                        }
                    }
                    else
                    {

                    }

                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！"); 
            }
        }

        /// <summary>
        /// Returns true when no non-deleted row of temp matches on trimmed sum_content,
        /// is_abnormity and memo; it returns false on a match. The flag name is compared untrimmed
        /// against the trimmed cell.
        /// </summary>
        bool IsInErrSummary(string content, string check_result_flag_name, string advice, DataTable temp)
        {
            bool isexittsummary = true;
            for (int j = 0; j < temp.Rows.Count; j++)
            {
                if (temp.Rows[j].RowState != System.Data.DataRowState.Deleted)
                {
                    if (temp.Rows[j]["sum_content"].ToString().Trim() == content.Trim() && temp.Rows[j]["is_abnormity"].ToString().Trim() == check_result_flag_name && temp.Rows[j]["memo"].ToString().Trim() == advice.Trim())
                    {
                        isexittsummary = false;
                    }
                }
            }
            // On a match, each delSummarystr entry has the form "content@number". Where the part
            // before "@" equals the trimmed content, the number after it is parsed and removed
            // from delSummary.
            if (isexittsummary == false)
            {
                for (int n = 0; n < delSummarystr.Count; n++)
                {
                    if (new Common.Tools().GetSplitString("@", delSummarystr[n].ToString())[0].ToString() == content.Trim())
                    {
                        delSummary.Remove(Convert.ToInt32(new Common.Tools().GetSplitString("@", delSummarystr[n].ToString())[1].ToString()));
                    }
                }
            }
          
            return isexittsummary;
        }

        private void dockPanel3_Enter(object sender, EventArgs e)
        {

        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Opens FormTest for the current registration and the checked department id.
            // Convert.ToInt32 throws if checkedKsNameid is not numeric.
            new FormTest(regid, Convert.ToInt32(this.checkedKsNameid)).Show();
        }

        /// <summary>
        /// 按姓名信息查询
        /// </summary>
        /// <param name="e"></param>
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter with a non-blank name runs the same search as simpleButton1_Click, passing
                // null for sender and event arguments.
                if (this.txtName.Text.Trim() != "")
                {
                    simpleButton1_Click(null, null);
                }
            }


        }
        private void gridView7_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            // Negative row handles, such as group rows, keep their default indicator text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                int no = e.RowHandle + 1;
                //宽度自适应 
                int length = no.ToString().Length;
                // The indicator width follows the digit count of the row number plus one, times
                // ten. Example: handle 98 shows "99" at width 30, and handle 99 shows "100" at
                // width 40.
                View.IndicatorWidth = (length + 1) * 10;
                //行号
                e.Info.DisplayText = no.ToString();
            }
        }

        /// <summary>
        /// 搜索档案检索
        /// </summary>
        /// <param name="e"></param>
        private void simpleButton5_Click(object sender, EventArgs e)
        {

            // The barcode held in bar must be non-empty. The registration found by it gives the
            // cid, and only the first returned row is used.
            if (this.bar!="")
            {
                int cid = -1;

                Tj_ClientCheckBF find = new Tj_ClientCheckBF();
                DataTable dt = find.GetTj_registByBarCode(this.bar);
                if (dt.Rows.Count > 0)
                {
                    cid = Convert.ToInt32(dt.Rows[0]["cid"].ToString());
                    new FrmDangan(cid).Show();

                }
                else
                {
                    // With no matching registration, the archive form opens without a cid.
                    new FrmDangan().Show();
                }
            }
            else
            {
                MessageBox.Show("请输入体检号！", "系统提示！");
            }

        }

        public void simpleButton6_Click(object sender, EventArgs e)
        {

            // Each click cycles the queue window. It is created when absent, hidden when visible,
            // and shown when hidden.
            try
            {
                if (qt == null)
                {
                    qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(this.lDepas.EditValue.ToString()), wkid, wkName, this.lDepas.Text.Trim());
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
                qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(this.lDepas.EditValue.ToString()), wkid, wkName, this.lDepas.Text.Trim());
                qt.Visible = true;
                qt.Show();
            }


        }
        public void SetPaiDuiTop()
        {
            // Clears the shared queue-window reference, so the next toggle or department change
            // creates a new FrmQueueTop.
            qt = null;
        }


        private void lDepas_EditValueChanged(object sender, EventArgs e)
        {
            // The queue window is only touched while canduchage is true; otherwise a department
            // change here does nothing.
            if (canduchage == true)
            {
                try
                {
                    if (qt == null)
                    {
                        qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(this.lDepas.EditValue.ToString()), wkid, wkName, this.lDepas.Text.Trim());
                        qt.Visible = true;
                        qt.Show();
                    }
                    else
                    {
                        // An existing window is re-pointed to the new department through
                        // UpdateGirdViewDate instead of being rebuilt, then shown.
                        qt.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt(this.lDepas.EditValue.ToString()), this.lDepas.Text.Trim());
                        qt.Visible = true;
                        qt.Show();
                    }
                }
                catch (Exception)
                {
                    qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(this.lDepas.EditValue.ToString()), wkid, wkName, this.lDepas.Text.Trim());
                    qt.Visible = true;
                    qt.Show();
                }
                finally
                {
                    // The finally block stores the selected department under
                    // Config/PaiDui/Department, whether or not opening the window succeeded.
                    XmlControl xmlControl = new XmlControl();
                    xmlControl.SetNodeValue("Config/PaiDui/Department", this.lDepas.EditValue.ToString());
                }
            }



        }

        private void FrmCMKsCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restores the main form's caption from mianfrmtext and closes the queue window if one
            // exists.
            this.frmian.Text = mianfrmtext;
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



        private void xtraTabControl1_MouseLeave(object sender, EventArgs e)
        {
            // Closes the popup form field fm only if it exists and has not been disposed. The
            // local fm declared in Strip_Add_Click is a separate variable.
            if (fm == null || fm.IsDisposed)
            { }
            else
            {
                fm.Close();
            }
        }


        private void Strip_Add_Click(object sender, EventArgs e)
        {
            if (gvCheckItem.RowCount > 0)
            {
                // The department id comes from the focused department row and the item from the
                // focused item row. Both must exist, or GetFocusedDataRow returns null and
                // indexing it throws.
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                string item_name = gvCheckItem.GetFocusedDataRow()["ITEM_NAME"].ToString();
                Query_sys_para_lstBF bf = new Query_sys_para_lstBF();
                // This parameter chooses between worker-owned templates (Xm_wk_result_discBE) and
                // shared item templates (Xm_result_discBE). The dialog gets the flag too, plus
                // true as its fifth argument, where Strip_Modify_Click passes false.
                bool sfkyies = bf.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                Form fm;
                if (sfkyies == true)
                {
                    CheckUpBE.Xm_wk_result_discBE vo = new CheckUpBE.Xm_wk_result_discBE();
                    vo.Item_id = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                    fm = new FrmEditItemResult(vo, ksnameid, item_name, wkid, true, sfkyies);
                }
                else
                {

                    CheckUpBE.Xm_result_discBE vo = new CheckUpBE.Xm_result_discBE();
                    vo.Item_id = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                    fm = new FrmEditItemResult(vo, ksnameid, item_name, wkid, true, sfkyies);
                }
                fm.ShowDialog();

                // After the modal dialog closes, gvCheckItem_FocusedRowChanged is called with null
                // arguments to reload the template list for the focused item.
                this.gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可添加的模板！");
            }
        }

        private void Strip_Modify_Click(object sender, EventArgs e)
        {
            // Editing needs at least one item, at least one template row, and exactly one selected
            // template.
            if (this.gvCheckItem.RowCount > 0 && this.gvItemResult.RowCount > 0 && this.gvItemResult.SelectedRowsCount == 1)
            {
                int ksnameid = Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                string ksname = this.gvCheckks.GetFocusedDataRow()["ksname"].ToString();
                Query_sys_para_lstBF bf = new Query_sys_para_lstBF();
                bool sfkyies = bf.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();

                int resultid = CommonAccess.StaticTool.ToInt(this.gvItemResult.GetFocusedDataRow()["result_disc_id"]);

                bool isdefault = false;
                DataTable dt;
                // Worker mode first looks for the worker's own templates for the item. If there
                // are none, it loads the department's shared templates by ksnameid and marks
                // isdefault, so the shared entity type is edited.
                if (sfkyies == false)
                {
                    dt=new Xm_result_discBF().Get_xm_resultByItemid(itemid);
                }
                else
                {
                    dt = new Xm_wk_result_discBF().Getxm_wk_result_discByItemid(itemid,wkid);
                    if (dt.Rows.Count == 0)
                    {
                        dt= new Xm_result_discBF().Get_xm_resultByKsNameid(ksnameid);
                        isdefault = true;
                    }
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The fetched row whose result_disc_id equals the focused template's id is
                    // copied field by field into an entity for the dialog. Only the worker version
                    // also copies Worker_id.
                    if (CommonAccess.StaticTool.ToInt(dt.Rows[i]["result_disc_id"]) == resultid)
                    {
                        if (sfkyies == true && isdefault == false)
                        {
                            CheckUpBE.Xm_wk_result_discBE vo = new CheckUpBE.Xm_wk_result_discBE();
                            vo.Can_del = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Can_del"]);
                            vo.Check_result_flag_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Check_result_flag_id"]);
                            vo.Create_by = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Create_by"]);
                            vo.Create_time = CommonAccess.StaticTool.ToDataTime(dt.Rows[i]["Create_time"]);
                            vo.Describe = dt.Rows[i]["Describe"].ToString();
                            vo.Is_defalt_show = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Is_defalt_show"]);
                            vo.Is_show = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Is_show"]);
                            vo.Item_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Item_id"]);
                            vo.Key = dt.Rows[i]["Key"].ToString();
                            vo.Memo = dt.Rows[i]["Memo"].ToString();
                            vo.Modify_by = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Modify_by"]);
                            vo.Modify_time = CommonAccess.StaticTool.ToDataTime(dt.Rows[i]["Modify_time"]);
                            vo.Place = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Place"]);
                            vo.Pym = dt.Rows[i]["Pym"].ToString();
                            vo.Result = dt.Rows[i]["Result"].ToString();
                            vo.Result_disc_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Result_disc_id"]);
                            vo.Use_state_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Use_state_id"]);
                            vo.Worker_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Worker_id"]);
                            FrmEditItemResult fm = new FrmEditItemResult(vo, ksnameid, ksname, wkid, false, sfkyies);
                            fm.ShowDialog();
                        }
                        else
                        {
                            CheckUpBE.Xm_result_discBE vo = new Xm_result_discBE();
                            vo.Can_del = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Can_del"]);
                            vo.Check_result_flag_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Check_result_flag_id"]);
                            vo.Create_by = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Create_by"]);
                            vo.Create_time = CommonAccess.StaticTool.ToDataTime(dt.Rows[i]["Create_time"]);
                            vo.Describe = dt.Rows[i]["Describe"].ToString();
                            vo.Is_defalt_show = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Is_defalt_show"]);
                            vo.Is_show = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Is_show"]);
                            vo.Item_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Item_id"]);
                            vo.Key = dt.Rows[i]["Key"].ToString();
                            vo.Memo = dt.Rows[i]["Memo"].ToString();
                            vo.Modify_by = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Modify_by"]);
                            vo.Modify_time = CommonAccess.StaticTool.ToDataTime(dt.Rows[i]["Modify_time"]);
                            vo.Place = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Place"]);
                            vo.Pym = dt.Rows[i]["Pym"].ToString();
                            vo.Result = dt.Rows[i]["Result"].ToString();
                            vo.Result_disc_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Result_disc_id"]);
                            vo.Use_state_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Use_state_id"]);
                            FrmEditItemResult fm = new FrmEditItemResult(vo, ksnameid, ksname, wkid, false, sfkyies);
                            fm.ShowDialog();
                        }


                        // Only the first matching row opens a dialog. If no row matches, nothing
                        // opens, but the list is still reloaded below.
                        break;
                    }
                }
                this.gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可修改的模板！");
            }
        }

        private void Strip_Delete_Click(object sender, EventArgs e)
        {
            if (this.gvItemResult.DataRowCount > 0 && this.gvItemResult.RowCount > 0 && this.gvItemResult.SelectedRowsCount == 1)//大于1条区域没处理先不判断了 
            {
                // Answering No ends the handler with nothing deleted and no reload.
                DialogResult drss = XtraMessageBox.Show("确认删除该模板吗？", "提示", MessageBoxButtons.YesNo);
                if (drss == DialogResult.No)
                {
                    return;
                }
                Query_sys_para_lstBF bf = new Query_sys_para_lstBF();
                bool sfkyies = bf.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                int ksnameid = Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());

                bool isdefault = false;
                DataTable dt;
                // Templates are loaded the same way as in Strip_Modify_Click, but only to set
                // isdefault. The delete itself uses just the focused row's result_disc_id.
                if (sfkyies == false)
                {
                    dt = new Xm_result_discBF().Get_xm_resultByItemid(itemid);
                }
                else
                {
                    dt = new Xm_wk_result_discBF().Getxm_wk_result_discByItemid(itemid, wkid);
                    if (dt.Rows.Count == 0)
                    {
                        dt = new Xm_result_discBF().Get_xm_resultByKsNameid(ksnameid);
                        isdefault = true;
                    }
                }
                // A worker-owned template is deleted through Xm_wk_result_discBF, and a shared or
                // fallback one through Xm_result_discBF. Both pass wkid.
                if (sfkyies == true && isdefault == false)
                {
                    CheckUpBE.Xm_wk_result_discBE vo = new Xm_wk_result_discBE();
                    vo.Result_disc_id =CommonAccess.StaticTool.ToInt(this.gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                    string mss = "";
                    new Xm_wk_result_discBF().Delete(vo, ref mss,wkid);
                }
                else
                {
                    CheckUpBE.Xm_result_discBE vo = new Xm_result_discBE();
                    vo.Result_disc_id =CommonAccess.StaticTool.ToInt(this.gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                    string mss = "";
                    new CheckUpBF.Xm_result_discBF().Delete(vo, ref mss, wkid);
                }
                this.gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可删除的模板！");
            }
        }

        void InsertLog()
        {
            // The login in jb_wks_lst2 is recorded as saving on behalf of wkName, so the log shows
            // who entered data for whom.
            int curworkid = jb_wks_lst2.Worker_id;
            string fullname = jb_wks_lst2.Real_name;
            string wkrname = jb_wks_lst2.Worker_name;

          	DataTable dt = (DataTable)this.gdCheckItems.DataSource;
			DataTable changeDT = (DataTable)this.gdCheckItems.DataSource;
            string czmx = "";
            string oldcontent = "";
            string xmname="";
            string xmcheckresults="";
            string xmerrresults="";
            // Each item row adds "[name  result  err] ". Example: item "X", result "a", error text
            // "b" gives "[X  a  b] ".
            foreach (DataRow dr in dt.Rows)
            {
                xmname=dr["item_name"].ToString();
                xmcheckresults=dr["CHECK_RUSULT"].ToString();
                xmerrresults=dr["ERRRESLUT"].ToString();
                oldcontent+="["+xmname+"  "+xmcheckresults+"  "+xmerrresults+"] ";
            }

            DataTable dts = (DataTable)this.gdCheckSummary.DataSource;
            string newcontent =""; 
            // Each summary row adds "{content flag memo}". The finished message joins the barcode,
            // department name, item text and summary text.
            foreach (DataRow dr in dts.Rows)
            {
                    newcontent += "{" +
                    dr["SUM_CONTENT"].ToString() + " " 
                    + dr["IS_ABNORMITY"].ToString()+" "
                    + dr["memo"].ToString() + "}";
            }

            string clientksname = this.gvCheckks.GetFocusedDataRow()["KSNAME"].ToString(); 

            string ms = wkrname + "/" + fullname + "替" + wkName + "保存客户" + bar
                + " " + clientksname + " 信息: " + "项目" + oldcontent + "; 小节 " + newcontent
                ;

            Jb_logBF log = new Jb_logBF();
            CheckUpBE.Jb_logBE jbvo = new CheckUpBE.Jb_logBE();
            // The log record's type ids and Wks_id are fixed numbers. Worker_id and Worker_name
            // are the form's wkid and wkName, not the jb_wks_lst2 login.
            jbvo.Operate_type_id = 1;
            jbvo.Log_type_id = 5;//操作日志
            jbvo.Worker_id = wkid;
            jbvo.Wks_id = 3;
            jbvo.Worker_name = wkName;
            jbvo.Content_after_operate = ms;
            string msl = "";
            log.Insert(jbvo, ref msl, wkid);

        }

        private void simpleButton7_Click(object sender, EventArgs e)
        {

            // Columns are cleared first, so the grid builds new columns from the aliases of the
            // returned table.
            this.gridView7.Columns.Clear();
            this.groupControl8.Text = "未检查的人员信息";
            if (this.lookUpEdit1.EditValue != null && this.lookUpEdit1.EditValue.ToString().Trim() != "")
            {
                QueryBF querybf = new QueryBF();
                // Lists distinct people signed in today whose check in the chosen department is
                // still 0. Single quotes in the department name are doubled to keep it inside the
                // SQL literal.
                string sql = "select distinct cid ,barcode as 体检号,name as 姓名,sex_name as 性别 from v_kh_check_items where  reg_id in(select reg_id from v_llr_todayqiandao) and  ksname = '" + this.lookUpEdit1.Text.ToString().Trim().Replace("'", "''") + "'  and kscheck=0";
                this.dgDayCheckLst.DataSource = querybf.GetTable(sql);
            }
            else
            {
                MessageBox.Show("请选择科室！");
            }



        }

        private void gvCheckItem_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (gvCheckItem.RowCount > 0)
            {
                Common.Tools tool = new Common.Tools();
                bool isconnected = tool.IsConnected();
                if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isconnected = true;
                }
                // A failed connection test shows a message and skips the code below.
                if (isconnected)
                {

                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！"); 
                    return;
                } 
                int ksnameid = Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                int isgenjuresult = 0;
                // Counts xm_item_node_type rows whose item_id equals the focused department's
                // KSNAMEID and whose note_meaning_type_id is 15. Any count above zero switches the
                // template grid to single-column mode.
                isgenjuresult = new QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + ksnameid + " and t.note_meaning_type_id=15");
                if (isgenjuresult > 0)
                {
                    // Focusing CHECK_RUSULT sets selectColumus to "1" and shows only DESCRIBE.
                    // Focusing gridColumn8 sets "2" and shows only RESULT. selectColumus changes
                    // even when the template grid is empty.
                    if (this.gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                    {
                        selectColumus = "1";
                        if (this.gvItemResult.RowCount > 0)
                        {
                            CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "DESCRIBE", true);
                            CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "MEMO", false);
                            CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                            CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "RESULT", false);
                        }
                    }
                    if (this.gvCheckItem.FocusedColumn.Name == gridColumn8.Name)
                    {
                        selectColumus = "2";

                        if (gvItemResult.RowCount > 0)
                        {
                            CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "RESULT", true);
                            CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "MEMO", false);
                            CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                            CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "DESCRIBE", false);
                        }
                    }

                }
                else
                {
                    // Without that node type, all four template columns are made visible again,
                    // but only when the template grid has rows.
                    if (this.gvItemResult.RowCount > 0)
                    {
                        CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "DESCRIBE", true);
                        CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "MEMO", true);
                        CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "RESULT", true);
                        CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "CHECK_RESULT_FLAG_NAME", true);
                    }
                }
            }

        }

        private void chkfeigexiaojie_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the split-summary checkbox as "1" or "0" under Config/Form/tjlrcfxj on every
            // change.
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

        private void chkZJSummary_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the chkZJSummary state as "1" or "0" under Config/Form/tjlrzjxj. That checkbox
            // decides whether btnBuildCheckSummary_Click clears old rows.
            XmlControl xmlControl = new XmlControl();
            if (chkZJSummary.Checked)
            {
                xmlControl.SetNodeValue("Config/Form/tjlrzjxj", "1");
            }
            else
            {
                xmlControl.SetNodeValue("Config/Form/tjlrzjxj", "0");
            }
        }

        private void chkDelXmItem_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the chkDelXmItem state as "1" or "0" under Config/Form/tjlrqxmmc. That
            // checkbox decides whether generated summaries keep the "ITEM_NAME:" prefix.
            XmlControl xmlControl = new XmlControl();
            if (chkDelXmItem.Checked)
            {
                xmlControl.SetNodeValue("Config/Form/tjlrqxmmc", "1");
            }
            else
            {
                xmlControl.SetNodeValue("Config/Form/tjlrqxmmc", "0");
            }
        }
    }
}
