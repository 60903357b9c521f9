/*
 * Keeps four lists of main-check settings, each on its own tab page with a grid, a toolbar and a
 * memo panel: diagnose types, main-check states, combined-advice group types and advice types. A
 * caller builds the form with a worker, fills the grids through the public SetDataSource_* methods
 * and reveals pages with SetXtraTabPageShow. Load then creates the entity (BE) and business (BF)
 * objects that the toolbar handlers use. Every edit path ends by rebinding the grid to the
 * matching BF's GetAll, either always or only when the edit dialog's static IsRefresh flag is set.
 * Add and delete exist for three lists; the state list offers modify, reorder, print and locate
 * only. Shared helpers take the GridView as a parameter, and one locate control serves all four
 * grids.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    public partial class FrmMainCheckParameter : Form
    {
        /// <summary>
        /// Worker record passed to each edit dialog's constructor; its Worker_id goes to every
        /// delete, move and submit call. Only the second constructor assigns it, so those actions
        /// need the form built through that constructor.
        /// </summary>
        CheckUpBE.Jb_worker_lstBE jb_worker;
        /// <summary>
        /// BE/BF pairs, one per list. Each BE is reused as the argument to Delete, with only its ID
        /// property set just before the call. Each BF serves GetAll reloads and is handed to the
        /// reorder helpers. All eight stay null until Load runs.
        /// </summary>
        CheckUpBE.Zj_advice_typeBE zj_advice_typeBE;
        CheckUpBF.Zj_advice_typeBF zj_advice_typeBF;
        CheckUpBE.Zj_mc_group_typeBE zj_mc_group_typeBE;
        CheckUpBF.Zj_mc_group_typeBF zj_mc_group_typeBF;
        CheckUpBE.Zj_mc_diagnose_typeBE zj_mc_diagnose_typeBE;
        CheckUpBF.Zj_mc_diagnose_typeBF zj_mc_diagnose_typeBF;
        CheckUpBE.Zj_mc_stateBE zj_mc_stateBE;
        CheckUpBF.Zj_mc_stateBF zj_mc_stateBF;
        /// <summary>
        /// Builds the designer controls only and leaves jb_worker at its default null.
        /// </summary>
        public FrmMainCheckParameter()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the controls and keeps the worker for the dialogs and the business calls made by
        /// the handlers.
        /// </summary>
        public FrmMainCheckParameter(CheckUpBE.Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            // Stored after InitializeComponent; nothing in the designer setup reads this field.
            this.jb_worker = jb_worker;
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        string errString = "";

        /// <summary>
        /// Creates the four BE/BF pairs when the form loads, before any toolbar click can reach
        /// them. The SetDataSource_* methods do not use these fields, so a caller may fill the
        /// grids before showing the form.
        /// </summary>
        private void FrmMainCheckParameter_Load(object sender, EventArgs e)
        {
            // Each BE/BF pair is created together because each handler uses the BE and BF of the
            // same list.
            zj_advice_typeBE = new CheckUpBE.Zj_advice_typeBE();
            zj_advice_typeBF = new CheckUpBF.Zj_advice_typeBF();
            zj_mc_group_typeBE = new CheckUpBE.Zj_mc_group_typeBE();
            zj_mc_group_typeBF = new CheckUpBF.Zj_mc_group_typeBF();
            zj_mc_diagnose_typeBE = new CheckUpBE.Zj_mc_diagnose_typeBE();
            zj_mc_diagnose_typeBF = new CheckUpBF.Zj_mc_diagnose_typeBF();
            zj_mc_stateBE = new CheckUpBE.Zj_mc_stateBE();
            zj_mc_stateBF = new CheckUpBF.Zj_mc_stateBF();
        }
        /// <summary>
        /// Reveals and selects one tab page. All four pages start hidden (PageVisible false), and
        /// indexes follow the TabPages order: 0 diagnose types, 1 states, 2 advice group types, 3
        /// advice types. For example, calling with 0 and then with 2 leaves two tabs open with the
        /// group-type page selected, because earlier pages are never hidden again here.
        /// </summary>
        public void SetXtraTabPageShow(int VisibleIndex)
        {
            //设置 XtraTabControl 的可见Index，为true
            xtraTabControl1.TabPages[VisibleIndex].PageVisible = true;

            // Runs after PageVisible is set, so the page is shown by the time it becomes the
            // selected page.
            xtraTabControl1.SelectedTabPageIndex = VisibleIndex;
        }
        /// <summary>
        /// Hides the selected page instead of destroying it, so a later SetXtraTabPageShow call can
        /// bring it back with its grid data still bound.
        /// </summary>
        private void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            xtraTabControl1.SelectedTabPage.PageVisible = false;
            // Checked after hiding: if no page is left selected, the whole form closes, so hiding
            // the last open tab closes the window.
            if (xtraTabControl1.SelectedTabPage == null)
            {
                this.Close();
            }
        }

        #region 主检诊断类型
        //======================================主检诊断类型=====================================
        //======================================================================================
        //加载时设置
        public void SetDataSource_Mc_diagnose_type(DataTable dt)
        {
            // A null table leaves the grid with whatever source and column setup it had; nothing
            // below runs.
            if (dt != null)
            {
                // Bound first, because every call below looks up a column of this grid by its
                // field name.
                this.grd_Main_Diagnose_Type.DataSource = dt;
                // Gives captions to seventeen columns by field name. The names must match the
                // column names of the table the caller passes in. The hidden ID and audit columns
                // also get captions, which keeps their headers readable if they are shown again.
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Main_Diagnose_Type, "MC_DIAGNOSE_TYPE_NAME", "主检诊断类型名称");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Main_Diagnose_Type, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Main_Diagnose_Type, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Main_Diagnose_Type, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Main_Diagnose_Type, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Main_Diagnose_Type, "USE_STATE_NAME", "使用状态");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Main_Diagnose_Type, "MC_DIAGNOSE_TYPE_ID", "主检诊断类型名称ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Main_Diagnose_Type, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Main_Diagnose_Type, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Main_Diagnose_Type, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Main_Diagnose_Type, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Main_Diagnose_Type, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Main_Diagnose_Type, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Main_Diagnose_Type, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Main_Diagnose_Type, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Main_Diagnose_Type, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Main_Diagnose_Type, "MODIFY_TIME", "修改时间");

                // Hides nine columns: the type ID, the use-state ID, the creator and modifier IDs,
                // the delete and show flags, and both timestamps. The delete handler still reads
                // MC_DIAGNOSE_TYPE_ID from the grid even though the column is hidden.
                CommonAccess.GridClass.SetCellVisible(grv_Main_Diagnose_Type, "MC_DIAGNOSE_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_Main_Diagnose_Type, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_Main_Diagnose_Type, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_Main_Diagnose_Type, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_Main_Diagnose_Type, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(grv_Main_Diagnose_Type, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_Main_Diagnose_Type, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_Main_Diagnose_Type, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(grv_Main_Diagnose_Type, "MODIFY_TIME", false);

                // Orders the eight remaining columns 0 to 7: name, pinyin code, shortcut key,
                // place, memo, creator, modifier, use state. These are exactly the columns not
                // hidden above (17 captioned minus 9 hidden).
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Main_Diagnose_Type, "MC_DIAGNOSE_TYPE_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Main_Diagnose_Type, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Main_Diagnose_Type, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Main_Diagnose_Type, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Main_Diagnose_Type, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Main_Diagnose_Type, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Main_Diagnose_Type, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Main_Diagnose_Type, "USE_STATE_NAME", 7);
            }
        }
        /// <summary>
        /// 增加
        /// </summary>
        private void barMain_Check_Diagnose_Type_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The dialog gets the worker through its constructor; the mode is passed through a
            // static property instead.
            ShowMainDiagNoseType frmAdd = new ShowMainDiagNoseType(jb_worker);
            // Acs is static on the dialog class, so every instance shares it. It must be set
            // before ShowDialog on every open, or the dialog would see the mode left by the last
            // caller (the modify handler sets Modify).
            ShowMainDiagNoseType.Acs = ShowMainDiagNoseType.Access.Add;
            // ShowDialog blocks until the dialog closes, so IsRefresh below already holds the
            // dialog's result.
            frmAdd.ShowDialog();
            // IsRefresh is read from the class, not the instance. The grid is rebound only when
            // the dialog has set it, so cancelling leaves the grid as it was.
            if (ShowMainDiagNoseType.IsRefresh)
            {
                // Only the data source is replaced here. The caption, hiding and ordering steps of
                // SetDataSource_Mc_diagnose_type are not repeated.
                grd_Main_Diagnose_Type.DataSource = zj_mc_diagnose_typeBF.GetAll();
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void barMain_Check_Diagnose_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // With no data rows there is nothing to edit, so the user gets a notice and no dialog
            // opens.
            if (grv_Main_Diagnose_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ShowMainDiagNoseType frmMod = new ShowMainDiagNoseType(jb_worker);
                // Sets the mode on the shared static before the row, so the dialog sees a Modify
                // request together with the row below.
                ShowMainDiagNoseType.Acs = ShowMainDiagNoseType.Access.Modify;
                // The row to edit goes through the static SelectRow, taken from the grid through
                // GetSelectRow. It must be assigned before ShowDialog, because the dialog can only
                // read it while it is open.
                ShowMainDiagNoseType.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_Main_Diagnose_Type, -1);
                frmMod.ShowDialog();
                if (ShowMainDiagNoseType.IsRefresh)
                {
                    // Rebinds the grid from the database only when the dialog reports a change.
                    grd_Main_Diagnose_Type.DataSource = zj_mc_diagnose_typeBF.GetAll();
                }
            }
        }
        /// <summary>
        /// A double-click on a row opens the same modify flow as the toolbar button.
        /// </summary>
        private void grv_Main_Diagnose_Type_DoubleClick(object sender, EventArgs e)
        {
            // Passing null event args works because the modify handler never reads e.
            barMain_Check_Diagnose_Type_Modify_ItemClick(this, null);
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void barMain_Check_Diagnose_Type_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty grid gives a notice, and the confirmation prompt is never shown.
            if (grv_Main_Diagnose_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Only an explicit Yes goes on to delete; No or closing the box leaves the record
                // untouched.
                DialogResult result = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Delete fills this string through ref. Success is detected by the string
                    // still being empty after the call.
                    string errStr = "";
                    // Reads the hidden MC_DIAGNOSE_TYPE_ID cell of the row chosen by GridClass and
                    // converts it with StaticTool.ToInt. The result goes into the shared BE,
                    // overwriting any ID from an earlier delete.
                    zj_mc_diagnose_typeBE.Mc_diagnose_type_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grv_Main_Diagnose_Type, -1, "MC_DIAGNOSE_TYPE_ID"));
                    // The worker's ID is passed along with the BE; jb_worker must be set here or
                    // this member access fails.
                    zj_mc_diagnose_typeBF.Delete(zj_mc_diagnose_typeBE, ref errStr, jb_worker.Worker_id);
                    // An empty error string means the delete went through, so the grid is rebound
                    // to show the remaining rows.
                    if (errStr == "")
                    {
                        grd_Main_Diagnose_Type.DataSource = zj_mc_diagnose_typeBF.GetAll();
                    }
                    else
                    {
                        // Any non-empty error text from the business layer is shown as it is, and
                        // the grid keeps its current data.
                        MessageBox.Show(errStr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }
        /// <summary>
        /// 上移
        /// </summary>
        private void barMain_Check_Diagnose_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the empty-grid notice when the view has no data rows.
            IsNullOfGridView(grv_Main_Diagnose_Type);
            // Moves the row up in stored order. GridClass receives the ID column, the PLACE
            // column, the BF instance, the name of its method "UpDatePlace" as a string, and the
            // worker ID. Renaming that BF method would therefore break this call without a compile
            // error.
            CommonAccess.GridClass.DeSetRecordMovePrv<CheckUpBF.Zj_mc_diagnose_typeBF>(grv_Main_Diagnose_Type, "MC_DIAGNOSE_TYPE_ID", "PLACE", "UpDatePlace", zj_mc_diagnose_typeBF, jb_worker.Worker_id);
            // A second overload takes only the view, the PLACE column and a sort order. It handles
            // the grid side of the same move.
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_Main_Diagnose_Type, "PLACE", CommonAccess.GridClass.SortOrder.Up);
        }
        /// <summary>
        /// 下移
        /// </summary>
        private void barMain_Check_Diagnose_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same empty-grid notice as the other grid actions.
            IsNullOfGridView(grv_Main_Diagnose_Type);
            // Mirror of the move-up pair, using the MoveNext helpers with the same ID, PLACE,
            // "UpDatePlace" and worker arguments.
            CommonAccess.GridClass.DeSetRecordMoveNext<CheckUpBF.Zj_mc_diagnose_typeBF>(grv_Main_Diagnose_Type, "MC_DIAGNOSE_TYPE_ID", "PLACE", "UpDatePlace", zj_mc_diagnose_typeBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_Main_Diagnose_Type, "PLACE", CommonAccess.GridClass.SortOrder.Up);
        }
        /// <summary>
        /// 提交
        /// </summary>
        private void barMain_Check_Diagnose_Type_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same empty-grid notice before the position write.
            IsNullOfGridView(grv_Main_Diagnose_Type);
            // Writes the PLACE values for the whole grid in one call to MulitChangePostion through
            // the same BF method name. The rebind that follows then shows the order as the
            // database now holds it.
            CommonAccess.GridClass.MulitChangePostion<CheckUpBF.Zj_mc_diagnose_typeBF>(grv_Main_Diagnose_Type, "MC_DIAGNOSE_TYPE_ID", "PLACE", "UpDatePlace", zj_mc_diagnose_typeBF, jb_worker.Worker_id);
            grd_Main_Diagnose_Type.DataSource = zj_mc_diagnose_typeBF.GetAll();
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void barMain_Check_Diagnose_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Replaces the bound table with a fresh GetAll result. Column captions and visibility
            // are left to whatever the grid already has.
            grd_Main_Diagnose_Type.DataSource = zj_mc_diagnose_typeBF.GetAll();
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void barMain_Check_Diagnose_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same empty-grid notice as the other toolbar actions.
            IsNullOfGridView(grv_Main_Diagnose_Type);
            // Opens the grid control's print preview for the rows and columns of its current view.
            grd_Main_Diagnose_Type.ShowPrintPreview();
        }
        /// <summary>
        /// 定位
        /// </summary>
        private void barMain_Check_Diagnose_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the empty-grid notice, then opens the locate dialog for this grid.
            IsNullOfGridView(grv_Main_Diagnose_Type);
            // Postion builds its field list from this view's visible columns, so hidden ID and
            // audit columns cannot be searched.
            Postion(grv_Main_Diagnose_Type);
        }
        #endregion
        //======================================================================================
        //======================================================================================
        #region 主检建议类型
        //=====================================主检建议类型======================================
        //======================================================================================
        //加载时设置
        public void SetDataSource_Zj_advice_type(DataTable dt)
        {
            // A null table is ignored and the grid keeps its previous source and columns.
            if (dt != null)
            {
                // Bound first so the column calls below can find the advice-type columns by name.
                this.grd_Maindvice_Type.DataSource = dt;
                // Seventeen captions keyed by field name; the set matches the other lists except
                // for the ADVICE_TYPE_NAME and ADVICE_TYPE_ID keys.
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Maindvice_Type, "ADVICE_TYPE_NAME", "主检建议类型名称");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Maindvice_Type, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Maindvice_Type, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Maindvice_Type, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Maindvice_Type, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Maindvice_Type, "USE_STATE_NAME", "使用状态");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Maindvice_Type, "ADVICE_TYPE_ID", "主检建议类型名称ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Maindvice_Type, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Maindvice_Type, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Maindvice_Type, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Maindvice_Type, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Maindvice_Type, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Maindvice_Type, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Maindvice_Type, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Maindvice_Type, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Maindvice_Type, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Maindvice_Type, "MODIFY_TIME", "修改时间");

                // Hides nine ID, flag and timestamp columns. ADVICE_TYPE_ID stays in the row data,
                // and the delete handler reads it from there.
                CommonAccess.GridClass.SetCellVisible(grv_Maindvice_Type, "ADVICE_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_Maindvice_Type, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_Maindvice_Type, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_Maindvice_Type, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_Maindvice_Type, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(grv_Maindvice_Type, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_Maindvice_Type, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_Maindvice_Type, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(grv_Maindvice_Type, "MODIFY_TIME", false);

                // Puts the eight visible columns in the same order used by the other three grids.
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Maindvice_Type, "ADVICE_TYPE_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Maindvice_Type, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Maindvice_Type, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Maindvice_Type, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Maindvice_Type, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Maindvice_Type, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Maindvice_Type, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Maindvice_Type, "USE_STATE_NAME", 7);
            }
        }
        /// <summary>
        /// 增加
        /// </summary>
        private void barMaindvice_Type_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Add flow for advice types: ShowMainAdviceType with the static Acs set to Add before
            // the modal ShowDialog, then its static IsRefresh is read.
            ShowMainAdviceType frmAdd = new ShowMainAdviceType(jb_worker);
            ShowMainAdviceType.Acs = ShowMainAdviceType.Access.Add;
            frmAdd.ShowDialog();
            if (ShowMainAdviceType.IsRefresh)
            {
                // Rebinds only when the dialog has set IsRefresh, using zj_advice_typeBF.
                grd_Maindvice_Type.DataSource = zj_advice_typeBF.GetAll();
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void barMaindvice_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Empty-grid guard; with no rows only a notice appears.
            if (grv_Maindvice_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ShowMainAdviceType frmMod = new ShowMainAdviceType(jb_worker);
                ShowMainAdviceType.Acs = ShowMainAdviceType.Access.Modify;
                // The selected row is handed over through the dialog's static SelectRow, after Acs
                // and before ShowDialog.
                ShowMainAdviceType.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_Maindvice_Type, -1);
                frmMod.ShowDialog();
                if (ShowMainAdviceType.IsRefresh)
                {
                    grd_Maindvice_Type.DataSource = zj_advice_typeBF.GetAll();
                }
            }
        }
        /// <summary>
        /// Double-click sends null event args into the modify handler, which does not use them.
        /// </summary>
        private void grv_Maindvice_Type_DoubleClick(object sender, EventArgs e)
        {
            barMaindvice_Type_Modify_ItemClick(this, null);
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void barMaindvice_Type_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Empty-grid guard before the delete confirmation.
            if (grv_Maindvice_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DialogResult result = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Local error buffer filled by Delete through ref; empty afterwards means
                    // success.
                    string errStr = "";
                    // Puts the focused row's ADVICE_TYPE_ID, converted with ToInt, into the shared
                    // BE; only this property is set before Delete.
                    zj_advice_typeBE.Advice_type_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grv_Maindvice_Type, -1, "ADVICE_TYPE_ID"));
                    zj_advice_typeBF.Delete(zj_advice_typeBE, ref errStr, jb_worker.Worker_id);
                    // The grid is rebound on success; on failure the business-layer message is
                    // shown instead.
                    if (errStr == "")
                    {
                        grd_Maindvice_Type.DataSource = zj_advice_typeBF.GetAll();
                    }
                    else
                    {
                        MessageBox.Show(errStr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }
        /// <summary>
        /// 上移
        /// </summary>
        private void barMaindvice_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same two-step move as in the other lists: the generic helper writes through
            // "UpDatePlace", then the view overload handles the PLACE sort.
            IsNullOfGridView(grv_Maindvice_Type);
            CommonAccess.GridClass.DeSetRecordMovePrv<CheckUpBF.Zj_advice_typeBF>(grv_Maindvice_Type, "ADVICE_TYPE_ID", "PLACE", "UpDatePlace", zj_advice_typeBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_Maindvice_Type, "PLACE", CommonAccess.GridClass.SortOrder.Up);
        }
        /// <summary>
        /// 下移
        /// </summary>
        private void barMaindvice_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Move-down counterpart, using the MoveNext helpers with zj_advice_typeBF.
            IsNullOfGridView(grv_Maindvice_Type);
            CommonAccess.GridClass.DeSetRecordMoveNext<CheckUpBF.Zj_advice_typeBF>(grv_Maindvice_Type, "ADVICE_TYPE_ID", "PLACE", "UpDatePlace", zj_advice_typeBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_Maindvice_Type, "PLACE", CommonAccess.GridClass.SortOrder.Up);
        }
        /// <summary>
        /// 提交
        /// </summary>
        private void barMaindvice_Type_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Maindvice_Type);
            // Writes every row's PLACE through the BF, then reloads so the grid shows the stored
            // order.
            CommonAccess.GridClass.MulitChangePostion<CheckUpBF.Zj_advice_typeBF>(grv_Maindvice_Type, "ADVICE_TYPE_ID", "PLACE", "UpDatePlace", zj_advice_typeBF, jb_worker.Worker_id);
            grd_Maindvice_Type.DataSource = zj_advice_typeBF.GetAll();
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void barMaindvice_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Rebinds to GetAll without reapplying the column setup from
            // SetDataSource_Zj_advice_type.
            grd_Maindvice_Type.DataSource = zj_advice_typeBF.GetAll();
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void barMaindvice_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Maindvice_Type);
            // Print preview of the advice-type grid as it is currently filtered and arranged.
            grd_Maindvice_Type.ShowPrintPreview();
        }
        /// <summary>
        /// 定位
        /// </summary>
        private void barMaindvice_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Maindvice_Type);
            // Hands this grid's view to the shared locate control.
            Postion(grv_Maindvice_Type);
        }
        #endregion
        //======================================================================================
        //======================================================================================
        #region 主检组合建议分组类型
        //================================主检组合建议分组类型====================================
        //======================================================================================
        //加载时设置
        public void SetDataSource_Zj_mc_group_type(DataTable dt)
        {
            // A null table is ignored, leaving the group-type grid as it was.
            if (dt != null)
            {
                // Bound first so the column lookups by field name that follow can find their
                // columns.
                this.grd_MainAdvice_Group_Type.DataSource = dt;
                // Seventeen captions; MC_GROUP_TYPE_NAME and MC_GROUP_TYPE_ID are the only keys
                // specific to this list.
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MainAdvice_Group_Type, "MC_GROUP_TYPE_NAME", "主检组合建议分组类型名称");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MainAdvice_Group_Type, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MainAdvice_Group_Type, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MainAdvice_Group_Type, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MainAdvice_Group_Type, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MainAdvice_Group_Type, "USE_STATE_NAME", "使用状态");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MainAdvice_Group_Type, "MC_GROUP_TYPE_ID", "主检组合建议分组类型名称ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MainAdvice_Group_Type, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MainAdvice_Group_Type, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MainAdvice_Group_Type, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MainAdvice_Group_Type, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MainAdvice_Group_Type, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MainAdvice_Group_Type, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MainAdvice_Group_Type, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MainAdvice_Group_Type, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MainAdvice_Group_Type, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MainAdvice_Group_Type, "MODIFY_TIME", "修改时间");

                // Hides the same nine ID, flag and timestamp columns; MC_GROUP_TYPE_ID remains
                // readable for delete.
                CommonAccess.GridClass.SetCellVisible(grv_MainAdvice_Group_Type, "MC_GROUP_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_MainAdvice_Group_Type, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_MainAdvice_Group_Type, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_MainAdvice_Group_Type, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_MainAdvice_Group_Type, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(grv_MainAdvice_Group_Type, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_MainAdvice_Group_Type, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_MainAdvice_Group_Type, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(grv_MainAdvice_Group_Type, "MODIFY_TIME", false);
                // Orders name, pinyin code, key, place, memo, creator, modifier and use state from
                // 0 to 7.
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_MainAdvice_Group_Type, "MC_GROUP_TYPE_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_MainAdvice_Group_Type, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_MainAdvice_Group_Type, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_MainAdvice_Group_Type, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_MainAdvice_Group_Type, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_MainAdvice_Group_Type, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_MainAdvice_Group_Type, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_MainAdvice_Group_Type, "USE_STATE_NAME", 7);
            }
        }
        /// <summary>
        /// 增加
        /// </summary>
        private void barMainAdvice_Group_Type_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Add flow through ShowMainCheck_GroupType: static mode set before the modal dialog,
            // static refresh flag read after it closes.
            ShowMainCheck_GroupType frmAdd = new ShowMainCheck_GroupType(jb_worker);
            ShowMainCheck_GroupType.Acs = ShowMainCheck_GroupType.Access.Add;
            frmAdd.ShowDialog();
            // Reloads from zj_mc_group_typeBF only when the dialog reports a change.
            if (ShowMainCheck_GroupType.IsRefresh)
            {
                grd_MainAdvice_Group_Type.DataSource = zj_mc_group_typeBF.GetAll();
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void barMainAdvice_Group_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // With no data rows a notice appears and the edit dialog does not open.
            if (grv_MainAdvice_Group_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ShowMainCheck_GroupType frmMod = new ShowMainCheck_GroupType(jb_worker);
                ShowMainCheck_GroupType.Acs = ShowMainCheck_GroupType.Access.Modify;
                // The row goes into the static SelectRow before ShowDialog; because it is static,
                // the next open replaces it.
                ShowMainCheck_GroupType.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_MainAdvice_Group_Type, -1);
                frmMod.ShowDialog();
                if (ShowMainCheck_GroupType.IsRefresh)
                {
                    grd_MainAdvice_Group_Type.DataSource = zj_mc_group_typeBF.GetAll();
                }
            }
        }
        /// <summary>
        /// Double-click reuses the modify handler with null event args.
        /// </summary>
        private void grv_MainAdvice_Group_Type_DoubleClick(object sender, EventArgs e)
        {
            barMainAdvice_Group_Type_Modify_ItemClick(this, null);
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void barMainAdvice_Group_Type_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty grid gives a notice instead of a confirmation prompt.
            if (grv_MainAdvice_Group_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DialogResult result = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Filled through ref by Delete; still empty afterwards means success.
                    string errStr = "";
                    // The focused row's MC_GROUP_TYPE_ID, converted with ToInt, goes into the
                    // shared BE before the delete call.
                    zj_mc_group_typeBE.Mc_group_type_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grv_MainAdvice_Group_Type, -1, "MC_GROUP_TYPE_ID"));
                    zj_mc_group_typeBF.Delete(zj_mc_group_typeBE, ref errStr, jb_worker.Worker_id);
                    // Rebind on success, message box with the business-layer text otherwise.
                    if (errStr == "")
                    {
                        grd_MainAdvice_Group_Type.DataSource = zj_mc_group_typeBF.GetAll();
                    }
                    else
                    {
                        MessageBox.Show(errStr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }
        /// <summary>
        /// 上移
        /// </summary>
        private void barMainAdvice_Group_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Empty-grid notice, then the stored move through "UpDatePlace" followed by the
            // view-side PLACE call.
            IsNullOfGridView(grv_MainAdvice_Group_Type);
            CommonAccess.GridClass.DeSetRecordMovePrv<CheckUpBF.Zj_mc_group_typeBF>(grv_MainAdvice_Group_Type, "MC_GROUP_TYPE_ID", "PLACE", "UpDatePlace", zj_mc_group_typeBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_MainAdvice_Group_Type, "PLACE", CommonAccess.GridClass.SortOrder.Up);
        }
        /// <summary>
        /// 下移
        /// </summary>
        private void barMainAdvice_Group_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Move-down counterpart using the MoveNext helpers and zj_mc_group_typeBF.
            IsNullOfGridView(grv_MainAdvice_Group_Type);
            CommonAccess.GridClass.DeSetRecordMoveNext<CheckUpBF.Zj_mc_group_typeBF>(grv_MainAdvice_Group_Type, "MC_GROUP_TYPE_ID", "PLACE", "UpDatePlace", zj_mc_group_typeBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_MainAdvice_Group_Type, "PLACE", CommonAccess.GridClass.SortOrder.Up);
        }
        /// <summary>
        /// 提交
        /// </summary>
        private void barMainAdvice_Group_Type_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_MainAdvice_Group_Type);
            // Writes all positions through the BF, then rebinds so the grid shows the stored
            // order.
            CommonAccess.GridClass.MulitChangePostion<CheckUpBF.Zj_mc_group_typeBF>(grv_MainAdvice_Group_Type, "MC_GROUP_TYPE_ID", "PLACE", "UpDatePlace", zj_mc_group_typeBF, jb_worker.Worker_id);
            grd_MainAdvice_Group_Type.DataSource = zj_mc_group_typeBF.GetAll();
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void barMainAdvice_Group_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Rebinds the group-type grid to a fresh GetAll result.
            grd_MainAdvice_Group_Type.DataSource = zj_mc_group_typeBF.GetAll();
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void barMainAdvice_Group_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_MainAdvice_Group_Type);
            // Print preview of the group-type grid.
            grd_MainAdvice_Group_Type.ShowPrintPreview();
        }
        /// <summary>
        /// 定位
        /// </summary>
        private void barMainAdvice_Group_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_MainAdvice_Group_Type);
            // Locate within the group-type grid's visible columns.
            Postion(grv_MainAdvice_Group_Type);
        }
        #endregion
        //======================================================================================
        //======================================================================================
        #region 主检状态
        //======================================主检状态========================================
        //======================================================================================
        //加载时设置
        public void SetDataSource_Zj_mc_state(DataTable dt)
        {
            // A null table leaves the state grid as it was.
            if (dt != null)
            {
                // Bound first so the column setup below can find the state columns.
                this.grd_MaimCheck_State.DataSource = dt;
                // Seventeen captions keyed by MC_STATE_NAME, MC_STATE_ID and the field names
                // shared with the other lists.
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MaimCheck_State, "MC_STATE_NAME", "主检状态名称");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MaimCheck_State, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MaimCheck_State, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MaimCheck_State, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MaimCheck_State, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MaimCheck_State, "USE_STATE_NAME", "使用状态");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MaimCheck_State, "MC_STATE_ID", "主检状态名称ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MaimCheck_State, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MaimCheck_State, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MaimCheck_State, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MaimCheck_State, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MaimCheck_State, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MaimCheck_State, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MaimCheck_State, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MaimCheck_State, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MaimCheck_State, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_MaimCheck_State, "MODIFY_TIME", "修改时间");

                // Hides the same nine columns as the other grids. The designer gives this page no
                // add or delete button, so nothing here reads MC_STATE_ID.
                CommonAccess.GridClass.SetCellVisible(grv_MaimCheck_State, "MC_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_MaimCheck_State, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_MaimCheck_State, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_MaimCheck_State, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_MaimCheck_State, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(grv_MaimCheck_State, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_MaimCheck_State, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_MaimCheck_State, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(grv_MaimCheck_State, "MODIFY_TIME", false);
                // Orders the eight visible state columns 0 to 7, as in the other grids.
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_MaimCheck_State, "MC_STATE_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_MaimCheck_State, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_MaimCheck_State, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_MaimCheck_State, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_MaimCheck_State, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_MaimCheck_State, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_MaimCheck_State, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_MaimCheck_State, "USE_STATE_NAME", 7);
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void barMainCheck_State_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // With no data rows only a notice appears.
            if (grv_MaimCheck_State.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Only SelectRow is set on ShowMainCheckState before ShowDialog; no Acs mode is
                // assigned in this handler.
                ShowMainCheckState frmMod = new ShowMainCheckState(jb_worker);
                ShowMainCheckState.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_MaimCheck_State, -1);
                frmMod.ShowDialog();
                // Reloads from zj_mc_stateBF when the dialog sets its static IsRefresh.
                if (ShowMainCheckState.IsRefresh)
                {
                    grd_MaimCheck_State.DataSource = zj_mc_stateBF.GetAll();
                }
            }
        }
        /// <summary>
        /// Double-click on a state row opens the same modify flow, with null event args.
        /// </summary>
        private void grv_MaimCheck_State_DoubleClick(object sender, EventArgs e)
        {
            barMainCheck_State_Type_Modify_ItemClick(this, null);
        }
        /// <summary>
        /// 上移
        /// </summary>
        private void barMainCheck_State_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Empty-grid notice, then the move-up pair with MC_STATE_ID as the key column.
            IsNullOfGridView(grv_MaimCheck_State);
            CommonAccess.GridClass.DeSetRecordMovePrv<CheckUpBF.Zj_mc_stateBF>(grv_MaimCheck_State, "MC_STATE_ID", "PLACE", "UpDatePlace", zj_mc_stateBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_MaimCheck_State, "PLACE", CommonAccess.GridClass.SortOrder.Up);
        }
        /// <summary>
        /// 下移
        /// </summary>
        private void barMainCheck_State_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Move-down pair for states with the same arguments.
            IsNullOfGridView(grv_MaimCheck_State);
            CommonAccess.GridClass.DeSetRecordMoveNext<CheckUpBF.Zj_mc_stateBF>(grv_MaimCheck_State, "MC_STATE_ID", "PLACE", "UpDatePlace", zj_mc_stateBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_MaimCheck_State, "PLACE", CommonAccess.GridClass.SortOrder.Up);
        }
        /// <summary>
        /// 提交
        /// </summary>
        private void barMainCheck_State_Type_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_MaimCheck_State);
            // Writes all state positions through zj_mc_stateBF, then rebinds to the stored order.
            CommonAccess.GridClass.MulitChangePostion<CheckUpBF.Zj_mc_stateBF>(grv_MaimCheck_State, "MC_STATE_ID", "PLACE", "UpDatePlace", zj_mc_stateBF, jb_worker.Worker_id);
            grd_MaimCheck_State.DataSource = zj_mc_stateBF.GetAll();
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void barMainCheck_State_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Rebinds the state grid to a fresh GetAll result.
            grd_MaimCheck_State.DataSource = zj_mc_stateBF.GetAll();
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void barMainCheck_State_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_MaimCheck_State);
            // Print preview of the state grid.
            grd_MaimCheck_State.ShowPrintPreview();
        }
        /// <summary>
        /// 定位
        /// </summary>
        private void barMainCheck_State_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_MaimCheck_State);
            // Locate within the state grid.
            Postion(grv_MaimCheck_State);
        }
        #endregion
        //======================================================================================
        //======================================================================================
        //公用方法==============================================================================

        #region 增加定位功能
        private void Postion(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // Builds the field list shown by the locate control: one row per visible column, with
            // the field name under Code and the header text under Caption.
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Caption");
            // Uses VisibleColumns, so hidden columns are left out, in display order. For a
            // diagnose grid set up by SetDataSource_Mc_diagnose_type, the first row is Code
            // "MC_DIAGNOSE_TYPE_NAME", Caption "主检诊断类型名称", and eight rows are built in all.
            for (int i = 0; i < gv.VisibleColumns.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr["Code"] = gv.VisibleColumns[i].FieldName;
                dr["Caption"] = gv.VisibleColumns[i].Caption;
                dt.Rows.Add(dr);
            }
            // The one locate control is shared by all four grids. Each call points it at the view
            // passed in, which replaces the view set by the previous call.
            lW_SurePostion1.GridViewControl = gv;
            lW_SurePostion1.LookUpDataSource = dt;
            // The control returns field names through Code and shows the captions to the user.
            lW_SurePostion1.ValueMember = "Code";
            lW_SurePostion1.DisplayMember = "Caption";
            // The control is passed to its own ShowQuickPostionFrm after it has been pointed at
            // the view and its lookup list.
            lW_SurePostion1.ShowQuickPostionFrm(lW_SurePostion1);

        }
        #endregion
        #region 此窗口特有方法
        /// <summary>
        /// 判断GridView控件是否有数据
        /// 若无数据 则显示“无法对空记录进行操作”信息
        /// </summary>
        private void IsNullOfGridView(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // Shows the notice when the view has fewer than one data row, which means an empty
            // grid.
            if (gv.DataRowCount < 1)
            {
                MessageBox.Show("无法对空记录进行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        private void FrmMainCheckParameter_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
