/*
 * Backs three list tabs of a settings form: examination categories, guide-sheet return states and
 * check-result flags. Each tab has the same set of toolbar handlers: edit or delete the selected
 * row, move rows up or down by their PLACE value, save the order, reload, print preview and find.
 * Each tab ties one DevExpress grid and its view to one business-layer object, and every change
 * ends by reloading the grid from that object's GetAll. The edit dialogs are set up through static
 * members that must be assigned after the dialog is built and before ShowDialog, and they are read
 * again once the modal dialog closes.
 */
using System;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Skins;

namespace CheckUpManager5
{
    /// <summary>
    /// 显示通用参数窗口
    /// </summary>
    public partial class CommonParameter : System.Windows.Forms.Form
    {

        #region 体检类别
        /// <summary>
        /// 功能：修改体检类别
        /// </summary>
        private void barTraceType_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty grid stops here, so the dialog below is never opened with no row to edit;
            // with DataRowCount 0 the user gets only the notice.
            if (grv_Trace_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The current worker goes into the dialog's constructor, and the edit mode and
            // selected row are set next on the dialog type itself, since Acs and SelectRow are
            // static.
            ShowTraceType showTraceType = new ShowTraceType(jb_worker);
            ShowTraceType.Acs = ShowTraceType.Access.Modify;
            // Passes the view and -1 to GridClass to get the row the dialog will edit.
            ShowTraceType.SelectRow = GridClass.GetSelectRow(grv_Trace_Type, -1);
            // ShowDialog is modal, so the IsRefresh check below runs only after the user has
            // closed the dialog.
            showTraceType.ShowDialog();
            // The grid is reloaded only when the dialog reports a change through its static
            // IsRefresh flag; otherwise the rows already shown stay as they are.
            if (ShowTraceType.IsRefresh)
            {
                grd_Trace_Type.DataSource = tj_trade_typeBF.GetAll();
            }
        }


        /// <summary>
        /// 功能：体检类别修改(双击可以进行修改)
        /// </summary>
        private void grv_Trace_Type_DoubleClick(object sender, EventArgs e)
        {
            // Runs the same path as the toolbar edit button, including the empty-grid check; the
            // event args are passed as null and are not read there.
            barTraceType_Modify_ItemClick(this, null);
        }


        /// <summary>
        /// 功能：删除体检类别
        /// </summary>
        private void barTraceType_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult dr;
            // The empty-grid check comes before the confirmation prompt, so a user is never asked
            // to confirm deleting nothing.
            if (grv_Trace_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Anything other than No, which with YesNo buttons means Yes, goes on to the delete.
            dr = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No)
            {
                return;
            }
            // strErr starts empty and is passed by reference; the business layer writes into it,
            // and a non-empty value after the call is taken as failure.
            string strErr = "";
            // The key of the chosen row is copied into the shared business-entity field, and
            // Delete then reads it from there, so this assignment must come first.
            tj_trade_typeBE.Trade_type_id = GridClass.DeGetRowCellValue(grv_Trace_Type, -1, "TRADE_TYPE_ID").ToInt();
            // The worker id is passed along with the entity so the business layer gets the acting
            // user.
            tj_trade_typeBF.Delete(tj_trade_typeBE, ref strErr, jb_worker.Worker_id);
            // On success the grid reloads from GetAll so the deleted row disappears; on failure
            // the grid is left alone and the message is shown.
            if(strErr == "")
            {
                grd_Trace_Type.DataSource = tj_trade_typeBF.GetAll();
            }
            else
            {
                // The error text from the business layer is shown as is, under an Information
                // icon.
                MessageBox.Show(strErr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 功能：向上移动一位
        /// </summary>
        private void barTraceType_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs the shared empty-view check on this view before the row is moved.
            IsNullOfGridView(grv_Trace_Type);
            // Gets the key column TRADE_TYPE_ID, the order column PLACE, the text "UpDatePlace",
            // the business object and the worker id, so this call is the one tied to the business
            // layer.
            GridClass.DeSetRecordMovePrv<Tj_trade_typeBF>(grv_Trace_Type,
                "TRADE_TYPE_ID", "PLACE", "UpDatePlace", tj_trade_typeBF, jb_worker.Worker_id);
            // The second overload gets only the PLACE column and ascending order, with no business
            // object or worker id; it runs after the call above.
            GridClass.DeSetRecordMovePrv(grv_Trace_Type,"PLACE",GridClass.SortOrder.Asc);
        }

        /// <summary>
        /// 功能：向下移动一位
        /// </summary>
        private void barTraceType_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Trace_Type);
            // Mirrors the move-up handler with DeSetRecordMoveNext and the same key, order column,
            // text, business object and worker id.
            GridClass.DeSetRecordMoveNext<Tj_trade_typeBF>(grv_Trace_Type,
                "TRADE_TYPE_ID", "PLACE", "UpDatePlace", tj_trade_typeBF, jb_worker.Worker_id);
            // Like the move-up handler, the business-layer call comes first and the
            // PLACE-ascending call second.
            GridClass.DeSetRecordMoveNext(grv_Trace_Type, "PLACE", GridClass.SortOrder.Asc);
        }

        /// <summary>
        /// 功能：保存修改位置
        /// </summary>
        private void barTraceType_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Hands the whole view to MulitChangePostion with the same key and PLACE columns, so
            // more than one changed position can be sent in a single step.
            IsNullOfGridView(grv_Trace_Type);
            GridClass.MulitChangePostion<Tj_trade_typeBF>(grv_Trace_Type, "TRADE_TYPE_ID",
                "PLACE", "UpDatePlace", tj_trade_typeBF, jb_worker.Worker_id);
            // Reloading after the save makes the grid show the order the business layer now
            // returns, not the order left in the view.
            grd_Trace_Type.DataSource = tj_trade_typeBF.GetAll();
        }

        /// <summary>
        /// 功能：刷新
        /// </summary>
        private void barTraceType_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Replaces the data source with a fresh GetAll result and drops any unsaved position
            // changes in the view.
            grd_Trace_Type.DataSource = tj_trade_typeBF.GetAll();
        }

        /// <summary>
        /// 功能：打印
        /// </summary>
        private void barTraceType_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Trace_Type);
            // Opens the DevExpress print preview of the grid as it is currently shown.
            grd_Trace_Type.ShowPrintPreview();
        }


        /// <summary>
        /// 功能：查找记录
        /// </summary>
        private void barTraceType_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Trace_Type);
            // The search is handed to the shared Postion helper with this tab's view.
            Postion(grv_Trace_Type);
        }

        #endregion

        #region 指引单状态管理

        /// <summary>
        /// 设置数据源
        /// </summary>
        /// <param name="dt"></param>
        public void SetDataSource_DirBill(DataTable dt)
        {
            // A null table leaves the grid and its columns as they were; nothing below runs.
            if (dt != null)
            {
                // The table is bound first, so the grid has its columns before the captions,
                // visibility and order below are applied by field name.
                grd_Direction_Back_State.DataSource = dt;
                // Gives readable captions to 17 columns, the 8 that stay visible and the 9 that
                // are hidden below.
                GridClass.DeSetHeaderCaption(grv_Direction_Back_State,
                     "GUIDE_BACK_STATE_NAME", "指引单回收状态名称");
                GridClass.DeSetHeaderCaption(grv_Direction_Back_State, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_Direction_Back_State, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_Direction_Back_State, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(grv_Direction_Back_State, "KEY", "快捷键");
                GridClass.DeSetHeaderCaption(grv_Direction_Back_State, "USE_STATE_NAME", "使用状态");

                // Captions are also set for id, audit and flag columns, although all of them
                // except CREATE_BY_NAME and MODIFY_BY_NAME are hidden below.
                GridClass.DeSetHeaderCaption(grv_Direction_Back_State, "GUIDE_BACK_STATE_ID", "指引单回收状态名称ID");
                GridClass.DeSetHeaderCaption(grv_Direction_Back_State, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_Direction_Back_State, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_Direction_Back_State, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_Direction_Back_State, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_Direction_Back_State, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_Direction_Back_State, "CAN_DEL", "能否删除");
                GridClass.DeSetHeaderCaption(grv_Direction_Back_State, "IS_SHOW", "是否显示");
                GridClass.DeSetHeaderCaption(grv_Direction_Back_State, "IS_DEFALT_SHOW", "是否默认显示");
                GridClass.DeSetHeaderCaption(grv_Direction_Back_State, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_Direction_Back_State, "MODIFY_TIME", "修改时间");

                // Hides 9 columns: the row id, the use-state id, the creator and modifier ids, the
                // delete and show flags and both timestamps.
                GridClass.SetCellVisible(grv_Direction_Back_State, "GUIDE_BACK_STATE_ID", false);
                GridClass.SetCellVisible(grv_Direction_Back_State, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_Direction_Back_State, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_Direction_Back_State, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_Direction_Back_State, "CAN_DEL", false);
                GridClass.SetCellVisible(grv_Direction_Back_State, "IS_SHOW", false);
                GridClass.SetCellVisible(grv_Direction_Back_State, "IS_DEFALT_SHOW", false);
                GridClass.SetCellVisible(grv_Direction_Back_State, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_Direction_Back_State, "MODIFY_TIME", false);

                // Puts the 8 remaining columns in a fixed order from index 0 to 7: name, PYM, KEY,
                // PLACE, MEMO, creator name, modifier name and use state.
                GridClass.DeSetColVisibleIndex(grv_Direction_Back_State, "GUIDE_BACK_STATE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_Direction_Back_State, "PYM", 1);
                GridClass.DeSetColVisibleIndex(grv_Direction_Back_State, "KEY", 2);
                GridClass.DeSetColVisibleIndex(grv_Direction_Back_State, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_Direction_Back_State, "MEMO", 4);
                GridClass.DeSetColVisibleIndex(grv_Direction_Back_State, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_Direction_Back_State, "MODIFY_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(grv_Direction_Back_State, "USE_STATE_NAME", 7);
            }
        }

        /// <summary>
        /// 功能：修改指引单回执
        /// </summary>
        private void barDirBill_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same empty-grid check as the category tab; with zero rows the dialog never opens.
            if (grv_Direction_Back_State.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // As with the category dialog, Acs and SelectRow are static on ShowDir_Bill_Back_State
            // and are set after the constructor gets the worker.
            ShowDir_Bill_Back_State showTraceType = new ShowDir_Bill_Back_State(jb_worker);
            ShowDir_Bill_Back_State.Acs = ShowDir_Bill_Back_State.Access.Modify;
            // The row handed to the dialog comes from the same GridClass call with -1 as the
            // category tab.
            ShowDir_Bill_Back_State.SelectRow = GridClass.GetSelectRow(grv_Direction_Back_State, -1);
            showTraceType.ShowDialog();
            // After the modal dialog closes, the return-state grid is reloaded from
            // tj_guide_b_stateBF only if the dialog set IsRefresh.
            if (ShowDir_Bill_Back_State.IsRefresh)
            {
                grd_Direction_Back_State.DataSource = tj_guide_b_stateBF.GetAll();
            }
        }

        /// <summary>
        /// 功能：指引单回执修改(双击可以进行修改)
        /// </summary>
        private void grv_Direction_Back_State_DoubleClick(object sender, EventArgs e)
        {
            // Runs the toolbar edit path with null event args, which that handler does not read.
            barDirBill_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// 功能：向上移动一位
        /// </summary>
        private void barDirBill_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The moves on this tab use GUIDE_BACK_STATE_ID as the key and PLACE as the order
            // column, passed to the Tj_guide_b_stateBF overload.
            IsNullOfGridView(grv_Direction_Back_State);
            GridClass.DeSetRecordMovePrv<Tj_guide_b_stateBF>(grv_Direction_Back_State,
                "GUIDE_BACK_STATE_ID", "PLACE", "UpDatePlace", tj_guide_b_stateBF, jb_worker.Worker_id);
            // The PLACE-ascending call runs after the business-layer call, in the same order as on
            // the other tabs.
            GridClass.DeSetRecordMovePrv(grv_Direction_Back_State, "PLACE", GridClass.SortOrder.Asc);
        }

        /// <summary>
        /// 功能：向下移动一位
        /// </summary>
        private void barDirBill_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Direction_Back_State);
            // Same arguments as the move-up handler, but sent to DeSetRecordMoveNext.
            GridClass.DeSetRecordMoveNext<Tj_guide_b_stateBF>(grv_Direction_Back_State,
                "GUIDE_BACK_STATE_ID", "PLACE", "UpDatePlace", tj_guide_b_stateBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(grv_Direction_Back_State, "PLACE", GridClass.SortOrder.Asc);
        }

        /// <summary>
        /// 功能：保存修改位置
        /// </summary>
        private void barDirBill_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Direction_Back_State);
            // Sends every position in the view through MulitChangePostion, then reloads the grid.
            GridClass.MulitChangePostion<Tj_guide_b_stateBF>(grv_Direction_Back_State,
                "GUIDE_BACK_STATE_ID", "PLACE", "UpDatePlace", tj_guide_b_stateBF, jb_worker.Worker_id);
            // The reload shows the order that was stored rather than the order left in the view.
            grd_Direction_Back_State.DataSource = tj_guide_b_stateBF.GetAll();
        }

        /// <summary>
        /// 功能：刷新
        /// </summary>
        private void barDirBill_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reload only; unsaved moves in the view are dropped.
            grd_Direction_Back_State.DataSource = tj_guide_b_stateBF.GetAll();
        }

        /// <summary>
        /// 功能：打印
        /// </summary>
        private void barDirBill_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Direction_Back_State);
            // Print preview of the return-state grid as shown.
            grd_Direction_Back_State.ShowPrintPreview();
        }

        /// <summary>
        /// 功能：设置与体检类型的关连
        /// </summary>
        private void barDirBill_Union_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// 功能：查找记录
        /// </summary>
        private void barDirBill_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Direction_Back_State);
            // Searching goes through the same Postion helper as the other tabs.
            Postion(grv_Direction_Back_State);
        }
        #endregion

        #region 检查结果标志

        /// <summary>
        /// 设置数据源
        /// </summary>
        /// <param name="dt"></param>
        public void SetDataSource_Che_Result_Flag(DataTable dt)
        {
            // A null table leaves the flag grid untouched, as with the other tabs.
            if (dt != null)
            {
                // The table is bound before any column setup, since the calls below find columns
                // by field name.
                grd_Che_Result_Flag.DataSource = dt;
                GridClass.DeSetHeaderCaption(grv_Che_Result_Flag,
                     "CHECK_RESULT_FLAG_NAME", "检查结果标志名称");
                GridClass.DeSetHeaderCaption(grv_Che_Result_Flag, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_Che_Result_Flag, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_Che_Result_Flag, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(grv_Che_Result_Flag, "KEY", "快捷键");
                GridClass.DeSetHeaderCaption(grv_Che_Result_Flag, "USE_STATE_NAME", "使用状态");

                // The id and audit columns get captions too, even though most of them are hidden
                // just below.
                GridClass.DeSetHeaderCaption(grv_Che_Result_Flag, "CHECK_RESULT_FLAG_ID", "检查结果标志名称ID");
                GridClass.DeSetHeaderCaption(grv_Che_Result_Flag, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_Che_Result_Flag, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_Che_Result_Flag, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_Che_Result_Flag, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_Che_Result_Flag, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_Che_Result_Flag, "CAN_DEL", "能否删除");
                GridClass.DeSetHeaderCaption(grv_Che_Result_Flag, "IS_SHOW", "是否显示");
                GridClass.DeSetHeaderCaption(grv_Che_Result_Flag, "IS_DEFALT_SHOW", "是否默认显示");
                GridClass.DeSetHeaderCaption(grv_Che_Result_Flag, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_Che_Result_Flag, "MODIFY_TIME", "修改时间");

                // Hides the same 9 kinds of columns as the return-state tab, with
                // CHECK_RESULT_FLAG_ID as the id.
                GridClass.SetCellVisible(grv_Che_Result_Flag, "CHECK_RESULT_FLAG_ID", false);
                GridClass.SetCellVisible(grv_Che_Result_Flag, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_Che_Result_Flag, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_Che_Result_Flag, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_Che_Result_Flag, "CAN_DEL", false);
                GridClass.SetCellVisible(grv_Che_Result_Flag, "IS_SHOW", false);
                GridClass.SetCellVisible(grv_Che_Result_Flag, "IS_DEFALT_SHOW", false);
                GridClass.SetCellVisible(grv_Che_Result_Flag, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_Che_Result_Flag, "MODIFY_TIME", false);

                // Visible order 0 to 7 matches the return-state tab, with CHECK_RESULT_FLAG_NAME
                // first and USE_STATE_NAME last.
                GridClass.DeSetColVisibleIndex(grv_Che_Result_Flag, "CHECK_RESULT_FLAG_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_Che_Result_Flag, "PYM", 1);
                GridClass.DeSetColVisibleIndex(grv_Che_Result_Flag, "KEY", 2);
                GridClass.DeSetColVisibleIndex(grv_Che_Result_Flag, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_Che_Result_Flag, "MEMO", 4);
                GridClass.DeSetColVisibleIndex(grv_Che_Result_Flag, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_Che_Result_Flag, "MODIFY_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(grv_Che_Result_Flag, "USE_STATE_NAME", 7);
            }
        }

        /// <summary>
        /// 功能：添加检查结果标志
        /// </summary>
        private void barChe_Result_Flag_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The add dialog gets only the worker; no mode or row is set on it here before it
            // opens.
            ShowTj_Result_Flag showTj_Result_Flag = new ShowTj_Result_Flag(jb_worker);
            showTj_Result_Flag.ShowDialog();
            // The static IsRefresh flag, read after the modal dialog closes, decides whether the
            // flag grid reloads.
            if (ShowTj_Result_Flag.IsRefresh)
            {
                grd_Che_Result_Flag.DataSource = xm_check_result_stateBF.GetAll();
            }
        }

        /// <summary>
        /// 功能：修改检查结果标志
        /// </summary>
        private void barChe_Result_Flag_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The edit path checks for rows before touching the dialog, as on the other tabs.
            if (grv_Che_Result_Flag.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ShowTj_Result_Flag showTjResultFlag = new ShowTj_Result_Flag(jb_worker);
            // Only the selected row is set on the static SelectRow before the dialog opens; no Acs
            // value is assigned here.
            ShowTj_Result_Flag.SelectRow = GridClass.GetSelectRow(grv_Che_Result_Flag, -1);
            showTjResultFlag.ShowDialog();
            // Reloads from xm_check_result_stateBF only when the dialog says something changed.
            if (ShowTj_Result_Flag.IsRefresh)
            {
                grd_Che_Result_Flag.DataSource = xm_check_result_stateBF.GetAll();
            }
        }

        /// <summary>
        /// 功能：双击检查结果标志项目进行修改
        /// </summary>
        private void grv_Che_Result_Flag_DoubleClick(object sender, EventArgs e)
        {
            // Double-click runs the toolbar edit handler with null event args.
            barChe_Result_Flag_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// 功能：删除检查结果标志
        /// </summary>
        private void barChe_Result_Flag_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty grid ends the handler before the confirmation prompt.
            if (grv_Che_Result_Flag.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Any answer other than No goes on to the delete.
            DialogResult dr = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No)
            {
                return;
            }
            // An empty strErr after the call means success; any other text is shown to the user.
            string strErr = "";
            // The flag id of the selected row is put on the shared entity field first, and Delete
            // then reads it from there.
            xm_check_result_stateBE.Check_result_flag_id = GridClass.DeGetRowCellValue(grv_Che_Result_Flag, -1, "CHECK_RESULT_FLAG_ID").ToInt();
            // Passes the worker id to the business layer along with the entity.
            xm_check_result_stateBF.Delete(xm_check_result_stateBE, ref strErr, jb_worker.Worker_id);
            // Only a successful delete reloads the grid; a failure keeps the current rows on
            // screen.
            if (strErr == "")
            {
                grd_Che_Result_Flag.DataSource = xm_check_result_stateBF.GetAll();
            }
            else
            {
                MessageBox.Show(strErr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 功能：向上移动
        /// </summary>
        private void barChe_Result_Flag_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Che_Result_Flag);
            // The flag moves use CHECK_RESULT_FLAG_ID as the key and PLACE as the order column in
            // the Xm_check_result_stateBF overload.
            GridClass.DeSetRecordMovePrv<Xm_check_result_stateBF>(grv_Che_Result_Flag,
                "CHECK_RESULT_FLAG_ID", "PLACE", "UpDatePlace", xm_check_result_stateBF, jb_worker.Worker_id);
            // The PLACE-ascending overload runs after the business-layer call, as on the other
            // tabs.
            GridClass.DeSetRecordMovePrv(grv_Che_Result_Flag, "PLACE", GridClass.SortOrder.Asc);
        }

        /// <summary>
        /// 功能：向下移动
        /// </summary>
        private void barChe_Result_Flag_MoveDown_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Che_Result_Flag);
            // Although the handler name ends in DoubleClick, it takes item-click args like the
            // others and makes the same calls as move-up, using the Next variants.
            GridClass.DeSetRecordMoveNext<Xm_check_result_stateBF>(grv_Che_Result_Flag,
                "CHECK_RESULT_FLAG_ID", "PLACE", "UpDatePlace", xm_check_result_stateBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(grv_Che_Result_Flag, "PLACE", GridClass.SortOrder.Asc);
        }

        /// <summary>
        /// 功能：保存修改
        /// </summary>
        private void barChe_Result_Flag_Commit_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Che_Result_Flag);
            // Sends the positions in the view to the business layer through MulitChangePostion
            // before reloading.
            GridClass.MulitChangePostion<Xm_check_result_stateBF>(grv_Che_Result_Flag,
                "CHECK_RESULT_FLAG_ID", "PLACE", "UpDatePlace", xm_check_result_stateBF, jb_worker.Worker_id);
            // The reload brings back the stored order from GetAll.
            grd_Che_Result_Flag.DataSource = xm_check_result_stateBF.GetAll();
        }

        /// <summary>
        /// 功能：刷新
        /// </summary>
        private void barChe_Result_Flag_Refresh_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Replaces the grid's data with a fresh GetAll result.
            grd_Che_Result_Flag.DataSource = xm_check_result_stateBF.GetAll();
        }

        /// <summary>
        /// 功能：打印
        /// </summary>
        private void barChe_Result_Flag_Print_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Che_Result_Flag);
            // Print preview of the flag grid as it is shown.
            grd_Che_Result_Flag.ShowPrintPreview();
        }


        /// <summary>
        /// 功能：查找记录
        /// </summary>
        private void barChe_Result_Flag_Find_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Che_Result_Flag);
            // Find on this tab also goes through Postion.
            Postion(grv_Che_Result_Flag);
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit Dispose with
            // disposing true, and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form dispose always runs last, whatever the disposing flag is.
            base.Dispose(disposing);
        }

    }
}
