/*
 * Runs the maintenance screens for four lookup tables on this form: meal types, tube colour types,
 * auditing states and check states. Each table has its own grid, a SetDataSource method that binds
 * a DataTable and lays out its columns, and toolbar handlers that reload, reorder, print or search
 * the grid through the matching business object field. Meal types and tube colour types can also
 * be added and deleted here. Editing opens a modal dialog whose type takes its mode and selected
 * row as static values before it is shown, and whose static IsRefresh decides afterwards whether
 * the grid is reloaded with GetAll.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    public partial class FrmTJparameter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Binds the meal type table and sets its column layout. A null table returns at once,
        /// leaving the grid's current source and layout as they were. The same column names recur
        /// in the other three SetDataSource methods, only the key and name columns differ.
        /// </summary>
        public void SetDataSource_MealType(System.Data.DataTable dt)
        {
            if (dt != null)
            {
                // The source is set first, because every call below finds a column in grv_MealType
                // by its field name in the bound table.
                grd_MealType.DataSource = dt;
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_MealType, "MEAL_TYPE_NAME", "套餐类型名称");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_MealType, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_MealType, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_MealType, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_MealType, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_MealType, "USE_STATE_NAME", "使用状态");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_MealType, "MEAL_TYPE_ID", "套餐类型ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_MealType, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_MealType, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_MealType, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_MealType, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_MealType, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_MealType, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_MealType, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_MealType, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_MealType, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_MealType, "MODIFY_TIME", "修改时间");
                // Hides the nine key, flag and timestamp columns. They stay in the bound table, so
                // handlers can still read MEAL_TYPE_ID from a hidden cell.
                CommonAccess.GridClass.SetCellVisible(this.grv_MealType, "MEAL_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_MealType, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_MealType, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_MealType, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_MealType, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_MealType, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_MealType, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_MealType, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_MealType, "MODIFY_TIME", false);
                // Places the eight shown columns left to right at indexes 0 through 7: name, PYM,
                // KEY, PLACE, memo, creator, modifier and use state.
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_MealType, "MEAL_TYPE_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_MealType, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_MealType, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_MealType, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_MealType, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_MealType, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_MealType, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_MealType, "USE_STATE_NAME", 7);
            }
        }

        /// <summary>
        /// Opens the meal type dialog in Add mode and reloads the grid only if the dialog reports a
        /// change.
        /// </summary>
        private void barMealType_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowMealType showMealType = new ShowMealType(jb_worker);
            // Acs is set on the ShowMealType type, not on the showMealType instance, so it has to
            // be set before the modal ShowDialog call.
            ShowMealType.Acs = ShowMealType.Access.Add;
            showMealType.ShowDialog();
            // IsRefresh is also static and is read once ShowDialog returns. When it is false the
            // grid keeps its current rows.
            if (ShowMealType.IsRefresh == true)
            {
                // The reload uses a new Tc_meal_typeBF, not the form's tc_meal_typeBF field that
                // Delete and the reorder handlers use.
                grd_MealType.DataSource = new CheckUpBF.Tc_meal_typeBF().GetAll();
            }
        }

        /// <summary>
        /// Edits the focused meal type row. With no data rows it only shows a notice and opens no
        /// dialog.
        /// </summary>
        private void barMealType_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_MealType.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ShowMealType showMealType = new ShowMealType(jb_worker);
                ShowMealType.Acs = ShowMealType.Access.Modify;
                // The row taken from the grid is passed through the static SelectRow along with
                // Modify mode, before the dialog is shown.
                ShowMealType.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_MealType, -1);
                showMealType.ShowDialog();
                if (ShowMealType.IsRefresh == true)
                {
                    grd_MealType.DataSource = new CheckUpBF.Tc_meal_typeBF().GetAll();
                }
            }
        }

        /// <summary>
        /// Double-clicking the grid runs the same path as the Modify button. It passes null event
        /// args, which that handler never reads.
        /// </summary>
        private void grv_MealType_DoubleClick(object sender, System.EventArgs e)
        {
            this.barMealType_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// Deletes the focused meal type after a Yes/No confirmation. An empty grid gets a notice
        /// instead, and answering No changes nothing.
        /// </summary>
        private void barMealType_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_MealType.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DialogResult dr = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    string msgINFO = "";
                    // Copies the hidden MEAL_TYPE_ID of the focused row into the shared
                    // tc_meal_typeBE field. StaticTool.ToInt converts the raw cell value before
                    // Delete runs.
                    tc_meal_typeBE.Meal_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_MealType, -1, "MEAL_TYPE_ID"));
                    tc_meal_typeBF.Delete(tc_meal_typeBE, out msgINFO, jb_worker.Worker_id);
                    // Delete reports its result through msgINFO. An empty string means success and
                    // reloads the grid from the same business object. Any other text is shown as
                    // an error, and the grid keeps its old rows.
                    if (msgINFO == "")
                    {
                        grd_MealType.DataSource = tc_meal_typeBF.GetAll();
                    }
                    else
                    {
                        MessageBox.Show(msgINFO, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Moves the focused meal type one place up.
        /// </summary>
        private void barMealType_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_MealType);
            // The generic overload is given the key column, the PLACE column, the method name
            // "UpDatePlace", the form's business object and the current worker id.
            CommonAccess.GridClass.DeSetRecordMovePrv<CheckUpBF.Tc_meal_typeBF>
               (grv_MealType, "MEAL_TYPE_ID", "PLACE", "UpDatePlace", tc_meal_typeBF, jb_worker.Worker_id);
            // The second overload takes PLACE and a descending sort order. It makes no GetAll
            // reload, unlike Submit.
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_MealType, "PLACE", CommonAccess.GridClass.SortOrder.DESC);
        }

        /// <summary>
        /// Mirror of the move-up handler. It calls the MoveNext pair with the same key, PLACE,
        /// "UpDatePlace", business object and worker id, then PLACE with descending order.
        /// </summary>
        private void barMealType_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_MealType);
            CommonAccess.GridClass.DeSetRecordMoveNext<CheckUpBF.Tc_meal_typeBF>
               (grv_MealType, "MEAL_TYPE_ID", "PLACE", "UpDatePlace", tc_meal_typeBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_MealType, "PLACE", CommonAccess.GridClass.SortOrder.DESC);
        }

        /// <summary>
        /// Passes every meal type row's key and PLACE to MulitChangePostion with "UpDatePlace" and
        /// the worker id, then rebinds the grid with a fresh GetAll so it shows what was stored.
        /// </summary>
        private void barMealType_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_MealType);
            CommonAccess.GridClass.MulitChangePostion<CheckUpBF.Tc_meal_typeBF>
               (grv_MealType, "MEAL_TYPE_ID", "PLACE", "UpDatePlace", tc_meal_typeBF, jb_worker.Worker_id);
            grd_MealType.DataSource = tc_meal_typeBF.GetAll();
        }

        /// <summary>
        /// Replaces the grid source with a fresh GetAll from the form's meal type business object.
        /// Its result is bound without the null check that SetDataSource_MealType makes.
        /// </summary>
        private void barMealType_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grd_MealType.DataSource = tc_meal_typeBF.GetAll();
        }

        /// <summary>
        /// Opens the grid's own print preview of the meal type rows after the IsNullOfGridView
        /// call.
        /// </summary>
        private void barMealType_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_MealType);
            grd_MealType.ShowPrintPreview();
        }

        /// <summary>
        /// Calls IsNullOfGridView and then Postion on the meal type view. Both are form helpers
        /// shared by all four grids.
        /// </summary>
        private void barMealType_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_MealType);
            this.Postion(grv_MealType);
        }
        /// <summary>
        /// Same layout as SetDataSource_MealType, applied to the tube colour grid. The key and name
        /// columns are TUBE_CLOUR_TYPE_ID and TUBE_CLOUR_TYPE_NAME, and the code uses those
        /// spellings, so any rename must match the bound table exactly.
        /// </summary>
        public void SetDataSource_Tube_Color_Type(System.Data.DataTable dt)
        {
            if (dt != null)
            {
                grd_PipeColorType.DataSource = dt;
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_PipeColorType, "TUBE_CLOUR_TYPE_NAME", "管型颜色类型名称");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_PipeColorType, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_PipeColorType, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_PipeColorType, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_PipeColorType, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_PipeColorType, "USE_STATE_NAME", "使用状态");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_PipeColorType, "TUBE_CLOUR_TYPE_ID", "管型颜色类型名称ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_PipeColorType, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_PipeColorType, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_PipeColorType, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_PipeColorType, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_PipeColorType, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_PipeColorType, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_PipeColorType, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_PipeColorType, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_PipeColorType, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_PipeColorType, "MODIFY_TIME", "修改时间");
                CommonAccess.GridClass.SetCellVisible(this.grv_PipeColorType, "TUBE_CLOUR_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_PipeColorType, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_PipeColorType, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_PipeColorType, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_PipeColorType, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_PipeColorType, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_PipeColorType, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_PipeColorType, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_PipeColorType, "MODIFY_TIME", false);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_PipeColorType, "TUBE_CLOUR_TYPE_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_PipeColorType, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_PipeColorType, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_PipeColorType, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_PipeColorType, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_PipeColorType, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_PipeColorType, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_PipeColorType, "USE_STATE_NAME", 7);
            }
        }

        /// <summary>
        /// Add flow for tube colours: static Add mode on ShowPipeColorType, modal dialog, then a
        /// reload through a new Cx_tube_clour_typeBF only if IsRefresh is true.
        /// </summary>
        private void barPipeColorType_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowPipeColorType showPipeColorType = new ShowPipeColorType(jb_worker);
            ShowPipeColorType.Acs = ShowPipeColorType.Access.Add;
            showPipeColorType.ShowDialog();
            if (ShowPipeColorType.IsRefresh == true)
            {
                grd_PipeColorType.DataSource = new CheckUpBF.Cx_tube_clour_typeBF().GetAll();
            }
        }

        /// <summary>
        /// Modify flow for tube colours. An empty grid gets a notice. Otherwise the mode and
        /// focused row go into ShowPipeColorType's static members before ShowDialog.
        /// </summary>
        private void barPipeColorType_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_PipeColorType.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ShowPipeColorType showPipeColorType = new ShowPipeColorType(jb_worker);
                ShowPipeColorType.Acs = ShowPipeColorType.Access.Modify;
                ShowPipeColorType.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_PipeColorType, -1);
                showPipeColorType.ShowDialog();
                if (ShowPipeColorType.IsRefresh == true)
                {
                    grd_PipeColorType.DataSource = new CheckUpBF.Cx_tube_clour_typeBF().GetAll();
                }
            }
        }

        /// <summary>
        /// Routes a double-click to the tube colour Modify handler with null event args.
        /// </summary>
        private void grv_PipeColorType_DoubleClick(object sender, System.EventArgs e)
        {
            this.barPipeColorType_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// Tube colour delete. It asks for confirmation and only acts on Yes.
        /// </summary>
        private void barPipeColorType_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_PipeColorType.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DialogResult dr = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    string msgINFO = "";
                    // The key goes into the form-level cx_tube_colur_typeBE, whose field spelling
                    // differs from the business type name Cx_tube_clour_typeBF.
                    cx_tube_colur_typeBE.Tube_clour_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_PipeColorType, -1, "TUBE_CLOUR_TYPE_ID"));
                    cx_tube_colur_typeBF.Delete(cx_tube_colur_typeBE, out msgINFO, jb_worker.Worker_id);
                    // An empty msgINFO means Delete succeeded, and the grid is reloaded. Otherwise
                    // the text is shown and the rows are left as they were.
                    if (msgINFO == "")
                    {
                        grd_PipeColorType.DataSource = cx_tube_colur_typeBF.GetAll();
                    }
                    else
                    {
                        MessageBox.Show(msgINFO, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Moves the focused tube colour up one place, using TUBE_CLOUR_TYPE_ID as the key with the
        /// form's cx_tube_colur_typeBF. The second call again uses PLACE in descending order and
        /// makes no GetAll reload.
        /// </summary>
        private void barPipeColorType_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_PipeColorType);
            CommonAccess.GridClass.DeSetRecordMovePrv<CheckUpBF.Cx_tube_clour_typeBF>
               (grv_PipeColorType, "TUBE_CLOUR_TYPE_ID", "PLACE", "UpDatePlace", cx_tube_colur_typeBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_PipeColorType, "PLACE", CommonAccess.GridClass.SortOrder.DESC);

        }

        /// <summary>
        /// Moves the focused tube colour down one place with the same arguments as the move-up
        /// handler, but calls the MoveNext pair.
        /// </summary>
        private void barPipeColorType_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_PipeColorType);
            CommonAccess.GridClass.DeSetRecordMoveNext<CheckUpBF.Cx_tube_clour_typeBF>
               (grv_PipeColorType, "TUBE_CLOUR_TYPE_ID", "PLACE", "UpDatePlace", cx_tube_colur_typeBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_PipeColorType, "PLACE", CommonAccess.GridClass.SortOrder.DESC);

        }

        /// <summary>
        /// Submits every tube colour row's PLACE through MulitChangePostion, then reloads the grid
        /// with GetAll so it matches what was saved.
        /// </summary>
        private void barPipeColorType_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_PipeColorType);
            CommonAccess.GridClass.MulitChangePostion<CheckUpBF.Cx_tube_clour_typeBF>
               (grv_PipeColorType, "TUBE_CLOUR_TYPE_ID", "PLACE", "UpDatePlace", cx_tube_colur_typeBF, jb_worker.Worker_id);
            grd_PipeColorType.DataSource = cx_tube_colur_typeBF.GetAll();
        }

        /// <summary>
        /// Reloads the tube colour grid from the form's business object with no confirmation and no
        /// null check.
        /// </summary>
        private void barPipeColorType_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grd_PipeColorType.DataSource = cx_tube_colur_typeBF.GetAll();
        }

        /// <summary>
        /// Shows the print preview for the tube colour grid after the IsNullOfGridView call.
        /// </summary>
        private void barPipeColorType_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_PipeColorType);
            grd_PipeColorType.ShowPrintPreview();
        }

        /// <summary>
        /// Runs the shared Postion search over the tube colour view after IsNullOfGridView.
        /// </summary>
        private void barPipeColorType_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_PipeColorType);
            this.Postion(grv_PipeColorType);
        }
        /// <summary>
        /// Binds and lays out the auditing state grid in the same way as the other setters. Its key
        /// and name columns are AUDITING_STATE_ID and AUDITING_STATE_NAME.
        /// </summary>
        public void SetDataSource_AuditingState(System.Data.DataTable dt)
        {
            if (dt != null)
            {
                grd_CheckState.DataSource = dt;
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_CheckState, "AUDITING_STATE_NAME", "审核状态名称");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_CheckState, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_CheckState, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_CheckState, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_CheckState, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_CheckState, "USE_STATE_NAME", "使用状态");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_CheckState, "AUDITING_STATE_ID", "审核状态名称ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_CheckState, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_CheckState, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_CheckState, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_CheckState, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_CheckState, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_CheckState, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_CheckState, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_CheckState, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_CheckState, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_CheckState, "MODIFY_TIME", "修改时间");
                CommonAccess.GridClass.SetCellVisible(this.grv_CheckState, "AUDITING_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_CheckState, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_CheckState, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_CheckState, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_CheckState, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_CheckState, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_CheckState, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_CheckState, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_CheckState, "MODIFY_TIME", false);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_CheckState, "AUDITING_STATE_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_CheckState, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_CheckState, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_CheckState, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_CheckState, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_CheckState, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_CheckState, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_CheckState, "USE_STATE_NAME", 7);
            }
        }

        /// <summary>
        /// Opens ShowAuditingState for the selected row, in Modify mode: this dialog is used only
        /// for editing.
        /// </summary>
        private void barAuditing_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_CheckState.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ShowAuditingState showAuditingState = new ShowAuditingState(jb_worker);
                // As with the other dialogs, Acs and SelectRow are static, so they are set on
                // ShowAuditingState itself before the instance is shown.
                ShowAuditingState.Acs = ShowAuditingState.Access.Modify;
                ShowAuditingState.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_CheckState, -1);
                showAuditingState.ShowDialog();
                if (ShowAuditingState.IsRefresh == true)
                {
                    // This reload uses the form's tj_auditing_stateBF field, not a new business
                    // object.
                    grd_CheckState.DataSource = this.tj_auditing_stateBF.GetAll();
                }
            }
        }

        /// <summary>
        /// Double-clicking an auditing state row goes to the Modify handler. Its empty-grid check
        /// still applies.
        /// </summary>
        private void grv_CheckState_DoubleClick(object sender, System.EventArgs e)
        {
            this.barAuditing_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// Moves the focused auditing state up one place, keyed by AUDITING_STATE_ID, with the same
        /// PLACE, "UpDatePlace" and worker id arguments as the other grids.
        /// </summary>
        private void barAuditing_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_CheckState);
            CommonAccess.GridClass.DeSetRecordMovePrv<CheckUpBF.Tj_auditing_stateBF>
               (grv_CheckState, "AUDITING_STATE_ID", "PLACE", "UpDatePlace", tj_auditing_stateBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_CheckState, "PLACE", CommonAccess.GridClass.SortOrder.DESC);
        }

        /// <summary>
        /// Moves the focused auditing state down one place through the MoveNext pair. The second
        /// call again takes PLACE and descending order.
        /// </summary>
        private void barAuditing_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_CheckState);
            CommonAccess.GridClass.DeSetRecordMoveNext<CheckUpBF.Tj_auditing_stateBF>
               (grv_CheckState, "AUDITING_STATE_ID", "PLACE", "UpDatePlace", tj_auditing_stateBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_CheckState, "PLACE", CommonAccess.GridClass.SortOrder.DESC);
        }

        /// <summary>
        /// Saves every auditing state row's position, then reloads the grid through the same
        /// tj_auditing_stateBF.
        /// </summary>
        private void barAuditing_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_CheckState);
            CommonAccess.GridClass.MulitChangePostion<CheckUpBF.Tj_auditing_stateBF>
               (grv_CheckState, "AUDITING_STATE_ID", "PLACE", "UpDatePlace", tj_auditing_stateBF, jb_worker.Worker_id);
            grd_CheckState.DataSource = this.tj_auditing_stateBF.GetAll();
        }

        /// <summary>
        /// Reloads the auditing state grid from tj_auditing_stateBF.
        /// </summary>
        private void barAuditing_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grd_CheckState.DataSource = this.tj_auditing_stateBF.GetAll();
        }

        /// <summary>
        /// Print preview for the auditing state grid, after the IsNullOfGridView call.
        /// </summary>
        private void barAuditing_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_CheckState);
            grd_CheckState.ShowPrintPreview();
        }

        /// <summary>
        /// Shared search over the auditing state view, after IsNullOfGridView.
        /// </summary>
        private void barAuditing_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_CheckState);
            this.Postion(grv_CheckState);
        }
        /// <summary>
        /// Lays out the check state grid, keyed by CHECK_STATE_ID with CHECK_STATE_NAME first.
        /// Hidden columns and visible order match the other three setters.
        /// </summary>
        public void SetDataSource_TjState(System.Data.DataTable dt)
        {
            if (dt != null)
            {
                grd_TjState.DataSource = dt;
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TjState, "CHECK_STATE_NAME", "体检状态名称");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TjState, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TjState, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TjState, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TjState, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TjState, "USE_STATE_NAME", "使用状态");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TjState, "CHECK_STATE_ID", "组合类型ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TjState, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TjState, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TjState, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TjState, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TjState, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TjState, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TjState, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TjState, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TjState, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TjState, "MODIFY_TIME", "修改时间");
                CommonAccess.GridClass.SetCellVisible(this.grv_TjState, "CHECK_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_TjState, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_TjState, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_TjState, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_TjState, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_TjState, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_TjState, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_TjState, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_TjState, "MODIFY_TIME", false);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_TjState, "CHECK_STATE_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_TjState, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_TjState, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_TjState, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_TjState, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_TjState, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_TjState, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_TjState, "USE_STATE_NAME", 7);
            }
        }

        /// <summary>
        /// Opens ShowTjState for the selected row in Modify mode. It only shows a notice when the
        /// grid is empty.
        /// </summary>
        private void barTjState_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_TjState.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ShowTjState showTjState = new ShowTjState(jb_worker);
                ShowTjState.Acs = ShowTjState.Access.Modify;
                // The focused row and Modify mode are passed to ShowTjState through its static
                // members. A true static IsRefresh afterwards reloads from tj_check_stateBF.
                ShowTjState.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_TjState, -1);
                showTjState.ShowDialog();
                if (ShowTjState.IsRefresh == true)
                {
                    grd_TjState.DataSource = this.tj_check_stateBF.GetAll();
                }
            }
        }

        /// <summary>
        /// Double-clicking a check state row opens the same Modify dialog as the toolbar button.
        /// </summary>
        private void grv_TjState_DoubleClick(object sender, System.EventArgs e)
        {
            this.barTjState_Modify_ItemClick(this, null);
        }


    }
}
