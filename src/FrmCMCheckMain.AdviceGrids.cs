/*
 * Event handlers on the main check form. They fill the conclusion and advice text boxes from a
 * template dialog and keep a medical-advice list in step across medicalDT, its grid and the
 * repositoryItemCom_MedicalAdvice items. They look up standard advice from text typed into the two
 * advice grids, run a date-range query that can be exported to Excel, and save splitter and dock
 * sizes to XML config nodes. FocsedRowChange binds gdAdviceCheck2 to the same DataTable as
 * gdAdviceCheck and mirrors focus into it. The strGrid field, set by the MouseDown handlers,
 * decides whether focus changes in the second grid are mirrored back to the first.
 */
using CheckUpBE;
using CheckUpBF;
using CheckUpManagerFifthly;
using Common;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab.ViewInfo;
using MyControl;
using PageEditor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CheckUpManager5
{
    public partial class FrmCMCheckMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Acts only on the "选择模板" button. On a Yes result, the trimmed template result is appended
        /// to txtZYBJieLun and the trimmed advice to txtZYBAdvice. A CRLF separates the new text
        /// only when the box already holds text: "A" plus "B" gives "A\r\nB", and an empty box
        /// simply gets "B". An empty template part leaves its box unchanged.
        /// </summary>
        private void groupControl4_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "选择模板")
            {
                FrmZYBTEMPLATE frmZYBTEMP = new FrmZYBTEMPLATE();
                DialogResult result = frmZYBTEMP.ShowDialog();
                if (result == DialogResult.Yes)
                {
                    string strZYB_Result = frmZYBTEMP.check_Result.Trim();
                    if (!string.IsNullOrEmpty(strZYB_Result))
                    {
                        if (!string.IsNullOrEmpty(txtZYBJieLun.Text.Trim()))
                        {
                            txtZYBJieLun.Text = txtZYBJieLun.Text + "\r\n" + strZYB_Result;
                        }
                        else
                        {
                            txtZYBJieLun.Text = strZYB_Result;
                        }
                    }
                    string strZYB_Advice = frmZYBTEMP.advice.Trim();
                    if (!string.IsNullOrEmpty(strZYB_Advice))
                    {
                        if (!string.IsNullOrEmpty(txtZYBAdvice.Text.Trim()))
                        {
                            txtZYBAdvice.Text = txtZYBAdvice.Text + "\r\n" + strZYB_Advice;
                        }
                        else
                        {
                            txtZYBAdvice.Text = strZYB_Advice;
                        }
                    }
                }
                // Runs whatever the dialog returned, so the template form is closed and disposed
                // even on cancel.
                frmZYBTEMP.Close();
                frmZYBTEMP.Dispose();
                frmZYBTEMP = null;
            }
        }

        private void repositoryItemLookUpEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Right-kind button clears the value; other buttons on the lookup editor do
            // nothing here.
            if (e.Button.Kind == ButtonPredefines.Right)
            {
                LookUpEdit lookUpTest = (sender as LookUpEdit);
                lookUpTest.EditValue = null;
            }
        }

        private void cheAutoPrint_CheckedChanged(object sender, EventArgs e)
        {
            XmlControl ctlXML_AutoPrint = new XmlControl();
            // Stores "1" or "0" in the config node on every toggle, so the setting follows the
            // checkbox state at once.
            ctlXML_AutoPrint.SetNodeValue("Config/Form/ZJLR_AutoPrint", cheAutoPrint.Checked ? "1" : "0");
        }

        private void repositoryItemBtnEdit_Doctor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        private void grvMedical_Advice_DoubleClick(object sender, EventArgs e)
        {
            // Double-click goes through the edit handler, so it keeps that handler's empty-grid
            // check and edits the same row the context menu would.
            修改就诊建议ToolStripMenuItem_Click(this, null);
        }

        #region 就诊建议模块2018
        /// <summary>
        /// 添加就诊建议
        /// </summary>
        private void 增加就诊建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the advice dialog with id 0 and action_Add as its callback; the new row
            // reaches this form only through that callback.
            FrmMedicalAdviceAcs frmMedicalAdviceAdd = new FrmMedicalAdviceAcs(jb_worker_lstBE.Worker_id, 0, action_Add);
            frmMedicalAdviceAdd.ShowDialog();
        }

        /// <summary>
        /// Callback from the advice dialog after an add. It writes by column position, so medicalDT
        /// must hold the advice id in column 0 and the text in column 1. The text is also added to
        /// the combo editor's items so the new advice can be picked in grid cells straight away.
        /// </summary>
        private void action_Add(int id, string strAdivce)
        {
            DataRow newRow = medicalDT.NewRow();
            newRow[0] = id;
            newRow[1] = strAdivce;
            medicalDT.Rows.Add(newRow);
            repositoryItemCom_MedicalAdvice.Items.Add(strAdivce);
        }

        /// <summary>
        /// 修改就诊建议
        /// </summary>
        private void 修改就诊建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty grid returns early, so the cell reads below always have a row to read.
            if (grvMedical_Advice.DataRowCount == 0)
            { return; }
            int id = StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvMedical_Advice, -1, "ZJ_MEDICAL_ADVICE_ID"));
            string strAdivce = CommonAccess.GridClass.DeGetRowCellValue(grvMedical_Advice, -1, "MEDICAL_ADVICE").Trim();
            // Sends the current id and trimmed text along with action_Update, so the callback can
            // locate both the table row and the old combo item.
            FrmMedicalAdviceAcs frmMedicalAdviceEdit = new FrmMedicalAdviceAcs(jb_worker_lstBE.Worker_id, id, strAdivce, action_Update);
            frmMedicalAdviceEdit.ShowDialog();
        }

        private void action_Update(int id, string strAdivce_Before, string strAdivce_After)
        {
            // Finds the table row by id and overwrites its text. It then replaces only the first
            // combo item whose trimmed text equals the old text: with items ["A","B"] and "B"
            // changed to "C", the items become ["A","C"]. When no item matches, the combo list is
            // left as it is.
            DataRow[] drArray = medicalDT.Select(string.Format(" ZJ_MEDICAL_ADVICE_ID={0}", id));
            drArray[0][1] = strAdivce_After;
            // AcceptChanges commits every pending change in medicalDT, not just this row, so the
            // edited row is not left in Modified state.
            medicalDT.AcceptChanges();
            for (int i = 0; i < repositoryItemCom_MedicalAdvice.Items.Count; i++)
            {
                if (repositoryItemCom_MedicalAdvice.Items[i].ToString().Trim() == strAdivce_Before)
                {
                    repositoryItemCom_MedicalAdvice.Items[i] = strAdivce_After;
                    break;
                }
            }
        }

        /// <summary>
        /// 删除就诊建议
        /// </summary>
        private void 删除就诊建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletion asks for confirmation, calls ZJ_Medical_AdviceBF.Delete, and touches the
            // grid and combo items only when the returned error string is empty.
            if (grvMedical_Advice.DataRowCount == 0)
            { return; }
            DialogResult result = XtraMessageBox.Show("确认删除此条就诊建议吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
            { return; }
            int id = StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvMedical_Advice, -1, "ZJ_MEDICAL_ADVICE_ID"));
            string strAdivce = CommonAccess.GridClass.DeGetRowCellValue(grvMedical_Advice, -1, "MEDICAL_ADVICE").Trim();
            ZJ_Medical_AdviceBF ZJ_Medical_AdviceBF = new ZJ_Medical_AdviceBF();
            var strError = ZJ_Medical_AdviceBF.Delete(id);
            // A non-empty string is treated as the failure message. It is shown, and the local row
            // and combo item stay in place.
            if (strError != string.Empty)
            {
                XtraMessageBox.Show(strError, "删除");
                return;
            }
            else
            {
                // Deletes the focused row, then calls AcceptChanges on the grid's DataTable so the
                // row in Deleted state is dropped instead of being kept as a pending change.
                grvMedical_Advice.DeleteRow(grvMedical_Advice.FocusedRowHandle);
                (grdMedical_Advice.DataSource as DataTable).AcceptChanges();
                // Items.Remove uses the trimmed text read before the delete, so it removes a
                // matching item only if the stored text equals it exactly.
                repositoryItemCom_MedicalAdvice.Items.Remove(strAdivce);
            }
        }
        #endregion

        private void txtKsFilter_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter filters the department lookup by the pym column, using the uppercased text
        /// anywhere in the value: "nk" becomes " pym like '%NK%' ". Empty text restores the full
        /// ksListDT. Doubling single quotes keeps the Select expression valid for input that
        /// contains an apostrophe.
        /// </summary>
        private void txtKsFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string strFilter = txtKsFilter.Text.Trim();
                if (string.IsNullOrEmpty(strFilter))
                {
                    // Closes the popup before swapping back to the full list, so it is not left
                    // open over a data source that is being replaced.
                    lueKSName.ClosePopup();
                    lueKSName.Properties.DataSource = ksListDT;
                    lueKSName.Focus();
                }
                else
                {
                    DataRow[] drs = ksListDT.Select(" pym like '%" + strFilter.ToUpper().Replace("'", "''") + "%' ");
                    if (drs.Length == 0)
                    {
                        MessageBox.Show("没有找到相关的科室");
                    }
                    else
                    {
                        // Copies the matches into a new table for the lookup, so ksListDT itself
                        // stays complete for later filters.
                        DataTable ksNew = drs.CopyToDataTable();
                        lueKSName.Properties.DataSource = ksNew;
                        lueKSName.ShowPopup();
                        lueKSName.Focus();
                    }
                }
            }
        }

        private void repositoryItemSearchLookUpEdit6_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// The three AddNewValue handlers differ only in the code string passed to Frm_WZ_ZDB and
        /// the reload method handed over as its callback, which refreshes the matching lookup data.
        /// </summary>
        private void repositoryItemSearchLookUpEdit6_AddNewValue(object sender, AddNewValueEventArgs e)
        {
            Action refreshData = new Action(() =>
            {
                职业病疑似职业病();
            });
            Frm_WZ_ZDB frmWZ_ZZB = new Frm_WZ_ZDB("100012", refreshData);
            frmWZ_ZZB.ShowDialog();
        }

        private void repositoryItemSearchLookUpEdit7_AddNewValue(object sender, AddNewValueEventArgs e)
        {
            Action refreshData = new Action(() =>
            {
                职业病职业禁忌证();
            });
            Frm_WZ_ZDB frmWZ_ZZB = new Frm_WZ_ZDB("100013", refreshData);
            frmWZ_ZZB.ShowDialog();
        }

        private void repositoryItemSearchLookUpEdit8_AddNewValue(object sender, AddNewValueEventArgs e)
        {
            Action refreshData = new Action(() =>
            {
                刷新职业病体检主检结论();
            });
            Frm_WZ_ZDB frmWZ_ZZB = new Frm_WZ_ZDB("100011", refreshData);
            frmWZ_ZZB.ShowDialog();
        }

        private void xtraTabPage10_Paint(object sender, PaintEventArgs e)
        {

        }

        private void grdZYB_WXYS_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click on this grid switches xtraTabControl2 to the page at index 1.
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl2.SelectedTabPageIndex = 1;
                }
                catch (Exception)
                {
                }
            }

        }

        private void dockPanel2_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The custom buttons are told apart by their tooltip text, and only the Excel export
            // tooltip is handled.
            string strButton = e.Button.Properties.ToolTip.Trim();
            switch (strButton)
            {
                case "导出到excel":
                    SaveFileDialog sFileDialog = new SaveFileDialog();
                    sFileDialog.Filter = "Microsoft Office Excel 工作簿(*.xls)|*.xls";
                    if (sFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        grvQuery.OptionsPrint.AutoWidth = true;
                        XlsExportOptions options = new XlsExportOptions();
                        // The sheet name is the last path segment with ".xls" removed:
                        // "C:\out\report.xls" gives "report". Text export mode writes cell values
                        // as text.
                        string[] array = sFileDialog.FileName.Split('\\');
                        options.SheetName = array[array.Length - 1].Replace(".xls", "");
                        options.TextExportMode = TextExportMode.Text;
                        grvQuery.ExportToXls(sFileDialog.FileName, options);
                    }
                    break;
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Both dates must be chosen. Their display text is read here on the UI thread, before
            // the task starts, because the task must not read controls directly.
            if (dateStart_MainCheck.EditValue == null || dateEnd_MainCheck.EditValue == null)
            {
                XtraMessageBox.Show("请选择需要统计的日期范围", "提示");
                return;
            }
            string strData_Start = dateStart_MainCheck.Text.Trim();
            string strData_End = dateEnd_MainCheck.Text.Trim();
            // The query runs on a task so the form stays responsive. The loading panel and the
            // data binding go through Invoke because the grid may only be touched on the UI
            // thread.
            Task task = new Task(() =>
            {
                this.Invoke(new Action(() =>
                {
                    grvQuery.ShowLoadingPanel();
                }));
                // Runs on the worker thread with the current worker's id and real name, plus the
                // two date strings captured above.
                DataTable queryDT = new ZJ_SplitBF().GetWorKNumByWorkIdAndDate(strData_Start, strData_End, jb_worker_lstBE.Worker_id, jb_worker_lstBE.Real_name);
                this.Invoke(new Action(() =>
                {
                    grdQuery.DataSource = queryDT;
                    grvQuery.HideLoadingPanel();
                }));
            });
            task.Start();
        }

        private void dockPanel4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each splitter writes its current position to its own config node every time it moves, so
        /// the last position is what stays stored.
        /// </summary>
        private void splitContainerControl_Right_SplitterPositionChanged(object sender, EventArgs e)
        {
            int splitPostion_Right = this.splitContainerControl_Right.SplitterPosition;
            XmlControl ctlXML_SPCR = new XmlControl();
            ctlXML_SPCR.SetNodeValue("Config/Form/ZJLR_SplitContainerPostion_Right", splitPostion_Right.ToString());
        }

        private void dockPanel4_ClientSizeChanged(object sender, EventArgs e)
        {
            // Width is saved only while the IsSetDockWitdh flag is set; size changes at other
            // times are not recorded.
            if (IsSetDockWitdh)
            {
                int dockpanelWidth = dockPanel4.Width;
                XmlControl ctlXML_SPCR = new XmlControl();
                ctlXML_SPCR.SetNodeValue("Config/Form/ZJLR_DockPanel_Right", dockpanelWidth.ToString());
            }
        }

        private void splitContainerControl6_SplitterPositionChanged(object sender, EventArgs e)
        {
            int splitPostion_Bottom = this.splitContainerControl6.SplitterPosition;
            XmlControl ctlXML_SPCR = new XmlControl();
            ctlXML_SPCR.SetNodeValue("Config/Form/ZJLR_SplitContainerPostion_Bottom", splitPostion_Bottom.ToString());
        }

        private void splitContainerControl1_SplitterPositionChanged(object sender, EventArgs e)
        {
            int splitPostion_Left = this.splitContainerControl1.SplitterPosition;
            XmlControl ctlXML_SPCR = new XmlControl();
            ctlXML_SPCR.SetNodeValue("Config/Form/ZJLR_SplitContainerPostion_Left", splitPostion_Left.ToString());
        }

        /// <summary>
        /// Writes to the "Left2" node, kept apart from the "Left" node used by
        /// splitContainerControl1.
        /// </summary>
        private void splitContainerControl2_SplitterPositionChanged(object sender, EventArgs e)
        {
            int splitPostion_Left = this.splitContainerControl2.SplitterPosition;
            XmlControl ctlXML_SPCR = new XmlControl();
            ctlXML_SPCR.SetNodeValue("Config/Form/ZJLR_SplitContainerPostion_Left2", splitPostion_Left.ToString());
        }

        /// <summary>
        /// Does nothing without a data source or rows. Delete removes the advice, and Ctrl+Up or
        /// Ctrl+Down call the move-up and move-down buttons. Modifiers must equal Control exactly,
        /// so Ctrl+Shift+Up does nothing.
        /// </summary>
        private void gvAdviceCheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (gdAdviceCheck.DataSource == null) return;
            if (gvAdviceCheck.DataRowCount == 0) return;
            if (e.KeyCode == Keys.Delete)
            {
                删除主检建议ToolStripMenuItem_Click(this, null);
            }
            else if (e.KeyCode == Keys.Up && e.Modifiers == Keys.Control)
            {
                simpleButton2_Click(this, null);
            }
            else if (e.KeyCode == Keys.Down && e.Modifiers == Keys.Control)
            {
                simpleButton3_Click(this, null);
            }
        }

        /// <summary>
        /// Turns each wheel event into a single arrow keystroke sent to the focused control. A
        /// positive delta sends {UP} and any other sends {DOWN}, so 120 gives one {UP} and -240
        /// still gives only one {DOWN}.
        /// </summary>
        private void gridView5_MouseWheel(object sender, MouseEventArgs e)
        {
            if (gridView5.DataSource == null) return;
            if (gridView5.DataRowCount == 0) return;
            int delta = e.Delta;
            if (delta > 0)
            {
                SendKeys.Send("{UP}");
            }
            else
            {
                SendKeys.Send("{DOWN}");
            }
        }

        private void gvAdviceCheck_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
        }

        private void gvAdviceCheck_RowLoaded(object sender, RowEventArgs e)
        {
        }

        /// <summary>
        /// Sizes the columns from the tab control width minus 70. ADVICE gets the whole width, and
        /// CHECK_RESULT and ADVICENAME get half each by integer division: a width of 870 gives 800
        /// and 400/400, while 871 gives 801 and 400/400.
        /// </summary>
        private void gdAdviceCheck2_Resize(object sender, EventArgs e)
        {
            int width = xtraTabControl2.Width - 70;
            gvAdviceCheck2.Columns["ADVICE"].Width = width;

            gvAdviceCheck.Columns["CHECK_RESULT"].Width = width / 2;
            gvAdviceCheck.Columns["ADVICENAME"].Width = width / 2;
        }

        private void groupControl10_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string strCaption = e.Button.Properties.Caption.Trim();
            // Dispatches the group's buttons by caption to the matching menu or button handlers;
            // any other caption is ignored.
            switch (strCaption)
            {
                case "添加":
                    添加主检toolStripMenuItem4_Click(this, null);
                    break;
                case "插入":
                    插入主检ToolStripMenuItem_Click(this, null);
                    break;
                case "删除":
                    删除主检建议ToolStripMenuItem_Click(this, null);
                    break;
                case "重做":
                    重做主检ToolStripMenuItem_Click(this, null);
                    break;
                case "取消":
                    取消主检状态ToolStripMenuItem_Click(this, null);
                    break;
                case "合并":
                    合并主检建议ToolStripMenuItem_Click(this, null);
                    break;
                case "上移":
                    上移ToolStripMenuItem_Click(this, null);
                    break;
                case "下移":
                    下移ToolStripMenuItem_Click(this, null);
                    break;
                case "置顶":
                    simpleButton6_Click(this, null);
                    break;
                case "置底":
                    simpleButton9_Click(this, null);
                    break;
            }
        }

        private void repositoryItemMemoEdit3_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the CHECK_RESULT cell searches by that cell's text, and the chosen row is
            // applied by SetAdivceInfoValues.
            repositoryItemMemoEdit_KeyDown(sender, e, "CHECK_RESULT", SetAdivceInfoValues, gvAdviceCheck);
        }

        /// <summary>
        /// Callback for a row picked in the advice dialog. It fills the detail boxes and copies
        /// advice, name and result into the focused row of gvAdviceCheck. ITEM_NAME and KSNAMEID
        /// are copied only when the focused row has no item name yet, so an existing item keeps its
        /// department. A null row changes nothing.
        /// </summary>
        private void SetAdivceInfoValues(DataRow dr)
        {
            if (dr != null)
            {
                txtCheckResult.Text = dr["FAMILIAR_CHECK_RESULT"].ToString().Trim();
                txtAdviceName.Text = dr["ADVICENAME"].ToString().Trim();
                txtAdvice.Text = dr["ADVICE"].ToString().Trim();
                lueKSName.EditValue = DevHelper.SetLookUpEditValue(lueKSName, StaticTool.ToInt(dr["KSNAMEID"]), "KSNAMEID");
                gvAdviceCheck.GetFocusedDataRow()["ADVICE"] = dr["ADVICE"].ToString().Trim();
                if (gvAdviceCheck.GetFocusedDataRow()["ITEM_NAME"].ToString().Trim() == "")
                {
                    gvAdviceCheck.GetFocusedDataRow()["ITEM_NAME"] = dr["ITEM_NAME"].ToString().Trim();
                    gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"] = dr["KSNAMEID"];
                }
                gvAdviceCheck.GetFocusedDataRow()["ADVICENAME"] = dr["ADVICENAME"];
                gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"] = dr["FAMILIAR_CHECK_RESULT"];
                // Sends Tab then Left, closes the editor, and makes CHECK_RESULT one pixel
                // narrower; each pick narrows the column by one more pixel.
                SendKeys.Send("{TAB}");
                SendKeys.Send("{LEFT}");
                gvAdviceCheck.CloseEditor();
                int width = gvAdviceCheck.Columns["CHECK_RESULT"].Width;
                gvAdviceCheck.Columns["CHECK_RESULT"].Width = width - 1;
            }
        }

        private void repositoryItemMemoEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            repositoryItemMemoEdit_KeyDown(sender, e, "ADVICENAME", SetAdivceInfoValues2, gvAdviceCheck);
        }

        /// <summary>
        /// Same as SetAdivceInfoValues, but writes only ADVICE and ADVICENAME into the focused row
        /// and leaves the item, department and result cells alone.
        /// </summary>
        private void SetAdivceInfoValues2(DataRow dr)
        {
            if (dr != null)
            {
                txtCheckResult.Text = dr["FAMILIAR_CHECK_RESULT"].ToString().Trim();
                txtAdviceName.Text = dr["ADVICENAME"].ToString().Trim();
                txtAdvice.Text = dr["ADVICE"].ToString().Trim();
                lueKSName.EditValue = DevHelper.SetLookUpEditValue(lueKSName, StaticTool.ToInt(dr["KSNAMEID"]), "KSNAMEID");
                gvAdviceCheck.GetFocusedDataRow()["ADVICE"] = dr["ADVICE"].ToString().Trim();
                gvAdviceCheck.GetFocusedDataRow()["ADVICENAME"] = dr["ADVICENAME"];
                SendKeys.Send("{LEFT}");
                SendKeys.Send("{RIGHT}");
                gvAdviceCheck.CloseEditor();
                int width = gvAdviceCheck.Columns["ADVICENAME"].Width;
                gvAdviceCheck.Columns["ADVICENAME"].Width = width - 1;
            }
        }

        private void repositoryItemMemoEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            repositoryItemMemoEdit_KeyDown(sender, e, "ADVICE", SetAdivceInfoValues3, gvAdviceCheck2);
        }

        /// <summary>
        /// Variant for the second grid: only its ADVICE cell is written, and its ADVICE column is
        /// narrowed by one pixel.
        /// </summary>
        private void SetAdivceInfoValues3(DataRow dr)
        {
            if (dr != null)
            {
                txtCheckResult.Text = dr["FAMILIAR_CHECK_RESULT"].ToString().Trim();
                txtAdviceName.Text = dr["ADVICENAME"].ToString().Trim();
                txtAdvice.Text = dr["ADVICE"].ToString().Trim();
                lueKSName.EditValue = DevHelper.SetLookUpEditValue(lueKSName, StaticTool.ToInt(dr["KSNAMEID"]), "KSNAMEID");
                gvAdviceCheck2.GetFocusedDataRow()["ADVICE"] = dr["ADVICE"].ToString().Trim();
                gvAdviceCheck2.CloseEditor();
                int width = gvAdviceCheck2.Columns["ADVICE"].Width;
                gvAdviceCheck2.Columns["ADVICE"].Width = width - 1;
            }
        }

        /// <summary>
        /// Shared Enter handling for the three memo editors. CloseEditor first commits the typed
        /// text so the cell read sees it; the value is then trimmed and uppercased, so "gxy "
        /// becomes "GXY", and an empty value stops here. With cheMulitKs checked the search ignores
        /// the department; otherwise it is limited to the id in lueKSName. Matches open
        /// FrmCheckMainAdviceDialog, which passes the chosen row to p_action. No match shows a
        /// short timed notice.
        /// </summary>
        private void repositoryItemMemoEdit_KeyDown(object sender, KeyEventArgs e, string strColName, Action<DataRow> p_action, GridView grv)
        {
            if (e.KeyCode == Keys.Return)
            {
                grv.CloseEditor();
                string strValue = GridClass.DeGetRowCellValue(grv, -1, strColName).Trim().ToUpper();
                if (strValue == string.Empty) return;
                DataTable dt = null;
                if (cheMulitKs.Checked)
                {
                    dt = zjbf.GetM_AdviceByKSnameIdAndPym(strValue);
                }
                else
                {
                    dt = zjbf.GetM_AdviceByKSnameIdAndPym(StaticTool.ToInt(lueKSName.EditValue), strValue);
                }
                if (dt.Rows.Count != 0)
                {
                    FrmCheckMainAdviceDialog checkMainAdviceDialog = new FrmCheckMainAdviceDialog(dt, p_action);
                    checkMainAdviceDialog.ShowDialog();
                }
                else
                {
                    MessageBoxTimeOut.Show("未找到数据", "提醒", 500);
                    grv.CloseEditor();
                }
            }

        }

        /// <summary>
        /// Shows a 1-based row number in the indicator: handle 0 shows "1", handle 4 shows "5".
        /// Negative handles such as group rows keep their default text.
        /// </summary>
        private void gvAdviceCheck2_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = (GridView)sender;
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                int num = e.RowHandle + 1;
                int length = num.ToString().Length;
                e.Info.DisplayText = num.ToString();

            }
        }

        /// <summary>
        /// Same wheel-to-arrow-key handling as the other grids, guarded by this grid's data source
        /// and row count.
        /// </summary>
        private void gvAdviceCheck_MouseWheel(object sender, MouseEventArgs e)
        {
            if (gvAdviceCheck.DataSource == null) return;
            if (gvAdviceCheck.DataRowCount == 0) return;
            int delta = e.Delta;
            if (delta > 0)
            {
                SendKeys.Send("{UP}");
            }
            else
            {
                SendKeys.Send("{DOWN}");
            }
        }

        private void gvAdviceCheck2_MouseWheel(object sender, MouseEventArgs e)
        {
            if (gvAdviceCheck2.DataSource == null) return;
            if (gvAdviceCheck2.DataRowCount == 0) return;
            int delta = e.Delta;
            if (delta > 0)
            {
                SendKeys.Send("{UP}");
            }
            else
            {
                SendKeys.Send("{DOWN}");
            }
        }

        /// <summary>
        /// Called when the focused advice changes. It resets both tab controls to their first page
        /// and, when gvAdviceCheck has rows, fills the detail boxes and the advice list for the
        /// row's department. It then binds gdAdviceCheck2 to the same DataTable instance, so edits
        /// in one grid show in the other, and moves the second grid's focus and selection to the
        /// same handle.
        /// </summary>
        private void FocsedRowChange()
        {
            xtcXgmb.SelectedTabPageIndex = 0;
            xtraTabControl2.SelectedTabPageIndex = 0;
            try
            {
                if (gvAdviceCheck.DataRowCount > 0)
                {
                    Tools _Tools = new Tools();
                    bool isConn = _Tools.IsConnected();
                    // When this parameter returns false, the connection check result is overridden
                    // and the row is always loaded.
                    if (new Query_sys_para_lstBF().Get_TiJCheckisConnected() == false)
                    {
                        isConn = true;
                    }
                    if (isConn)
                    {
                        // When splitting CHECK_RESULT on ":" gives more than one piece, only the
                        // second piece is shown: "ITEM:high" shows "high". Otherwise the whole
                        // value is shown.
                        string[] strArr = new Tools().GetSplitString(":", gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString());
                        if (strArr.Length > 1)
                        {
                            txtCheckResult.Text = strArr[1].ToString();
                        }
                        else
                        {
                            txtCheckResult.Text = gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString();
                        }

                        txtAdvice.Text = gvAdviceCheck.GetFocusedDataRow()["ADVICE"].ToString();
                        txtAdviceName.Text = gvAdviceCheck.GetFocusedDataRow()["ADVICENAME"].ToString();
                        if (gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString() != "")
                        {
                            lueKSName.EditValue = gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"];

                            int ksNameId = StaticTool.ToInt(gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString());
                            string familiarResult = txtCheckResult.Text;
                            // Loads advice for the department filtered by the result text, and
                            // falls back to the department's whole list when nothing matches.
                            // IsHavePersoModuleForAdvice selects the _P queries, which also take
                            // wkid.
                            var adviceDt = IsHavePersoModuleForAdvice ? zjbf.GetM_AdviceByKsNameId_P(ksNameId, familiarResult, wkid) : zjbf.GetM_AdviceByKsNameId(ksNameId, familiarResult);
                            if (adviceDt.Rows.Count > 0)
                            {
                                gdAdivce.DataSource = adviceDt;
                            }
                            else
                            {
                                gdAdivce.DataSource = IsHavePersoModuleForAdvice ? zjbf.GetM_AdviceByKsNameId_P(ksNameId, wkid) : zjbf.GetM_AdviceByKsNameId(ksNameId);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                    // Runs whether or not the connection check passed, so the second grid is still
                    // bound and synced when the details were not loaded.
                    DataTable dt0 = gdAdviceCheck.DataSource as DataTable;
                    gdAdviceCheck2.DataSource = dt0;
                    int handle = gvAdviceCheck.FocusedRowHandle;
                    gvAdviceCheck2.ClearSelection();
                    gvAdviceCheck2.FocusedRowHandle = handle;
                    gvAdviceCheck2.SelectRow(handle);
                }
            }
            catch
            {
            }
        }

        private void groupControl_CheckedItem_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string strCaption = e.Button.Properties.Caption.Trim();
            switch (strCaption)
            {
                case "复制结果":
                    // Copies the trimmed value that GridClass.GetSelectedRowCellValue returns for
                    // gridView11 to the clipboard.
                    Clipboard.SetDataObject(GridClass.GetSelectedRowCellValue(gridView11).Trim());
                    break;
            }
        }

        private void gvAdviceCheck_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void gvAdviceCheck2_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // While the last mouse press was in the first grid, focus changes here are taken to
            // come from FocsedRowChange and are not mirrored back. That keeps the two grids from
            // driving each other.
            if (strGrid == "grid1")
            { return; }
            int handle = gvAdviceCheck2.FocusedRowHandle;
            gvAdviceCheck.ClearSelection();
            gvAdviceCheck.FocusedRowHandle = handle;
            gvAdviceCheck.SelectRow(handle);
        }

        private void gvAdviceCheck_MouseDown(object sender, MouseEventArgs e)
        {
            // Both the view and the grid control set the flag, so a press anywhere over the first
            // grid marks it as active; the second grid's handlers set "grid2" the same way.
            strGrid = "grid1";
        }

        private void gdAdviceCheck_MouseDown(object sender, MouseEventArgs e)
        {
            strGrid = "grid1";
        }

        private void gvAdviceCheck2_MouseDown(object sender, MouseEventArgs e)
        {
            strGrid = "grid2";
        }

        private void gdAdviceCheck2_MouseDown(object sender, MouseEventArgs e)
        {
            strGrid = "grid2";
        }


    }
}
