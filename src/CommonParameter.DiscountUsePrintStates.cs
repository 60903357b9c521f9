/*
 * Maintains four lookup lists on the parameter form: client discount types, use states, print
 * states and trade types. Each list is shown in a DevExpress grid bound to a DataTable. A
 * SetDataSource_ method binds the table, then sets captions, hides id and audit columns and fixes
 * the visible column order; the toolbar handlers then act on that grid. Add and modify open a
 * modal editor configured through static properties on its class, and the grid is reloaded from
 * the matching business object's GetAll only when that class's static IsRefresh is true
 * afterwards. Move and commit pass the id and PLACE columns to GridClass helpers, and Find builds
 * a column list for the quick-locate control.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class CommonParameter : Form
    {
        #region 客户折扣类型

        /// <summary>
        /// Binds the discount-type table and lays out its grid in three passes: captions for every
        /// known column, hiding of the id, audit and flag columns, then the left-to-right order of
        /// the nine visible columns, with DISCOUNT placed second, right after the name.
        /// </summary>
        public void SetDataSource_DiscountType(DataTable dt)
        {
            // A null table leaves the current binding and layout unchanged; there is no error or
            // message.
            if (dt != null)
            {
                // The table is bound before the column calls below, which all address columns by
                // field name.
                this.grd_Discount_Type.DataSource = dt;
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.CLIENT_DISCOUNT_TYPE_NAME, "客户折扣类型名称");
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.MEMO, "备注");
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.PLACE, "排序位置");
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.PYM, "拼音码");
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.KEY, "快捷键");
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.USE_STATE_NAME, "使用状态");
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.DISCOUNT, "折扣率");
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.CLIENT_DISCOUNT_TYPE_ID, "客户折扣类型名称ID");
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.USE_STATE_ID, "使用状态ID");
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.CREATE_BY, "创建人ID");
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.MODIFY_BY, "修改人ID");
                // The creator and modifier display names are addressed by literal field names
                // rather than through Ka_client_discount_typeBE.Columns, so the bound table must
                // carry columns with exactly these names.
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.CAN_DEL, "能否删除");
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.IS_SHOW, "是否显示");
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.IS_DEFALT_SHOW, "是否默认显示");
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.CREATE_TIME, "创建时间");
                GridClass.DeSetHeaderCaption(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.MODIFY_TIME, "修改时间");

                // Hidden columns keep their captions, so they read correctly if shown again
                // through the grid's own column customization.
                GridClass.SetCellVisible(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.CLIENT_DISCOUNT_TYPE_ID, false);
                GridClass.SetCellVisible(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.USE_STATE_ID, false);
                GridClass.SetCellVisible(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.CREATE_BY, false);
                GridClass.SetCellVisible(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.MODIFY_BY, false);
                GridClass.SetCellVisible(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.CAN_DEL, false);
                GridClass.SetCellVisible(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.IS_SHOW, false);
                GridClass.SetCellVisible(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.IS_DEFALT_SHOW, false);
                GridClass.SetCellVisible(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.CREATE_TIME, false);
                GridClass.SetCellVisible(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.MODIFY_TIME, false);

                // Positions 0 to 8 cover every column left visible; for example the name comes
                // first, the discount rate second and the use-state name last at 8.
                GridClass.DeSetColVisibleIndex(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.CLIENT_DISCOUNT_TYPE_NAME, 0);
                GridClass.DeSetColVisibleIndex(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.DISCOUNT, 1);
                GridClass.DeSetColVisibleIndex(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.PYM, 2);
                GridClass.DeSetColVisibleIndex(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.KEY, 3);
                GridClass.DeSetColVisibleIndex(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.PLACE, 4);
                GridClass.DeSetColVisibleIndex(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.MEMO, 5);
                GridClass.DeSetColVisibleIndex(this.grv_Discount_Type, "CREATE_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(this.grv_Discount_Type, "MODIFY_BY_NAME", 7);
                GridClass.DeSetColVisibleIndex(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.USE_STATE_NAME, 8);
            }
        }

        /// <summary>
        /// Opens the discount-type editor in add mode and reloads the grid only if the editor
        /// reports a change.
        /// </summary>
        private void barCusDiscountType_Add_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowCusDiscount_Type commonForm = new ShowCusDiscount_Type(this.jb_worker);
            // Acs is static on the editor class, so it is set on the type rather than on
            // commonForm and must be assigned before ShowDialog for the dialog to see add mode.
            ShowCusDiscount_Type.Acs = ShowCusDiscount_Type.Access.Add;
            // ShowDialog blocks until the editor closes, so IsRefresh is read only after the user
            // has finished.
            commonForm.ShowDialog();
            if (ShowCusDiscount_Type.IsRefresh)
            {
                // Only the data source is replaced here; captions, hidden columns and order from
                // SetDataSource_DiscountType are not reapplied.
                this.grd_Discount_Type.DataSource = ka_client_discount_typeBF.GetAll();
            }
        }

        /// <summary>
        /// Opens the editor in modify mode on the selected row; an empty grid stops with a notice
        /// before any dialog is created.
        /// </summary>
        private void barCusDiscountType_Modify_ItemClick(object sender, ItemClickEventArgs e)
        {
            // DataRowCount counts data rows only, so a grid with zero rows returns here and
            // SelectRow is never read from an empty view.
            if (this.grv_Discount_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ShowCusDiscount_Type commonForm = new ShowCusDiscount_Type(this.jb_worker);
            ShowCusDiscount_Type.Acs = ShowCusDiscount_Type.Access.Modify;
            // The row is handed over through a static property, so it must be set after Acs and
            // before ShowDialog; -1 is passed as the row argument, as in the delete handler.
            ShowCusDiscount_Type.SelectRow = GridClass.GetSelectRow(this.grv_Discount_Type, -1);
            commonForm.ShowDialog();
            if (ShowCusDiscount_Type.IsRefresh)
            {
                this.grd_Discount_Type.DataSource = ka_client_discount_typeBF.GetAll();
            }
        }

        /// <summary>
        /// Double-clicking a row behaves the same as the Modify toolbar button.
        /// </summary>
        private void grv_Discount_Type_DoubleClick(object sender, EventArgs e)
        {
            // Passing null for the event args works because the modify handler never reads e.
            barCusDiscountType_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// Deletes the selected discount type after a Yes/No confirmation; the outcome is reported
        /// through a ref message string rather than a return value.
        /// </summary>
        private void barCusDiscountType_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.grv_Discount_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult dr;
            // Choosing No, or closing the box, leaves the record and the grid untouched.
            dr = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // Starts empty so that, after Delete, an empty string means success and any text
                // is an error to show.
                string message = "";
                // The id is written onto the shared ka_client_discount_typeBE field, so Delete
                // receives whatever other properties that object still holds from earlier use.
                ka_client_discount_typeBE.Client_discount_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grv_Discount_Type, -1, Ka_client_discount_typeBE.Columns.CLIENT_DISCOUNT_TYPE_ID));

                // The current worker id goes along with the entity for the delete call.
                ka_client_discount_typeBF.Delete(ka_client_discount_typeBE, ref message, this.jb_worker.Worker_id);
                // On success the grid is reloaded from GetAll so the removed row disappears; on
                // failure the grid stays as it was.
                if (message == "")
                {
                    this.grd_Discount_Type.DataSource = ka_client_discount_typeBF.GetAll();
                }
                else
                {
                    // The returned message is shown as is, under an error title but with the
                    // information icon.
                    MessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Moves the selected discount type one place up using two GridClass calls: the first
        /// receives the id and PLACE columns, the method name "UpDatePlace", the business object
        /// and the worker id; the second receives only the view and the PLACE column.
        /// </summary>
        private void barCusDiscountType_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows a notice when the grid has no data rows; the check does not return a value to
            // this handler.
            IsNullOfGridView(this.grv_Discount_Type);
            GridClass.DeSetRecordMovePrv(grv_Discount_Type, Ka_client_discount_typeBE.Columns.CLIENT_DISCOUNT_TYPE_ID, Ka_client_discount_typeBE.Columns.PLACE, "UpDatePlace", ka_client_discount_typeBF, this.jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.PLACE);
        }

        /// <summary>
        /// Mirror of move-up for one place down, with the same two-call sequence and the same
        /// arguments.
        /// </summary>
        private void barCusDiscountType_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Discount_Type);
            GridClass.DeSetRecordMoveNext(grv_Discount_Type, Ka_client_discount_typeBE.Columns.CLIENT_DISCOUNT_TYPE_ID, Ka_client_discount_typeBE.Columns.PLACE, "UpDatePlace", ka_client_discount_typeBF, this.jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(this.grv_Discount_Type, Ka_client_discount_typeBE.Columns.PLACE);
        }

        /// <summary>
        /// Submits the whole current ordering in one call and then reloads the list, so the grid
        /// shows the order as stored rather than as edited.
        /// </summary>
        private void barCusDiscountType_Commit_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Discount_Type);
            GridClass.MulitChangePostion(grv_Discount_Type, Ka_client_discount_typeBE.Columns.CLIENT_DISCOUNT_TYPE_ID, Ka_client_discount_typeBE.Columns.PLACE, "UpDatePlace", ka_client_discount_typeBF, this.jb_worker.Worker_id);
            // The reload also drops any unsaved order changes still held in the grid.
            this.grd_Discount_Type.DataSource = this.ka_client_discount_typeBF.GetAll();
        }

        /// <summary>
        /// Reloads the discount-type list from the business object; the current grid contents are
        /// discarded.
        /// </summary>
        private void barCusDiscountType_Refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.grd_Discount_Type.DataSource = this.ka_client_discount_typeBF.GetAll();
        }

        /// <summary>
        /// Opens the DevExpress print preview of the grid as currently laid out, including its
        /// column order and hidden columns.
        /// </summary>
        private void barCusDiscountType_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Discount_Type);
            this.grd_Discount_Type.ShowPrintPreview();
        }

        /// <summary>
        /// Opens the quick-locate popup over the discount-type grid's visible columns.
        /// </summary>
        private void barCusDiscountType_Find_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Discount_Type);
            Postion(this.grv_Discount_Type);
        }

        /// <summary>
        /// Builds a two-column lookup (Code = field name, Caption = header text) from the grid's
        /// visible columns and hands it to lW_SurePostion1 together with the grid to search. For
        /// the discount grid set up above, nine rows result, the first being the name column's
        /// field name paired with its caption; hidden columns such as the id never appear.
        /// </summary>
        private void Postion(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // The table is rebuilt on every call, so column changes since the last search are
            // picked up.
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Caption");

            // VisibleColumns is in on-screen order, so the lookup lists columns in the order the
            // user sees them; a view with no visible columns yields an empty lookup.
            for (int i = 0; i < gv.VisibleColumns.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr["Code"] = gv.VisibleColumns[i].FieldName;
                dr["Caption"] = gv.VisibleColumns[i].Caption;
                dt.Rows.Add(dr);
            }

            // The control receives the grid, the data source and the member names before
            // ShowQuickPostionFrm is called.
            this.lW_SurePostion1.GridViewControl = gv;
            this.lW_SurePostion1.LookUpDataSource = dt;
            this.lW_SurePostion1.ValueMember = "Code";
            this.lW_SurePostion1.DisplayMember = "Caption";
            // The control is passed its own instance as the argument.
            this.lW_SurePostion1.ShowQuickPostionFrm(this.lW_SurePostion1);
        }

        /// <summary>
        /// Shared empty-grid check used before move, commit, print and find in every section below.
        /// </summary>
        private void IsNullOfGridView(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // DataRowCount is the number of data rows in the view; any count above zero passes
            // silently.
            if (!(gv.DataRowCount > 0))
            {
                MessageBox.Show("无法对空记录进行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        #endregion

        #region 使用状态

        /// <summary>
        /// Binds the use-state table and lays out its grid: captions, hidden id and audit columns,
        /// then the visible order; unlike the discount grid there is no discount column.
        /// </summary>
        public void SetDataSource_UseState(DataTable dt)
        {
            if (dt != null)
            {
                // A null table skips both the binding and the layout, leaving the previous grid as
                // it was.
                this.grd_Use_State.DataSource = dt;

                GridClass.DeSetHeaderCaption(this.grv_Use_State, Qt_use_stateBE.Columns.USE_STATE_NAME, "使用状态名称");
                GridClass.DeSetHeaderCaption(this.grv_Use_State, Qt_use_stateBE.Columns.MEMO, "备注");
                GridClass.DeSetHeaderCaption(this.grv_Use_State, Qt_use_stateBE.Columns.PLACE, "排序位置");
                GridClass.DeSetHeaderCaption(this.grv_Use_State, Qt_use_stateBE.Columns.PYM, "拼音码");
                GridClass.DeSetHeaderCaption(this.grv_Use_State, Qt_use_stateBE.Columns.KEY, "快捷键");
                GridClass.DeSetHeaderCaption(this.grv_Use_State, Qt_use_stateBE.Columns.USE_STATE_NAME, "使用状态");
                GridClass.DeSetHeaderCaption(this.grv_Use_State, Qt_use_stateBE.Columns.USE_STATE_ID, "使用状态名称ID");
                GridClass.DeSetHeaderCaption(this.grv_Use_State, Qt_use_stateBE.Columns.USE_STATE_ID, "使用状态ID");
                GridClass.DeSetHeaderCaption(this.grv_Use_State, Qt_use_stateBE.Columns.CREATE_BY, "创建人ID");
                GridClass.DeSetHeaderCaption(this.grv_Use_State, Qt_use_stateBE.Columns.MODIFY_BY, "修改人ID");
                // As in the discount grid, the creator and modifier names are addressed by literal
                // field names that the bound table must supply.
                GridClass.DeSetHeaderCaption(this.grv_Use_State, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(this.grv_Use_State, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(this.grv_Use_State, Qt_use_stateBE.Columns.CAN_DEL, "能否删除");
                GridClass.DeSetHeaderCaption(this.grv_Use_State, Qt_use_stateBE.Columns.IS_SHOW, "是否显示");
                GridClass.DeSetHeaderCaption(this.grv_Use_State, Qt_use_stateBE.Columns.IS_DEFALT_SHOW, "是否默认显示");
                GridClass.DeSetHeaderCaption(this.grv_Use_State, Qt_use_stateBE.Columns.CREATE_TIME, "创建时间");
                GridClass.DeSetHeaderCaption(this.grv_Use_State, Qt_use_stateBE.Columns.MODIFY_TIME, "修改时间");

                GridClass.SetCellVisible(this.grv_Use_State, Qt_use_stateBE.Columns.USE_STATE_ID, false);
                GridClass.SetCellVisible(this.grv_Use_State, Qt_use_stateBE.Columns.USE_STATE_ID, false);
                GridClass.SetCellVisible(this.grv_Use_State, Qt_use_stateBE.Columns.CREATE_BY, false);
                GridClass.SetCellVisible(this.grv_Use_State, Qt_use_stateBE.Columns.MODIFY_BY, false);
                GridClass.SetCellVisible(this.grv_Use_State, Qt_use_stateBE.Columns.CAN_DEL, false);
                GridClass.SetCellVisible(this.grv_Use_State, Qt_use_stateBE.Columns.IS_SHOW, false);
                GridClass.SetCellVisible(this.grv_Use_State, Qt_use_stateBE.Columns.IS_DEFALT_SHOW, false);
                GridClass.SetCellVisible(this.grv_Use_State, Qt_use_stateBE.Columns.CREATE_TIME, false);
                GridClass.SetCellVisible(this.grv_Use_State, Qt_use_stateBE.Columns.MODIFY_TIME, false);

                // Visible order starts with the name, then pinyin code, shortcut key, place and
                // memo, followed by the creator and modifier names.
                GridClass.DeSetColVisibleIndex(this.grv_Use_State, Qt_use_stateBE.Columns.USE_STATE_NAME, 0);
                GridClass.DeSetColVisibleIndex(this.grv_Use_State, Qt_use_stateBE.Columns.PYM, 1);
                GridClass.DeSetColVisibleIndex(this.grv_Use_State, Qt_use_stateBE.Columns.KEY, 2);
                GridClass.DeSetColVisibleIndex(this.grv_Use_State, Qt_use_stateBE.Columns.PLACE, 3);
                GridClass.DeSetColVisibleIndex(this.grv_Use_State, Qt_use_stateBE.Columns.MEMO, 4);

                GridClass.DeSetColVisibleIndex(this.grv_Use_State, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(this.grv_Use_State, "MODIFY_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(this.grv_Use_State, Qt_use_stateBE.Columns.USE_STATE_NAME, 7);
            }
        }

        /// <summary>
        /// Opens the use-state editor in modify mode on the selected row; this section has no add
        /// or delete handler.
        /// </summary>
        private void barUse_State_Modify_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.grv_Use_State.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ShowUseState commonForm = new ShowUseState(jb_worker);
            // Acs and SelectRow are static on ShowUseState, so both must be set before ShowDialog
            // and are shared by every instance of the editor.
            ShowUseState.Acs = ShowUseState.Access.Modify;
            ShowUseState.SelectRow = GridClass.GetSelectRow(this.grv_Use_State, -1);
            commonForm.ShowDialog();
            // IsRefresh is read from the type after the dialog closes; when it is false the grid
            // keeps its current rows.
            if (ShowUseState.IsRefresh)
            {
                this.grd_Use_State.DataSource = qt_use_stateBF.GetAll();
            }
        }

        /// <summary>
        /// Double-click opens the same modify flow as the toolbar; the null event args are never
        /// read.
        /// </summary>
        private void grv_Use_State_DoubleClick(object sender, EventArgs e)
        {
            barUse_State_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// Moves the selected use state up one place using the id and PLACE columns, in the same
        /// two-call pattern as the discount grid.
        /// </summary>
        private void barUse_State_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Use_State);
            GridClass.DeSetRecordMovePrv(grv_Use_State, Qt_use_stateBE.Columns.USE_STATE_ID, Qt_use_stateBE.Columns.PLACE, "UpDatePlace", qt_use_stateBF, this.jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(this.grv_Use_State, Qt_use_stateBE.Columns.PLACE);
        }

        /// <summary>
        /// Moves the selected use state down one place, with the same arguments as move-up.
        /// </summary>
        private void barUse_State_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Use_State);
            GridClass.DeSetRecordMoveNext(grv_Use_State, Qt_use_stateBE.Columns.USE_STATE_ID, Qt_use_stateBE.Columns.PLACE, "UpDatePlace", qt_use_stateBF, this.jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(this.grv_Use_State, Qt_use_stateBE.Columns.PLACE);
        }

        /// <summary>
        /// Submits the use-state ordering through MulitChangePostion, then reloads so the grid
        /// reflects the stored places.
        /// </summary>
        private void barUse_State_Commit_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Use_State);
            GridClass.MulitChangePostion(grv_Use_State, Qt_use_stateBE.Columns.USE_STATE_ID, Qt_use_stateBE.Columns.PLACE, "UpDatePlace", qt_use_stateBF, this.jb_worker.Worker_id);
            this.grd_Use_State.DataSource = qt_use_stateBF.GetAll();
        }

        /// <summary>
        /// Replaces only the data source; the layout applied by SetDataSource_UseState is not
        /// reapplied.
        /// </summary>
        private void barUse_State_Refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.grd_Use_State.DataSource = qt_use_stateBF.GetAll();
        }

        /// <summary>
        /// Print preview of the use-state grid in its current on-screen layout.
        /// </summary>
        private void barUse_State_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Use_State);
            this.grd_Use_State.ShowPrintPreview();
        }

        private void barUse_State_Union_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barUse_State_Help_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Quick-locate over the use-state grid's visible columns through the shared Postion
        /// method.
        /// </summary>
        private void barUse_State_Find_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Use_State);
            Postion(this.grv_Use_State);
        }

        #endregion

        #region 打印状态

        /// <summary>
        /// Binds the print-state table and lays out its grid the same way as the use-state grid,
        /// with PRINT_STATE_ID as the hidden key.
        /// </summary>
        public void SetDataSource_PrintState(DataTable dt)
        {
            if (dt != null)
            {
                // The table is bound first so the calls below can address its columns by field
                // name.
                this.grd_Print_State.DataSource = dt;

                GridClass.DeSetHeaderCaption(this.grv_Print_State, Tj_print_stateBE.Columns.PRINT_STATE_NAME, "打印状态名称");
                GridClass.DeSetHeaderCaption(this.grv_Print_State, Tj_print_stateBE.Columns.MEMO, "备注");
                GridClass.DeSetHeaderCaption(this.grv_Print_State, Tj_print_stateBE.Columns.PLACE, "排序位置");
                GridClass.DeSetHeaderCaption(this.grv_Print_State, Tj_print_stateBE.Columns.PYM, "拼音码");
                GridClass.DeSetHeaderCaption(this.grv_Print_State, Tj_print_stateBE.Columns.KEY, "快捷键");
                GridClass.DeSetHeaderCaption(this.grv_Print_State, Tj_print_stateBE.Columns.USE_STATE_NAME, "使用状态");
                GridClass.DeSetHeaderCaption(this.grv_Print_State, Tj_print_stateBE.Columns.PRINT_STATE_ID, "打印状态名称ID");
                GridClass.DeSetHeaderCaption(this.grv_Print_State, Tj_print_stateBE.Columns.USE_STATE_ID, "使用状态ID");
                GridClass.DeSetHeaderCaption(this.grv_Print_State, Tj_print_stateBE.Columns.CREATE_BY, "创建人ID");
                GridClass.DeSetHeaderCaption(this.grv_Print_State, Tj_print_stateBE.Columns.MODIFY_BY, "修改人ID");
                GridClass.DeSetHeaderCaption(this.grv_Print_State, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(this.grv_Print_State, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(this.grv_Print_State, Tj_print_stateBE.Columns.CAN_DEL, "能否删除");
                GridClass.DeSetHeaderCaption(this.grv_Print_State, Tj_print_stateBE.Columns.IS_SHOW, "是否显示");
                GridClass.DeSetHeaderCaption(this.grv_Print_State, Tj_print_stateBE.Columns.IS_DEFALT_SHOW, "是否默认显示");
                GridClass.DeSetHeaderCaption(this.grv_Print_State, Tj_print_stateBE.Columns.CREATE_TIME, "创建时间");
                GridClass.DeSetHeaderCaption(this.grv_Print_State, Tj_print_stateBE.Columns.MODIFY_TIME, "修改时间");

                // Both the print-state id and the use-state id are hidden; only the use-state name
                // is shown.
                GridClass.SetCellVisible(this.grv_Print_State, Tj_print_stateBE.Columns.PRINT_STATE_ID, false);
                GridClass.SetCellVisible(this.grv_Print_State, Tj_print_stateBE.Columns.USE_STATE_ID, false);
                GridClass.SetCellVisible(this.grv_Print_State, Tj_print_stateBE.Columns.CREATE_BY, false);
                GridClass.SetCellVisible(this.grv_Print_State, Tj_print_stateBE.Columns.MODIFY_BY, false);
                GridClass.SetCellVisible(this.grv_Print_State, Tj_print_stateBE.Columns.CAN_DEL, false);
                GridClass.SetCellVisible(this.grv_Print_State, Tj_print_stateBE.Columns.IS_SHOW, false);
                GridClass.SetCellVisible(this.grv_Print_State, Tj_print_stateBE.Columns.IS_DEFALT_SHOW, false);
                GridClass.SetCellVisible(this.grv_Print_State, Tj_print_stateBE.Columns.CREATE_TIME, false);
                GridClass.SetCellVisible(this.grv_Print_State, Tj_print_stateBE.Columns.MODIFY_TIME, false);

                // Visible order: name, pinyin code, shortcut key, place, memo, creator name,
                // modifier name, use-state name at position 7.
                GridClass.DeSetColVisibleIndex(this.grv_Print_State, Tj_print_stateBE.Columns.PRINT_STATE_NAME, 0);
                GridClass.DeSetColVisibleIndex(this.grv_Print_State, Tj_print_stateBE.Columns.PYM, 1);
                GridClass.DeSetColVisibleIndex(this.grv_Print_State, Tj_print_stateBE.Columns.KEY, 2);
                GridClass.DeSetColVisibleIndex(this.grv_Print_State, Tj_print_stateBE.Columns.PLACE, 3);
                GridClass.DeSetColVisibleIndex(this.grv_Print_State, Tj_print_stateBE.Columns.MEMO, 4);

                GridClass.DeSetColVisibleIndex(this.grv_Print_State, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(this.grv_Print_State, "MODIFY_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(this.grv_Print_State, Tj_print_stateBE.Columns.USE_STATE_NAME, 7);
            }
        }
        /// <summary>
        /// Opens the print-state editor on the selected row and reloads the grid if it reports a
        /// change; an empty grid stops with a notice.
        /// </summary>
        private void barPrintState_Modify_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.grv_Print_State.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The editor receives the current worker object through its constructor.
            ShowPrintState commonForm = new ShowPrintState(jb_worker);
            // No Acs value is assigned here, so the dialog sees whatever value the static Acs
            // property on ShowPrintState holds at this point.
            ShowPrintState.SelectRow = GridClass.GetSelectRow(this.grv_Print_State, -1);
            commonForm.ShowDialog();
            if (ShowPrintState.IsRefresh)
            {
                this.grd_Print_State.DataSource = tj_print_stateBF.GetAll();
            }
        }
        /// <summary>
        /// Double-click routes to the modify handler with null event args, which it does not read.
        /// </summary>
        private void grv_Print_State_DoubleClick(object sender, EventArgs e)
        {
            barPrintState_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// Moves the selected print state up one place, passing PRINT_STATE_ID and PLACE to the
        /// GridClass helpers.
        /// </summary>
        private void barPrintState_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Print_State);
            GridClass.DeSetRecordMovePrv(grv_Print_State, Tj_print_stateBE.Columns.PRINT_STATE_ID, Tj_print_stateBE.Columns.PLACE, "UpDatePlace", tj_print_stateBF, this.jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(this.grv_Print_State, Tj_print_stateBE.Columns.PLACE);
        }

        /// <summary>
        /// Moves the selected print state down one place with the same column pair.
        /// </summary>
        private void barPrintState_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Print_State);
            GridClass.DeSetRecordMoveNext(grv_Print_State, Tj_print_stateBE.Columns.PRINT_STATE_ID, Tj_print_stateBE.Columns.PLACE, "UpDatePlace", tj_print_stateBF, this.jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(this.grv_Print_State, Tj_print_stateBE.Columns.PLACE);
        }

        /// <summary>
        /// Submits the print-state ordering, then reloads from tj_print_stateBF so the grid shows
        /// the stored order.
        /// </summary>
        private void barPrintState_Commit_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Print_State);
            GridClass.MulitChangePostion(grv_Print_State, Tj_print_stateBE.Columns.PRINT_STATE_ID, Tj_print_stateBE.Columns.PLACE, "UpDatePlace", tj_print_stateBF, this.jb_worker.Worker_id);
            this.grd_Print_State.DataSource = tj_print_stateBF.GetAll();
        }

        /// <summary>
        /// Replaces the data source only; the column layout is not reapplied.
        /// </summary>
        private void barPrintState_Refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.grd_Print_State.DataSource = tj_print_stateBF.GetAll();
        }

        /// <summary>
        /// Print preview of the print-state grid as currently displayed.
        /// </summary>
        private void barPrintState_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Print_State);
            this.grd_Print_State.ShowPrintPreview();
        }

        /// <summary>
        /// Quick-locate over the print-state grid's visible columns.
        /// </summary>
        private void barPrintState_Find_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(this.grv_Print_State);
            Postion(this.grv_Print_State);
        }

        #endregion

        #region 行业类型

        /// <summary>
        /// Binds the trade-type table (Tj_trade_typeBE columns) to grd_Trace_Type and applies the
        /// same caption, hiding and ordering steps as the other lists.
        /// </summary>
        public void SetDataSource_TraceType(DataTable dt)
        {
            if (dt != null)
            {
                // A null table skips everything below, so the grid keeps its previous source and
                // layout.
                this.grd_Trace_Type.DataSource = dt;

                GridClass.DeSetHeaderCaption(this.grv_Trace_Type, Tj_trade_typeBE.Columns.TRADE_TYPE_NAME, "行业类型名称");
                GridClass.DeSetHeaderCaption(this.grv_Trace_Type, Tj_trade_typeBE.Columns.MEMO, "备注");
                GridClass.DeSetHeaderCaption(this.grv_Trace_Type, Tj_trade_typeBE.Columns.PLACE, "排序位置");
                GridClass.DeSetHeaderCaption(this.grv_Trace_Type, Tj_trade_typeBE.Columns.PYM, "拼音码");
                GridClass.DeSetHeaderCaption(this.grv_Trace_Type, Tj_trade_typeBE.Columns.KEY, "快捷键");
                GridClass.DeSetHeaderCaption(this.grv_Trace_Type, Tj_trade_typeBE.Columns.USE_STATE_NAME, "使用状态");
                GridClass.DeSetHeaderCaption(this.grv_Trace_Type, Tj_trade_typeBE.Columns.TRADE_TYPE_ID, "行业类型名称ID");
                GridClass.DeSetHeaderCaption(this.grv_Trace_Type, Tj_trade_typeBE.Columns.USE_STATE_ID, "使用状态ID");
                GridClass.DeSetHeaderCaption(this.grv_Trace_Type, Tj_trade_typeBE.Columns.CREATE_BY, "创建人ID");
                GridClass.DeSetHeaderCaption(this.grv_Trace_Type, Tj_trade_typeBE.Columns.MODIFY_BY, "修改人ID");
                GridClass.DeSetHeaderCaption(this.grv_Trace_Type, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(this.grv_Trace_Type, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(this.grv_Trace_Type, Tj_trade_typeBE.Columns.CAN_DEL, "能否删除");
                GridClass.DeSetHeaderCaption(this.grv_Trace_Type, Tj_trade_typeBE.Columns.IS_SHOW, "是否显示");
                GridClass.DeSetHeaderCaption(this.grv_Trace_Type, Tj_trade_typeBE.Columns.IS_DEFALT_SHOW, "是否默认显示");
                GridClass.DeSetHeaderCaption(this.grv_Trace_Type, Tj_trade_typeBE.Columns.CREATE_TIME, "创建时间");
                GridClass.DeSetHeaderCaption(this.grv_Trace_Type, Tj_trade_typeBE.Columns.MODIFY_TIME, "修改时间");

                // The trade-type id, the use-state id, the audit columns and the display flags are
                // hidden.
                GridClass.SetCellVisible(this.grv_Trace_Type, Tj_trade_typeBE.Columns.TRADE_TYPE_ID, false);
                GridClass.SetCellVisible(this.grv_Trace_Type, Tj_trade_typeBE.Columns.USE_STATE_ID, false);
                GridClass.SetCellVisible(this.grv_Trace_Type, Tj_trade_typeBE.Columns.CREATE_BY, false);
                GridClass.SetCellVisible(this.grv_Trace_Type, Tj_trade_typeBE.Columns.MODIFY_BY, false);
                GridClass.SetCellVisible(this.grv_Trace_Type, Tj_trade_typeBE.Columns.CAN_DEL, false);
                GridClass.SetCellVisible(this.grv_Trace_Type, Tj_trade_typeBE.Columns.IS_SHOW, false);
                GridClass.SetCellVisible(this.grv_Trace_Type, Tj_trade_typeBE.Columns.IS_DEFALT_SHOW, false);
                GridClass.SetCellVisible(this.grv_Trace_Type, Tj_trade_typeBE.Columns.CREATE_TIME, false);
                GridClass.SetCellVisible(this.grv_Trace_Type, Tj_trade_typeBE.Columns.MODIFY_TIME, false);

                // The visible order matches the use-state and print-state grids, with the name
                // first and the use-state name last at 7.
                GridClass.DeSetColVisibleIndex(this.grv_Trace_Type, Tj_trade_typeBE.Columns.TRADE_TYPE_NAME, 0);
                GridClass.DeSetColVisibleIndex(this.grv_Trace_Type, Tj_trade_typeBE.Columns.PYM, 1);
                GridClass.DeSetColVisibleIndex(this.grv_Trace_Type, Tj_trade_typeBE.Columns.KEY, 2);
                GridClass.DeSetColVisibleIndex(this.grv_Trace_Type, Tj_trade_typeBE.Columns.PLACE, 3);
                GridClass.DeSetColVisibleIndex(this.grv_Trace_Type, Tj_trade_typeBE.Columns.MEMO, 4);

                GridClass.DeSetColVisibleIndex(this.grv_Trace_Type, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(this.grv_Trace_Type, "MODIFY_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(this.grv_Trace_Type, Tj_trade_typeBE.Columns.USE_STATE_NAME, 7);
            }
        }

        /// <summary>
        /// Opens the trade-type editor in add mode and reloads from tj_trade_typeBF only if the
        /// editor sets IsRefresh.
        /// </summary>
        private void barTraceType_Add_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTraceType commonForm = new ShowTraceType(jb_worker);
            // The static Acs must be set before ShowDialog, since the dialog reads it from the
            // type rather than from commonForm.
            ShowTraceType.Acs = ShowTraceType.Access.Add;
            commonForm.ShowDialog();
            // IsRefresh is static on ShowTraceType and is read only after the modal dialog has
            // closed.
            if (ShowTraceType.IsRefresh)
            {
                this.grd_Trace_Type.DataSource = tj_trade_typeBF.GetAll();
            }
        }

        #endregion
    }
}
