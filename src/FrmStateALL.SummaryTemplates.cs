/*
 * Runs the report and template grids of the statistics form. ShowFemealIll loads the
 * female-disease list for the chosen group and binds the cause and summary template grids next to
 * it. Double-clicking a template row copies its text into a report grid, and double-clicking a
 * report grid row removes it. Each template list is shown in two grids, gridView25/gridView30 for
 * causes and gridView27/gridView32 for summaries, so the EvenUpdate handlers reload both through
 * UpDateAndFocus. Template edits and deletes share one pattern: read the key from the current row,
 * fetch the record by id, map it with DataSet2Entity, then act on it. The abnormal-result part
 * filters the abnormityResult table by the names ticked in grdResultName and then lists the people
 * for the focused result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonAccess;
using DevExpress.XtraEditors;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpManager5;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using Common;
using MyControl;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
namespace CheckUpManager5
{
    public partial class FrmStateALL : DevExpress.XtraEditors.XtraForm
    {
        #region 月报->女性疾病
        /// <summary>
        /// 检查女性疾病
        /// </summary>
        private void ShowFemealIll()
        {
            DataTable dtFemealIll = null;

            try
            {
                QueryEntity tjQueryEntity = GetqueryEntity();
                // Blanking both dates means GroupReportBF receives empty start and end values
                // rather than the form's range, so only the group id and the batch string are
                // passed as filters.
                tjQueryEntity.StartDate = "";
                tjQueryEntity.EndDate = "";
                // A group id of 0 means no group is chosen. Throwing sends control to the catch,
                // which shows the message and skips the disease grid, but the template grids below
                // still load because they sit after the try block.
                if (tjQueryEntity.GroupID == 0)
                {
                    lueGroupName.Focus();
                    throw new Exception("尚未选择团体!");
                }
                FrmWaiting.ShowTip("正在分析女性疾病情况，请稍侯...");
                dtFemealIll = new GroupReportBF(tjQueryEntity.StartDate, tjQueryEntity.EndDate, tjQueryEntity.GroupID, tjQueryEntity.PiciStr).GetNewAllIll(2);
                // The FLAG column is added after the fetch so that each disease row can carry a
                // tick box. Rows that already exist get DBNull in the new column, which is why the
                // loop below sets every row to false.
                dtFemealIll.Columns.Add("FLAG", typeof(bool));
                this.grdWomenIll.DataSource = dtFemealIll;
                // Hiding ILL_ID must come after the DataSource assignment, because the view builds
                // its columns from the bound table.
                this.grvWomenIll.Columns["ILL_ID"].Visible = false;

                // The tip is closed here on success and again in the catch on failure, so it never
                // stays open after either path.
                FrmWaiting.CloseTip();
                GridClass.DeSetHeaderCaption(grvWomenIll, "FLAG", "选择");
                // FLAG is moved to visible index 0 so that the loop below, which skips index 0,
                // leaves the tick box as the only editable column.
                GridClass.DeSetColVisibleIndex(this.grvWomenIll, "FLAG", 0);
                for (int i = 0; i < this.grvWomenIll.DataRowCount; i++)
                {
                    GridClass.DeSetRowCellValue(grvWomenIll, i, "FLAG", false);
                }
                // For example, with FLAG at index 0 and three data columns at 1 to 3, columns 1, 2
                // and 3 get AllowEdit false and only the tick box can change.
                for (int i = 0; i < this.grvWomenIll.VisibleColumns.Count; i++)
                {
                    if (i != 0)
                    {
                        this.grvWomenIll.VisibleColumns[i].OptionsColumn.AllowEdit = false;
                    }
                }
            }
            catch (Exception ex)
            {
                FrmWaiting.CloseTip();
                MessageBox.Show(ex.Message);
            }
            //初始化
            DataTable dtIllReasonM = new GroupReportModleBF().getIllReasonM();
            this.gridControl30.DataSource = dtIllReasonM;
            GridClass.SetCellVisible(this.gridView30, "ILL_REASON_M_ID", false);

            // This empty one-column table gives gridView29 a "致病原因" column, which
            // gridView30_DoubleClick fills one row at a time.
            DataTable tb = new DataTable();            
            tb.Columns.Add("致病原因");
            this.gridControl29.DataSource = tb;

            DataTable dtIllSumType = new GroupReportModleBF().getIllSumM();
            this.gridControl32.DataSource = dtIllSumType;
            GridClass.SetCellVisible(this.gridView32, "ILL_SUM_M_ID", false);
            GridClass.SetCellVisible(this.gridView32, "ILL_SUM_M_TYPE_ID", false);

            // Same idea for the summary side: gridView31 starts empty with one column, and
            // gridView32_DoubleClick appends rows to it.
            DataTable tt = new DataTable();
            tt.Columns.Add("总结内容");
            this.gridControl31.DataSource = tt;
        }
        /// <summary>
        /// Copies the template text from the current row of gridView25 into a new row of
        /// grvIllResonForMan. The Begin/EndDataUpdate pair brackets the add and the cell write as
        /// one update.
        /// </summary>
        private void gridView25_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView25.DataRowCount > 0)
            {
                string ill_reason_m_name = GridClass.DeGetRowCellValue(gridView25, -1, "模板内容");
                this.grvIllResonForMan.BeginDataUpdate();
                this.grvIllResonForMan.AddNewRow();
                GridClass.DeSetRowCellValue(this.grvIllResonForMan, -1, "致病原因", ill_reason_m_name);
                this.grvIllResonForMan.EndDataUpdate();
            }
        }

        /// <summary>
        /// Copies column 3 of the current summary-template row into column 0 of a new row in
        /// gridView24. It uses positions rather than names, so changing the column order of either
        /// table changes what gets copied.
        /// </summary>
        private void gridView27_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView27.DataRowCount > 0)
            {
                string row = GridClass.DeGetRowCellValue(gridView27, -1, 3);
                this.gridView24.BeginDataUpdate();
                this.gridView24.AddNewRow();
                GridClass.DeSetRowCellValue(this.gridView24, -1, 0, row);
                this.gridView24.EndDataUpdate();
            }
        }
        /// <summary>
        /// Appends a numbered entry to memoTjList using the form-level counter manlines. For
        /// example, with manlines at 2 the counter becomes 3 and "3、" plus the text and six spaces
        /// is added, so entries stay on one line separated by spaces.
        /// </summary>
        private void gridView4_DoubleClick_1(object sender, EventArgs e)
        {
            if (this.gridView4.DataRowCount > 0)
            {
                string analysis = GridClass.DeGetRowCellValue(gridView4, -1, 1);
                manlines++;
                memoTjList.Text += manlines.ToString() + "、" + analysis + "      ";
            }
        }
        #endregion

        #region 疾病致病原因模板操作

        /// <summary>
        /// The female-report twin of gridView25_DoubleClick: the text from gridView30's "模板内容"
        /// column becomes a new "致病原因" row in gridView29.
        /// </summary>
        private void gridView30_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView30.DataRowCount > 0)
            {
                string ill_reason_m_name = GridClass.DeGetRowCellValue(this.gridView30, -1, "模板内容");
                this.gridView29.BeginDataUpdate();
                this.gridView29.AddNewRow();
                GridClass.DeSetRowCellValue(this.gridView29, -1, "致病原因", ill_reason_m_name);
                this.gridView29.EndDataUpdate();
            }
        }
        #endregion

        #region 疾病总结模板操作

        /// <summary>
        /// Fills gridView31 from gridView32 the same way gridView27 fills gridView24, copying
        /// column 3 into column 0 of a new row.
        /// </summary>
        private void gridView32_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView32.DataRowCount > 0)
            {
                string row = GridClass.DeGetRowCellValue(gridView32, -1, 3);
                this.gridView31.BeginDataUpdate();
                this.gridView31.AddNewRow();
                GridClass.DeSetRowCellValue(this.gridView31, -1, 0, row);
                this.gridView31.EndDataUpdate();
            }
        }

        #endregion

        #region 单位体检结果模板选择

        /// <summary>
        /// Clicking a template type loads that type's content templates into gridControl11, which
        /// gridView4 displays; column 0 of gridView3 holds the type id.
        /// </summary>
        private void gridView3_Click(object sender, EventArgs e)
        {
            if (gridView3.DataRowCount > 0)
            {
                try
                {
                    // Any exception during the load is ignored, so the content grid keeps whatever
                    // list it showed before.
                    int analyse_m_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(gridView3, -1, 0));
                    this.gridControl11.DataSource = new GroupReportModleBF().getAnalyseM(analyse_m_type_id);
                    GridClass.SetCellVisible(gridView4, "模板ID", false);
                }
                catch
                {

                }
            }
        }

        #endregion
        /// <summary>
        /// Pressing Enter with a non-blank record code on the xtpRecords tab looks up the client id
        /// for that code and opens that person in the records view. Other tabs ignore the key.
        /// </summary>
        private void txtRecodeCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (this.txtRecodeCode.Text.Trim() != "")
                {
                    if (this.xtraTabControl1.SelectedTabPage.Name.Trim() == "xtpRecords")
                    {
                        //档案管理
                        DataTable dtCid = new QueryBF().GetTable("select cid from kh_client where ccode='" + txtRecodeCode.Text.Trim().Replace("'", "''") + "'");
                        if (dtCid.Rows.Count > 0)
                        {
                            // Only the first matching row's cid is used.
                            int client_id = CommonAccess.StaticTool.ToInt(dtCid.Rows[0][0]);
                            this.Set_FileManager_Person_By_DoubleClick_LW(client_id);

                        }
                        else
                        {
                            MessageBox.Show("档案号不存在！", "系统提示！");
                        }
                    }

                }
            }
        }
        private void groupControl1_Paint(object sender, PaintEventArgs e)
        {

        }
        #region 显示异常结果的图形
        /// <summary>
        /// Shows the chart and list for the abnormal results ticked in the name list, then switches
        /// to the result panel.
        /// </summary>
        private void btnShowResult_Click(object sender, EventArgs e)
        {
            // Closing the editor commits a tick still being edited, so GetSelectedValues below
            // sees it.
            grvResultName.CloseEditor();
            grdResultName.RefreshDataSource();
            splitContainerControl13.PanelVisibility = SplitPanelVisibility.Panel2;
            DataTable dtFilter = (DataTable)grdResultName.DataSource;
            IList<string> nameList = Common.GridHelp.GetSelectedValues(dtFilter, "异常结果查询名称", "选择");
            // Keeps only the abnormityResult rows whose "异常名称" is among the ticked names, sorted
            // by "患病率" descending.
            this.grdResult.DataSource = Common.GridHelp.Filter(abnormityResult, "异常名称", nameList, "患病率", "desc");
            this.SetGridFormat(this.grvResult, "患病率");
            this.grvResult.Columns["患病率"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            this.grvResult.Columns["YC_ID"].Visible = false;
            this.grvResult.Columns["YC_TYPE"].Visible = false;

            // Called directly with null arguments to load the people for the row that is focused
            // after rebinding. This works because the handler reads only the sender.
            this.grvResult_FocusedRowChanged(this.grvResult, null);
            // If the chart style box shows an empty text, the first style in its list is used
            // instead.
            string picStyle = (cmbPicStyle.SelectedItem.ToString()) == "" ? cmbPicStyle.Properties.Items[0].ToString() : cmbPicStyle.SelectedItem.ToString();
            this.ShowPicResult(picStyle, xtcIllResult.SelectedTabPage.Name, "异常名称", "异常人数", "异常人数");
        }
        /// <summary>
        /// Loads the people for the focused abnormal result, using its YC_ID, YC_TYPE and state
        /// together with the form's date, group, batch, sex and age filters.
        /// </summary>
        private void grvResult_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The row is taken from the sender rather than from e, which lets btnShowResult_Click
            // call this with null event args.
            DataRow dr = ((GridView)sender).GetFocusedDataRow();
            if (dr != null)
            {
                int ycid = StaticTool.ToInt(dr["YC_ID"]);
                int ycType = StaticTool.ToInt(dr["YC_TYPE"]);
                string state = dr["state"].ToString();//疾病确诊状态
                try
                {
                    QueryEntity qe = GetqueryEntity();
                    FrmWaiting.ShowTip("正在获得患有该疾病人员信息");
                    DataTable dt = new NewYiChangPaiPing().GetYcPersonListAndState(qe.StartDate, qe.EndDate, qe.GroupID, qe.PiciID, ycid, ycType, qe.SexID, qe.Age, qe.Age2, state);
                    // Clearing the columns before rebinding lets the view build columns from the
                    // new table instead of keeping the previous layout.
                    this.grvIllPerson.Columns.Clear();

                    this.grdIllPerson.DataSource = dt;
                    this.grvIllPerson.Columns["REG_ID"].Visible = false;
                    this.grvIllPerson.BestFitColumns();
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }
                finally
                {
                    // The tip is closed in finally so that it also closes when the query throws.
                    FrmWaiting.CloseTip();
                }
            }
            else
            {
                // With no focused row the person grid is emptied instead of keeping people from
                // the previous result.
                this.grdIllPerson.DataSource = null;
            }
        }
        #region 右键菜单
        /// <summary>
        /// Ticks every name in grdResultName's table. A null or empty table is left alone.
        /// </summary>
        private void 全选ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DataTable dtFilter = (DataTable)grdResultName.DataSource;
            if (dtFilter != null && dtFilter.Rows.Count > 0)
            {
                Common.GridHelp.SetSelected(dtFilter, "选择", true);
            }
        }

        /// <summary>
        /// Clears every tick in grdResultName's table, with the same guard against a null or empty
        /// table.
        /// </summary>
        private void 取消全选ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DataTable dtFilter = (DataTable)grdResultName.DataSource;
            if (dtFilter != null && dtFilter.Rows.Count > 0)
            {
                Common.GridHelp.SetSelected(dtFilter, "选择", false);
            }
        }

        /// <summary>
        /// Switches back to the name-list panel that btnShowResult_Click hid.
        /// </summary>
        private void 选择异常ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            splitContainerControl13.PanelVisibility = SplitPanelVisibility.Panel1;
        }
        private void txtResQuickFind_EditValueChanged(object sender, EventArgs e)
        {
            // The typed text is handed to GridHelp.GetGridFocusHandle with the "异常结果查询名称" column,
            // so focus moves within the name list while the user types.
            string name = this.txtResQuickFind.Text;
            DataTable dtFilter = (DataTable)grdResultName.DataSource;
            Common.GridHelp.GetGridFocusHandle(this.grvResultName, dtFilter, "异常结果查询名称", name);

        }
        #endregion
        //双击选人员
        private void grvRecoderPerson_DoubleClick(object sender, EventArgs e)
        {
            // Returns when the list is empty or the focus is on a negative handle, such as a group
            // or new-item row, which has no REG_ID.
            if (this.grvRecoderPerson.DataRowCount <= 0 || this.grvRecoderPerson.FocusedRowHandle < 0) return;
            int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvRecoderPerson, -1, "REG_ID"));
            // The registration id is turned into a client id because the records view is opened by
            // client, just as the Enter handler does.
            int cid = new NewStatBF().GetCidByRegid(reg_id);
            Set_FileManager_Person_By_DoubleClick_LW(cid);
        }
        #endregion

        #region 月报:================================
        #region 男性致病原因操作
        /// <summary>
        /// Double-clicking removes the focused cause row. A negative handle returns early because
        /// it is not a data row.
        /// </summary>
        private void grvIllResonForMan_DoubleClick(object sender, EventArgs e)
        {
            int row = this.grvIllResonForMan.FocusedRowHandle;
            if (row < 0) return;
            this.grvIllResonForMan.DeleteRow(row);
            this.grdIllResonForMan.RefreshDataSource();
        }
        #endregion
        #region 检查建议
        /// <summary>
        /// Removes the focused row from gridView24 and refreshes its control, with the same
        /// negative-handle guard.
        /// </summary>
        private void gridView24_DoubleClick(object sender, EventArgs e)
        {
            int row = this.gridView24.FocusedRowHandle;
            if (row < 0) return;
            this.gridView24.DeleteRow(row);
            this.gridControl4.RefreshDataSource();
        }
        #endregion
        #region 检查女性疾病
        /// <summary>
        /// Removes the focused row from the female cause grid gridView29.
        /// </summary>
        private void gridView29_DoubleClick(object sender, EventArgs e)
        {
            int row = this.gridView29.FocusedRowHandle;
            if (row < 0) return;
            this.gridView29.DeleteRow(row);
            this.gridControl29.RefreshDataSource();
        }
        /// <summary>
        /// Removes the focused row from the female summary grid gridView31.
        /// </summary>
        private void gridView31_DoubleClick(object sender, EventArgs e)
        {
            int row = this.gridView31.FocusedRowHandle;
            if (row < 0) return;
            this.gridView31.DeleteRow(row);
            this.gridControl31.RefreshDataSource();
        }
        /// <summary>
        /// Sets FLAG to true on every data row of grvManIll, counted by DataRowCount.
        /// </summary>
        private void 全选ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grvManIll.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(grvManIll, i, "FLAG", true);
            }
        }

        /// <summary>
        /// Sets FLAG to false on every data row of grvManIll.
        /// </summary>
        private void 取消全选ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grvManIll.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(grvManIll, i, "FLAG", false);
            }
        }
        #endregion
        #region 疾病致病原因模板

        private void 添加治病原因模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// After a cause template is saved, both grids that list cause templates are reloaded and
        /// focused on the saved name. Two tables are fetched so that each grid is bound to its own
        /// DataTable.
        /// </summary>
        private void frmIllReason_EvenUpdate(CheckUpBE.Tt_ill_reason_mBE illReason)
        {            
            DataTable dtIllReasonM = groupReportModleBF.getIllReasonM();
            DataTable dtIllReasonM2 = groupReportModleBF.getIllReasonM();
            UpDateAndFocus(gridControl25, gridView25, dtIllReasonM, "模板内容", illReason.Ill_name);

            UpDateAndFocus(gridControl30, gridView30, dtIllReasonM2, "模板内容", illReason.Ill_name);

        }
        /// <summary>
        /// Binds first and focuses second, so the search for the value runs over the new rows.
        /// </summary>
        private void UpDateAndFocus(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView view, DataTable source, string column, object value)
        {
            grid.DataSource = source;
            Common.GridHelp.GetGridFocusHandle(view, source, column, value);
        }

        private void 修改致病原因模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModifyIllReason(gridControl25, gridView25);
        }
        /// <summary>
        /// Reads the template id from column 0 of the current row and fetches that record. When the
        /// lookup returns no rows, it tells the user no template is selected.
        /// </summary>
        private void ModifyIllReason(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            int ill_reason_m_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(view, -1, 0));
            DataTable dt = new Tt_ill_reason_mBF().GetDateByID(ill_reason_m_id);
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_ill_reason_mBE illReason = Common.DataSet2Entity.ConvertToEntity<Tt_ill_reason_mBE>(dt, dt.Rows[0]);
                if (illReason != null)
                {

                }
            }
            else
            {
                MessageBox.Show("尚未选择致病原因模板！");
            }
        }

        private void 删除治病原因模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DelIllReason(gridControl25, gridView25);
        }
        /// <summary>
        /// Deletes the cause template in the current row of the given view. The grid row is removed
        /// only after the business delete reports no error.
        /// </summary>
        private void DelIllReason(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            int ill_reason_m_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(view, -1, 0));
            DataTable dt = new Tt_ill_reason_mBF().GetDateByID(ill_reason_m_id);

            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_ill_reason_mBE illReason = Common.DataSet2Entity.ConvertToEntity<Tt_ill_reason_mBE>(dt, dt.Rows[0]);
                if (illReason != null)
                {
                    try
                    {
                        string err = null;
                        // Failure comes back through err rather than as an exception. A non-empty
                        // err is thrown so the one catch below shows it and DeleteRow is skipped.
                        // The current worker id is passed with the delete.
                        new Tt_ill_reason_mBF().Delete(illReason, ref err, jb_worker.Worker_id);
                        if (err != null && err != "")
                        {
                            throw new Exception(err);
                        }
                        view.DeleteRow(view.FocusedRowHandle);
                        MessageBox.Show("删除成功！");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("尚未选择致病原因模板！");
            }
        }
        #endregion
        #region 疾病总结类型模板
        private void 添加总结类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reloads gridView27 and gridView32 after a summary type is saved, each from its own
        /// fetched table, and focuses the saved type name.
        /// </summary>
        private void frmIllSumType_EvenUpdate(CheckUpBE.Tt_ill_sum_m_typeBE illSumType)
        {
            DataTable dtIllSumM = groupReportModleBF.getIllSumM();
            DataTable dtIllSumM2 = groupReportModleBF.getIllSumM();
            UpDateAndFocus(gridControl27, gridView27, dtIllSumM, "模板内容", illSumType.Ill_sum_m_type_name);
            UpDateAndFocus(gridControl32, gridView32, dtIllSumM2, "模板内容", illSumType.Ill_sum_m_type_name);
        }
        private void 修改总结类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModifyIllSumType(gridView27);
        }
        private void ModifyIllSumType(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            // The summary type id is read by column name "ILL_SUM_M_TYPE_ID", unlike the cause
            // handlers, which use column 0.
            int ill_sum_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(view, -1, "ILL_SUM_M_TYPE_ID"));
            DataTable dt = new Tt_ill_sum_m_typeBF().GetDateByID(ill_sum_type_id);
            if (dt != null && dt.Rows.Count > 0)
            {

            }
        }
        private void 删除总结类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DelIllSumType(gridView27);
        }
        /// <summary>
        /// Follows the same delete pattern as DelIllReason: look up by id, map to an entity, delete
        /// with the worker id, turn err into an exception, then remove the grid row.
        /// </summary>
        private void DelIllSumType(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            int ill_sum_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(view, -1, "ILL_SUM_M_TYPE_ID"));
            DataTable dt = new Tt_ill_sum_m_typeBF().GetDateByID(ill_sum_type_id);
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_ill_sum_m_typeBE illSumType = Common.DataSet2Entity.ConvertToEntity<Tt_ill_sum_m_typeBE>(dt, dt.Rows[0]);
                if (illSumType != null)
                {
                    try
                    {
                        string err = null;
                        new Tt_ill_sum_m_typeBF().Delete(illSumType, ref err, jb_worker.Worker_id);
                        if (err != null && err != "")
                        {
                            throw new Exception(err);
                        }
                        view.DeleteRow(view.FocusedRowHandle);
                        MessageBox.Show("删除成功！");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("无此总结类型！");
            }
        }
        #endregion
        #region 疾病总结模板
        /// <summary>
        /// 添加总结模板
        /// </summary>
        private void 添加总结ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reloads both summary-template grids after a summary is saved and focuses its content
        /// text.
        /// </summary>
        private void frmIllSum_EvenUpdate(CheckUpBE.Tt_ill_sum_mBE illSum)
        {
            DataTable dtIllSumM = groupReportModleBF.getIllSumM();
            DataTable dtIllSumM2 = groupReportModleBF.getIllSumM();
            UpDateAndFocus(gridControl27, gridView27, dtIllSumM, "模板内容", illSum.Content);
            UpDateAndFocus(gridControl32, gridView32, dtIllSumM2, "模板内容", illSum.Content);
        }
        private void 修改总结ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModifyIllSum(gridView27);
        }
        private void ModifyIllSum(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            // The key comes from the "ILL_SUM_M_ID" column, which ShowFemealIll hides but keeps in
            // gridView32's table.
            int Ill_sum_m_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(view, -1, "ILL_SUM_M_ID"));
            DataTable dt = new Tt_ill_sum_mBF().GetDateByID(Ill_sum_m_id);
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_ill_sum_mBE illReason = Common.DataSet2Entity.ConvertToEntity<Tt_ill_sum_mBE>(dt, dt.Rows[0]);
            }
        }
        private void 删除总结ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DelIllSum(gridView27);
        }
        /// <summary>
        /// Deletes the summary template in the current row. When the id lookup finds nothing, it
        /// shows the no-such-type message.
        /// </summary>
        private void DelIllSum(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            int Ill_sum_m_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(view, -1, "ILL_SUM_M_ID"));
            DataTable dt = new Tt_ill_sum_mBF().GetDateByID(Ill_sum_m_id);
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_ill_sum_mBE illSum = Common.DataSet2Entity.ConvertToEntity<Tt_ill_sum_mBE>(dt, dt.Rows[0]);
                if (illSum != null)
                {
                    try
                    {
                        string err = null;
                        new Tt_ill_sum_mBF().Delete(illSum, ref err, jb_worker.Worker_id);
                        if (err != null && err != "")
                        {
                            throw new Exception(err);
                        }
                        view.DeleteRow(view.FocusedRowHandle);
                        MessageBox.Show("删除成功！");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("无此总结类型！");
            }
        }
        #endregion
        #region 单位体检结果模板类型
        private void 添加模板类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Only gridView3 lists analysis template types, so a single reload and focus is needed
        /// here.
        /// </summary>
        private void frmAnalyesType_EvenUpdate(CheckUpBE.Tt_analyse_m_typeBE analyseType)
        {
            DataTable dtAnalyseM = groupReportModleBF.getAnalyseMTypeIDAndName();
            UpDateAndFocus(gridControl3, gridView3, dtAnalyseM, "模板类型名称", analyseType.Analyse_m_type_name);
        }
        private void 修改模板类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The type id is column 0 of gridView3's current row, the same column gridView3_Click
            // uses to load content templates.
            int analyse_m_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(gridView3, -1, 0));
            DataTable dt = new Tt_analyse_m_typeBF().GetDateByID(analyse_m_type_id);
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_analyse_m_typeBE analyseType = Common.DataSet2Entity.ConvertToEntity<Tt_analyse_m_typeBE>(dt, dt.Rows[0]);
                if (analyseType != null)
                {

                }
            }
            else
            {
                MessageBox.Show("尚未选择模板类型！");
            }
        }

        private void 删除模板类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The row leaves gridView3 only after Delete returns with an empty err.
            int analyse_m_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(gridView3, -1, 0));
            DataTable dt = new Tt_analyse_m_typeBF().GetDateByID(analyse_m_type_id);
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_analyse_m_typeBE analyseType = Common.DataSet2Entity.ConvertToEntity<Tt_analyse_m_typeBE>(dt, dt.Rows[0]);
                try
                {
                    string err = null;
                    new Tt_analyse_m_typeBF().Delete(analyseType, ref err, jb_worker.Worker_id);
                    if (err != null && err != "")
                    {
                        throw new Exception(err);
                    }
                    this.gridView3.DeleteRow(gridView3.FocusedRowHandle);
                    MessageBox.Show("删除成功！");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("尚未选择模板类型！");
            }
        }

        #endregion
        #region 单位体检结果模板
        private void 添加模板内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reloads the content templates for the type id found in gridView10's "模板类型ID" column and
        /// focuses the saved content in gridView4.
        /// </summary>
        private void frmAnalyse_EvenUpdate(CheckUpBE.Tt_analyse_mBE analyse)
        {
            int analyse_m_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(gridView10, -1, "模板类型ID"));
            DataTable dtAnalyseM = groupReportModleBF.getAnalyseM(analyse_m_type_id);

            UpDateAndFocus(gridControl11, gridView4, dtAnalyseM, "模板内容", analyse.Content);
        }
        private void 修改模板内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The key is read from the "模板ID" column, which gridView3_Click hides but keeps in the
            // bound table.
            int 模板ID = StaticTool.ToInt(GridClass.DeGetRowCellValue(gridView4, -1, "模板ID"));
            DataTable dt = new Tt_analyse_mBF().GetDateByID(模板ID);
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_analyse_mBE analyse = Common.DataSet2Entity.ConvertToEntity<Tt_analyse_mBE>(dt, dt.Rows[0]);
                if (analyse != null)
                {

                }
            }
            else
            {
                MessageBox.Show("尚未选择模板内容！");
            }
        }
        private void 删除模板内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes the content template in gridView4's current row; a failed delete leaves the
            // row in place and shows the error.
            int 模板ID = StaticTool.ToInt(GridClass.DeGetRowCellValue(gridView4, -1, "模板ID"));
            DataTable dt = new Tt_analyse_mBF().GetDateByID(模板ID);
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_analyse_mBE analyse = Common.DataSet2Entity.ConvertToEntity<Tt_analyse_mBE>(dt, dt.Rows[0]);
                try
                {
                    string err = null;
                    new Tt_analyse_mBF().Delete(analyse, ref err, jb_worker.Worker_id);
                    if (err != null && err != "")
                    {
                        throw new Exception(err);
                    }
                    this.gridView4.DeleteRow(gridView4.FocusedRowHandle);
                    MessageBox.Show("删除成功！");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("尚未选择模板内容！");
            }

        }
        #endregion
        /// <summary>
        /// Ticks FLAG on every female-disease row, the column ShowFemealIll adds.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grvWomenIll.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(grvWomenIll, i, "FLAG", true);
            }
        }

        /// <summary>
        /// Clears FLAG on every female-disease row.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grvWomenIll.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(grvWomenIll, i, "FLAG", false);
            }
        }
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The context menu of gridView30 reuses ModifyIllReason, so it acts on gridView30's
        /// current row rather than gridView25's.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ModifyIllReason(gridControl30, gridView30);
        }

        /// <summary>
        /// Deletes from the female-report copy of the cause templates via the shared DelIllReason.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            DelIllReason(gridControl30, gridView30);
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies ModifyIllSumType to gridView32, the second summary-template grid.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            ModifyIllSumType(gridView32);
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies ModifyIllSum to gridView32's current row.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            ModifyIllSum(gridView32);
        }

        /// <summary>
        /// Deletes the summary template in gridView32's current row through DelIllSum.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            DelIllSum(gridView32);
        }

        /// <summary>
        /// A focus change runs the double-click logic with null args, so moving the focus has the
        /// same effect as double-clicking.
        /// </summary>
        private void gridView7_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            gridView7_DoubleClick(sender, null);
        }

        /// <summary>
        /// Same as gridView7: the focus change reuses the double-click handler.
        /// </summary>
        private void gridView18_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            gridView18_DoubleClick(sender, null);
        }

        private void lueGroupName_Load(object sender, EventArgs e)
        {

        }
        #endregion

        private void 团体横向体检结果包含子团体ToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void 团体横向体检结果不包含子团体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts only when grvRecodes has data rows and a data row is focused.
            if (this.grvRecodes.DataRowCount > 0 && this.grvRecodes.FocusedRowHandle >= 0)
            {
                string group_id = GridClass.DeGetRowCellValue(grvRecodes, -1, "GROUP_ID").ToString();
                // An empty GROUP_ID marks a walk-in record that belongs to no group, so the user
                // is told and the handler stops.
                if (group_id == "")
                {
                    MessageBox.Show("该记录为散客记录,不属于任何团体");
                    return;
                }
                else
                {
                    int groupId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvRecodes, -1, "GROUP_ID"));
                }
            }
        }

    }
}
