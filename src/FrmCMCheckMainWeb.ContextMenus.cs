/*
 * Event handlers for a main-check form: they load and refresh the suggestion and diagnosis grids
 * through zjbf, open the FrmZJAdvice and FrmZJResult editor dialogs, set which context-menu items
 * are enabled from row counts, switch the panels of splitContainerControl5, and call a web API for
 * workload lists and one person's check data. Most handlers that reach the backend first build a
 * flag from Tools.IsConnected(), then force it to true when Get_TiJCheckisConnected() returns
 * false. So the live network check can only block an action while that system parameter is on, and
 * a block always shows the same network-failure message. The handlers share form fields such as
 * zjbf, jb_worker_lstBE, wkid, strWebApiIp/strName/strPwd and the web_* DataTables, which
 * gridView3_DoubleClick clears before ResolvCheckData fills them again. The up and down buttons
 * and bar items pass null arguments to the 上移 and 下移 menu handlers.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonAccess;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using Common;
using Websharp.Data;
using DevExpress.XtraGrid.Views.Grid;
using SurePostion;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
#endregion
namespace CheckUpManager5
{
    public partial class FrmCMCheckMainWeb : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 添加复诊
        /// </summary>
        private void frmeditDiag_EvenEditCheck(string day, string reCheckResult, string zhidao)
        {
            // Writes the follow-up days, follow-up content and guidance text into the focused
            // diagnosis row. A day string that is empty or only whitespace stores DBNull, which
            // clears the days cell instead of writing a number.
            if (day.Trim() == "")
            {
                gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_DAYS"] = DBNull.Value;
                gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_CONTENT"] = reCheckResult;
                gvCheckdiagnose.GetFocusedDataRow()["DIRECTION_MEDICINE"] = zhidao;
                // Refreshing the grid control makes it show the new cell values at once.
                this.gdCheckdiagnose.RefreshDataSource();
            }
            else
            {
                // If converting the day text or writing a cell throws, the catch branch writes the
                // same content and guidance with DBNull days, so the texts are still kept. For
                // example, "7" stores 7, and a day text that cannot be converted ends up as an
                // empty days cell.
                try
                {
                    gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_DAYS"] = StaticTool.ToDecimal(day);
                    gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_CONTENT"] = reCheckResult;
                    gvCheckdiagnose.GetFocusedDataRow()["DIRECTION_MEDICINE"] = zhidao;
                    this.gdCheckdiagnose.RefreshDataSource();
                }
                catch (Exception)
                {
                    gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_DAYS"] = DBNull.Value;
                    gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_CONTENT"] = reCheckResult;
                    gvCheckdiagnose.GetFocusedDataRow()["DIRECTION_MEDICINE"] = zhidao;
                    this.gdCheckdiagnose.RefreshDataSource();
                }
            }
        }

        private void lueKSName_EditValueChanged(object sender, EventArgs e)
        {
            // Connectivity gate: aaa starts as the live check and is set to true when the system
            // parameter returns false, so only a configured check can stop the reload below.
            Tools tool = new Tools();
            bool aaa = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            { aaa = true; }
            if (aaa)
            {
                // The lookup's data source is cast to a DataTable. When it has no rows, no
                // department can be chosen and nothing is reloaded.
                if (((DataTable)this.lueKSName.Properties.DataSource).Rows.Count > 0)
                {
                    // When gvAdviceCheck has no focused row, the suggestion grid is loaded for the
                    // department id now selected.
                    if (this.gvAdviceCheck.DataRowCount < 0 || this.gvAdviceCheck.FocusedRowHandle < 0)
                    {
                        //第一次进入的时候
                        this.gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(lueKSName.EditValue));
                    }
                    else if (this.gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString().Trim() == this.lueKSName.EditValue.ToString().Trim())
                    {
                        // When the focused check row already has the selected department id, the
                        // grid is left unchanged. This keeps a department-and-result list loaded
                        // by gvAdviceCheck_FocusedRowChanged from being replaced, provided the key
                        // it selects equals that row's KSNAMEID.
                        return;
                    }
                    else
                    {
                        // When the focused row belongs to another department, the grid gets the
                        // full, unfiltered list for the newly chosen department.
                        this.gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(lueKSName.EditValue));
                    }
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！"); return;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Binds the list of people still waiting for a check, then hides the customer-number
            // column of gridView7. The hide runs after the bind because it acts on the newly bound
            // columns.
            this.dgNoCheckMain.DataSource = zjbf.GetWillCheckMain();
            CommonAccess.GridClass.SetCellVisible(gridView7, "客户编号", false);
        }

        private void gvAdviceCheck_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Each focus change on the check-result grid selects the first template tab. The
            // diagnosis-grid handlers select tab 1.
            xtcXgmb.SelectedTabPageIndex = 0;
            // Any exception in this handler, for example from reading a column or from a null
            // EditValue, ends it without a message.
            try
            {
                if (this.gvAdviceCheck.RowCount > 0)
                {
                    Tools tool = new Tools();
                    bool aaa = tool.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    { aaa = true; }
                    if (aaa)
                    {
                        // CHECK_RESULT is split on ':' by Tools.GetSplitString. When that gives
                        // more than one part, only the second part is shown; otherwise the whole
                        // text is shown. For example, if "A:B" gives two parts, "B" is shown.
                        string[] results = new Tools().GetSplitString(":", this.gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString());

                        if (results.Length > 1)
                        {
                            this.txtCheckResult.Text = results[1].ToString();
                        }
                        else
                        {
                            this.txtCheckResult.Text = this.gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString();
                        }

                        this.txtAdvice.Text = this.gvAdviceCheck.GetFocusedDataRow()["ADVICE"].ToString();
                        // A row with an empty KSNAMEID leaves the department lookup and the
                        // suggestion grid as they are.
                        if (this.gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString() != "")
                        {
                            // When the lookup already shows this row's department, the handler
                            // returns before reloading, and the grid keeps the list it shows now.
                            if (this.lueKSName.EditValue.ToString().Trim() == this.gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString().Trim())
                            {
                                return;
                            }
                            // The lookup is moved by display text (ITEM_NAME), not by id. Setting
                            // EditValue raises lueKSName_EditValueChanged before the filtered load
                            // below.
                            this.lueKSName.EditValue = this.lueKSName.Properties.GetKeyValueByDisplayText(
                                this.gvAdviceCheck.GetFocusedDataRow()["ITEM_NAME"].ToString().Trim());
                            // Suggestions are first filtered by department id and the result text
                            // shown. If that finds no rows, the full list for the department is
                            // bound instead.
                            DataTable adviceDT = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(this.gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString()),
                                this.txtCheckResult.Text);
                            if (adviceDT.Rows.Count > 0)
                            {
                                this.gdAdivce.DataSource = adviceDT;
                            }
                            else
                            {
                                this.gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(this.gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString()));
                            }
                        }
                    }
                    else
                    {
                        // This message appears only when the configured connectivity check fails.
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
            }
            catch
            {
            }
        }

        private void gvCheckdiagnose_Click(object sender, EventArgs e)
        {
            // Clicking the diagnosis grid selects template tab 1, the counterpart of tab 0 used
            // for check results.
            xtcXgmb.SelectedTabPageIndex = 1;
        }

        private void gvCheckdiagnose_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Moving focus in the diagnosis grid also selects tab 1, so the tab follows whichever
            // grid is in use.
            xtcXgmb.SelectedTabPageIndex = 1;
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads the full suggestion list for the selected department. Nothing happens when
            // the department lookup has no rows.
            if (((DataTable)this.lueKSName.Properties.DataSource).Rows.Count > 0)
            {
                this.gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(lueKSName.EditValue));
            }
        }

        private void 刷新ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Binds the diagnosis-type grid again to the full list from zjbf.
            gdZhenDuan.DataSource = zjbf.GetAllzj_mc_diagnose_type();
        }

        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toggles between showing only Panel1 and only Panel2. Any state other than Panel1
            // counts as "not Panel1", so a view that shows both panels switches to Panel1.
            if (splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            }
            else
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        private void 创建组合建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The bar button has no logic of its own. It runs the move-down menu handler with null
            // sender and arguments.
            下移ToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs the move-up menu handler with null arguments.
            上移ToolStripMenuItem_Click(null, null);
        }

        private void cmsDiagnose_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Editing a follow-up is enabled only while the diagnosis grid has at least one row.
            if (gvCheckdiagnose.RowCount > 0)
            {
                this.编辑复检ToolStripMenuItem.Enabled = true;
            }
            else
            {
                this.编辑复检ToolStripMenuItem.Enabled = false;
            }
        }

        private void cmsZJJY_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu follows the row count. With 0 rows all four items are off. With 1 row only
            // delete is on. With 2 or more rows, merge, move up and move down are on as well,
            // because each of these needs a second row.
            if (gvAdviceCheck.RowCount > 0)
            {
                if (gvAdviceCheck.RowCount > 1)
                {
                    合并主检建议ToolStripMenuItem.Enabled = true;
                    上移ToolStripMenuItem.Enabled = true;
                    下移ToolStripMenuItem.Enabled = true;
                    删除主检建议ToolStripMenuItem.Enabled = true;
                }
                else
                {
                    删除主检建议ToolStripMenuItem.Enabled = true;
                    合并主检建议ToolStripMenuItem.Enabled = false;
                    上移ToolStripMenuItem.Enabled = false;
                    下移ToolStripMenuItem.Enabled = false;

                }
            }
            else
            {
                上移ToolStripMenuItem.Enabled = false;
                下移ToolStripMenuItem.Enabled = false;
                合并主检建议ToolStripMenuItem.Enabled = false;
                删除主检建议ToolStripMenuItem.Enabled = false;
            }
            // When the group caption is exactly one of these two base-info texts, adding or
            // redoing a main check is disabled. Any other caption enables both.
            if (this.groupControl1.Text.Trim() == "基本信息" || this.groupControl1.Text.Trim() == "基本信息-----体检状态：")
            {
                this.添加主检toolStripMenuItem4.Enabled = false;
                this.重做主检ToolStripMenuItem.Enabled = false;
            }
            else
            {
                this.添加主检toolStripMenuItem4.Enabled = true;
                this.重做主检ToolStripMenuItem.Enabled = true;
            }
        }

        private void gvAdviceCheck_Click(object sender, EventArgs e)
        {
        }

        private void gvAdviceCheck_GotFocus(object sender, EventArgs e)
        {
        }

        private void gdCheckAdviceLst_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click on this grid sets the split container to show only Panel1.
            if (e.Button == MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        private void gdSummaryLst_MouseDown(object sender, MouseEventArgs e)
        {
            // Same right-click behaviour as gdCheckAdviceLst_MouseDown: only Panel1 stays visible.
            if (e.Button == MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        private void 增加主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same connectivity gate, then opens the suggestion dialog modally.
            Tools tool = new Tools();
            bool aaa = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            { aaa = true; }
            if (aaa)
            {
                // A null suggestion, an empty department name and true open the dialog in add
                // mode. The edit handler below passes a filled entity and false.
                FrmZJAdvice frm = new FrmZJAdvice(null, "", true, jb_worker_lstBE);
                frm.EvenUpdate += new FrmZJAdvice.UpDateAdv(frmZjAdvice_EvenUpdate);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        private void frmZjAdvice_EvenUpdate(Zj_m_adviceBE advice)
        {
        }

        private void 修改主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception while reading the focused suggestion row or opening the dialog is
            // caught, and nothing is shown to the user.
            try
            {
                Tools tool = new Tools();
                bool aaa = tool.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                { aaa = true; }
                if (aaa)
                {
                    Zj_m_adviceBE editAdvice = new Zj_m_adviceBE();
                    // Copies each column of the focused suggestion row into a Zj_m_adviceBE. Ids,
                    // type, state and place are converted with StaticTool.ToInt.
                    editAdvice.M_advice_id = StaticTool.ToInt(gvAdivce.GetFocusedDataRow()["M_ADVICE_ID"].ToString());
                    editAdvice.Advice = gvAdivce.GetFocusedDataRow()["ADVICE"].ToString();
                    editAdvice.Advice_type_id = StaticTool.ToInt(gvAdivce.GetFocusedDataRow()["ADVICE_TYPE_ID"]);
                    editAdvice.Familiar_check_result = gvAdivce.GetFocusedDataRow()["FAMILIAR_CHECK_RESULT"].ToString();
                    editAdvice.Item_id = StaticTool.ToInt(gvAdivce.GetFocusedDataRow()["KSNAMEID"]);
                    editAdvice.Use_state_id = StaticTool.ToInt(gvAdivce.GetFocusedDataRow()["USE_STATE_ID"]);
                    // ITEM_NAME is not stored on the entity. It goes to the dialog as its own
                    // department-name argument.
                    string ksName = gvAdivce.GetFocusedDataRow()["ITEM_NAME"].ToString();
                    editAdvice.Place = StaticTool.ToInt(gvAdivce.GetFocusedDataRow()["PLACE"]);
                    editAdvice.Key = gvAdivce.GetFocusedDataRow()["KEY"].ToString();
                    // In edit mode the dialog opens without blocking, and no update handler is
                    // attached, so the suggestion grid here is not reloaded when the dialog
                    // closes.
                    FrmZJAdvice frm = new FrmZJAdvice(editAdvice, ksName, false, jb_worker_lstBE);
                    frm.Show();
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！"); return;
                }
            }
            catch (Exception)
            {
            }
        }

        private void 添加诊断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tools tool = new Tools();
            bool aaa = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            { aaa = true; }
            if (aaa)
            {
                // Opens the diagnosis dialog in add mode (null entity, true) without blocking. Its
                // EvenUpdate event reloads the diagnosis grid through frmRes_EvenUpdate.
                FrmZJResult frm = new FrmZJResult(null, jb_worker_lstBE, true);
                frm.EvenUpdate += new FrmZJResult.UpdateDiagnose(frmRes_EvenUpdate);
                frm.Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！"); return;
            }
        }

        private void 修改诊断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Editing needs at least one row in the diagnosis grid. With an empty grid the menu
            // item does nothing.
            if (gvZhenDuan.RowCount > 0)
            {
                Tools tool = new Tools();
                bool aaa = tool.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                { aaa = true; }
                if (aaa)
                {
                    // Every column of the focused diagnosis row is copied into the entity, with
                    // numeric columns converted by StaticTool.ToInt. Modify_by is set to the
                    // current worker id wkid.
                    Zj_m_diagnoseBE editAdvice = new Zj_m_diagnoseBE();
                    int focusHand = gvZhenDuan.FocusedRowHandle;
                    editAdvice.M_diagnose_id = StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["M_DIAGNOSE_ID"]);
                    editAdvice.Countercheck_content = gvZhenDuan.GetFocusedDataRow()["COUNTERCHECK_CONTENT"].ToString();
                    editAdvice.Countercheck_days = StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["COUNTERCHECK_DAYS"]);
                    editAdvice.Diagnose_result = gvZhenDuan.GetFocusedDataRow()["DIAGNOSE_RESULT"].ToString();
                    editAdvice.Direction_medicine = gvZhenDuan.GetFocusedDataRow()["DIRECTION_MEDICINE"].ToString();
                    editAdvice.Place = StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["PLACE"]);
                    editAdvice.Is_countercheck = StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["IS_COUNTERCHECK"]);
                    editAdvice.Can_del = StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["CAN_DEL"]);
                    editAdvice.Is_defalt_show = StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["IS_DEFALT_SHOW"]);
                    editAdvice.Is_show = StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["IS_SHOW"]);
                    editAdvice.Key = gvZhenDuan.GetFocusedDataRow()["KEY"].ToString();
                    editAdvice.Modify_by = wkid;
                    editAdvice.Use_state_id = StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["USE_STATE_ID"]);
                    // Edit mode passes false and shows the dialog modally. It shares
                    // frmRes_EvenUpdate with the add path.
                    FrmZJResult frm = new FrmZJResult(editAdvice, jb_worker_lstBE, false);
                    frm.EvenUpdate += new FrmZJResult.UpdateDiagnose(frmRes_EvenUpdate);
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！"); return;
                }
            }
        }

        private void frmRes_EvenUpdate(Zj_m_diagnoseBE diagnose)
        {
            // Runs when a diagnosis dialog reports a save. The same connectivity gate decides
            // whether the grid is reloaded.
            Tools tool = new Tools();
            bool aaa = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            { aaa = true; }
            if (aaa)
            {
                // Fetches the full diagnosis list again and binds it. GridHelp.GetGridFocusHandle
                // then gets the grid, the new table and the saved DIAGNOSE_RESULT so it can find
                // the row for the saved item.
                DataTable diagnoseDT = zjbf.GetAllzj_mc_diagnose_type();
                gdZhenDuan.DataSource = diagnoseDT;
                GridHelp.GetGridFocusHandle(gvZhenDuan, diagnoseDT, "DIAGNOSE_RESULT", diagnose.Diagnose_result);
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！"); return;
            }
        }

        private void FrmCMCheckMain_Activated(object sender, EventArgs e)
        {
            // Each time the form is activated, the barcode box gets the keyboard focus.
            txtBarcodeInfo.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The state field is set first, so it already holds the finished-main-check value when
            // SetWeb_CheckData runs.
            web_check_main_state = "主检完";
            SetWeb_CheckData();
        }

        private void btnCheckInfo_Click(object sender, EventArgs e)
        {
            // Same panel toggle as barLargeButtonItem1_ItemClick.
            if (splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            }
            else
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Forwards to the move-down menu handler.
            下移ToolStripMenuItem_Click(null, null);
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Forwards to the move-up menu handler.
            上移ToolStripMenuItem_Click(null, null);
        }

        private void FrmCMCheckMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the form closes, the main window's caption is set back to the text kept in
            // mianfrmtext.
            this.frmian.Text = mianfrmtext;
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Both dates are required. Only the calendar dates are compared, so an end date equal
            // to the start date passes and only an earlier end day is rejected.
            if (this.dateStar.EditValue == null || this.dateEnd.EditValue == null)
            {
                MessageBox.Show("日期范围不能为空,请确认！", "系统提示！"); return;
            }
            if (dateEnd.DateTime.Date < dateStar.DateTime.Date)
            {
                MessageBox.Show("开始日期不能大与结束日期！", "系统提示！"); return;
            }
            Tools tool = new Tools();
            bool aaa = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            { aaa = true; }
            if (aaa)
            {
                // The workload query asks for finished main checks by default. The first-review
                // check box switches it to first-review records.
                string check_out_main_state = "主检完";
                if (chkChuShen.Checked)
                {
                    check_out_main_state = "初审";
                }
                // The request sends the hospital code, the worker's login name, the state and both
                // dates as display text. The web API returns a list that JsonDataConvert turns
                // into a DataTable for the grid.
                Query_Workload_BE workload = new Query_Workload_BE { hospital_code = strHospital_Code, operator_code = jb_worker_lstBE.Worker_name, check_out_main_state = check_out_main_state, star_date = this.dateStar.Text.Trim(), end_date = this.dateEnd.Text.Trim() };
                WebBF webBF = new WebBF();
                List<WorkNumBE> numBELst = webBF.GetWorkNum(workload, strWebApiIp, strName, strPwd);

                // The grid is unbound first, then bound to the new table.
                dgDayCheckLst.DataSource = null;
                JsonDataConvert jsonCon = new JsonDataConvert();
                DataTable dtMain = jsonCon.ListToTable<WorkNumBE>(numBELst, false);

                dgDayCheckLst.DataSource = dtMain;
                // Hides the internal id, hospital and customer-code columns. The calls below set
                // Chinese header captions and column positions on the columns of the new table.
                CommonAccess.GridClass.SetCellVisible(gridView3, "fid", false);
                CommonAccess.GridClass.SetCellVisible(gridView3, "hospital_code", false);
                CommonAccess.GridClass.SetCellVisible(gridView3, "hospital_name", false);
                CommonAccess.GridClass.SetCellVisible(gridView3, "kh_code", false);
                CommonAccess.GridClass.DeSetHeaderCaption(gridView3, "name", "姓名");
                CommonAccess.GridClass.DeSetHeaderCaption(gridView3, "sex", "性别");
                CommonAccess.GridClass.DeSetHeaderCaption(gridView3, "check_age", "年龄");
                CommonAccess.GridClass.DeSetColVisibleIndex(gridView3, "check_age", 2);
                CommonAccess.GridClass.DeSetHeaderCaption(gridView3, "check_code", "预约单号");
                CommonAccess.GridClass.DeSetColVisibleIndex(gridView3, "check_age", 3);
                
                CommonAccess.GridClass.DeSetHeaderCaption(gridView3, "phone", "手机");
                CommonAccess.GridClass.DeSetHeaderCaption(gridView3, "sfz", "身份证");
                CommonAccess.GridClass.DeSetHeaderCaption(gridView3, "group_name", "团体");
                CommonAccess.GridClass.DeSetHeaderCaption(gridView3, "customer_level_name", "等级");
                CommonAccess.GridClass.DeSetHeaderCaption(gridView3, "check_date", "检查时间");
                CommonAccess.GridClass.DeSetHeaderCaption(gridView3, "check_main_state", "主检状态");
                CommonAccess.GridClass.DeSetHeaderCaption(gridView3, "check_out_state", "是否签出");
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！"); return;
            }
        }

        private void gridView3_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a workload row loads that person's check data. An empty grid does
            // nothing.
            if (gridView3.DataRowCount > 0)
            {
                Tools tool = new Tools();
                bool aaa = tool.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                { aaa = true; }
                if (aaa)
                {
                    // A non-empty barcode box means another person's record is open. Loading is
                    // refused until that record is saved and the box is cleared.
                    if (this.txtBarcodeInfo.Text.Trim() != string.Empty)
                    {
                        MessageBox.Show("界面中存在未做完主检的人员记录，请保存后再执行此操作！"); return;
                    }
                    string check_out_main_state = CommonAccess.GridClass.DeGetRowCellValue(gridView3, -1, "check_out_state").Trim();
                    // The row's fid is kept in the web_fid field and also sent in the request
                    // body.
                    web_fid = StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(gridView3, -1, "fid"));
                    // The save entity carries the fid, the operator and an empty state, and has
                    // empty description and diagnosis lists. It is the request for
                    // GetWorkInfoByFid.
                    CheckUpBE.Check_Main_SaveBE saveBE = new CheckUpBE.Check_Main_SaveBE();
                    saveBE.fid = web_fid;
                    saveBE.check_main_state = string.Empty;
                    saveBE.operator_code = jb_worker_lstBE.Worker_name;
                    saveBE.operator_name = jb_worker_lstBE.Real_name;
                    saveBE.list_Bewrite = new List<CheckUpBE.Bewrite>();
                    saveBE.list_Diagnose = new List<CheckUpBE.Diagnose>();
                    CheckUpBE.BaseBody<CheckUpBE.CheckMainInputParameterBE> body = new CheckUpBF.WebBF().GetWorkInfoByFid(saveBE, strWebApiIp, strName, strPwd);
                    // The trimmed result must be exactly "true". Any other value shows the API's
                    // retDesc.
                    string result = body.operationResult.result.Trim();
                    if (result == "true")
                    {
                        // IsLoadedKsState and every web_* table are reset before ResolvCheckData,
                        // so data from the previous person cannot mix with the new person's data.
                        IsLoadedKsState = false;

                        //保存数据源之前清空数据
                        web_ksDT = null; //ks为空的明细检查
                        web_xmDT = null;  //全部检查的明细
                        web_ksYcDT = null; //异常为空的明细检查
                        web_bewriteDT = null; //描述
                        web_ksSummaryDT = null;  //科室小结
                        web_mainDiagnoseDT = null;  //中间的诊断数据源
                        web_bloodSampleDT = null;
                        web_PhotoDT = null;
                        // The main-check state is taken from the clicked row before the returned
                        // record is resolved.
                        web_check_main_state = CommonAccess.GridClass.DeGetRowCellValue(gridView3, -1, "check_main_state");
                        // Only the first entry of the returned list goes to ResolvCheckData, with
                        // an empty second argument.
                        CheckUpBE.CheckMainInputParameterBE main = body.data.list[0];
                        ResolvCheckData(main, string.Empty);
                    }
                    else
                    {
                        MessageBox.Show(body.operationResult.retDesc, "错误");
                    }
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
                // The barcode box gets focus with its text selected, whether loading succeeded or
                // not.
                txtBarcodeInfo.Focus();
                txtBarcodeInfo.SelectAll();
            }
        }

        private void 删除主检建议ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (gvAdivce.RowCount > 0)
            {
                Tools tool = new Tools();
                bool aaa = tool.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                { aaa = true; }
                if (aaa)
                {
                    // Deletes each selected suggestion by M_ADVICE_ID through Zj_main_checkBF,
                    // with wkid as the operator. Each call gets its own result string.
                    int[] rows = this.gvAdivce.GetSelectedRows();
                    CheckUpBE.Zj_m_adviceBE advice = new CheckUpBE.Zj_m_adviceBE();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        DataRow dr = gvAdivce.GetDataRow(rows[i]);
                        string result = "";
                        new Zj_main_checkBF().Del_zj_m_advice(StaticTool.ToInt(dr["M_ADVICE_ID"]), ref result, wkid);
                    }
                    // After deleting, the list is reloaded as on a focus change: filtered by the
                    // focused row's department and result text. When that finds nothing, it falls
                    // back to the department id that htbf returns for "S00023".
                    if (gvAdviceCheck.RowCount > 0)
                    {
                        string[] results = new Tools().GetSplitString(":", this.gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString());
                        string zz = "";
                        if (results.Length > 1)
                        {
                            // The text after the colon is used as the filter, the same split rule
                            // as in gvAdviceCheck_FocusedRowChanged.
                            zz = results[1].ToString();
                        }
                        else
                        {
                            zz = this.gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString();
                        }
                        DataTable adviceDT = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(this.gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString()),
                            zz);
                        if (adviceDT.Rows.Count > 0)
                        {
                            this.gdAdivce.DataSource = adviceDT;
                        }
                        else
                        {
                            this.gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(htbf.GetKsNameIdByJCYDGuid("S00023"));
                        }
                    }
                    else
                    {
                        // With no check rows, the full list for the lookup's department is loaded
                        // instead, if the lookup has any rows.
                        if (((DataTable)this.lueKSName.Properties.DataSource).Rows.Count > 0)
                        {
                            this.gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(lueKSName.EditValue));
                        }
                    }
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！"); return;

                }
            }
        }

        private void 添加诊断ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Appends a blank diagnosis row with IS_COUNTERCHECK 0 and ISRECHECK false.
                // AcceptChanges marks all rows as Unchanged, so a later scan of this table for
                // added rows will not find the new row. Any exception, for example when no
                // DataTable is bound, is ignored.
                DataTable dt = (DataTable)gdCheckdiagnose.DataSource;
                DataRow dr = dt.NewRow();
                dr["IS_COUNTERCHECK"] = 0;
                dr["ISRECHECK"] = false;
                dt.Rows.Add(dr);
                dt.AcceptChanges();
                gvCheckdiagnose.UpdateCurrentRow();
                this.gdCheckdiagnose.RefreshDataSource();
            }
            catch
            {
            }
        }

        private void gdAdviceCheck_Click(object sender, EventArgs e)
        {

        }
    }
}
