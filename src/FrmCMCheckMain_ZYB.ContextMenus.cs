/*
 * Handles the context-menu, toolbar, grid and barcode-box events of the main check form. These
 * events reorder main-check advice rows, show and edit advice and diagnosis rows, reload advice
 * lists by department, and turn a typed or scanned code into a started check. Most handlers that
 * reach the data layer first run the same connectivity test and show a network-failure message
 * when it fails. Advice lists come from zjbf through the _P methods with wkid when
 * IsHavePersoModuleForAdvice is set, otherwise through the _ZYB methods. Handlers share state
 * through the grids' focused rows and the form fields checkNO and bar.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Common;
using CommonAccess;
using CheckUpBF;
using CheckUpBE;
using DevExpress.XtraGrid.Views.Base;
using LogHelper;
using System.ComponentModel;
using DevExpress.Utils;
using Tool = CommonAccess.StaticTool;

namespace CheckUpManager5
{
    public partial class FrmCMCheckMain_ZYB : XtraForm
    {
        /// <summary>
        /// 向下移动一行
        /// </summary>
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Moving down swaps the cell values of the focused row and the row below it in the
            // bound DataTable; the DataRow objects themselves stay where they are.
            if (gvAdviceCheck.RowCount > 0)
            {
                int rowHandle = gvAdviceCheck.FocusedRowHandle;
                // A focused handle equal to RowCount - 1 is the last row, so there is nothing
                // below to swap with. For example, with 3 rows and handle 2 the method returns at
                // once.
                if (rowHandle == gvAdviceCheck.RowCount - 1)
                {
                    return;
                }
                // Both rows are captured in full before any write, because writing the lower row
                // first would overwrite values that are still needed for the upper row.
                ArrayList rowValuesFocus = new ArrayList();  //当前行集合
                ArrayList rowValuesNext = new ArrayList();   //下一行集合
                DataTable dt = (DataTable)gdAdviceCheck.DataSource;
                DataRow drFocus = gvAdviceCheck.GetFocusedDataRow();    //当前行
                DataRow drNext;   //下一行
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // Cells are captured as trimmed strings, so a DBNull cell becomes an empty
                    // string here.
                    rowValuesFocus.Add(drFocus[i].ToString().Trim());
                }
                // MoveNext shifts the focus so that GetFocusedDataRow returns the row below.
                gvAdviceCheck.MoveNext();
                drNext = gvAdviceCheck.GetFocusedDataRow();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    rowValuesNext.Add(drNext[i].ToString().Trim());
                }
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    try
                    {
                        // The captured string is assigned back into a typed column. If the column
                        // cannot take it, for example an empty string in a numeric column, the
                        // assignment throws and the cell is set to DBNull instead.
                        gvAdviceCheck.GetFocusedDataRow()[i] = rowValuesFocus[i].ToString();
                    }
                    catch
                    {
                        gvAdviceCheck.GetFocusedDataRow()[i] = DBNull.Value;
                    }
                }
                // Focus goes back to the upper row so it can receive the lower row's values.
                gvAdviceCheck.MovePrev();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    try
                    {
                        gvAdviceCheck.GetFocusedDataRow()[i] = rowValuesNext[i].ToString();
                    }
                    catch
                    {
                        gvAdviceCheck.GetFocusedDataRow()[i] = DBNull.Value;
                    }
                }
                // Focus ends on the lower position, where the moved values now sit, so each
                // further call keeps moving the same record down.
                gvAdviceCheck.MoveNext();
            }
        }

        private void txtPym_TextChanged(object sender, EventArgs e)
        {

        }


        private void gvAdivce_Click(object sender, EventArgs e)
        {
            if (gvAdivce.RowCount > 0)
            {
                // The handler is detached while lueKSName is set, so this programmatic change does
                // not run lueKSName_EditValueChanged and reload gdAdivce while its focused row is
                // still being read. It is reattached two lines below.
                this.lueKSName.EditValueChanged -= new System.EventHandler(this.lueKSName_EditValueChanged);
                lueKSName.EditValue = gvAdivce.GetFocusedDataRow()["KSNAMEID"];
                txtAdvice.Text = gvAdivce.GetFocusedDataRow()["ADVICE"].ToString();
                txtAdviceName.Text = gvAdivce.GetFocusedDataRow()["ADVICENAME"].ToString();
                this.lueKSName.EditValueChanged += new System.EventHandler(this.lueKSName_EditValueChanged);
                string info = "\r\n";
                info = "常见结果：" + gvAdivce.GetFocusedDataRow()["FAMILIAR_CHECK_RESULT"].ToString() + "\r\n\r\n";
                info += "诊断建议：" + txtAdvice.Text + "\r\n\r\n";
                info += "建议名称：" + txtAdviceName.Text + "\r\n\r\n";
                // The hint shows the focused advice's common result together with the advice text
                // and advice name just copied into the editors.
                this.toolTipController1.ShowHint(info, "详细信息", ToolTipLocation.RightBottom);

            }
        }
        /// <summary>
        /// 编辑主检复检情况
        /// </summary>
        private void  编辑复检ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a modal editor with the focused diagnosis row's recheck days, recheck content
            // and medicine direction. The edited values come back through EvenEditCheck.
            // cmsDiagnose_Opening disables this item when the grid has no rows.
            DataRow dr = gvCheckdiagnose.GetFocusedDataRow();
            FrmEditDiagnose frmeditDiag = new FrmEditDiagnose(dr["COUNTERCHECK_DAYS"].ToString(), dr["COUNTERCHECK_CONTENT"].ToString(), dr["DIRECTION_MEDICINE"].ToString());
            frmeditDiag.EvenEditCheck += new FrmEditDiagnose.editReCheck(frmeditDiag_EvenEditCheck);
            frmeditDiag.ShowDialog();
        }
        /// <summary>
        /// 编辑主检复检情况
        /// </summary>
        private void frmeditDiag_EvenEditCheck(string day, string reCheckResult, string zhidao)
        {
            // A blank day count is stored as DBNull, while the content and medicine direction are
            // stored as given.
            if (day.Trim() == "")
            {
                this.gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_DAYS"] = DBNull.Value;
                this.gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_CONTENT"] = reCheckResult;
                this.gvCheckdiagnose.GetFocusedDataRow()["DIRECTION_MEDICINE"] = zhidao;
                // RefreshDataSource makes the grid show the values just written into the row.
                this.gdCheckdiagnose.RefreshDataSource();
            }
            else
            {
                // A non-blank day count is converted with Tool.ToDecimal. If anything in this
                // block throws, the days are stored as DBNull and the two text fields are still
                // written.
                try
                {
                    this.gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_DAYS"] = Tool.ToDecimal(day);
                    this.gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_CONTENT"] = reCheckResult;
                    this.gvCheckdiagnose.GetFocusedDataRow()["DIRECTION_MEDICINE"] = zhidao;
                    this.gdCheckdiagnose.RefreshDataSource();
                }
                catch (Exception)
                {
                    this.gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_DAYS"] = DBNull.Value;
                    this.gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_CONTENT"] = reCheckResult;
                    this.gvCheckdiagnose.GetFocusedDataRow()["DIRECTION_MEDICINE"] = zhidao;
                    this.gdCheckdiagnose.RefreshDataSource();
                }
            }
        }

        private void lueKSName_EditValueChanged(object sender, EventArgs e)
        {
            Tools tool = new Tools();
            // When the Get_TiJCheckisConnected parameter is false, the IsConnected result is
            // overridden to true. The network test therefore only blocks work when that parameter
            // is on.
            bool isConnecTion = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isConnecTion = true;
            }
            if (isConnecTion)
            {
                // Advice is reloaded only when the department lookup has rows to choose from.
                if (((DataTable)lueKSName.Properties.DataSource).Rows.Count > 0)
                {
                    if (gvAdviceCheck.DataRowCount >= 0 && gvAdviceCheck.FocusedRowHandle >= 0)
                    {
                        // When the focused advice-check row already belongs to the chosen
                        // department, nothing is reloaded. This keeps the result-filtered list
                        // that gvAdviceCheck_FocusedRowChanged loads after setting
                        // lueKSName.EditValue.
                        if (gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString().Trim() == lueKSName.EditValue.ToString().Trim())
                        {
                            return;
                        }
                    }
                    // Loads every advice for the chosen department, converted with Tool.ToInt. The
                    // personal variant also takes wkid.
                    gdAdivce.DataSource = IsHavePersoModuleForAdvice?zjbf.GetM_AdviceByKsNameId_P(Tool.ToInt(lueKSName.EditValue),wkid): zjbf.GetM_AdviceByKsNameId_ZYB(Tool.ToInt(lueKSName.EditValue));
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            //待检主检人
            dgNoCheckMain.DataSource = zjbf.GetWillCheckMain();
            // After loading the pending main-check list, the named column is hidden in gridView7.
            GridClass.SetCellVisible(gridView7, "客户编号", false);
        }

        private void gvAdviceCheck_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Focusing an advice row switches to the first tab page, where its advice template is
            // shown.
            xtcXgmb.SelectedTabPageIndex = 0;
            try
            {
                if (gvAdviceCheck.RowCount > 0)
                {

                    Tools tool = new Tools();
                    bool isConnecTion = tool.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isConnecTion = true;
                    }
                    if (isConnecTion)
                    {
                        // CHECK_RESULT is split on ":" and the second piece is shown. For example,
                        // "Label:value" shows "value". A result with no colon is shown whole.
                        string[] strs = new Tools().GetSplitString(":", gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString());
                        if (strs.Length > 1)
                        {
                            txtCheckResult.Text = strs[1].ToString();
                        }
                        else
                        {
                            txtCheckResult.Text = gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString();
                        }

                        txtAdvice.Text = gvAdviceCheck.GetFocusedDataRow()["ADVICE"].ToString();
                        txtAdviceName.Text = gvAdviceCheck.GetFocusedDataRow()["ADVICENAME"].ToString();
                        // The department lookup and advice list are only updated when the row
                        // carries a department id.
                        if (gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString() != "")
                        {
                            // Setting EditValue runs lueKSName_EditValueChanged. That handler
                            // returns early because the focused row's KSNAMEID now matches, so it
                            // does not overwrite the list loaded below.
                            lueKSName.EditValue = gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"];
                            int ksID = Tool.ToInt(gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString());
                            string checkRes = txtCheckResult.Text;

                            // Advice matching both the department and the shown check result is
                            // tried first. If none is found, the department's full advice list is
                            // used instead.
                            DataTable dt1 = IsHavePersoModuleForAdvice ? zjbf.GetM_AdviceByKsNameId_P(ksID,checkRes,wkid):
                                zjbf.GetM_AdviceByKsNameId_ZYB(ksID,checkRes);
                            if (dt1.Rows.Count > 0)
                            {
                                gdAdivce.DataSource = dt1;
                            }
                            else
                            {
                                gdAdivce.DataSource = IsHavePersoModuleForAdvice ? zjbf.GetM_AdviceByKsNameId_P(ksID,wkid) :
                                    zjbf.GetM_AdviceByKsNameId_ZYB(ksID);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
            }
            catch
            { }
        }

        private void gvCheckdiagnose_Click(object sender, EventArgs e)
        {
            // Clicking the diagnosis grid switches to the third tab page.
            xtcXgmb.SelectedTabPageIndex = 2;
        }

        private void gvCheckdiagnose_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Moving the focus in the diagnosis grid switches to the same third tab page as a
            // click does.
            xtcXgmb.SelectedTabPageIndex = 2;
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads the full advice list for the current department. Unlike
            // lueKSName_EditValueChanged, there is no connectivity test and no focused-row
            // shortcut.
            if (((DataTable)lueKSName.Properties.DataSource).Rows.Count > 0)
            {
                gdAdivce.DataSource = IsHavePersoModuleForAdvice ? 
                    zjbf.GetM_AdviceByKsNameId_P(Tool.ToInt(lueKSName.EditValue),wkid):
                    zjbf.GetM_AdviceByKsNameId_ZYB(Tool.ToInt(lueKSName.EditValue));
            }
        }

        private void 刷新ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Reloads the whole diagnosis list into gdZhenDuan.
            gdZhenDuan.DataSource = zjbf.GetAllzj_mc_diagnose_type();
        }

        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toggles which panel is shown: Panel1 alone becomes Panel2 alone, and any other
            // state, including both panels, becomes Panel1 alone.
            if (this.splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
                this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            else
                this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        }

        private void 创建组合建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toolbar counterpart of the move-down menu item. Passing null is fine because that
            // handler never reads sender or e.
            下移ToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toolbar counterpart of the move-up menu item, called with null arguments.
            上移ToolStripMenuItem_Click(null, null);
        }

        private void cmsDiagnose_Opening(object sender, CancelEventArgs e)
        {
            // Editing the recheck is enabled only when the diagnosis grid has rows, so the editor
            // is not opened without a row to read.
            if (gvCheckdiagnose.RowCount > 0)
            {
                编辑复检ToolStripMenuItem.Enabled = true;
            }
            else
            {
                编辑复检ToolStripMenuItem.Enabled = false;
            }
        }

        private void cmsZJJY_Opening(object sender, CancelEventArgs e)
        {
            // With no rows all four advice items are disabled. With one row only delete stays on,
            // since merging and moving need a second row. With two or more rows all four are
            // enabled.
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

            // Adding and redoing a main check are disabled when the group caption is exactly
            // either of these two texts, the second of which ends with nothing after the status
            // colon. Any other caption enables both items.
            if (this.groupControl1.Text.Trim() == "基本信息" || this.groupControl1.Text.Trim() == "基本信息-----体检状态：")
            {
                添加主检toolStripMenuItem4.Enabled = false;
                重做主检ToolStripMenuItem.Enabled = false;
            }
            else
            {
                添加主检toolStripMenuItem4.Enabled = true;
                重做主检ToolStripMenuItem.Enabled = true;
            }
        }

        private void gvAdviceCheck_Click(object sender, EventArgs e)
        {
            xtcXgmb.SelectedTabPageIndex = 0;
        }

        private void gvAdviceCheck_GotFocus(object sender, EventArgs e)
        {

        }

        private void gdCheckAdviceLst_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A right-click on this grid shows Panel1 alone, the same state that
            // barLargeButtonItem1 can toggle.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
            }
        }

        private void gdSummaryLst_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A right-click on the summary grid also forces Panel1 alone.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
            }
        }

        private void 增加主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tools tool = new Tools();
            bool isConnecTion = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isConnecTion = true;
            }
            if (isConnecTion)
            {
                // Opens the advice editor modally for a new advice, passing a null advice, an
                // empty item name and true, together with the current worker.
                FrmZJAdvice frmZjAdvice = new FrmZJAdvice(null, "", true,jb_worker_lstBE);
                frmZjAdvice.EvenUpdate += new FrmZJAdvice.UpDateAdv(frmZjAdvice_EvenUpdate);
                frmZjAdvice.ShowDialog();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }
        void frmZjAdvice_EvenUpdate(CheckUpBE.Zj_m_adviceBE advice)
        {
        }

        private void 修改主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds a Zj_m_adviceBE from the focused advice row and opens the editor non-modally
            // for editing, with false as the mode flag. Item_id is filled from KSNAMEID, and
            // ITEM_NAME is passed separately.
            try
            {
                Tools tool = new Tools();
                bool isConnecTion = tool.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isConnecTion = true;
                }
                if (isConnecTion)
                {
                    Zj_m_adviceBE advice = new Zj_m_adviceBE();
                    advice.M_advice_id = Tool.ToInt(gvAdivce.GetFocusedDataRow()["M_ADVICE_ID"].ToString());
                    advice.Advice = gvAdivce.GetFocusedDataRow()["ADVICE"].ToString();
                    advice.AdviceName = gvAdivce.GetFocusedDataRow()["ADVICENAME"].ToString();
                    advice.Advice_type_id = Tool.ToInt(gvAdivce.GetFocusedDataRow()["ADVICE_TYPE_ID"]);
                    advice.Familiar_check_result = gvAdivce.GetFocusedDataRow()["FAMILIAR_CHECK_RESULT"].ToString();
                    advice.Item_id = Tool.ToInt(gvAdivce.GetFocusedDataRow()["KSNAMEID"]);
                    advice.Use_state_id = Tool.ToInt(gvAdivce.GetFocusedDataRow()["USE_STATE_ID"]);
                    string itemName = gvAdivce.GetFocusedDataRow()["ITEM_NAME"].ToString();
                    advice.Place = Tool.ToInt( gvAdivce.GetFocusedDataRow()["PLACE"]);
                    advice.Key = gvAdivce.GetFocusedDataRow()["KEY"].ToString ();
                    FrmZJAdvice frmZjAdvice = new FrmZJAdvice(advice, itemName, false,jb_worker_lstBE);
                    frmZjAdvice.Show();
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
            catch (Exception)
            { }
        }

        private void 添加诊断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tools tool = new Tools();
            bool isConnecTion = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isConnecTion = true;
            }
            if (isConnecTion)
            {
                // Opens the diagnosis editor non-modally for a new diagnosis. Its EvenUpdate
                // reloads the diagnosis list through frmRes_EvenUpdate.
                FrmZJResult frmRes = new FrmZJResult(null, jb_worker_lstBE, true);
                frmRes.EvenUpdate += new FrmZJResult.UpdateDiagnose(frmRes_EvenUpdate);
                frmRes.Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        private void 修改诊断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Editing only runs when the diagnosis grid has rows. The focused row is copied field
            // by field into a Zj_m_diagnoseBE, with Modify_by set to the current worker id.
            if (gvZhenDuan.RowCount > 0)
            {
                Tools tool = new Tools();
                bool isConnecTion = tool.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isConnecTion = true;
                }
                if (isConnecTion)
                {
                    Zj_m_diagnoseBE diagnose = new Zj_m_diagnoseBE();
                    diagnose.M_diagnose_id = Tool.ToInt(gvZhenDuan.GetFocusedDataRow()["M_DIAGNOSE_ID"]);
                    diagnose.Countercheck_content = gvZhenDuan.GetFocusedDataRow()["COUNTERCHECK_CONTENT"].ToString();
                    diagnose.Countercheck_days = Tool.ToInt( gvZhenDuan.GetFocusedDataRow()["COUNTERCHECK_DAYS"]);
                    diagnose.Diagnose_result = gvZhenDuan.GetFocusedDataRow()["DIAGNOSE_RESULT"].ToString();
                    diagnose.Direction_medicine = gvZhenDuan.GetFocusedDataRow()["DIRECTION_MEDICINE"].ToString();
                    diagnose.Place = Tool.ToInt( gvZhenDuan.GetFocusedDataRow()["PLACE"]);
                    diagnose.Is_countercheck = Tool.ToInt(gvZhenDuan.GetFocusedDataRow()["IS_COUNTERCHECK"]);
                    diagnose.Can_del = Tool.ToInt(gvZhenDuan.GetFocusedDataRow()["CAN_DEL"]);
                    diagnose.Is_defalt_show = Tool.ToInt(gvZhenDuan.GetFocusedDataRow()["IS_DEFALT_SHOW"]);
                    diagnose.Is_show = Tool.ToInt(gvZhenDuan.GetFocusedDataRow()["IS_SHOW"]);
                    diagnose.Key = gvZhenDuan.GetFocusedDataRow()["KEY"].ToString();
                    diagnose.Modify_by = wkid;
                    diagnose.Use_state_id = Tool.ToInt(gvZhenDuan.GetFocusedDataRow()["USE_STATE_ID"]);
                    FrmZJResult frmRes = new FrmZJResult(diagnose, this.jb_worker_lstBE, false);
                    frmRes.EvenUpdate += new FrmZJResult.UpdateDiagnose(frmRes_EvenUpdate);
                    frmRes.ShowDialog();
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }

        void frmRes_EvenUpdate(Zj_m_diagnoseBE diagnose)
        {
            Tools tool = new Tools();
            bool isConnecTion = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isConnecTion = true;
            }
            if (isConnecTion)
            {
                // After a diagnosis is saved, the whole list is reloaded. The table, the
                // DIAGNOSE_RESULT column and the saved result are passed to
                // GridHelp.GetGridFocusHandle to refocus the grid on that entry.
                DataTable dt = zjbf.GetAllzj_mc_diagnose_type();
                gdZhenDuan.DataSource = dt;
                GridHelp.GetGridFocusHandle(gvZhenDuan, dt, "DIAGNOSE_RESULT", diagnose.Diagnose_result);
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        private void FrmCMCheckMain_Activated(object sender, EventArgs e)
        {
            // Each time the form is activated, focus returns to the barcode box so that typed or
            // scanned input lands there.
            txtBarcodeInfo.Focus();
        }

        private void txtBarcodeInfo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Enter key starts a lookup. Other keys pass through to the text box.
                if (e.KeyCode == Keys.Enter)
                {
                    Tools tool = new Tools();
                    bool isConnecTion = tool.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isConnecTion = true;
                    }
                    if (isConnecTion)
                    {
                        string barCode = txtBarcodeInfo.Text.ToString().Trim();
                        // A 3- or 4-character code is looked up as a short number. On a match,
                        // barCode becomes the booking number, the box shows the full check number,
                        // and checkNO stores it. An unknown short code shows a message and stops.
                        if (barCode.Length == 4 || barCode.Length == 3)
                        {
                            DataTable dt = new Tj_check_inBF().GetDateByCheckInSN(barCode);
                            if (dt.Rows.Count > 0)
                            {
                                barCode = dt.Rows[0]["预约编号"].ToString();
                                txtBarcodeInfo.Text = dt.Rows[0]["检查序号"].ToString().Trim();
                                checkNO = txtBarcodeInfo.Text;
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        else if (barCode.Length == 11 && barCode.Substring(0, 2).Equals("20"))
                        {
                            DataTable dt = new Tj_check_inBF().GetDateByCheckInNo(barCode);
                            if (dt.Rows.Count > 0)
                            {
                                barCode = dt.Rows[0]["预约编号"].ToString();
                                checkNO = dt.Rows[0]["检查序号"].ToString();
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        else if (barCode.Length == 11 && barCode.Substring(0, 1).Equals("9"))
                        {
                            DataTable dt = new Tj_check_inBF().GetDateByCheckInNo(barCode);
                            if (dt.Rows.Count > 0)
                            {
                                barCode = dt.Rows[0]["预约编号"].ToString();
                                checkNO = dt.Rows[0]["检查序号"].ToString();
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        // When the TiJLR_IsPayAddItemsCanCheck parameter is on, the code is
                        // further mapped to the barcode column found by GetBarCodeDataByCcode. If
                        // no row is found, the check does not start.
                        if (new Query_sys_para_lstBF().TiJLR_IsPayAddItemsCanCheck())
                        {
                            DataTable dt = new QianTaiBF().GetBarCodeDataByCcode(barCode);
                            if (dt.Rows.Count > 0)
                            {
                                barCode = dt.Rows[0]["barcode"].ToString();
                                bar = barCode;
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        // bar takes the resolved code only once every lookup has found it, so a
                        // failed lookup leaves the loaded visit's barcode for the save.
                        bar = barCode;
                        // The check starts with the fully resolved code. The box is then refocused
                        // with all its text selected, so the next entry replaces it.
                        StarCheck(barCode);
                        txtBarcodeInfo.Focus();
                        txtBarcodeInfo.SelectAll();
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                    // The debug line is written after a started check or a network-failure
                    // message, but not after the early returns for unknown codes.
                    LogerHelper.DebugLog("主检录入刷号结束。。");
                }
            }
            catch (MyException s)
            {
                // A MyException shows its s member, and any other exception shows its Message.
                // Either way the form stays open for another entry.
                MessageBox.Show(s.s.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
    }
}
