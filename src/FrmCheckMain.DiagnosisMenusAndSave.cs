/*
 * Drives the main-check form's advice and diagnosis panels, barcode entry, the daily list of
 * finished checks, and the final save of a checkup's conclusions. Most handlers that touch the
 * database share one connectivity gate. Tools.IsConnected() is called, but when the
 * Get_TiJCheckisConnected parameter is false the result is forced to true, and a failed gate shows
 * a message instead of acting. Loading a record by Enter or by double-click calls StarCheck and
 * may set the shared field bar. btnSave_Click later reads bar and regid, writes the main check,
 * its details and its diagnoses, then clears the form and sets regid to -1. The FrmZJAdvice and
 * FrmZJResult dialogs report back through EvenUpdate events.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using Common;
using CheckUpBE;
using CommonAccess;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using CheckUpInterFace;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace CheckUpManager5
{
    public partial class FrmCheckMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills the result and advice editors from the focused gdAdviceCheck row and loads
        /// matching template advices into gdAdivce. The Click and GotFocus handlers also call it,
        /// with null arguments, so it reads only the grid and never the event data.
        /// </summary>
        private void gvAdviceCheck_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Switches xtcXgmb to its first tab whenever an advice row gets focus; the diagnosis
            // handlers below switch it to the second tab.
            xtcXgmb.SelectedTabPageIndex = 0;

            try
            {
                // With no rows, GetFocusedDataRow has nothing to return, so the editors are left
                // unchanged.
                if (gvAdviceCheck.RowCount > 0)
                {
                    Tools tools = new Tools();
                    bool isConnected = tools.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isConnected = true;
                    }
                    if (isConnected)
                    {
                        // CHECK_RESULT may carry a prefix before a colon. When the split gives
                        // more than one part, only the second part is shown; otherwise the whole
                        // stored value is shown.
                        string[] lst = new Tools().GetSplitString(":", gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString());
                        if (lst.Length > 1)
                        {
                            txtCheckResult.Text = lst[1].ToString();
                        }
                        else
                        {
                            txtCheckResult.Text = gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString();
                        }
                        txtAdvice.Text = gvAdviceCheck.GetFocusedDataRow()["ADVICE"].ToString();
                        // Template advices are looked up only when the row names a department
                        // (KSNAMEID); the lookup editor is set to that id first.
                        if (gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString() != "")
                        {
                            lueKSName.EditValue = gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"];
                            // Narrows first to advices for this department that match the result
                            // text just placed in txtCheckResult. If none match, the unfiltered
                            // list for the department is shown, so the grid is not left empty.
                            DataTable mlst = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString()), txtCheckResult.Text);
                            if (mlst.Rows.Count > 0)
                            {
                                gdAdivce.DataSource = mlst;
                            }
                            else
                            {
                                gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString()));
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
            {
            }
        }
        private void gvCheckdiagnose_Click(object sender, EventArgs e)
        {
            xtcXgmb.SelectedTabPageIndex = 1;
        }
        private void gvCheckdiagnose_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            xtcXgmb.SelectedTabPageIndex = 1;
        }
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads gdAdivce for the department currently chosen in lueKSName, but only when the
            // lookup's list holds at least one department.
            if (((DataTable)lueKSName.Properties.DataSource).Rows.Count > 0)
            {
                gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(CommonAccess.StaticTool.ToInt(lueKSName.EditValue));
            }
        }
        private void 刷新ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Reloads the full diagnosis list into gdZhenDuan.
            gdZhenDuan.DataSource = zjbf.GetAllzj_mc_diagnose_type();
        }
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toggles splitContainerControl5 between showing both panels and showing only Panel2;
            // btnCheckInfo_Click does the same.
            if (splitContainerControl5.PanelVisibility ==
                DevExpress.XtraEditors.SplitPanelVisibility.Both)
            {
                splitContainerControl5.PanelVisibility =
                    DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            }
            else
            {
                splitContainerControl5.PanelVisibility =
                    DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }
        }
        private void 创建组合建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Toolbar and side buttons reuse the context-menu move handlers, passing null sender and
        /// arguments.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            下移ToolStripMenuItem_Click(null, null);
        }
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            上移ToolStripMenuItem_Click(null, null);
        }
        private void cmsDiagnose_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Editing is offered only when the diagnosis grid has at least one row to act on.
            if (gvCheckdiagnose.RowCount > 0)
            {
                编辑复检ToolStripMenuItem.Enabled = true;
            }
            else
            {
                编辑复检ToolStripMenuItem.Enabled = false;
            }
        }
        private void cmsZJJY_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Zero rows disables all four items. One row leaves only delete on, since merging or
            // moving needs a second row. Two or more rows enables all four.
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
            // When groupControl1's trimmed caption is exactly one of these two strings, adding and
            // redoing the main check are disabled; any other caption enables them.
            if (groupControl1.Text.Trim() == "基本信息" || groupControl1.Text.Trim() == "基本信息-----体检状态：")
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
            gvAdviceCheck_FocusedRowChanged(null, null);
        }
        private void gvAdviceCheck_GotFocus(object sender, EventArgs e)
        {
            gvAdviceCheck_FocusedRowChanged(null, null);
        }
        private void gdCheckAdviceLst_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click on either list pane brings back both split panels, so the context
            // menu's target stays visible.
            if (e.Button == MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility =
                DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }
        }
        private void gdSummaryLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility =
                DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }
        }

        /// <summary>
        /// Opens FrmZJAdvice modally to create a new advice: no advice object, empty item name, and
        /// the true flag, with the current worker passed along.
        /// </summary>
        private void 增加主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tools tools = new Tools();
            bool isConnected = tools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isConnected = true;
            }
            if (isConnected)
            {
                FrmZJAdvice frmAdv = new FrmZJAdvice(null, "", true, this.jb_worker_lstBE);
                // The handler is attached before ShowDialog so that the dialog can raise
                // EvenUpdate while it is open.
                frmAdv.EvenUpdate += new FrmZJAdvice.UpDateAdv(frmZjAdvice_EvenUpdate);
                frmAdv.ShowDialog();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }

        }

        void frmZjAdvice_EvenUpdate(Zj_m_adviceBE advice)
        {
        }
        /// <summary>
        /// Copies the focused gdAdivce template into a Zj_m_adviceBE and opens FrmZJAdvice with the
        /// false flag. Show is modeless, so this handler returns at once and no update handler is
        /// attached.
        /// </summary>
        private void 修改主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Tools tools = new Tools();
                bool isConnected = tools.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isConnected = true;
                }
                if (isConnected)
                {
                    Zj_m_adviceBE zja = new Zj_m_adviceBE();
                    // Each field comes from the focused row; StaticTool.ToInt converts the numeric
                    // columns. ITEM_NAME is passed to the dialog separately, not stored on the
                    // object.
                    zja.M_advice_id = StaticTool.ToInt(gvAdivce.GetFocusedDataRow()["M_ADVICE_ID"].ToString());
                    zja.Advice = gvAdivce.GetFocusedDataRow()["ADVICE"].ToString();
                    zja.Advice_type_id = StaticTool.ToInt(gvAdivce.GetFocusedDataRow()["ADVICE_TYPE_ID"]);
                    zja.Familiar_check_result = gvAdivce.GetFocusedDataRow()["FAMILIAR_CHECK_RESULT"].ToString();
                    zja.Item_id = StaticTool.ToInt(gvAdivce.GetFocusedDataRow()["KSNAMEID"]);
                    zja.Use_state_id = StaticTool.ToInt(gvAdivce.GetFocusedDataRow()["USE_STATE_ID"]);
                    string itemname = gvAdivce.GetFocusedDataRow()["ITEM_NAME"].ToString();
                    zja.Place = StaticTool.ToInt(gvAdivce.GetFocusedDataRow()["PLACE"]);
                    zja.Key = gvAdivce.GetFocusedDataRow()["KEY"].ToString();
                    FrmZJAdvice frm = new FrmZJAdvice(zja, itemname, false, jb_worker_lstBE);
                    frm.Show();
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opens FrmZJResult modelessly for a new diagnosis. When the dialog raises EvenUpdate,
        /// frmRes_EvenUpdate reloads the grid.
        /// </summary>
        private void 添加诊断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tools tools = new Tools();
            bool isConnected = tools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isConnected = true;
            }
            if (isConnected)
            {
                FrmZJResult frm = new FrmZJResult(null, jb_worker_lstBE, true);
                frm.EvenUpdate += new FrmZJResult.UpdateDiagnose(frmRes_EvenUpdate);
                frm.Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }

        }
        private void 修改诊断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works only when gdZhenDuan has rows. It copies the focused diagnosis into a
            // Zj_m_diagnoseBE, stamps Modify_by with the current worker id wkid, and opens
            // FrmZJResult modally in edit mode.
            if (gvZhenDuan.RowCount > 0)
            {
                Tools tools = new Tools();
                bool isConnected = tools.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isConnected = true;
                }
                if (isConnected)
                {
                    Zj_m_diagnoseBE zj = new Zj_m_diagnoseBE();
                    int rIndex = gvZhenDuan.FocusedRowHandle;
                    zj.M_diagnose_id = StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["M_DIAGNOSE_ID"]);
                    zj.Countercheck_content = gvZhenDuan.GetFocusedDataRow()["COUNTERCHECK_CONTENT"].ToString();
                    zj.Countercheck_days = StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["COUNTERCHECK_DAYS"]);
                    zj.Diagnose_result = gvZhenDuan.GetFocusedDataRow()["DIAGNOSE_RESULT"].ToString();
                    zj.Direction_medicine = gvZhenDuan.GetFocusedDataRow()["DIRECTION_MEDICINE"].ToString();
                    zj.Place = StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["PLACE"]);
                    zj.Is_countercheck = StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["IS_COUNTERCHECK"]);
                    zj.Can_del = StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["CAN_DEL"]);
                    zj.Is_defalt_show = StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["IS_DEFALT_SHOW"]);
                    zj.Is_show = StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["IS_SHOW"]);
                    zj.Key = gvZhenDuan.GetFocusedDataRow()["KEY"].ToString();
                    zj.Modify_by = wkid;
                    zj.Use_state_id = StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["USE_STATE_ID"]);
                    FrmZJResult frm = new FrmZJResult(zj, jb_worker_lstBE, false);
                    // The same refresh callback as for adding is used, so the grid reloads and
                    // refocuses after an edit too.
                    frm.EvenUpdate += new FrmZJResult.UpdateDiagnose(frmRes_EvenUpdate);
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }

        /// <summary>
        /// Called by FrmZJResult with the saved diagnosis. It reloads the whole diagnosis list,
        /// then moves focus to the row whose DIAGNOSE_RESULT equals the saved text, so the user
        /// sees the changed entry.
        /// </summary>
        void frmRes_EvenUpdate(Zj_m_diagnoseBE diagnose)
        {
            Tools tools = new Tools();
            bool isConnected = tools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isConnected = true;
            }
            if (isConnected)
            {
                DataTable dt = zjbf.GetAllzj_mc_diagnose_type();
                gdZhenDuan.DataSource = dt;
                GridHelp.GetGridFocusHandle(gvZhenDuan, dt, "DIAGNOSE_RESULT", diagnose.Diagnose_result);
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }
        /// <summary>
        /// Keeps keyboard input in the barcode box whenever the form is activated, so a scan goes
        /// there without a click first.
        /// </summary>
        private void FrmCheckMain_Activated(object sender, EventArgs e)
        {
            txtBarcodeInfo.Focus();
        }
        /// <summary>
        /// On Enter, turns the typed value into a barcode when needed and starts a check for it
        /// through StarCheck.
        /// </summary>
        private void txtBarcodeInfo_KeyDown(object sender, KeyEventArgs e)
        {
          try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    Tools tools = new Tools();
                    bool isConnected = tools.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isConnected = true;
                    }
                    if (isConnected)
                    {
                        string code = txtBarcodeInfo.Text.ToString().Trim();

                        if (new Query_sys_para_lstBF().TiJLR_IsPayAddItemsCanCheck())
                        {
                            // With this parameter on, the typed value is an examination code that
                            // must map to a barcode. An unmatched code stops here with a message.
                            DataTable ccodeTable = new QianTaiBF().GetBarCodeDataByCcode(code);
                            if (ccodeTable.Rows.Count > 0)
                            {
                                code = ccodeTable.Rows[0]["barcode"].ToString();
                                // The resolved barcode is kept in the field bar, which
                                // btnSave_Click later uses to find related records.
                                bar = code;
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }

                        }

                        StarCheck(code);
                        // Refocusing and selecting all text lets the next scan replace the
                        // previous code instead of adding to it.
                        txtBarcodeInfo.Focus();
                        txtBarcodeInfo.SelectAll();
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }

                }
            }
            catch (MyException myE)
            {
                // MyException carries its text in the s member, which is shown instead of a
                // Message.
                MessageBox.Show(myE.s.ToString());
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message.ToString());
            }
        }
        /// <summary>
        /// Saves the main check for the loaded registration: advice details from gdAdviceCheck and
        /// diagnoses from gdCheckdiagnose, stored under a newly inserted main check record.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both ids are filled through the ref parameters of Ins_zj_main_check and then attach
            // every detail and diagnosis insert below.
            string M_CHECK_ID = "";
            string MAIN_CHECK_ID = "";
            int result = 0;
            DataTable dt = (DataTable)gdAdviceCheck.DataSource;
            if (dt != null && dt.Rows.Count > 0)
            {
                // Counts rows that name a department and a result but have blank advice, after
                // trimming. Rows marked Deleted are skipped because reading their fields throws
                // DeletedRowInaccessibleException. For example, three rows with one blank ADVICE
                // gives a count of 1 and a prompt.
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    Console.WriteLine(dr["KSNAMEID"].ToString().Trim() + ":" + dr["CHECK_RESULT"].ToString().Trim() + ":"
                        + dr["ADVICE"].ToString().Trim());
                    if (dr["KSNAMEID"].ToString().Trim() != "" && dr["CHECK_RESULT"].ToString().Trim() != "" &&
                        dr["ADVICE"].ToString().Trim() == "")
                    {
                        result++;
                    }
                }
                if (result > 0)
                {
                    // Answering No stops the save before any database write; answering Yes keeps
                    // those rows, and they are saved below with empty advice.
                    if (MessageBox.Show("有未添加的建议，您确定要保存吗？", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            try
            {
                // Nothing is written unless a registration is loaded (regid above zero); after a
                // save, regid is set to -1.
                if (regid > 0)
                {
                    Tools tools = new Tools();
                    bool isConnected = tools.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isConnected = true;
                    }
                    if (isConnected)
                    {
                        #region 清空心电图类
                        // Queries Oracle's user_tables so that the deletes below run only when the
                        // WZ_RESULT_BEWRITE table exists in this schema.
                        string tableExistitisql = "select count(*)  from user_tables where table_name='WZ_RESULT_BEWRITE'";
                        string isexisit = new QueryBF().GetScalar(tableExistitisql);
                        if (Convert.ToInt32(isexisit) > 0)
                        {
                            // A null bar becomes an empty string, and single quotes are doubled so
                            // the barcode can sit inside a SQL string literal.
                            string safeBar = (bar ?? "").Replace("'", "''");
                            // Both deletes target the wz_hy_reg record with this barcode and jglx
                            // 72; the second deletes only rows with YCLX 283.
                            new QueryBF().execSql("delete wz_result_bewrite t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBar + "' and jglx=72)");
                            new QueryBF().execSql("delete wz_result_yc t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBar + "' and jglx=72) and YCLX=" + 283);
                        }

                        #endregion
                        // This delete for the registration runs before the new main-check insert,
                        // whose ref outputs give M_CHECK_ID and MAIN_CHECK_ID. errStr is a form
                        // field passed by ref to these calls.
                        zjbf.Del_zj_mc_detailbyreg_id(regid, ref errStr, wkid);
                        zjbf.Ins_zj_main_check(-1, ref M_CHECK_ID, ref MAIN_CHECK_ID, regid, 1, "",
                       ref errStr, wkid);

                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                if (dr.RowState == DataRowState.Deleted)
                                {
                                    continue;
                                }
                                {
                                    // A detail is inserted for each non-deleted row that has both
                                    // KSNAMEID and CHECK_RESULT, whether or not ADVICE is filled;
                                    // these two tests are made without trimming.
                                    if (dr["KSNAMEID"].ToString() != "" && dr["CHECK_RESULT"].ToString() != "")
                                    {
                                        zjbf.Ins_zj_mc_detail3(dr["ITEM_NAMES"].ToString(), StaticTool.ToInt(M_CHECK_ID), 1, StaticTool.ToInt(dr["KSNAMEID"]), dr["CHECK_RESULT"].ToString(),
                        dr["ADVICE"].ToString(), "", StaticTool.ToInt(MAIN_CHECK_ID), ref errStr, wkid, dr["CLASS"].ToString(), dr["WARNING"].ToString());
                                    }
                                }
                            }
                        }
                        DataTable dtck = (DataTable)gdCheckdiagnose.DataSource;
                        if (dtck.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtck.Rows)
                            {
                                if (dr.RowState == DataRowState.Deleted)
                                {
                                    continue;
                                }
                                {
                                    // Only diagnosis rows with non-blank DIAGNOSE_RESULT are
                                    // saved, so an empty row added from the menu and left unfilled
                                    // is dropped here.
                                    if (dr["DIAGNOSE_RESULT"].ToString().Trim() != "")
                                    {
                                        int aa = 0;
                                        int cc = 0;
                                        // An empty ISRECHECK stays 0 and true gives 1, and the
                                        // cast expects a boolean column. Empty COUNTERCHECK_DAYS
                                        // stays 0. For example, ISRECHECK true and days 30 pass 1
                                        // and 30.
                                        if (dr["ISRECHECK"].ToString() != "")
                                        {
                                            if ((bool)dr["ISRECHECK"])
                                            {
                                                aa = 1;
                                            }
                                        }
                                        if (dr["COUNTERCHECK_DAYS"].ToString() != "")
                                        {
                                            cc = StaticTool.ToInt(dr["COUNTERCHECK_DAYS"]);
                                        }
                                        zjbf.Ins_zj_mc_diagnose(StaticTool.ToInt(M_CHECK_ID), "",
                                            dr["DIAGNOSE_RESULT"].ToString(),
                                            aa,
                                            cc,
                                            dr["DIRECTION_MEDICINE"].ToString(),
                                            ref errStr, wkid,
                                            dr["COUNTERCHECK_CONTENT"].ToString());

                                    }
                                }
                            }
                        }
                        MessageBox.Show("保存成功！");
                        // The log entry is written only when jb_wks_lst2 holds a nonzero worker
                        // id.
                        int docker = jb_wks_lst2.Worker_id;
                        if (docker != 0)
                        {
                            InsertLog("终审");
                        }
                        // Clearing the form and resetting regid to -1 means a second click does
                        // nothing until another record is loaded.
                        Clear();
                        regid = -1;

                        txtBarcodeInfo.Focus();
                        txtBarcodeInfo.SelectAll();
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }
        private void btnCheckInfo_Click(object sender, EventArgs e)
        {
            if (splitContainerControl5.PanelVisibility ==
                DevExpress.XtraEditors.SplitPanelVisibility.Both)
            {
                splitContainerControl5.PanelVisibility =
                    DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            }
            else
            {
                splitContainerControl5.PanelVisibility =
                    DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }
        }
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            下移ToolStripMenuItem_Click(null, null);
        }
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            上移ToolStripMenuItem_Click(null, null);
        }
        private void FrmCheckMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restores the text that frmian showed before, kept in mianfrmtext.
            frmian.Text = mianfrmtext;
        }
        //重新刷新日统计的数据
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Builds an extra WHERE clause on modify_time from the two optional date checkboxes
            // and reloads the current worker's finished checks into dgDayCheckLst.
            string fillter = "";
            if (chkStar.Checked && chkEnd.Checked)
            {
                // The order check runs only when the dates fall on different days; equal dates
                // give a filter for that whole day, from 00:00:00 to 23:59:59.
                if (Convert.ToDateTime(this.dateStar.EditValue).ToShortDateString() !=
                    Convert.ToDateTime(this.dateEnd.EditValue).ToShortDateString())
                {
                    if ((DateTime)dateEnd.EditValue < (DateTime)dateStar.EditValue)
                    {
                        MessageBox.Show("开始日期不能大与结束日期！", "系统提示！");
                        return;
                    }
                }
                // ToShortDateString follows the current culture, so to_date's yyyy-MM-dd mask
                // reads it correctly only when that culture writes dates in that order.
                fillter += " and (modify_time >= to_date('" + this.dateStar.DateTime.ToShortDateString()
       + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and modify_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
            }
            else
            {
                // With only the start date checked, the filter is a lower bound; with only the end
                // date checked, it is an upper bound. With neither checked the filter stays empty
                // and no date limit applies.
                if (chkStar.Checked || chkEnd.Checked)
                {
                    if (chkStar.Checked)
                    {
                        fillter += " and modify_time >= to_date('" + this.dateStar.DateTime.ToShortDateString()
       + " 00:00:00','yyyy-MM-dd hh24:mi:ss')";

                    }
                    else
                    {
                        fillter = " and modify_time<=to_date('" + dateEnd.DateTime.ToShortDateString()
                    + " 23:59:59','yyyy-MM-dd hh24:mi:ss')";
                    }
                }
                else
                {

                }
            }

            Tools tools = new Tools();
            bool isConnected = tools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isConnected = true;
            }
            if (isConnected)
            {
                // The worker id wkid and the value 1 are passed with the filter to
                // GetDocMianCheckList.
                dgDayCheckLst.DataSource = new Zj_main_checkBF().GetDocMianCheckList(wkid, fillter, 1);

            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// Double-clicking a day-list row loads that record. It uses the 预约单号 column, or the 档案号
        /// column resolved to a barcode when TiJLR_IsPayAddItemsCanCheck is on, and then calls
        /// StarCheck as the Enter key does.
        /// </summary>
        private void gridView3_DoubleClick(object sender, EventArgs e)
        {
            if (gridView3.RowCount > 0)
            {
                Tools tools = new Tools();
                bool isConnected = tools.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isConnected = true;
                }
                if (isConnected)
                {
                    txtBarcodeInfo.Text = gridView3.GetFocusedDataRow()["预约单号"].ToString();
                      string code = gridView3.GetFocusedDataRow()["预约单号"].ToString();
                       // bar gets the 预约单号 value before the parameter check; the resolved barcode
                       // replaces it when the lookup succeeds.
                       bar = code;
                       if (new Query_sys_para_lstBF().TiJLR_IsPayAddItemsCanCheck())
                       {
                           txtBarcodeInfo.Text = gridView3.GetFocusedDataRow()["档案号"].ToString();
                           code = gridView3.GetFocusedDataRow()["档案号"].ToString();
                           DataTable ccodeTable = new QianTaiBF().GetBarCodeDataByCcode(code);
                           if (ccodeTable.Rows.Count > 0)
                           {
                               code = ccodeTable.Rows[0]["barcode"].ToString();
                               bar = code;
                           }
                           else
                           {
                               MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                               return;
                           }

                       }
                    StarCheck(code);
                  
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
                // Focus returns to the barcode box even when the connection gate failed and
                // nothing was loaded.
                txtBarcodeInfo.Focus();
                txtBarcodeInfo.SelectAll();
            }
        }
        /// <summary>
        /// Deletes every selected template advice in gdAdivce by its M_ADVICE_ID, then reloads
        /// gdAdivce so the removed rows disappear.
        /// </summary>
        private void 删除主检建议ToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            if (gvAdivce.RowCount > 0)
            {
                Tools tools = new Tools();
                bool isConnected = tools.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isConnected = true;
                }
                if (isConnected)
                {

                    int[] idxs = gvAdivce.GetSelectedRows();
                    Zj_m_adviceBE bea = new Zj_m_adviceBE();
                    // Each delete uses a new Zj_main_checkBF and its own error string, so one
                    // row's outcome does not stop the rest of the loop.
                    for (int i = 0; i < idxs.Length; i++)
                    {
                        DataRow dr = gvAdivce.GetDataRow(idxs[i]);
                        string errstr = "";
                        new Zj_main_checkBF().Del_zj_m_advice(StaticTool.ToInt(dr["M_ADVICE_ID"]), ref errstr, wkid);
                    }
                    // The reload follows the same steps as the focused-row handler: filter by the
                    // focused row's department and result text, then fall back to the whole
                    // department. With no advice-check rows, the lookup editor's department is
                    // used instead.
                    if (gvAdviceCheck.RowCount > 0)
                    {
                        string[] lst = new Tools().GetSplitString(":", gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString());
                        string value = "";
                        if (lst.Length > 1)
                        {
                            value = lst[1].ToString();
                        }
                        else
                        {
                            value = gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString();
                        }
                        DataTable mlst1 = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString()), value);
                        if (mlst1.Rows.Count > 0)
                        {
                            gdAdivce.DataSource = mlst1;
                        }
                        else
                        {
                            gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        }
                    }
                    else
                    {
                        if (((DataTable)lueKSName.Properties.DataSource).Rows.Count > 0)
                        {
                            gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(CommonAccess.StaticTool.ToInt(lueKSName.EditValue));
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
        /// Appends a blank row to the diagnosis table so the user can type a diagnosis into the
        /// grid.
        /// </summary>
        private void 添加诊断ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = (DataTable)gdCheckdiagnose.DataSource;
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                // AcceptChanges marks the new row Unchanged rather than Added. The save loop reads
                // every row that is not Deleted, so the row is still saved once DIAGNOSE_RESULT is
                // filled.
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
