/*
 * Builds the group report and maintains the report's text templates on one partial form. The
 * create button gathers the group, three body-section switches, the print-name table, the summary
 * text and three disease tables, and passes them all to groupReportBF.GetReortDataSet. The three
 * disease tables are built from the FLAG column of gridView3, gridView6 and gridView9, so the
 * select-all menu handlers decide which rows reach the report. The template handlers share one
 * cycle: read an id from a grid, fetch the record again through its BF class, and open an edit
 * dialog whose EvenUpdate callback rebinds the grid through UpDateAndFocus. Delete goes through
 * the same BF class and then drops the focused row. Several grids are paired (gridView4 with
 * gridView7, gridView5 with gridView8) and reuse the same helpers and callbacks.
 */
using System;
using System.Windows.Forms;
using Common;
using CommonAccess;
using CheckUpBF;
using CheckUpBE;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    public partial class FrmXtabGroup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every input comes from controls on the form at the moment of the click, so the report
        /// reflects exactly what is shown and checked in the grids then.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            // The printer choice is checked before anything else; a blank or whitespace-only name
            // shows the prompt and stops the build before any table is created.
            if (com_Print.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先选择打印机后再操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The group text is trimmed and passed as is. The three switches map in order to body
            // sections 1, 2 and 3, where sections 2 and 3 come from checkEdit4 and checkEdit1.
            string strGroup = txtGroup.Text.Trim();
            bool isCreateReportBody_1 = cheCreateReportBody_1.Checked;
            bool isCreateReportBody_2 = checkEdit4.Checked;
            bool isCreateReportBody_3 = checkEdit1.Checked;
            // The table bound to gridControl2 is handed on as the same object, so its current rows
            // and values go to the report unchanged.
            DataTable dataNamePrt = (DataTable)gridControl2.DataSource;

            //总检结论
            string strGenEnd = memoTjList.Text.Trim();

            //疾病明细表
            DataTable dtIllRating = new DataTable();
            DataRow drIllRating = null;
            // All three disease tables built in this method use this same three-column layout,
            // IllName, Nums and IllRate, typed string, so counts and rates travel as the text the
            // grid returns.
            dtIllRating.Columns.Add("IllName", typeof(string));
            dtIllRating.Columns.Add("Nums", typeof(string));
            dtIllRating.Columns.Add("IllRate", typeof(string));

            // Walks indexes 0 to DataRowCount-1 and copies only rows whose FLAG text equals
            // "True"; the values come from the columns "疾病名称", "人数" and "患病率". Example: four rows
            // with FLAG True, False, True and blank give two rows, copied from indexes 0 and 2 in
            // that order.
            for (int rows = 0; rows < gridView3.DataRowCount; rows++)
            {
                if (GridClass.DeGetRowCellValue(gridView3, rows, "FLAG") == "True")
                {
                    drIllRating = dtIllRating.NewRow();
                    drIllRating["IllName"] = GridClass.DeGetRowCellValue(gridView3, rows, "疾病名称");
                    drIllRating["Nums"] = GridClass.DeGetRowCellValue(gridView3, rows, "人数");
                    drIllRating["IllRate"] = GridClass.DeGetRowCellValue(gridView3, rows, "患病率");
                    dtIllRating.Rows.Add(drIllRating);
                }
            }

            //致病原因和人数情况统计表[男]
            DataTable dtIllReasonForMan = (DataTable)grdIllResonForMan.DataSource;
            // The men's cause table and body-summary table are the grids' bound tables and are
            // passed unfiltered; only the disease list below is filtered by FLAG.
            DataTable dtSumBodyForMan = (DataTable)grdSumBodyForMan.DataSource;


            //疾病明细表
            DataTable dtIllReasonForMan2 = new DataTable();
            DataRow drIllReasonForMan = null;
            dtIllReasonForMan2.Columns.Add("IllName", typeof(string));
            dtIllReasonForMan2.Columns.Add("Nums", typeof(string));
            dtIllReasonForMan2.Columns.Add("IllRate", typeof(string));

            // Same FLAG filter as the total list, applied to gridView6, whose FLAG cells are set
            // by 全选ToolStripMenuItem1_Click and 取消全选ToolStripMenuItem1_Click.
            for (int rows = 0; rows < gridView6.DataRowCount; rows++)
            {
                if (GridClass.DeGetRowCellValue(gridView6, rows, "FLAG") == "True")
                {
                    drIllReasonForMan = dtIllReasonForMan2.NewRow();
                    drIllReasonForMan["IllName"] = GridClass.DeGetRowCellValue(gridView6, rows, "疾病名称");
                    drIllReasonForMan["Nums"] = GridClass.DeGetRowCellValue(gridView6, rows, "人数");
                    drIllReasonForMan["IllRate"] = GridClass.DeGetRowCellValue(gridView6, rows, "患病率");
                    dtIllReasonForMan2.Rows.Add(drIllReasonForMan);
                }
            }

            // The women's tables mirror the men's. Their disease list comes from gridView9, which
            // toolStripMenuItem10_Click and toolStripMenuItem11_Click check and clear.
            DataTable dtIllReasonForWoMan = (DataTable)grdIllResonForWoMan.DataSource;
            DataTable dtSumBodyForWoMan = (DataTable)grdSumBodyForWoMan.DataSource;

            //疾病明细表
            DataTable dtIllReasonForWoMan2 = new DataTable();
            DataRow drIllReasonForWoMan = null;
            dtIllReasonForWoMan2.Columns.Add("IllName", typeof(string));
            dtIllReasonForWoMan2.Columns.Add("Nums", typeof(string));
            dtIllReasonForWoMan2.Columns.Add("IllRate", typeof(string));

            for (int rows = 0; rows < gridView9.DataRowCount; rows++)
            {
                if (GridClass.DeGetRowCellValue(gridView9, rows, "FLAG") == "True")
                {
                    drIllReasonForWoMan = dtIllReasonForWoMan2.NewRow();
                    drIllReasonForWoMan["IllName"] = GridClass.DeGetRowCellValue(gridView9, rows, "疾病名称");
                    drIllReasonForWoMan["Nums"] = GridClass.DeGetRowCellValue(gridView9, rows, "人数");
                    drIllReasonForWoMan["IllRate"] = GridClass.DeGetRowCellValue(gridView9, rows, "患病率");
                    dtIllReasonForWoMan2.Rows.Add(drIllReasonForWoMan);
                }
            }


            // The two calls are identical except for the last argument, which equals
            // radioButton1.Checked.
            DataSet reportDataSet;
            if (radioButton1.Checked)
                reportDataSet = groupReportBF.GetReortDataSet(strGroup,
                    isCreateReportBody_1,
                    isCreateReportBody_2,
                    isCreateReportBody_3,
                    dataNamePrt,
                    strGenEnd,
                    dtIllRating,
                    dtIllReasonForMan,
                    dtSumBodyForMan,
                    dtIllReasonForMan2,
                    dtIllReasonForWoMan,
                    dtSumBodyForWoMan,
                    dtIllReasonForWoMan2,
                    true);
            else
                reportDataSet = groupReportBF.GetReortDataSet(strGroup,
                isCreateReportBody_1,
                isCreateReportBody_2,
                isCreateReportBody_3,
                dataNamePrt,
                strGenEnd,
                dtIllRating,
                dtIllReasonForMan,
                dtSumBodyForMan,
                dtIllReasonForMan2,
                dtIllReasonForWoMan,
                dtSumBodyForWoMan,
                dtIllReasonForWoMan2,
                false);

            // When rdoYL is checked, a new FrmPrintReport receives 63 and the data set and opens
            // with Show rather than ShowDialog. This handler therefore returns at once, and each
            // click opens another preview window.
            if (rdoYL.Checked)
            {
                
                FrmPrintReport fm = new FrmPrintReport();
                fm.SetDataSource(63, reportDataSet);
                fm.Show();
            }
            else
            {
            }
        }


        //打印总样列表
        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checks every row of gridView3, so the next create click copies all of them into
            // dtIllRating.
            for (int i = 0; i < gridView3.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(gridView3, i, "FLAG", true);
            }
        }

        private void 取消全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears every FLAG in gridView3; dtIllRating is then built with no rows but is still
            // passed to GetReortDataSet.
            for (int i = 0; i < gridView3.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(gridView3, i, "FLAG", false);
            }
        }

        //致病原因和人数情况统计表[男]

        private void 全选ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Checks every row of gridView6, which feeds dtIllReasonForMan2.
            for (int i = 0; i < gridView6.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(gridView6, i, "FLAG", true);
            }
        }

        private void 取消全选ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Clears gridView6; the men's disease table is then built empty.
            for (int i = 0; i < gridView6.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(gridView6, i, "FLAG", false);
            }
        }
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// 添加模板内容
        /// </summary>
        private void 添加模板内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passing null with true opens the editor for a new record, with the worker id from
            // jb_worker handed on. A fresh dialog is subscribed each time, and because ShowDialog
            // blocks, any EvenUpdate it raises runs before this handler returns.
            FrmEditAnalyse frmAnalyse = new FrmEditAnalyse(null, true, jb_worker.Worker_id);
            frmAnalyse.EvenUpdate += new FrmEditAnalyse.Update(frmAnalyse_EvenUpdate);
            frmAnalyse.ShowDialog();
        }

        /// <summary>
        /// The type id is read from gridView10 (row argument -1, column "模板类型ID"), not from the
        /// saved entity. gridControl11 is then rebound to that type's list, and the row whose
        /// "模板内容" equals the saved Content is focused.
        /// </summary>
        void frmAnalyse_EvenUpdate(Tt_analyse_mBE analyse)
        {
            int analyseTypeID = StaticTool.ToInt(GridClass.DeGetRowCellValue(gridView10, -1, "模板类型ID"));
            DataTable data = groupReportModleBF.getAnalyseM(analyseTypeID);

            UpDateAndFocus(gridControl11, gridView11, data, "模板内容", analyse.Content);
        }

        /// <summary>
        /// 修改模板内容
        /// </summary>
        private void 修改模板内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The id comes from "模板ID", which gridView10_Click hides from view but leaves in the
            // data. The record is fetched again by that id, so the dialog works on stored values
            // rather than on the grid cells.
            int analyseID = StaticTool.ToInt(GridClass.DeGetRowCellValue(gridView11, -1, "模板ID"));
            DataTable dt = new Tt_analyse_mBF().GetDateByID(analyseID);
            // A null result or an empty table shows the not-selected message. A row that converts
            // to a null entity does nothing.
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_analyse_mBE analyse = DataSet2Entity.ConvertToEntity<Tt_analyse_mBE>(dt, dt.Rows[0]);
                if (analyse != null)
                {
                    // false opens the dialog to edit the existing record; the same callback
                    // refreshes gridControl11 after a save.
                    FrmEditAnalyse frmAnalyse = new FrmEditAnalyse(analyse, false, jb_worker.Worker_id);
                    frmAnalyse.EvenUpdate += new FrmEditAnalyse.Update(frmAnalyse_EvenUpdate);
                    frmAnalyse.ShowDialog();
                }

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("尚未选择模板内容！");
            }
        }

        /// <summary>
        /// 删除模板内容
        /// </summary>
        private void 删除模板内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same id source and lookup as the modify handler, so a missing record shows
            // the same message.
            int analyseID = StaticTool.ToInt(GridClass.DeGetRowCellValue(gridView11, -1, "模板ID"));
            DataTable dt = new Tt_analyse_mBF().GetDateByID(analyseID);
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_analyse_mBE analyse = DataSet2Entity.ConvertToEntity<Tt_analyse_mBE>(dt, dt.Rows[0]);
                try
                {
                    string message = null;
                    // Delete reports failure through the ref message instead of throwing. A
                    // non-empty message is rethrown so the single catch shows it, and the grid row
                    // is kept.
                    new Tt_analyse_mBF().Delete(analyse, ref message, jb_worker.Worker_id);
                    if (message != null && message != "")
                    {
                        throw new Exception(message);
                    }
                    // On success, only the focused row of gridView11 is removed; gridControl11 is
                    // not reloaded from the database.
                    gridView11.DeleteRow(gridView11.FocusedRowHandle);

                    System.Windows.Forms.MessageBox.Show("删除成功！");
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("尚未选择模板内容！");
            }
        }

        /// <summary>
        /// 添加模板类型
        /// </summary>
        private void 添加模板类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the type editor in add mode; the callback reloads the whole type list.
            FrmEditAnalyseType frmAnalyseType = new FrmEditAnalyseType(null, true, jb_worker.Worker_id);
            frmAnalyseType.EvenUpdate += new FrmEditAnalyseType.Update(frmAnalyesType_EvenUpdate);
            frmAnalyseType.ShowDialog();
        }
        /// <summary>
        /// Reloads every template type and focuses the row whose "模板类型名称" equals the saved name.
        /// gridControl11 is not touched, so it keeps the list loaded for the previously clicked
        /// type.
        /// </summary>
        void frmAnalyesType_EvenUpdate(Tt_analyse_m_typeBE analyseType)
        {
            DataTable dataSource = groupReportModleBF.getAnalyseMTypeIDAndName();
            UpDateAndFocus(gridControl10, gridView10, dataSource, "模板类型名称", analyseType.Analyse_m_type_name);
        }


        /// <summary>
        /// The grid is bound to the new table before GridHelp searches that table for the row whose
        /// column matches value, so the focus search sees the freshly loaded rows.
        /// </summary>
        private void UpDateAndFocus(GridControl grid, GridView view, DataTable source, string column, object value)
        {
            grid.DataSource = source;

            GridHelp.GetGridFocusHandle(view, source, column, value);

        }

        /// <summary>
        /// 修改模板类型
        /// </summary>
        private void 修改模板类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The type id is read by column index 0 of gridView10 rather than by name, so
            // reordering that grid's columns changes which value is used here, in the delete
            // handler and in gridView10_Click.
            int analyseM_typeID = StaticTool.ToInt(GridClass.DeGetRowCellValue(gridView10, -1, 0));
            DataTable dt = new Tt_analyse_m_typeBF().GetDateByID(analyseM_typeID);
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_analyse_m_typeBE analyseType = DataSet2Entity.ConvertToEntity<Tt_analyse_m_typeBE>(dt, dt.Rows[0]);
                if (analyseType != null)
                {
                    FrmEditAnalyseType frmAnalyseType = new FrmEditAnalyseType(analyseType, false, jb_worker.Worker_id);
                    frmAnalyseType.EvenUpdate += new FrmEditAnalyseType.Update(frmAnalyesType_EvenUpdate);
                    frmAnalyseType.ShowDialog();
                }

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("尚未选择模板类型！");
            }
        }

        /// <summary>
        /// 删除模板类型
        /// </summary>
        private void 删除模板类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same lookup as the modify handler; an empty result shows the not-selected message.
            int analyseM_typeID = StaticTool.ToInt(GridClass.DeGetRowCellValue(gridView10, -1, 0));
            DataTable dt = new Tt_analyse_m_typeBF().GetDateByID(analyseM_typeID);
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_analyse_m_typeBE analyseType = DataSet2Entity.ConvertToEntity<Tt_analyse_m_typeBE>(dt, dt.Rows[0]);
                try
                {
                    string message = null;
                    // Uses the same message-to-exception pattern as the content delete. On success
                    // it removes the row from gridView10 only, so gridControl11 keeps showing the
                    // contents it last loaded.
                    new Tt_analyse_m_typeBF().Delete(analyseType, ref message, jb_worker.Worker_id);
                    if (message != null && message != "")
                    {
                        throw new Exception(message);
                    }
                    gridView10.DeleteRow(gridView10.FocusedRowHandle);

                    System.Windows.Forms.MessageBox.Show("删除成功！");
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("尚未选择模板类型！");
            }
        }



        /// <summary>
        /// 添加治病原因模板
        /// </summary>
        private void 添加治病原因模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the cause-template editor in add mode; its callback refreshes both cause
            // grids.
            FrmIllReason frmIllReason = new FrmIllReason(null, true, jb_worker.Worker_id);
            frmIllReason.EvenUpdate += new FrmIllReason.Update(frmIllReason_EvenUpdate);
            frmIllReason.ShowDialog();
        }

        /// <summary>
        /// gridView4 and gridView7 show the same cause templates, so a save made from either grid
        /// refreshes both. getIllReasonM is called once per grid, and each grid focuses the row
        /// whose "模板内容" equals Ill_name.
        /// </summary>
        void frmIllReason_EvenUpdate(Tt_ill_reason_mBE illReason)
        {
            DataTable dataSource = groupReportModleBF.getIllReasonM();
            DataTable dataSource2 = groupReportModleBF.getIllReasonM();
            UpDateAndFocus(gridControl4, gridView4, dataSource, "模板内容", illReason.Ill_name);
            UpDateAndFocus(gridControl7, gridView7, dataSource2, "模板内容", illReason.Ill_name);
        }

        /// <summary>
        /// 修改治病原因模板
        /// </summary>
        private void 修改致病原因模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works on gridView4; MYtoolStripMenuItem2_Click runs the same helper on gridView7.
            ModifyIllReason(gridControl4, gridView4);

        }

        private void ModifyIllReason(GridControl grid, GridView view)
        {
            // The id is read from column 0 of the view passed in. A missing record shows the
            // message, and a null entity does nothing.
            int illReasonID = StaticTool.ToInt(GridClass.DeGetRowCellValue(view, -1, 0));
            DataTable dt = new Tt_ill_reason_mBF().GetDateByID(illReasonID);
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_ill_reason_mBE illReasonM = DataSet2Entity.ConvertToEntity<Tt_ill_reason_mBE>(dt, dt.Rows[0]);
                if (illReasonM != null)
                {
                    FrmIllReason frmIllReason = new FrmIllReason(illReasonM, false, jb_worker.Worker_id);
                    frmIllReason.EvenUpdate += new FrmIllReason.Update(frmIllReason_EvenUpdate);
                    frmIllReason.ShowDialog();
                }

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("尚未选择致病原因模板！");
            }
        }
        /// <summary>
        /// 删除治病原因模板
        /// </summary>
        private void 删除治病原因模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works on gridView4; toolStripMenuItem3_Click is the gridView7 route.
            DelIllReason(gridControl4, gridView4);
        }
        private void DelIllReason(GridControl grid, GridView view)
        {
            // Only the view passed in loses its focused row after a successful delete. The paired
            // grid keeps showing the record until frmIllReason_EvenUpdate rebinds it.
            int illReasonID = StaticTool.ToInt(GridClass.DeGetRowCellValue(view, -1, 0));
            DataTable dt = new Tt_ill_reason_mBF().GetDateByID(illReasonID);
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_ill_reason_mBE illReasonM = DataSet2Entity.ConvertToEntity<Tt_ill_reason_mBE>(dt, dt.Rows[0]);
                if (illReasonM != null)
                {
                    try
                    {
                        string message = null;
                        // A non-empty message from Delete becomes an exception, so the catch shows
                        // it and no row is removed.
                        new Tt_ill_reason_mBF().Delete(illReasonM, ref message, jb_worker.Worker_id);
                        if (message != null && message != "")
                        {
                            throw new Exception(message);
                        }
                        view.DeleteRow(view.FocusedRowHandle);

                        System.Windows.Forms.MessageBox.Show("删除成功！");
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("尚未选择致病原因模板！");
            }
        }

        /// <summary>
        /// 添加总结类型
        /// </summary>
        private void 添加总结类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the summary-type editor in add mode; the callback refreshes both summary
            // grids.
            FrmEditIllSumType frmEditIllSumType = new FrmEditIllSumType(null, true, jb_worker.Worker_id);
            frmEditIllSumType.EvenUpdate += new FrmEditIllSumType.Update(frmIllSumType_EvenUpdate);
            frmEditIllSumType.ShowDialog();
        }


        /// <summary>
        /// Summary types and summaries share gridView5 and gridView8, and both reload through
        /// getIllSumM. A saved type is focused by matching its Ill_sum_m_type_name against the
        /// "模板内容" column.
        /// </summary>
        void frmIllSumType_EvenUpdate(Tt_ill_sum_m_typeBE illSumType)
        {

            DataTable dataSource = groupReportModleBF.getIllSumM();
            DataTable dataSource2 = groupReportModleBF.getIllSumM();
            UpDateAndFocus(gridControl5, gridView5, dataSource, "模板内容", illSumType.Ill_sum_m_type_name);
            UpDateAndFocus(gridControl8, gridView8, dataSource2, "模板内容", illSumType.Ill_sum_m_type_name);
        }

        /// <summary>
        /// 修改总结类型
        /// </summary>
        private void 修改总结类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works on gridView5; toolStripMenuItem5_Click runs the same helper on gridView8.
            ModifyIllSumType(gridView5);
        }
        private void ModifyIllSumType(GridView view)
        {
            // The id is read from "ILL_SUM_M_TYPE_ID". When no record comes back, nothing happens
            // and no message is shown, unlike in DelIllSumType.
            int analyseM_typeID = StaticTool.ToInt(GridClass.DeGetRowCellValue(view, -1, "ILL_SUM_M_TYPE_ID"));
            DataTable dt = new Tt_ill_sum_m_typeBF().GetDateByID(analyseM_typeID);
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_ill_sum_m_typeBE illSumType = DataSet2Entity.ConvertToEntity<Tt_ill_sum_m_typeBE>(dt, dt.Rows[0]);
                FrmEditIllSumType frmEditIllSumType = new FrmEditIllSumType(illSumType, false, jb_worker.Worker_id);
                frmEditIllSumType.EvenUpdate += new FrmEditIllSumType.Update(frmIllSumType_EvenUpdate);
                frmEditIllSumType.ShowDialog();

            }
        }

        /// <summary>
        /// 删除总结类型
        /// </summary>
        private void 删除总结类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works on gridView5; toolStripMenuItem6_Click runs it on gridView8.
            DelIllSumType(gridView5);
        }
        private void DelIllSumType(GridView view)
        {
            // Uses the same column as ModifyIllSumType. After a successful delete, only the given
            // view drops its focused row, and the other summary grid is not refreshed.
            int ill_sum_m_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(view, -1, "ILL_SUM_M_TYPE_ID"));
            DataTable dt = new Tt_ill_sum_m_typeBF().GetDateByID(ill_sum_m_type_id);
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_ill_sum_m_typeBE illSumType = DataSet2Entity.ConvertToEntity<Tt_ill_sum_m_typeBE>(dt, dt.Rows[0]);
                if (illSumType != null)
                {
                    try
                    {
                        string message = null;
                        new Tt_ill_sum_m_typeBF().Delete(illSumType, ref message, jb_worker.Worker_id);
                        if (message != null && message != "")
                        {
                            throw new Exception(message);
                        }
                        view.DeleteRow(view.FocusedRowHandle);

                        System.Windows.Forms.MessageBox.Show("删除成功！");
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                // Reached only when the lookup returns null or an empty table.
                System.Windows.Forms.MessageBox.Show("无此总结类型！");
            }


        }
        /// <summary>
        /// 添加总结
        /// </summary>
        private void 添加总结ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the summary editor in add mode; the callback refreshes both summary grids.
            FrmEditIllSum frmEditIllSum = new FrmEditIllSum(null, true, jb_worker.Worker_id);
            frmEditIllSum.EvenUpdate += new FrmEditIllSum.Update(frmIllSum_EvenUpdate);
            frmEditIllSum.ShowDialog();
        }


        /// <summary>
        /// Same double reload as frmIllSumType_EvenUpdate, but the focus target is the saved
        /// Content.
        /// </summary>
        void frmIllSum_EvenUpdate(Tt_ill_sum_mBE illSum)
        {
            DataTable dataSource = groupReportModleBF.getIllSumM();
            DataTable dataSource2 = groupReportModleBF.getIllSumM();
            UpDateAndFocus(gridControl5, gridView5, dataSource, "模板内容", illSum.Content);
            UpDateAndFocus(gridControl8, gridView8, dataSource2, "模板内容", illSum.Content);
        }
        /// <summary>
        /// 修改总结
        /// </summary>
        private void 修改总结ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModifyIllSum(gridView5);
        }
        private void ModifyIllSum(GridView view)
        {
            // The id is read from "ILL_SUM_M_ID"; as in ModifyIllSumType, a missing record gives
            // no message.
            int analyseM_typeID = StaticTool.ToInt(GridClass.DeGetRowCellValue(view, -1, "ILL_SUM_M_ID"));
            DataTable dt = new Tt_ill_sum_mBF().GetDateByID(analyseM_typeID);
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_ill_sum_mBE illSum = DataSet2Entity.ConvertToEntity<Tt_ill_sum_mBE>(dt, dt.Rows[0]);
                FrmEditIllSum frmEditIllSum = new FrmEditIllSum(illSum, false, jb_worker.Worker_id);
                frmEditIllSum.EvenUpdate += new FrmEditIllSum.Update(frmIllSum_EvenUpdate);
                frmEditIllSum.ShowDialog();

            }
        }
        private void DelIllSum(GridView view)
        {
            // Called from 删除总结ToolStripMenuItem_Click for gridView5 and from
            // toolStripMenuItem9_Click for gridView8. A failed lookup shows the same text as the
            // type delete.
            int ill_sum_m_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(view, -1, "ILL_SUM_M_ID"));
            DataTable dt = new Tt_ill_sum_mBF().GetDateByID(ill_sum_m_type_id);
            if (dt != null && dt.Rows.Count > 0)
            {
                Tt_ill_sum_mBE illSum = DataSet2Entity.ConvertToEntity<Tt_ill_sum_mBE>(dt, dt.Rows[0]);
                if (illSum != null)
                {
                    try
                    {
                        string message = null;
                        // A non-empty message is rethrown so the catch reports it and leaves the
                        // row in place.
                        new Tt_ill_sum_mBF().Delete(illSum, ref message, jb_worker.Worker_id);
                        if (message != null && message != "")
                        {
                            throw new Exception(message);
                        }
                        view.DeleteRow(view.FocusedRowHandle);

                        System.Windows.Forms.MessageBox.Show("删除成功！");
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("无此总结类型！");
            }


        }

        /// <summary>
        /// 删除总结
        /// </summary>
        private void 删除总结ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DelIllSum(gridView5);
        }
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // gridView8 route to the shared summary-type edit.
            ModifyIllSumType(gridView8);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {

            // gridView8 route to the shared summary-type delete; gridView5 keeps the row until it
            // is rebound.
            DelIllSumType(gridView8);

        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // gridView8 route to the shared summary edit.
            ModifyIllSum(gridView8);
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // gridView8 route to the shared summary delete.
            DelIllSum(gridView8);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // gridView7 route to DelIllReason; gridView4 keeps the row until it is rebound.
            DelIllReason(gridControl7, gridView7);
        }

        private void gridControl7_Click(object sender, EventArgs e)
        {

        }

        private void MYtoolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // gridView7 route to ModifyIllReason.
            ModifyIllReason(gridControl7, gridView7);
        }
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            // Checks every row of gridView9, which feeds dtIllReasonForWoMan2 on the next create
            // click.
            for (int i = 0; i < gridView9.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(gridView9, i, "FLAG", true);
            }
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            // Clears gridView9; the women's disease table is then built empty.
            for (int i = 0; i < gridView9.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(gridView9, i, "FLAG", false);
            }
        }

        private void gridView10_Click(object sender, EventArgs e)
        {
            // Runs on a click in gridView10 only when it has rows. It loads the contents of the
            // type in column 0 into gridControl11 and hides "模板ID", which the content modify and
            // delete handlers still read. If anything in the block throws, the catch ignores it
            // and gridControl11 keeps its last list.
            if (gridView10.DataRowCount > 0)
            {
                try
                {
                    int analyseM_typeID = StaticTool.ToInt(GridClass.DeGetRowCellValue(gridView10, -1, 0));
                    gridControl11.DataSource = groupReportModleBF.getAnalyseM(analyseM_typeID);
                    GridClass.SetCellVisible(gridView11, "模板ID", false);
                }
                catch { }
            }
        }

        private void Show_Group(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The sender is cast to ButtonEdit, so this handler can only be attached to button
            // editors.
            DevExpress.XtraEditors.ButtonEdit txt = (DevExpress.XtraEditors.ButtonEdit)sender;
            FrmCZTree fm = new FrmCZTree();
            // A Tag left by an earlier pick is passed back so the tree opens with that selection.
            if (txt.Tag != null)
            {
                fm.SetTreeValues(txt.Tag.ToString());
            }
            fm.ShowDialog();
            // Tag and Text are taken from FrmCZTree's static SelectedGroupId and SelectedGroupName
            // after the modal picker closes, with no check of how it closed, so they get whatever
            // those statics hold then.
            txt.Tag = FrmCZTree.SelectedGroupId;
            txt.Text = FrmCZTree.SelectedGroupName;
        }

        private void Show_GroupSignleFather(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit txt = (DevExpress.XtraEditors.ButtonEdit)sender;
            FrmCZTree fm = new FrmCZTree();
            if (txt.Tag != null)
            {
                fm.SetTreeValues(txt.Tag.ToString());
            }

            // The selection mode and the father flag are set before ShowDialog because the modal
            // call blocks until the picker closes. After that, the same Tag and Text handling as
            // Show_Group applies.
            fm.lwDevTree1.LWTreeSelectMode = MyDevTree.LWDevTree.SelectMode.R_IsMulSelectSameFather;
            fm.lwDevTree1.LWIsSelectFatherForSelectMode = true;

            fm.ShowDialog();
            txt.Tag = FrmCZTree.SelectedGroupId;
            txt.Text = FrmCZTree.SelectedGroupName;

        }

        /// <summary>
        /// components is disposed only on an explicit dispose; the base form then releases its own
        /// resources in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
