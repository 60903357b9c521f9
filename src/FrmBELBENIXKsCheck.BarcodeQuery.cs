/*
 * Drives an exam-entry screen after a barcode is scanned. StarCheck looks up the registration and
 * applies the registration, guide-sheet, payment and sign-in gates, throwing MyException when one
 * fails. It then fills the client header, title and photo, and calls QueryBarcode when the client
 * has departments this worker can check. QueryBarcode loads the focused department's items,
 * summaries and history, and decides which save buttons are enabled from the exam state,
 * main-check state and who saved the results. It also moves the queue state and writes a process
 * record. Item focus changes call QueryItemResult, and Clear resets the grids and pending state
 * before the next client loads.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Common;
using CommonAccess;
using CheckUpBF;
using CheckUpBE;
using SureImage = CheckUpBF.ImageBF;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraLayout;
using LogHelper;
using System.Data;


namespace CheckUpManager5
{
    public partial class FrmBELBENIXKsCheck : DevExpress.XtraEditors.XtraForm
    {

        #region 函数：QueryBarcode
        private void QueryBarcode()
        {
            // Starts new pending summary-deletion lists for this client. Clear empties these same
            // lists, and it checks them for null because only this method creates them.
            delSummary = new List<int>();
            delSummarystr = new List<string>();
            Tj_ClientCheckBF ClientCheckBF = new Tj_ClientCheckBF();
            gridView_Search_Histroy_result.ClearFindFilter();
            // The department-status table is bound first because it is read back from
            // dgyjwjKs.DataSource a few lines below. It is then grouped and sorted by exam status.
            dgyjwjKs.DataSource = ClientCheckBF.GetKHYJWJKs(regid);
            gridView10.Columns["体检状态"].Group();
            gridView10.Columns["体检状态"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView10.ExpandAllGroups();
            // Becomes true only when the focused department's status row is unexamined. The
            // summary block later uses it to drop one of the first two summary rows by sex.
            bool falg = false;
            chkZJSummary.Checked = false;
            DataTable dt = (DataTable)dgyjwjKs.DataSource;
            bool ischeckKs = false;
            bool ischeckkswjb = false;
            // An empty checkedKsNameid means no department has been chosen yet, so the focused
            // department row is used. Otherwise the remembered id is searched for in dgCheckKsLis
            // and focus is moved to it.
            if (checkedKsNameid == "")
            {
                checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
                ks_name = gvCheckks.GetFocusedDataRow()["KSNAME"].ToString();
            }
            else
            {
                bool checkid = false;
                DataTable dt1 = (DataTable)dgCheckKsLis.DataSource;
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    Console.WriteLine(checkedKsNameid + "  " + dt1.Rows[i]["KSNAMEID"].ToString() + "  " + dt1.Rows[i]["KSNAME"].ToString());
                    if (checkedKsNameid == dt1.Rows[i]["KSNAMEID"].ToString())
                    {
                        ks_name = dt1.Rows[i]["KSNAME"].ToString();
                        // The loop index is used directly as the row handle, so this relies on the
                        // view showing dgCheckKsLis rows in table order.
                        gvCheckks.FocusedRowHandle = i;
                        checkid = true;
                        break;
                    }
                }
                // After focus has moved, the id and name are read back from the focused row, so
                // they match what the grid shows.
                if (checkid)
                {
                    checkedKsNameid = (gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                    ks_name = gvCheckks.GetFocusedDataRow()["KSNAME"].ToString();
                }
            }


            // Looks for the status row whose department name matches the focused department. Only
            // the first match is used, because of the break.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["科室"].ToString() == gvCheckks.GetFocusedDataRow()["KSNAME"].ToString())
                {
                    // Any status other than "未检" counts as already examined: ischeckKs is set and
                    // the mark button is disabled. "待录入" re-enables the mark button and sets
                    // ischeckkswjb. The warning box is shown in both cases.
                    if (dt.Rows[i]["体检状态"].ToString() != "未检")
                    {
                        ischeckKs = true;
                        is_check_ks = true;
                        btnSaveCheckedMark.Enabled = false;
                        if (dt.Rows[i]["体检状态"].ToString() == "待录入")        //未检不改已检时保存状态
                        {
                            ischeckkswjb = true;
                            btnSaveCheckedMark.Enabled = true;
                        }
                        MessageBox.Show("该体检客户已检查过此科室！", "系统提示！");
                    }
                    else
                    {
                        is_check_ks = false;
                        if (dt.Rows[i]["体检状态"].ToString() == "未检")    //未检才做检查
                        {
                            // Records that this department is still unexamined, for the summary
                            // trimming below.
                            falg = true;
                            btnSaveCheckedMark.Enabled = true;
                        }
                        else
                        {
                            btnSaveCheckedMark.Enabled = true;
                        }
                    }
                    break;
                }
            }

            dgChangGui.DataSource = ClientCheckBF.GetChangGuiItemDate(regid);

            //初始化科室小结
            grdxj.DataSource = ClientCheckBF.GetKhKSAllSummarys(cid);
            grvxj.Columns["预约单号"].Group();

            // isZS starts from ispay. It is forced false for free clients, and for group
            // registrations when isgroupPay is false. Example: ispay true, ismianfei false,
            // isgroupPay false, IsGReg true gives false.
            bool isZS = true;
            if (ispay)                                  //如果可未缴费可检查
            {                       //如果已缴费检查
                isZS = true;
            }
            else
            {
                isZS = false;
            }

            if (ismianfei)                              //如果为免费不缴费小结
            {
                isZS = false;
            }
            else if (isgroupPay == false)
            {
                if (IsGReg == true)
                {                                   //如果为团体预约，小结必须缴费
                    isZS = false;
                }
            }
            // Convert.ToInt32 throws if checkedKsNameid is empty or not numeric. This matters
            // because the else branch above can leave an id that was never found.
            checkitemDT = ClientCheckBF.GetKhKsCheckItem(regid, Convert.ToInt32(checkedKsNameid), isZS);
            DataTable dttemp = ClientCheckBF.GetKhKsCheckItem(regid, Convert.ToInt32(checkedKsNameid), false);
            // The same query run with false is compared to the isZS query. When the false version
            // returns more rows, the client is warned that added items in this department are
            // unpaid.
            if (dttemp.Rows.Count > checkitemDT.Rows.Count)
            {
                MessageBox.Show("该客户在本科室增加的项目没有缴费，请客户交费后体检！");
            }
            // The grid is given a copy, so edits in the grid do not change checkitemDT, which the
            // permission check below scans.
            gdCheckItems.DataSource = checkitemDT.Copy();

            #region 小结
            DataTable dt3 = ClientCheckBF.GetKhKsSummarys(regid, Convert.ToInt32(checkedKsNameid));
            if (falg)
            {
                // For an unexamined department with two or more summaries, one of the first two
                // rows is removed by sex. Example: three rows for "男" keep rows 0 and 2; for any
                // other sex they keep rows 1 and 2.
                if (dt3.Rows.Count > 1)
                {
                    if (sex.Equals("男"))
                    {
                        dt3.Rows.Remove(dt3.Rows[1]);
                    }
                    else
                    {
                        dt3.Rows.Remove(dt3.Rows[0]);
                    }
                }
            }
            gdCheckSummary.DataSource = dt3.Copy();
            gvCheckSummary.BestFitColumns();
            gvCheckSummary.OptionsSelection.MultiSelect = true;  // 设置多选行
            gvCheckSummary.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;//选择行模式
            // summarytemp keeps its own copy of the trimmed summaries. Clear empties it when the
            // client changes.
            summarytemp = dt3.Copy();
            gdSummary.DataSource = new Tj_ClientCheckBF().GetCheck_Zj_M_Advicedisc(Convert.ToInt32(checkedKsNameid), wkid);//还原本科室小结
            splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            // labx counts calls. When it reaches 2 it resets to 0 and the history block runs, so
            // the block runs on every second call. Example: starting at 0, call one leaves 1, call
            // two resets to 0 and refreshes history.
            labx = labx + 1;
            if (labx == 2)
            {
                labx = 0;
                xtraTabControl1.SelectedTabPageIndex = 2;

                grdHistoryTJ2.DataSource = null;
                if (grvHistoryTJ2.Columns.Count > 0)
                {
                    grvHistoryTJ2.Columns.Clear();
                }
                gdCheckAllItemLst.DataSource = null;

                #region 增加查看客户当前科室体检项目历史结果功能
                // Item history is shown only when there are items, the department is not yet
                // examined and isshowlscheckitemresult is on.
                if (gvCheckItem.RowCount > 0 && !ischeckKs && isshowlscheckitemresult)
                {
                    try
                    {
                        string retult = CommonAccess.GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                        ShowTipMsg(retult);
                        int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                        gdItemResult.DataSource = new Tj_ClientCheckBF().GetRdiscByItemId(itemid);//还原
                        xtcXgmb.SelectedTabPageIndex = 2;
                        DataRow selrow = gvCheckItem.GetFocusedDataRow();
                        var bw = new Xm_item_bwBF().GetDateByItemID(itemid, 1);
                        // Only items whose window_type_id is "3" and that have body-part rows show
                        // both split panels. Every other case shows Panel1 only.
                        if (selrow["window_type_id"].ToString().Trim() == "3")
                        {
                            if (bw.Rows.Count > 0)
                            {
                                gdbw.DataSource = bw;
                                splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                            }
                            else
                            {
                                splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                            }
                        }
                        else
                        {
                            splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                        }
                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                #endregion
            }

            // This also runs on the call where labx was just reset above, so both history blocks
            // can run on the same call.
            if ((!History_Review_Results) && labx == 0)
            {

                labx = 0;
                xtraTabControl1.SelectedTabPageIndex = 2;

                grdHistoryTJ2.DataSource = null;
                if (grvHistoryTJ2.Columns.Count > 0)
                {
                    grvHistoryTJ2.Columns.Clear();
                }

                DataTable temp2 = null;
                gdCheckAllItemLst.DataSource = temp2;

                #region 增加查看客户当前科室体检项目历史结果功能
                if (gvCheckItem.RowCount > 0 && !ischeckKs && isshowlscheckitemresult)
                {

                    // The waiting tip is closed in finally, so it goes away even when the history
                    // query throws.
                    FrmWaiting.ShowTip("正在查询历史体检结果，请稍侯...");
                    try
                    {

                        DataTable dt11 = new Tj_ClientCheckBF().GetKHCheckLiShiItemDate(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        gdCheckAllItemLst.DataSource = dt11;

                        // The history tab stays selected only when there is history. Otherwise the
                        // first tab is shown.
                        if (dt11.Rows.Count > 0)
                        {
                            xtraTabControl1.SelectedTabPageIndex = 2;
                        }
                        else
                        {
                            xtraTabControl1.SelectedTabPageIndex = 0;
                        }

                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }
                }
                #endregion
            }
            #endregion

            #region 诊断阴性
            // The grid binds the "MainDT" table, but the tab switch is decided by the row count of
            // table 0.
            DataSet zdyxds = new Tj_ClientCheckBF().GetCheckZYYX(regid);
            gdZDYX.DataSource = zdyxds.Tables["MainDT"];
            if (zdyxds.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // The empty catch means a failed tab switch does not stop the checks below.
                    xtraTabControl1.SelectedTabPageIndex = 8;
                }
                catch { }
            }
            #endregion
            #region 注释
            // Common items are queried and bound again here with the same regid.
            DataTable dt2 = ClientCheckBF.GetChangGuiItemDate(regid);
            dgChangGui.DataSource = dt2;
            #endregion

            #region //八项判断
            Query_sys_para_lstBF q_para_lst = new Query_sys_para_lstBF();
            bool noPaper = q_para_lst.GET_ZhuJian_NoPaper();
            // In no-paper mode, an existing finish-confirm record disables both buttons and
            // returns. This skips the permission, queue, process-record and column steps below.
            if (noPaper)       //无纸化方式，只要执行完"体检完确认"，体检则不能再操作
            {
                System.Data.DataTable _tab = new CheckUpBF.Tj_finish_confirmBF().GetDateByRegid(regid);
                if (_tab.Rows.Count > 0)
                {
                    btnSave.Enabled = btnSaveCheckedMark.Enabled = false;
                    MessageBox.Show("该体检用户已执行体检完确认操作，不能修改检查结果", "系统提示！");
                    return;
                }
            }

            Query_sys_para_lstBF q_sys_para = new Query_sys_para_lstBF();
            bool isCheckMainDocCanEdit = q_sys_para.Get_TiJLR_IsCheckMainDocCanEdit();
            int abandonmentNum = 0;
            // When the main doctor may not edit, the states "主检完" and "初审" disable both buttons
            // and return. Any other state leaves the buttons as they were set above.
            if (!isCheckMainDocCanEdit)
            {
                string ZJState = ClientCheckBF.GetZJState(regid);
                if (ZJState.Trim() == "主检完")
                {
                    MessageBox.Show("该体检用户已过做主检", "系统提示！");
                    btnSave.Enabled = btnSaveCheckedMark.Enabled = false;
                    return;
                }
                else if (ZJState.Trim() == "初审")
                {
                    MessageBox.Show("该体检用户已过做初审", "系统提示！");
                    btnSave.Enabled = btnSaveCheckedMark.Enabled = false;
                    return;
                }
            }
            else
            {
                btnSave.Enabled = true;
            }
            #endregion

            #region 检查人权限判断
            if (ischeckKs)
            {
                string worker_name = "";
                string real_name = "";
                // Only when other workers' results may not be edited: a row last modified by the
                // current worker name enables both buttons and returns at once. This skips the
                // queue and Device steps.
                if (isEditOtherCheck == false)
                {
                    for (int i = 0; i < checkitemDT.Rows.Count; i++)
                    {
                        if (checkitemDT.Rows[i]["modify_by"].ToString().Trim().Equals(wkName.ToString().Trim()))
                        {
                            btnSave.Enabled = btnSaveCheckedMark.Enabled = true;
                            return;
                        }
                        // After the loop these hold the values of the last row scanned, and those
                        // names appear in the refusal message.
                        worker_name = checkitemDT.Rows[i]["worker_name"].ToString();
                        real_name = checkitemDT.Rows[i]["real_name"].ToString();
                        if (checkitemDT.Rows[i]["check_rusult"].ToString().Trim().Equals("自动放弃"))
                        {
                            abandonmentNum++;
                        }
                    }
                    QueryBF q = new QueryBF();
                    string sql = "select depa_id from jb_worker_lst t where worker_id ='" + wkid + "'";
                    string dot_name = q.GetScalar(sql);

                    // The worker's department id is fetched by a scalar query, and only the value
                    // "6" enables the buttons.
                    if (dot_name.Equals("6"))               //如果为主任，保存按钮可用
                    {
                        btnSave.Enabled = btnSaveCheckedMark.Enabled = true;
                    }
                    else
                    {
                        btnSave.Enabled = btnSaveCheckedMark.Enabled = false;
                    }

                    // If every item is "自动放弃", the buttons are enabled regardless of owner.
                    // Example: 3 of 3 abandoned enables them. 2 of 3 abandoned, for a worker not
                    // in department "6", disables them and shows the message.
                    if (abandonmentNum < checkitemDT.Rows.Count)
                    {
                        if (!btnSave.Enabled)
                        {
                            MessageBox.Show("此客户体检结果是账号为" + worker_name + " 姓名:" + real_name + "的操作员保存的，其他人不能修改！");
                        }
                    }
                    else
                    {
                        btnSave.Enabled = btnSaveCheckedMark.Enabled = true;
                    }
                }
            }
            #endregion

            #region 更改状态
            else
            {
                if (!ischeckkswjb)
                {
                    btnSaveCheckedMark.Enabled = true;
                }
                else
                {
                    btnSaveCheckedMark.Enabled = false;
                }
                // For a department not yet examined, saving is always allowed.
                btnSave.Enabled = true;
                // With the queue system on, the client's queue state is changed through the Web
                // API when isWebApi is "1", or directly otherwise. A failure only shows a message
                // and the method goes on.
                bool opPad = pd.usePaidui();
                if (opPad)
                {
                    if (isWebApi == "1")
                    {
                        pdBarcodeDepa pdbarcodedepa = new pdBarcodeDepa
                        {
                            barcode = txtBarcodeInfo.Text.Trim(),
                            depa_id = lDepas.EditValue == null ? 0 : StaticTool.ToInt(lDepas.EditValue)
                        };
                        pdResult result = pd.AlterKhPaiduiState3Api(strWebApiUrl, pdbarcodedepa);
                        if (!result.success)
                        {
                            MessageBox.Show("排队更改体检状态失败！");
                        }
                    }
                    else
                    {
                        bool flag = pd.AlterKhPaiduiState3(lDepas.EditValue == null ? 0 : StaticTool.ToInt(lDepas.EditValue), regid);
                        if (!flag)
                        {
                            MessageBox.Show("排队更改体检状态失败！");
                        }
                    }

                    //更新排队界面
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
            #endregion

            #region Device
            int dept_of_examination = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
            int is_AuditPrintCheckWord = 0; // 该科室需要审核打印
            string current_clinitemuserAccount = gvCheckks.GetFocusedDataRow()["KSNAME"].ToString().Trim();
            string checksState = gvCheckks.GetFocusedDataRow()["State"].ToString().Trim();
            // A process record is inserted only when the focused department's State is "未检". The
            // next node comes from "Config/PaiDui/Department", or 0 when that value is empty.
            if (checksState == "未检")
            {
                tj_process_recordBE processBe = new tj_process_recordBE();
                processBe.Reg_Id = regid;
                processBe.Create_By = workerId_Login;
                processBe.Modify_By = wkid;
                processBe.Curr_KsId = dept_of_examination;
                processBe.Node_Name = current_clinitemuserAccount;
                processBe.RealNext_Node_Id = new XmlControl().GetNodeValue("Config/PaiDui/Department") == string.Empty ? 0 : StaticTool.ToInt(new XmlControl().GetNodeValue("Config/PaiDui/Department"));
                processBe.RealNext_Node_Name = lDepas.Text.Trim();
                string aginstKsResult = string.Empty;
                new tj_process_recordBF().InsertKs(processBe, ref aginstKsResult, workerId_Login);
            }


            {
                // Counts xm_item_node_type rows whose item_id equals the department id, with note
                // type 15. A nonzero count switches the result grid to single-column views.
                is_AuditPrintCheckWord = new QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + dept_of_examination + " and t.note_meaning_type_id=15");
                if (is_AuditPrintCheckWord > 0)
                {
                    //判断是否显示该按描述排序
                    if (gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                    {
                        // selectColumus records which item column is focused. QueryItemResult
                        // makes the same column check to choose its sort.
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
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", false);
                            CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                        }
                    }
                }
                else
                {
                    // When the department has no such node rows, all four result columns are
                    // shown.
                    if (gvItemResult.RowCount > 0)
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
        #endregion

        #region StarCheck(开始体检 按钮)
        /// <summary>
        /// type 1 also runs the queue check after loading. Any other value only loads the client.
        /// </summary>
        private void StarCheck(string barcodes, int type)
        {

            #region undo
            // A blank barcode does nothing at all.
            if (barcodes.Trim() != "")
            {
                // Before loading another client, unsaved work (save enabled and isUpdate) can be
                // saved after a prompt. Clear then runs whatever the answer, and also when the
                // prompt is turned off.
                if (btnSave.Enabled == true && isUpdate)
                {
                    if (gvCheckItem.RowCount > 0)
                    {
                        if (sys.TiJLR_IsShowNoSaveMessageBox())
                        {
                            if (MessageBox.Show("条码号为：" + tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                InsertCheckItemValue();
                            }
                        }
                        Clear();
                    }
                }

                Tj_ClientCheckBF ClientCheckBF = new Tj_ClientCheckBF();
                DataTable dt = ClientCheckBF.GetTj_registByBarCode(barcodes);
                Console.WriteLine("1：" + System.DateTime.Now.ToLongTimeString());
                // regid is reset before the lookup, so a failed lookup cannot leave the previous
                // client's id in place.
                regid = -1;
                string guide_state_ex = "";
                if (dt.Rows.Count > 0)
                {
                    regid = Convert.ToInt32(dt.Rows[0]["reg_id"].ToString());
                    cid = Convert.ToInt32(dt.Rows[0]["cid"].ToString());
                    group_id = Convert.ToInt32(dt.Rows[0]["group_id"].ToString());
                    tempcid = cid;
                    sex = dt.Rows[0]["性别"].ToString();

                    string c_s_id = dt.Rows[0]["check_state_id"].ToString();        //体检状态
                    string iscancheck = dt.Rows[0]["iscancheck"].ToString();        //是否可以检查
                    guide_state_ex = dt.Rows[0]["guide_b_state_id"].ToString();    //指引单状态

                    // regid, cid, group_id and sex are already set to this barcode's values when
                    // these exceptions are thrown. The caller handles the MyException.
                    if (iscancheck == "0")
                    {
                        throw new MyException("20010", "该客户没有登记，请登记后继续体检");
                    }

                    if (guide_state_ex == "3")
                    {
                        throw new MyException("20042", "该体检客户指引单已作废，请确认后体检！");
                    }

                }
                else
                {
                    // For an unknown barcode, regid and cid are set to -1 and the method returns
                    // before the counters at the end are reset.
                    regid = -1;
                    cid = -1;
                    MessageBox.Show("条码号不存在！");
                    return;
                }

                if (regid > 0)
                {
                    tempbarcode = barcodes;
                    IsGReg = new AccountBF().IsGroupReg(barcodes);
                    ismianfei = false;
                    // The free-client lookup matches the field bar, not the barcodes parameter,
                    // with single quotes doubled. A client class memo of "免费" marks the client as
                    // free.
                    if (new QueryBF().GetScalar("select k.memo from ka_client_class k,kh_client c,tj_regist t where k.client_class_id=c.client_class_id and c.cid=t.cid and barcode= '" + (bar ?? "").Replace("'", "''") + "'") == "免费")
                    {
                        ismianfei = true;
                    }

                    // Payment gate: free clients always pass. With isgroupPay false, only
                    // non-group registrations are checked; with isgroupPay true, every
                    // registration is checked. Example: isgroupPay false with a group registration
                    // skips the check.
                    if (ispay)                          //缴费后体检
                    {
                        if (ismianfei)                  //如果是免费不缴费也可体检
                        {

                        }
                        else if (isgroupPay == false)
                        {

                            if (!(IsGReg == true))
                            {
                                if (!ClientCheckBF.TiJLR_IsPayCanCheck(regid))
                                {
                                    throw new MyException("20008", "该体检客户没有缴费，请缴费后体检");
                                }
                            }
                        }
                        else
                        {
                            if (!ClientCheckBF.TiJLR_IsPayCanCheck(regid))
                            {
                                throw new MyException("20008", "该体检客户没有缴费，请缴费后体检");
                            }
                        }
                    }
                    Console.WriteLine("2：" + System.DateTime.Now.ToLongTimeString());
                    // Same structure as the gate above, but here a true result from
                    // Get_TiJLR_IsPayAllCanCheck is what blocks the exam.
                    if (ispayAll)                           //缴完全部费后体检
                    {
                        if (ismianfei)                      //如果是免费不缴费也可体检
                        {

                        }
                        else if (isgroupPay == false)
                        {
                            if (!(IsGReg == true))
                            {
                                if (ClientCheckBF.Get_TiJLR_IsPayAllCanCheck(regid))
                                {
                                    throw new MyException("20009", "该体检客户没有缴完全部费，请缴费后体检");
                                }
                            }
                        }
                        else
                        {
                            if (ClientCheckBF.Get_TiJLR_IsPayAllCanCheck(regid))
                            {
                                throw new MyException("20009", "该体检客户没有缴完全部费，请缴费后体检");
                            }
                        }
                    }
                    Console.WriteLine("3：" + System.DateTime.Now.ToLongTimeString());
                    if (isshenhe)                   //签到后体检
                    {
                        // When sign-in is required, only an auditing state of "2" lets the exam
                        // continue.
                        if (ClientCheckBF.GetReg_Auditing(regid) != "2")
                        {
                            throw new MyException("20040", "该体检客户没有签到，请签到后体检！");
                        }
                    }
                    Console.WriteLine("4：" + System.DateTime.Now.ToLongTimeString());
                    dgClientManager.DataSource = Tools.ChangeTableFormat(dt);
                    CommonAccess.GridClass.SetColWidth(gridView1, 0, 50);
                    CommonAccess.GridClass.SetColWidth(gridView1, 1, 100);

                    // Fills the department list that QueryBarcode searches and that gvCheckks
                    // shows, limited to what this worker can check for this registration.
                    dgCheckKsLis.DataSource = ClientCheckBF.GetDocCanCheckKsTableByReg_idAndWorkid(wkid, regid);
                    Console.WriteLine("5：" + System.DateTime.Now.ToLongTimeString());
                    frmian.Text = mianfrmtext + "[体检录入]--[       姓名：" + dt.Rows[0]["姓名"].ToString()
                              + "       性别：" + dt.Rows[0]["性别"].ToString() + "       年龄：" + dt.Rows[0]["年龄"].ToString()
                              + "岁       会员等级：" + dt.Rows[0]["会员等级"].ToString()
                              + "       单位：" + dt.Rows[0]["单位"].ToString() + "]";

                    GetImage(cid);

                    labName.Text = dt.Rows[0]["姓名"].ToString();
                    labsex.Text = dt.Rows[0]["性别"].ToString();
                    labage.Text = dt.Rows[0]["年龄"].ToString();
                    labdengji.Text = dt.Rows[0]["会员等级"].ToString();
                    labdanwei.Text = dt.Rows[0]["单位"].ToString();

                    // QueryBarcode reads gvCheckks' focused row, so it is called only when the
                    // department grid has rows.
                    if (gvCheckks.RowCount > 0)
                    {
                        QueryBarcode();
                        Console.WriteLine("6：" + System.DateTime.Now.ToLongTimeString());
                        if (type == 1)
                        {
                            if (pd.usePaidui())
                            {
                                //排队系统 begin
                                string this_admin_depa_name = "";
                                bool flag = false;
                                //获取当前位置
                                if (isWebApi == "1")
                                {
                                    pdBarcodeDepa pdbarcodedepa = new pdBarcodeDepa
                                    {
                                        barcode = barcodes,
                                        depa_id = lDepas.EditValue == null ? 0 : StaticTool.ToInt(lDepas.EditValue)
                                    };
                                    pdResult2 result2 = pd.isPaiDui_API(strWebApiUrl, pdbarcodedepa);
                                    if (result2.success)
                                    {
                                        flag = true;
                                    }
                                    else
                                    {
                                        // Only an API failure with code "-200" shows its own
                                        // message. Every failed result leaves flag false, so the
                                        // not-in-queue message follows as well.
                                        if (result2.code == "-200")
                                        {
                                            MessageBox.Show(result2.message, "api错误");
                                        }
                                    }
                                }
                                else
                                {
                                    flag = pd.isPaiDui(barcodes, StaticTool.ToInt(lDepas.EditValue));
                                }

                                if (flag)
                                {
                                    if (new Query_sys_para_lstBF().TiJLR_IsShowPaiDuiMessageFrom())
                                    {
                                        ShowPaiduiForm();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("该客户没有进入排队系统！");
                                }
                                //排队系统 end
                            }
                        }

                        // tempbarcode is the barcode named in the unsaved-data prompt on the next
                        // scan.
                        tempbarcode = barcodes;
                    }
                    else
                    {
                        MessageBox.Show("该体检客户在本科室没有可检查项目！");
                    }
                }

                // Both counters are reset after any barcode that was found, whether or not
                // departments were available.
                oleRegTjjg = 0;
                oleRegTjxj = 0;
            }
            #endregion undo end
        }
        #endregion

        #region 函数:GetImage

        private void GetImage(int cid)
        {
            // The same query text is passed to ShowImage to fetch the photo bytes.
            string sql = "select PHOTO from KH_PHOTO where cid=" + cid;
            QueryBF qbf = new QueryBF();
            DataTable dt1 = qbf.GetTable(sql);
            if (dt1.Rows.Count > 0)
            {
                SureImage bfimage = new SureImage();

                Byte[] b = bfimage.ShowImage(sql);

                // An empty byte array leaves pictureBox1 and isHavePhoto as they were, so the
                // previous client's photo can stay on screen.
                if (b.Length != 0)
                {
                    MemoryStream memoStream = new MemoryStream(b, true);
                    // The stream is built over b itself, so writing b back leaves the bytes
                    // unchanged but moves Position to the end. It is reset to 0 before decoding.
                    memoStream.Write(b, 0, b.Length);
                    memoStream.Position = 0;
                    using (Bitmap bmp = new Bitmap(memoStream))
                    {
                        // A GDI+ Bitmap built from a stream needs that stream for its lifetime.
                        // The copy made here stays valid after the stream is closed and the first
                        // bitmap is disposed.
                        pictureBox1.Image = new Bitmap(bmp);
                    }

                    memoStream.Close();
                    isHavePhoto = true;
                }
            }
            else
            {
                pictureBox1.Image = null;
                isHavePhoto = false;
            }
            return;
        }

        #endregion

        #region 函数:gvCheckItem_FocusedRowChanged
        private void gvCheckItem_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The result list is refreshed on every focus change. The history popup also needs the
            // GET_TJLR_OnClickShowList parameter and the config value "1".
            QueryItemResult();
            bool iswork = q_para.GET_TJLR_OnClickShowList();
            if (!iswork)
            {
                return;
            }
            XmlControl config = new XmlControl();
            string attr = config.GetNodeValue("Config/IsShowTjlsjg/tjls");
            if (!attr.Equals("1"))
            {
                return;
            }
            if (gvCheckItem.DataRowCount > 0)
            {
                // The popup is filled for the client in tempcid and the focused item. It is shown
                // when FillGrid returns true, otherwise hidden, and any exception is ignored.
                if (gvCheckItem.FocusedRowHandle != -1 && bar != "")
                {
                    int itemId = StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gvCheckItem, -1, "ITEM_ID"));
                    try
                    {
                        fm = FrmYcDialog.InitFrmYcDialog();
                        bool isOk = fm.FillGrid(tempcid, itemId);
                        if (isOk)
                        {
                            fm.Show();
                        }
                        else
                        {
                            fm.Hide();
                        }
                    }
                    catch 
                    {
                    }
                }
            }
        }
        #endregion

        #region 函数:QueryItemResult
        private void QueryItemResult()
        {
            // With no item rows, nothing is changed, and the previous result list and panels stay.
            if (gvCheckItem.RowCount > 0)
            {
                string csult = CommonAccess.GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                ShowTipMsg(csult);

                int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                DataTable dt = new Tj_ClientCheckBF().GetChecktemResultDisc(itemid, wkid);

                int ksid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                int is_AuditPrintCheckWord = 0;
                // Same department node-type count as in QueryBarcode. A nonzero count sorts
                // results descending by DESCRIBE or RESULT through a DataView, depending on the
                // focused column.
                is_AuditPrintCheckWord = new QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + ksid + " and t.note_meaning_type_id=15");
                if (is_AuditPrintCheckWord > 0)
                {

                    if (gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                    {
                        DataView view = new DataView(dt);
                        view.Sort = "DESCRIBE DESC";
                        gdItemResult.DataSource = view;
                    }
                    // If neither of these two columns is focused, gdItemResult keeps its previous
                    // data source.
                    if (gvCheckItem.FocusedColumn.Name == "gridColumn8")
                    {
                        DataView view = new DataView(dt);
                        view.Sort = "RESULT DESC";
                        gdItemResult.DataSource = view;
                    }
                }
                else
                {
                    gdItemResult.DataSource = dt;
                }

                // Switches to the first tab. QueryBarcode's history block uses tab page 2.
                xtcXgmb.SelectedTabPageIndex = 0;
                DataRow selrow = gvCheckItem.GetFocusedDataRow();
                var bw = new Xm_item_bwBF().GetDateByItemID(itemid, 1);
                if (selrow["window_type_id"].ToString().Trim() == "3")
                {
                    if (bw.Rows.Count > 0)
                    {
                        gdbw.DataSource = bw;
                        splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    }
                    else
                    {
                        splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    }
                }
                else
                {
                    splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                }
            }
        }

        #endregion

        private void xtcXgmb_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unbinds the client's grids and empties tempbarcode, the deletion lists and summarytemp's
        /// rows. isUpdate is set false, so the next StarCheck does not prompt to save.
        /// </summary>
        private void Clear()
        {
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
            tempbarcode = "";
            if (delSummary != null)
            {
                delSummary.Clear();
            }
            if (summarytemp != null)
            {
                summarytemp.Clear();
            }
            if (delSummarystr != null)
            {
                delSummarystr.Clear();
            }
            isUpdate = false;
        }

    }
}
