/*
 * Handles the context menus, toolbar buttons and grid events of the main check form. The advice
 * grid gvAdviceCheck can be reordered by swapping the field values of neighbouring rows. Focusing
 * one of its rows fills the result and advice boxes and loads matching advice templates into
 * gdAdivce. Other handlers edit the recheck fields of a diagnosis row through a dialog, open the
 * advice and diagnosis editors, and enable menu items when a menu opens. Several handlers repeat
 * one connectivity gate, and they share the fields zjbf, wkid, jb_worker_lstBE and
 * IsHavePersoModuleForAdvice; that last flag picks the _P queries, which also take wkid.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using CheckUpManager5;

namespace CheckUpManager5
{
    public partial class FrmCMCheckMain : DevExpress.XtraEditors.XtraForm
    {
        #region  页面主函数和控件操作函数
        /// <summary>
        /// Moves the focused advice row up one place by swapping every column value with the row
        /// above. The record itself does not move. Values are copied as trimmed strings, so a
        /// DBNull in a string column comes back as an empty string.
        /// </summary>
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gvAdviceCheck.RowCount > 0)
            {
                int indexGrid = gvAdviceCheck.FocusedRowHandle; 
                // Row handle 0 is the top row and has nothing above it to swap with.
                if (indexGrid == 0)
                {
                    return;
                } 
                ArrayList almeet = new ArrayList();
                ArrayList alAdd = new ArrayList();
                // The table is only used for its column count, which both rows share.
                DataTable dt = (DataTable)this.gdAdviceCheck.DataSource; 
                DataRow drow = gvAdviceCheck.GetFocusedDataRow();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    alAdd.Add(drow[i].ToString().Trim());
                } 
                // The swap works by moving grid focus, so each MovePrev and MoveNext here changes
                // the focused row as well.
                gvAdviceCheck.MovePrev();
                DataRow drow1 = gvAdviceCheck.GetFocusedDataRow();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    almeet.Add(drow1[i].ToString().Trim());
                } 
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    try
                    {
                        // Writes the captured lower row's values into the upper row. A value the
                        // column cannot take, such as an empty string in a numeric column, throws
                        // and is stored as DBNull instead.
                        gvAdviceCheck.GetFocusedDataRow()[i] = alAdd[i].ToString();
                    }
                    catch 
                    {
                        gvAdviceCheck.GetFocusedDataRow()[i] = DBNull.Value;
                    }
                }
                // Goes back to the row the user started on and gives it the upper row's old
                // values.
                gvAdviceCheck.MoveNext();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    try
                    {
                        gvAdviceCheck.GetFocusedDataRow()[i] = almeet[i].ToString();
                    }
                    catch
                    {
                        gvAdviceCheck.GetFocusedDataRow()[i] = DBNull.Value;
                    }
                }
                // Focus ends on the upper row, which now holds the moved values, so repeated
                // clicks keep moving the same entry. With rows A,B,C and C focused at handle 2: C
                // is captured, B is captured at handle 1, C is written to handle 1, B to handle 2,
                // and focus ends at handle 1 on C.
                gvAdviceCheck.MovePrev();
            }
        }

        /// <summary>
        /// Mirror of the move-up handler: swaps all column values of the focused row with the row
        /// below and leaves focus on the lower row.
        /// </summary>
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gvAdviceCheck.RowCount > 0)
            {
                int indexGrid = gvAdviceCheck.FocusedRowHandle;
                // The last handle is RowCount - 1, which has no row below it.
                if (indexGrid == gvAdviceCheck.RowCount - 1)
                {
                    return;
                }

                ArrayList almeet = new ArrayList();
                ArrayList alAdd = new ArrayList();
                DataTable dt = (DataTable)this.gdAdviceCheck.DataSource; 
                DataRow drow = gvAdviceCheck.GetFocusedDataRow(); 
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    alAdd.Add(drow[i].ToString().Trim());
                } 
                gvAdviceCheck.MoveNext();
                DataRow drow1 = gvAdviceCheck.GetFocusedDataRow(); 
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    almeet.Add(drow1[i].ToString().Trim());
                }
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    try
                    {
                        gvAdviceCheck.GetFocusedDataRow()[i] = alAdd[i].ToString();
                    }
                    catch { gvAdviceCheck.GetFocusedDataRow()[i] = DBNull.Value; }
                }
                // Returns to the original upper row to give it the lower row's old values.
                gvAdviceCheck.MovePrev();

                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    try
                    {
                        gvAdviceCheck.GetFocusedDataRow()[i] = almeet[i].ToString();
                    }
                    catch { gvAdviceCheck.GetFocusedDataRow()[i] = DBNull.Value; }
                }
                // Ends on the lower row, which now carries the moved values. With A,B focused on
                // A: A is written to handle 1, B to handle 0, and focus stays at handle 1.
                gvAdviceCheck.MoveNext();
            }
        }

        private void txtPym_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the clicked advice template into the department lookup and the advice text boxes.
        /// </summary>
        private void gvAdivce_Click(object sender, EventArgs e)
        {
            if (gvAdivce.RowCount > 0)
            {
                // The change handler is detached so that setting the lookup does not run
                // lueKSName_EditValueChanged, which could reload gdAdivce under the row the user
                // just clicked.
                lueKSName.EditValueChanged -= new System.EventHandler(this.lueKSName_EditValueChanged);
                lueKSName.EditValue = gvAdivce.GetFocusedDataRow()["KSNAMEID"];
                txtAdvice.Text = gvAdivce.GetFocusedDataRow()["ADVICE"].ToString();
                txtAdviceName.Text = gvAdivce.GetFocusedDataRow()["ADVICENAME"].ToString();
                lueKSName.EditValueChanged += new System.EventHandler(this.lueKSName_EditValueChanged);
            }
        }

        /// <summary>
        /// Opens the recheck editor with the focused diagnosis row's days, content and medicine
        /// guidance. The edited values come back through EvenEditCheck. cmsDiagnose_Opening
        /// disables this item when the grid has no rows.
        /// </summary>
        private void 编辑复检ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow drow = gvCheckdiagnose.GetFocusedDataRow(); 
            FrmEditDiagnose frmeditDiag = new FrmEditDiagnose(drow["COUNTERCHECK_DAYS"].ToString(), drow["COUNTERCHECK_CONTENT"].ToString(), drow["DIRECTION_MEDICINE"].ToString());
            frmeditDiag.EvenEditCheck += new FrmEditDiagnose.editReCheck(frmeditDiag_EvenEditCheck);
            frmeditDiag.ShowDialog();
        }

        /// <summary>
        /// Writes the dialog's values back into the focused diagnosis row. All three branches store
        /// the content and guidance text in the same way and differ only in how the days value is
        /// stored.
        /// </summary>
        void frmeditDiag_EvenEditCheck(string day, string reCheckResult, string zhidao)
        {
            // Blank or whitespace-only days are stored as DBNull rather than zero.
            if (day.Trim() == "")
            {
                gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_DAYS"] = DBNull.Value;
                gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_CONTENT"] = reCheckResult;
                gvCheckdiagnose.GetFocusedDataRow()["DIRECTION_MEDICINE"] = zhidao;
                gdCheckdiagnose.RefreshDataSource();
            }
            else
            {
                try
                {
                    // If the conversion or the assignment throws, the catch stores DBNull for the
                    // days and still saves the two text fields.
                    gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_DAYS"] = CommonAccess.StaticTool.ToDecimal(day);
                    gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_CONTENT"] = reCheckResult;
                    gvCheckdiagnose.GetFocusedDataRow()["DIRECTION_MEDICINE"] = zhidao;
                    gdCheckdiagnose.RefreshDataSource();
                }
                catch (Exception)
                {
                    gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_DAYS"] = DBNull.Value;
                    gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_CONTENT"] = reCheckResult;
                    gvCheckdiagnose.GetFocusedDataRow()["DIRECTION_MEDICINE"] = zhidao;
                    gdCheckdiagnose.RefreshDataSource();
                }
            }
      }

        /// <summary>
        /// Reloads gdAdivce with the advice templates of the department chosen in the lookup.
        /// </summary>
        private void lueKSName_EditValueChanged(object sender, EventArgs e)
        {
            Common.Tools tool = new Common.Tools();
            bool isConnect = tool.IsConnected();

            CheckUpBF.Query_sys_para_lstBF bfSet = new CheckUpBF.Query_sys_para_lstBF();
            // When the system setting returned by Get_TiJCheckisConnected is false, the network
            // test result is overridden, so the check only blocks work when that setting is true.
            // The same gate appears in the other handlers below.
            if (bfSet.Get_TiJCheckisConnected() == false)
                isConnect = true;

            if (isConnect)
            {
                // An empty lookup source means there is no department to query, and nothing is
                // reloaded.
                if (((DataTable)lueKSName.Properties.DataSource).Rows.Count > 0)
                {
                    // A negative focused handle means no advice row is focused, so the list is
                    // always reloaded for the chosen department.
                    if (gvAdviceCheck.DataRowCount < 0 || gvAdviceCheck.FocusedRowHandle < 0)
                    {
                        if (IsHavePersoModuleForAdvice == true)
                        {
                            gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId_P(CommonAccess.StaticTool.ToInt(lueKSName.EditValue), wkid);
                        }
                        else
                        {
                            gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(CommonAccess.StaticTool.ToInt(lueKSName.EditValue));
                        }
                    }
                    else
                    {
                        // Skips the reload when the focused advice already belongs to the chosen
                        // department. This is the case when gvAdviceCheck_FocusedRowChanged sets
                        // the lookup from the row, so the list it picked by result text is kept.
                        if (gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString().Trim() == lueKSName.EditValue.ToString().Trim())
                        {

                            return;
                        }
                        if (IsHavePersoModuleForAdvice == true)
                        {
                            gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId_P(CommonAccess.StaticTool.ToInt(lueKSName.EditValue), wkid);
                        }
                        else
                        {
                            gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(CommonAccess.StaticTool.ToInt(lueKSName.EditValue));
                        }
                        // Moves the caret to the filter box after the department changes so the
                        // user can narrow the reloaded list.
                        txtKsFilter.Focus();
                    }
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }

        } 

        /// <summary>
        /// Loads the list returned by GetWillCheckMain into dgNoCheckMain and hides the 客户编号 column
        /// of gridView7.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            dgNoCheckMain.DataSource = zjbf.GetWillCheckMain();
            CommonAccess.GridClass.SetCellVisible(gridView7, "客户编号", false);
        }

        /// <summary>
        /// Runs when the focused advice row changes. It resets both tab controls to their first
        /// page, shows the row's result and advice text, and picks the templates that match the
        /// row.
        /// </summary>
        private void gvAdviceCheck_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.xtcXgmb.SelectedTabPageIndex = 0;

            this.xtraTabControl2.SelectedTabPageIndex = 0;
            // Any exception is swallowed, so a failure part-way leaves the text boxes and grids
            // partly updated with no message.
            try
            {
                if (gvAdviceCheck.DataRowCount > 0)
                {
                    Common.Tools tool = new Common.Tools();
                    bool isConnect = tool.IsConnected();

                    CheckUpBF.Query_sys_para_lstBF bfSet = new CheckUpBF.Query_sys_para_lstBF();
                    if (bfSet.Get_TiJCheckisConnected() == false)
                        isConnect = true;

                    if (isConnect)
                    {
                        // Only the text after the separator is shown: a result that splits on ":"
                        // into "X" and "Y" displays "Y", and a result with no colon is shown
                        // whole.
                        string[] arr = new Common.Tools().GetSplitString(":", gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString());
                        if (arr.Length > 1)
                        {
                            txtCheckResult.Text = arr[1].ToString();
                        }
                        else
                        {
                            txtCheckResult.Text = gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString();
                        }
                        txtAdvice.Text = gvAdviceCheck.GetFocusedDataRow()["ADVICE"].ToString();
                        txtAdviceName.Text = gvAdviceCheck.GetFocusedDataRow()["ADVICENAME"].ToString();
                        if (gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString() != "")
                        {
                            // Setting the lookup may run lueKSName_EditValueChanged. That handler
                            // returns early because the focused row's KSNAMEID now equals the
                            // lookup value.
                            lueKSName.EditValue = gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"];
                            int indxs = CommonAccess.StaticTool.ToInt(gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString());
                            string result = txtCheckResult.Text;
                            DataTable adddt;
                            // The first query narrows by both the department and the displayed
                            // result text.
                            if (IsHavePersoModuleForAdvice == true)
                            {
                                adddt = zjbf.GetM_AdviceByKsNameId_P(indxs, result, wkid);
                            }
                            else
                            {
                                adddt = zjbf.GetM_AdviceByKsNameId(indxs, result);
                            }
                            // If no template matches that department and result, the query falls
                            // back to the result text alone across all departments.
                            if (adddt.Rows.Count > 0)
                            {
                                gdAdivce.DataSource = adddt;
                            }
                            else
                            {
                                if (IsHavePersoModuleForAdvice == true)
                                {
                                    gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId_P(result, wkid);
                                }
                                else
                                {
                                    gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(result);
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }

                    //同步 数据显示
                    DataTable dt = (DataTable)gdAdviceCheck.DataSource;

                    // The second grid gets the same DataTable instance, so edits in either grid
                    // appear in both. Its focus and selection are set to the same handle, and this
                    // sync also runs when the network check fails.
                    this.gdAdviceCheck2.DataSource = dt;
                    int curIndex = this.gvAdviceCheck.FocusedRowHandle;
                    gvAdviceCheck2.ClearSelection();
                    gvAdviceCheck2.FocusedRowHandle = curIndex;
                    gvAdviceCheck2.SelectRow(curIndex);
                }
            }
            catch { }
        }

        /// <summary>
        /// Page 2 of xtcXgmb goes with the diagnosis grid, and page 0 goes with the advice grid
        /// (see gvAdviceCheck_Click).
        /// </summary>
        private void gvCheckdiagnose_Click(object sender, EventArgs e)
        {
            this.xtcXgmb.SelectedTabPageIndex = 2;
        }

        private void gvCheckdiagnose_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.xtcXgmb.SelectedTabPageIndex = 2;
        }

        /// <summary>
        /// Reloads the templates of the current department without the result-text filter, and
        /// without the focused-row check that lueKSName_EditValueChanged makes.
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (((DataTable)lueKSName.Properties.DataSource).Rows.Count > 0)
            {
                if (IsHavePersoModuleForAdvice == true)
                {
                    gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId_P(CommonAccess.StaticTool.ToInt(lueKSName.EditValue), wkid);
                }
                else
                {
                    gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(CommonAccess.StaticTool.ToInt(lueKSName.EditValue));
                }
            }
        }

        #endregion

        //刷新诊断结果
        private void 刷新ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Refetches the whole diagnosis list from the data layer.
            gdZhenDuan.DataSource = zjbf.GetAllzj_mc_diagnose_type();
        }

        /// <summary>
        /// Switches the split container between showing only Panel1 and only Panel2. Any other
        /// state, such as both panels shown, goes to Panel1.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
            {
                this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            }
            else
            {
                this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        private void 创建组合建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        } 

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The menu handlers do not read sender or e, so passing null is fine here.
            下移ToolStripMenuItem_Click(null, null);
        }
        
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            上移ToolStripMenuItem_Click(null, null);
            
        }

        /// <summary>
        /// Keeps the recheck editor from opening on an empty grid, where the focused data row would
        /// be null.
        /// </summary>
        private void cmsDiagnose_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gvCheckdiagnose.RowCount > 0)
            {
                编辑复检ToolStripMenuItem.Enabled = true;
            }
            else
            {
                编辑复检ToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// 主检建议菜单显示处理
        /// </summary>
        private void cmsZJJY_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With no rows, all four items are off. With one row, only delete is on, since there
            // is nothing to merge with or move past. With two or more rows, all four are on.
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

            // A caption equal to either base text, the second with nothing after its status label,
            // disables add and redo; any other caption enables them.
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
            this.xtcXgmb.SelectedTabPageIndex = 0;
        }

        private void gvAdviceCheck_GotFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A right-click on this grid forces the split container to show Panel1 only, whichever
        /// panel was visible.
        /// </summary>
        private void gdCheckAdviceLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        private void gdSummaryLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        /// <summary>
        /// Opens the advice editor modally with no advice entity, an empty item name and true. The
        /// edit path below passes a filled entity and false instead.
        /// </summary>
        private void 增加主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Common.Tools tool = new Common.Tools();
            bool isConnect = tool.IsConnected();

            CheckUpBF.Query_sys_para_lstBF bfSet = new CheckUpBF.Query_sys_para_lstBF();
            if (bfSet.Get_TiJCheckisConnected() == false)
                isConnect = true;

            if (isConnect)
            {
                FrmZJAdvice frmAdv = new FrmZJAdvice(null, "", true, jb_worker_lstBE);
                frmAdv.EvenUpdate += new FrmZJAdvice.UpDateAdv(frmZjAdvice_EvenUpdate); 
                frmAdv.ShowDialog();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }
        void frmZjAdvice_EvenUpdate(CheckUpBE.Zj_m_adviceBE advice)
        {
        }

        /// <summary>
        /// Builds an advice entity from the focused template row and opens the editor modelessly
        /// with false. No EvenUpdate handler is attached here, unlike the add path.
        /// </summary>
        private void 修改主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A missing column, or a null row when nothing is focused, throws inside this try, and
            // the catch silently ignores it.
            try
            {
                Common.Tools tool = new Common.Tools();
                bool isConnect = tool.IsConnected();

                CheckUpBF.Query_sys_para_lstBF bfSet = new CheckUpBF.Query_sys_para_lstBF();
                if (bfSet.Get_TiJCheckisConnected() == false)
                    isConnect = true;

                if (isConnect)
                {
                    CheckUpBE.Zj_m_adviceBE advice = new CheckUpBE.Zj_m_adviceBE();
                    advice.M_advice_id = CommonAccess.StaticTool.ToInt(gvAdivce.GetFocusedDataRow()["M_ADVICE_ID"].ToString());
                    advice.Advice = gvAdivce.GetFocusedDataRow()["ADVICE"].ToString();
                    advice.AdviceName = gvAdivce.GetFocusedDataRow()["ADVICENAME"].ToString();
                    advice.Advice_type_id = CommonAccess.StaticTool.ToInt(gvAdivce.GetFocusedDataRow()["ADVICE_TYPE_ID"]);
                    advice.Familiar_check_result = gvAdivce.GetFocusedDataRow()["FAMILIAR_CHECK_RESULT"].ToString();
                    advice.Item_id = CommonAccess.StaticTool.ToInt(gvAdivce.GetFocusedDataRow()["KSNAMEID"]);
                    advice.Use_state_id = CommonAccess.StaticTool.ToInt(gvAdivce.GetFocusedDataRow()["USE_STATE_ID"]);
                    string itemName = gvAdivce.GetFocusedDataRow()["ITEM_NAME"].ToString();
                    advice.Place = CommonAccess.StaticTool.ToInt(gvAdivce.GetFocusedDataRow()["PLACE"]);
                    advice.Key = gvAdivce.GetFocusedDataRow()["KEY"].ToString();
                    FrmZJAdvice frmAdv = new FrmZJAdvice(advice, itemName, false, jb_worker_lstBE);
                    frmAdv.Show();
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
        /// Opens the diagnosis editor modelessly with no entity and true, and subscribes
        /// frmRes_EvenUpdate so the list reloads after a save.
        /// </summary>
        private void 添加诊断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Common.Tools tool = new Common.Tools();
            bool isConnect = tool.IsConnected();

            CheckUpBF.Query_sys_para_lstBF bfSet = new CheckUpBF.Query_sys_para_lstBF();
            if (bfSet.Get_TiJCheckisConnected() == false)
                isConnect = true;

            if (isConnect)
            {
                FrmZJResult frmRes = new FrmZJResult(null, jb_worker_lstBE, true);
                frmRes.EvenUpdate += new FrmZJResult.UpdateDiagnose(frmRes_EvenUpdate); 
                frmRes.Show();
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }
        /// <summary>
        /// Copies every editable column of the focused diagnosis row into an entity, stamps wkid as
        /// Modify_by, and opens the editor modally with false.
        /// </summary>
        private void 修改诊断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The row count check keeps the focused-row reads below from running on an empty grid.
            if (gvZhenDuan.RowCount > 0)
            {
                Common.Tools tool = new Common.Tools();
                bool isConnect = tool.IsConnected();

                CheckUpBF.Query_sys_para_lstBF bfSet = new CheckUpBF.Query_sys_para_lstBF();
                if (bfSet.Get_TiJCheckisConnected() == false)
                    isConnect = true;

                if (isConnect)
                {
                    CheckUpBE.Zj_m_diagnoseBE diagnose = new CheckUpBE.Zj_m_diagnoseBE();
                    int indx = gvZhenDuan.FocusedRowHandle;
                    diagnose.M_diagnose_id = CommonAccess.StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["M_DIAGNOSE_ID"]);
                    diagnose.Countercheck_content = gvZhenDuan.GetFocusedDataRow()["COUNTERCHECK_CONTENT"].ToString();
                    diagnose.Countercheck_days = CommonAccess.StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["COUNTERCHECK_DAYS"]);
                    diagnose.Diagnose_result = gvZhenDuan.GetFocusedDataRow()["DIAGNOSE_RESULT"].ToString();
                    diagnose.Direction_medicine = gvZhenDuan.GetFocusedDataRow()["DIRECTION_MEDICINE"].ToString();
                    diagnose.Place = CommonAccess.StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["PLACE"]);
                    diagnose.Is_countercheck = CommonAccess.StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["IS_COUNTERCHECK"]);
                    diagnose.Can_del = CommonAccess.StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["CAN_DEL"]);
                    diagnose.Is_defalt_show = CommonAccess.StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["IS_DEFALT_SHOW"]);
                    diagnose.Is_show = CommonAccess.StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["IS_SHOW"]);
                    diagnose.Key = gvZhenDuan.GetFocusedDataRow()["KEY"].ToString();
                    diagnose.Modify_by = wkid;
                    diagnose.Use_state_id = CommonAccess.StaticTool.ToInt(gvZhenDuan.GetFocusedDataRow()["USE_STATE_ID"]);
                    FrmZJResult frmRes = new FrmZJResult(diagnose, jb_worker_lstBE, false);
                    frmRes.EvenUpdate += new FrmZJResult.UpdateDiagnose(frmRes_EvenUpdate);
                    frmRes.ShowDialog();
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }
        /// <summary>
        /// Called by the diagnosis editor after a save. It reloads the full list so that both added
        /// and edited entries appear.
        /// </summary>
        void frmRes_EvenUpdate(CheckUpBE.Zj_m_diagnoseBE diagnose)
        {
            Common.Tools tool = new Common.Tools();
            bool isConnect = tool.IsConnected();

            CheckUpBF.Query_sys_para_lstBF bfSet = new CheckUpBF.Query_sys_para_lstBF();
            if (bfSet.Get_TiJCheckisConnected() == false)
                isConnect = true;

            if (isConnect)
            {
                DataTable dt = zjbf.GetAllzj_mc_diagnose_type();
                gdZhenDuan.DataSource = dt;
                // Passes the view, the new table, the DIAGNOSE_RESULT column and the saved
                // entity's result text to Common.GridHelp.GetGridFocusHandle.
                Common.GridHelp.GetGridFocusHandle(gvZhenDuan, dt, "DIAGNOSE_RESULT", diagnose.Diagnose_result);
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }


        }

        /// <summary>
        /// Each time the form is reactivated, for example after a modal dialog closes, focus goes
        /// back to the barcode box.
        /// </summary>
        private void FrmCMCheckMain_Activated(object sender, EventArgs e)
        {
            txtBarcodeInfo.Focus();
        }
    }
}
