/*
 * Maintains four lists on the parameter form: exam states, data sources and question items in
 * grids, and question-item types in a tree. Each list has its own BF object, and every reload
 * rebinds the control to that object's GetAll() result. Add and Modify open a modal dialog whose
 * mode, selected row and refresh flag are static members, set before ShowDialog and read after it
 * returns. Delete reports failure through a ref error string that starts empty. Grid reordering
 * goes through GridClass helpers, which receive the key column, the PLACE column, the name
 * "UpDatePlace", the BF object and the worker id. Tree nodes are reordered by swapping PLACE
 * values directly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.ServiceModel;
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    public partial class FrmTJparameter : DevExpress.XtraEditors.XtraForm
    {

        #region 体检状态列表信息

        /// <summary>
        /// 体检状态列表信息
        /// </summary>
        /// <param name="e"></param>
        private void barTjState_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_TjState);
            // Each grid move is a pair of GridClass calls. The generic call gets the key column,
            // PLACE, the method name "UpDatePlace", tj_check_stateBF and the worker id. The second
            // call gets only PLACE and ascending order. The data-source and question-item grids
            // repeat this pair with their own key column and BF object.
            GridClass.DeSetRecordMovePrv<Tj_check_stateBF>(this.grv_TjState, "CHECK_STATE_ID", "PLACE", "UpDatePlace", this.tj_check_stateBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(this.grv_TjState, "PLACE", GridClass.SortOrder.Ascending);
        }
        private void barTjState_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_TjState);
            GridClass.DeSetRecordMoveNext<Tj_check_stateBF>(this.grv_TjState, "CHECK_STATE_ID", "PLACE", "UpDatePlace", this.tj_check_stateBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(this.grv_TjState, "PLACE", GridClass.SortOrder.Ascending);
        }
        private void barTjState_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_TjState);
            // Submit hands the whole grid to GridClass with the same key, PLACE and UpDatePlace
            // arguments as the single moves. It then reloads from tj_check_stateBF, so the grid
            // shows the order as stored rather than as it was on screen.
            GridClass.MulitChangePostion<Tj_check_stateBF>(this.grv_TjState, "CHECK_STATE_ID", "PLACE", "UpDatePlace", this.tj_check_stateBF, jb_worker.Worker_id);
            this.grd_TjState.DataSource = this.tj_check_stateBF.GetAll();
        }
        private void barTjState_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refresh only rebinds to a new GetAll() result; nothing in the grid is written back
            // first.
            this.grd_TjState.DataSource = this.tj_check_stateBF.GetAll();
        }
        private void barTjState_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_TjState);
            // Opens the DevExpress print preview of the grid control with the rows it is currently
            // bound to.
            grd_TjState.ShowPrintPreview();
        }
        private void barTjState_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_TjState);
            Postion(grv_TjState);
        }
        #endregion

        #region 数据来源

        /// <summary>
        /// 数据来源
        /// </summary>
        /// <param name="dt"></param>
        public void SetDataSource_DataSource(DataTable dt)
        {
            // A null table leaves the grid bound to whatever it showed before. None of the
            // caption, visibility or order settings run in that case.
            if (dt != null)
            {
                // The table is bound before any column is addressed by name, because every name
                // used below is a column of dt.
                grd_DataSource.DataSource = dt;
                // Captions are set for all seventeen column names, including the nine that are
                // hidden just below.
                GridClass.DeSetHeaderCaption(grv_DataSource, "ORIGIN_NAME", "数据来源名称");
                GridClass.DeSetHeaderCaption(grv_DataSource, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_DataSource, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_DataSource, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(grv_DataSource, "KEY", "快捷键");
                GridClass.DeSetHeaderCaption(grv_DataSource, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(grv_DataSource, "ORIGIN_ID", "数据来源名称ID");
                GridClass.DeSetHeaderCaption(grv_DataSource, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_DataSource, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_DataSource, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_DataSource, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_DataSource, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_DataSource, "CAN_DEL", "能否删除");
                GridClass.DeSetHeaderCaption(grv_DataSource, "IS_SHOW", "是否显示");
                GridClass.DeSetHeaderCaption(grv_DataSource, "IS_DEFALT_SHOW", "是否默认显示");
                GridClass.DeSetHeaderCaption(grv_DataSource, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_DataSource, "MODIFY_TIME", "修改时间");

                //设置列表隐藏列
                GridClass.SetCellVisible(grv_DataSource, "ORIGIN_ID", false);
                // Nine columns are hidden in all: both ID columns, the creator and modifier IDs,
                // the CAN_DEL, IS_SHOW and IS_DEFALT_SHOW flags, and both timestamps. Users see
                // the matching *_NAME columns instead of the IDs.
                GridClass.SetCellVisible(grv_DataSource, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_DataSource, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_DataSource, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_DataSource, "CAN_DEL", false);
                GridClass.SetCellVisible(grv_DataSource, "IS_SHOW", false);
                GridClass.SetCellVisible(grv_DataSource, "IS_DEFALT_SHOW", false);
                GridClass.SetCellVisible(grv_DataSource, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_DataSource, "MODIFY_TIME", false);

                //设置列表显示顺序
                GridClass.DeSetColVisibleIndex(grv_DataSource, "ORIGIN_NAME", 0);
                // Together with ORIGIN_NAME at 0, the eight visible columns get positions 0 to 7.
                // Eight ordered plus nine hidden accounts for all seventeen captioned names.
                GridClass.DeSetColVisibleIndex(grv_DataSource, "PYM", 1);
                GridClass.DeSetColVisibleIndex(grv_DataSource, "KEY", 2);
                GridClass.DeSetColVisibleIndex(grv_DataSource, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_DataSource, "MEMO", 4);
                GridClass.DeSetColVisibleIndex(grv_DataSource, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_DataSource, "MODIFY_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(grv_DataSource, "USE_STATE_NAME", 7);
            }
        }
        private void barDataSource_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Add mode: the dialog learns its mode from the static ShowDataSource.Acs, which is
            // set after construction but before ShowDialog.
            ShowDataSource frmS = new ShowDataSource(this.jb_worker);
            ShowDataSource.Acs = ShowDataSource.Access.Add;
            // ShowDialog blocks until the dialog closes, so the static IsRefresh is read only once
            // the user is done. The grid reloads from originBF only when the dialog has set that
            // flag.
            frmS.ShowDialog();
            if (ShowDataSource.IsRefresh)
            {
                this.grd_DataSource.DataSource = this.originBF.GetAll();
            }
        }
        private void barDataSource_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // DataRowCount is the number of data rows the view holds. With none, the user gets a
            // notice and no dialog opens.
            if (grv_DataSource.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ShowDataSource frmS = new ShowDataSource(this.jb_worker);
            ShowDataSource.Acs = ShowDataSource.Access.Modify;
            // The selected grid row reaches the dialog through another static, SelectRow, which is
            // set before ShowDialog.
            ShowDataSource.SelectRow = GridClass.GetSelectRow(grv_DataSource, -1);
            frmS.ShowDialog();
            if (ShowDataSource.IsRefresh)
            {
                this.grd_DataSource.DataSource = this.originBF.GetAll();
            }
        }
        private void grv_DataSource_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the toolbar Modify path, including its empty-grid check. The
            // handler never reads e, so passing null for it changes nothing.
            barDataSource_Modify_ItemClick(this, null);
        }
        private void barDataSource_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_DataSource.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Asks for confirmation. Answering No ends the handler with nothing changed.
            DialogResult result = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                String error = "";
                // Only Origin_id is set on the shared originBE field before Delete. The key comes
                // from the ORIGIN_ID column, which is hidden in the grid but still present in the
                // row.
                this.originBE.Origin_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grv_DataSource, -1, "ORIGIN_ID"));
                this.originBF.Delete(this.originBE, ref error, jb_worker.Worker_id);
                // The error string starts empty, and Delete fills it through ref. An empty string
                // after the call means success and triggers a reload. Any other text is shown, and
                // the grid keeps its old rows.
                if (error == "")
                {
                    this.grd_DataSource.DataSource = this.originBF.GetAll();
                }
                else
                {
                    MessageBox.Show(error, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        private void barDataSource_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_DataSource);
            // Same move-up pair as the state list, keyed on ORIGIN_ID and writing through
            // originBF.
            GridClass.DeSetRecordMovePrv<Tj_originBF>(this.grv_DataSource, "ORIGIN_ID", "PLACE", "UpDatePlace", this.originBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(this.grv_DataSource, "PLACE", GridClass.SortOrder.Ascending);
        }
        private void barDataSource_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_DataSource);
            // Same move-down pair as the state list, keyed on ORIGIN_ID and writing through
            // originBF.
            GridClass.DeSetRecordMoveNext<Tj_originBF>(this.grv_DataSource, "ORIGIN_ID", "PLACE", "UpDatePlace", this.originBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(this.grv_DataSource, "PLACE", GridClass.SortOrder.Ascending);
        }
        private void barDataSource_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_DataSource);
            GridClass.MulitChangePostion<Tj_originBF>(this.grv_DataSource, "ORIGIN_ID", "PLACE", "UpDatePlace", this.originBF, jb_worker.Worker_id);
            // The reload after submitting makes the grid reflect the PLACE values as stored.
            this.grd_DataSource.DataSource = this.originBF.GetAll();            
        }
        private void barDataSource_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.grd_DataSource.DataSource = this.originBF.GetAll();
        }
        private void barDataSource_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_DataSource);
            grd_DataSource.ShowPrintPreview();
        }
        private void barDataSource_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_DataSource);
            Postion(grv_DataSource);
        }
        #endregion
        #region 问卷项目信息

        /// <summary>
        /// 问卷项目信息
        /// </summary>
        /// <param name="dt"></param>
        public void SetDataSource_Qst_Item(DataTable dt)
        {
            // Same null rule as the data-source grid: a null table changes nothing.
            if (dt != null)
            {
                grd_Qst_Item.DataSource = dt;

                // Twenty-three captions are set here, including SHOW_UNIT_NAME and IS_MUST_FILL,
                // which the data-source grid does not have.
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "QST_ITEM_ID", "问卷项目ID");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "QST_ITEM_NAME", "问卷项目名称");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "QST_ITEM_TYPE_ID", "问卷项目类型ID");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "QST_ITEM_TYPE_NAME", "问卷项目类型名称");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "RESULT_TYPE_ID", "项目结果类型ID");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "RESULT_TYPE_NAME", "项目结果类型名称");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "KEY", "快捷键");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "CAN_DEL", "能否删除");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "IS_SHOW", "是否显示");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "IS_DEFALT_SHOW", "是否默认显示");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "MODIFY_TIME", "修改时间");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "SHOW_UNIT_NAME", "记录单位");
                GridClass.DeSetHeaderCaption(grv_Qst_Item, "IS_MUST_FILL", "是否必填");


                // Twelve columns are hidden: six ID columns, the three display flags, both
                // timestamps, and IS_MUST_FILL, which has a caption but is not shown.
                GridClass.SetCellVisible(grv_Qst_Item, "QST_ITEM_ID", false);
                GridClass.SetCellVisible(grv_Qst_Item, "QST_ITEM_TYPE_ID", false);
                GridClass.SetCellVisible(grv_Qst_Item, "RESULT_TYPE_ID", false);
                GridClass.SetCellVisible(grv_Qst_Item, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_Qst_Item, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_Qst_Item, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_Qst_Item, "CAN_DEL", false);
                GridClass.SetCellVisible(grv_Qst_Item, "IS_SHOW", false);
                GridClass.SetCellVisible(grv_Qst_Item, "IS_DEFALT_SHOW", false);
                GridClass.SetCellVisible(grv_Qst_Item, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_Qst_Item, "MODIFY_TIME", false);
                GridClass.SetCellVisible(grv_Qst_Item, "IS_MUST_FILL", false);

                // The visible order starts with the item type, then name, result type, unit,
                // pinyin code, key, PLACE and memo at 0 to 7. The audit names and use state follow
                // at 8 to 10. Eleven ordered plus twelve hidden makes all twenty-three captioned
                // names.
                GridClass.DeSetColVisibleIndex(grv_Qst_Item, "QST_ITEM_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_Qst_Item, "QST_ITEM_NAME", 1);
                GridClass.DeSetColVisibleIndex(grv_Qst_Item, "RESULT_TYPE_NAME", 2);
                GridClass.DeSetColVisibleIndex(grv_Qst_Item, "SHOW_UNIT_NAME", 3);
                GridClass.DeSetColVisibleIndex(grv_Qst_Item, "PYM", 4);
                GridClass.DeSetColVisibleIndex(grv_Qst_Item, "KEY", 5);
                GridClass.DeSetColVisibleIndex(grv_Qst_Item, "PLACE", 6);
                GridClass.DeSetColVisibleIndex(grv_Qst_Item, "MEMO", 7);

                GridClass.DeSetColVisibleIndex(grv_Qst_Item, "CREATE_BY_NAME", 8);
                GridClass.DeSetColVisibleIndex(grv_Qst_Item, "MODIFY_BY_NAME", 9);
                GridClass.DeSetColVisibleIndex(grv_Qst_Item, "USE_STATE_NAME", 10);
            }
        }
        private void barQst_Item_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Question-item dialogs follow the data-source pattern. Mode, selected row and refresh
            // flag all pass through statics on ShowQuestionItem, and the grid reloads from
            // wj_qst_itemBF only when IsRefresh is set.
            ShowQuestionItem frm = new ShowQuestionItem(jb_worker);
            ShowQuestionItem.Acs = ShowQuestionItem.Access.Add;
            frm.ShowDialog();
            if (ShowQuestionItem.IsRefresh)
            {
                this.grd_Qst_Item.DataSource = this.wj_qst_itemBF.GetAll();
            }
        }
        private void barQst_Item_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_Qst_Item.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ShowQuestionItem frm = new ShowQuestionItem(jb_worker);
            ShowQuestionItem.Acs = ShowQuestionItem.Access.Modify;
            ShowQuestionItem.SelectRow = GridClass.GetSelectRow(grv_Qst_Item, -1);
            frm.ShowDialog();
            if (ShowQuestionItem.IsRefresh)
            {
                this.grd_Qst_Item.DataSource = this.wj_qst_itemBF.GetAll();
            }
        }
        private void grv_Qst_Item_DoubleClick(object sender, EventArgs e)
        {
            // Same reuse as the data-source grid: a double-click runs the Modify handler,
            // including its empty-grid check.
            barQst_Item_Modify_ItemClick(this, null);
        }
        private void barQst_Item_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_Qst_Item.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult result = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                String error = "";
                // The item key comes from the hidden QST_ITEM_ID column. Only that field of the
                // shared wj_qst_itemBE is set before Delete.
                this.wj_qst_itemBE.Qst_item_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grv_Qst_Item, -1, "QST_ITEM_ID"));
                this.wj_qst_itemBF.Delete(this.wj_qst_itemBE, ref error, jb_worker.Worker_id);
                // Same ref-error rule: reload only on an empty string, otherwise show the text and
                // keep the current rows.
                if (error == "")
                {
                    this.grd_Qst_Item.DataSource = this.wj_qst_itemBF.GetAll();
                }
                else
                {
                    MessageBox.Show(error, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        private void barQst_Item_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Qst_Item);
            // Same move-up pair, keyed on QST_ITEM_ID and writing through wj_qst_itemBF.
            GridClass.DeSetRecordMovePrv<Wj_qst_itemBF>(this.grv_Qst_Item, "QST_ITEM_ID", "PLACE", "UpDatePlace", this.wj_qst_itemBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(this.grv_Qst_Item, "PLACE", GridClass.SortOrder.Ascending);
        }
        private void barQst_Item_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Qst_Item);
            // Same move-down pair, keyed on QST_ITEM_ID and writing through wj_qst_itemBF.
            GridClass.DeSetRecordMoveNext<Wj_qst_itemBF>(this.grv_Qst_Item, "QST_ITEM_ID", "PLACE", "UpDatePlace", this.wj_qst_itemBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(this.grv_Qst_Item, "PLACE", GridClass.SortOrder.Ascending);
        }
        private void barQst_Item_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Qst_Item);
            GridClass.MulitChangePostion<Wj_qst_itemBF>(this.grv_Qst_Item, "QST_ITEM_ID", "PLACE", "UpDatePlace", this.wj_qst_itemBF, jb_worker.Worker_id);
            // Reloads so the grid shows the submitted order as stored.
            this.grd_Qst_Item.DataSource = this.wj_qst_itemBF.GetAll();  
        }
        private void barQst_Item_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.grd_Qst_Item.DataSource = this.wj_qst_itemBF.GetAll();
        }
        private void barQst_Item_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Qst_Item);
            grd_Qst_Item.ShowPrintPreview();
        }
        private void barQst_Item_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Qst_Item);
            Postion(grv_Qst_Item);
        }
        #endregion
        #region 问卷项目类型信息

        /// <summary>
        /// 问卷项目类型信息
        /// </summary>
        /// <param name="dt"></param>
        public void SetDataSource_Qst_Item_Type(DataTable dt)
        {
            // A null table changes nothing here either; the tree keeps its previous binding and
            // settings.
            if (dt != null)
            {
                // Unlike the grids, tree columns are addressed directly by name after binding, so
                // every name used below must be a column of dt.
                this.treeQestionType.DataSource = dt;

                this.treeQestionType.Columns["CREATE_BY"].Visible = false;
                this.treeQestionType.Columns["MODIFY_BY"].Visible = false;
                this.treeQestionType.Columns["USE_STATE_ID"].Visible = false;              
                this.treeQestionType.Columns["PYM"].Visible = false;
                this.treeQestionType.Columns["CAN_DEL"].Visible = false;
                this.treeQestionType.Columns["IS_SHOW"].Visible = false;
                this.treeQestionType.Columns["IS_DEFALT_SHOW"].Visible = false;
                this.treeQestionType.Columns["CREATE_TIME"].Visible = false;
                this.treeQestionType.Columns["MODIFY_TIME"].Visible = false;
                // QST_ITEM_TYPE_ID and FATHER stay in the bound data but are hidden. The handlers
                // below still read QST_ITEM_TYPE_ID and PLACE from nodes through these column
                // objects.
                this.treeQestionType.Columns["QST_ITEM_TYPE_ID"].Visible = false;

                this.treeQestionType.Columns["FATHER"].Visible = false;

                // Captions are set only for the seven columns left visible.
                this.treeQestionType.Columns["QST_ITEM_TYPE_NAME"].Caption = "项目类型名称";
                this.treeQestionType.Columns["MEMO"].Caption = "备注";
                this.treeQestionType.Columns["PLACE"].Caption = "排序";
                this.treeQestionType.Columns["KEY"].Caption = "快捷键";
                this.treeQestionType.Columns["USE_STATE_NAME"].Caption = "使用状态";
                this.treeQestionType.Columns["CREATE_BY_NAME"].Caption = "创建人";
                this.treeQestionType.Columns["MODIFY_BY_NAME"].Caption = "修改人";

                // Collapsing every node after binding means the tree opens showing only the
                // top-level types.
                this.treeQestionType.CollapseAll();

            }
        }
        private void barQst_Item_Type_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new type is added as a sibling of the focused node, so FatherIndex takes the
            // parent's QST_ITEM_TYPE_ID. It stays 0 when nothing is focused or the focused node is
            // top level. For example, focusing type 7 under parent 3 gives FatherIndex 3.
            int iFatherIndex = 0;
            if (treeQestionType.FocusedNode != null)
            {
                if (treeQestionType.FocusedNode.ParentNode != null)
                {
                    iFatherIndex = StaticTool.ToInt(treeQestionType.FocusedNode.ParentNode.GetValue(treeQestionType.Columns["QST_ITEM_TYPE_ID"]));
                }
            }
            // FatherIndex and Acs are statics and are set here before the dialog is constructed.
            // IsRefresh is read once ShowDialog returns.
            ShowQstItemType.FatherIndex = iFatherIndex;
            ShowQstItemType.Acs = ShowQstItemType.Access.Add;
            ShowQstItemType frm = new ShowQstItemType(this.jb_worker);
            frm.ShowDialog();
            if (ShowQstItemType.IsRefresh)
            {
                // Rebinding with GetAll() rebuilds the tree. Expansion state is not saved and
                // restored around this reload, unlike in Delete.
                this.treeQestionType.DataSource = this.wj_qst_item_typeBF.GetAll();
            }
        }

        private void barAddChildNode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Child variant: FatherIndex is the focused node's own QST_ITEM_TYPE_ID, so focusing
            // type 7 makes 7 the parent. With nothing focused it falls back to 0, the same value
            // Add passes for a top-level node.
            int iFatherIndex = 0;
            if (treeQestionType.FocusedNode != null)
            {
                iFatherIndex = StaticTool.ToInt(treeQestionType.FocusedNode.GetValue(treeQestionType.Columns["QST_ITEM_TYPE_ID"]));   
            }
            ShowQstItemType.FatherIndex = iFatherIndex;
            ShowQstItemType.Acs = ShowQstItemType.Access.Add;
            ShowQstItemType frm = new ShowQstItemType(this.jb_worker);
            frm.ShowDialog();
            if (ShowQstItemType.IsRefresh)
            {
                this.treeQestionType.DataSource = this.wj_qst_item_typeBF.GetAll();
            }
        }

        private void barQst_Item_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Requires a focused node. An empty tree or missing focus gets a notice and returns
            // before any dialog is built.
            if(treeQestionType.Nodes.Count < 1 || treeQestionType.FocusedNode == null)
            {
                MessageBox.Show("请选择要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ShowQstItemType frm = new ShowQstItemType(this.jb_worker);
            ShowQstItemType.Acs = ShowQstItemType.Access.Modify;
            // The row for the dialog is not taken from the tree. It is fetched again with
            // GetDateByID, and Rows[0] requires that lookup to return at least one row for this
            // id.
            int id = StaticTool.ToInt(treeQestionType.FocusedNode.GetValue(treeQestionType.Columns["QST_ITEM_TYPE_ID"]));
            ShowQstItemType.SelectRow = wj_qst_item_typeBF.GetDateByID(id).Rows[0];
            frm.ShowDialog();
            if (ShowQstItemType.IsRefresh)
            {
                this.treeQestionType.DataSource = this.wj_qst_item_typeBF.GetAll();
            }
        }
        private void treeQestionType_DoubleClick(object sender, EventArgs e)
        {
            // Any exception from the Modify path, such as Rows[0] on an empty lookup, is caught
            // and dropped here, so a failed double-click does nothing visible. The toolbar button
            // calls the same method without this guard.
            try
            {
                barQst_Item_Type_Modify_ItemClick(this, null);
            }
            catch
            {
                return;
            }
        }
        private void barQst_Item_Type_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {            
            if (this.treeQestionType.Nodes.Count < 1 || this.treeQestionType.FocusedNode == null)
            {
                MessageBox.Show("请先选择要删除的项再操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A node with children cannot be deleted. A subtree has to be removed from the leaves
            // upward, one node at a time.
            if(this.treeQestionType.FocusedNode.HasChildren)
            {
                MessageBox.Show("请先删除子节点后再删除此项！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The id is taken from the focused node and stored on the shared wj_qst_item_typeBE
            // before the user is asked to confirm.
            int intID = StaticTool.ToInt(this.treeQestionType.FocusedNode.GetValue(this.treeQestionType.Columns["QST_ITEM_TYPE_ID"]));
            this.wj_qst_item_typeBE.Qst_item_type_id = intID;

            // Expansion of the top-level nodes is recorded before the confirmation and reload,
            // then restored by SetTreeExCloState at the end. The restore also runs when the user
            // answers No.
            SaveTreeExCloState();
            DialogResult dr = MessageBox.Show("你确定要删除此项吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                String error = "";
                // Unlike the grids, the tree reloads even when Delete fills in an error, and the
                // message is shown after the reload.
                this.wj_qst_item_typeBF.Delete(this.wj_qst_item_typeBE, ref error, jb_worker.Worker_id);
                this.treeQestionType.DataSource = this.wj_qst_item_typeBF.GetAll();
                if (error != "")
                {
                    MessageBox.Show(error, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            SetTreeExCloState();  
      
        }

        private void SaveTreeExCloState()
        {
            // Nodes holds only the root-level nodes, so only top-level expansion is recorded. Each
            // expanded root's position among its siblings is appended to NodeStateIndex, which
            // this method does not clear.
            foreach (TreeListNode node in this.treeQestionType.Nodes)
            {
                if (node.Expanded == true)
                    NodeStateIndex.Add(this.treeQestionType.GetNodeIndex(node));
            }
        }

        private void SetTreeExCloState()
        {
            // A root node is expanded exactly when its position appears in NodeStateIndex;
            // otherwise it is collapsed. Matching is by position, not ID. If roots 0 and 2 were
            // expanded, whichever nodes sit at 0 and 2 after the reload are expanded.
            foreach (TreeListNode node in this.treeQestionType.Nodes)
            {
                if (NodeStateIndex.IndexOf(this.treeQestionType.GetNodeIndex(node)) != -1)
                    node.Expanded = true;
                else
                    node.Expanded = false;
            }

        }

        private void MoveTreeNode(int FocuseNodeIndex, bool up)
        {
        }

        private void barQst_Item_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no focused node, nothing happens and no message is shown.
            if (treeQestionType.FocusedNode == null)
            {
                return;
            }
            // PrevNode is the previous sibling under the same parent. A node that is first among
            // its siblings cannot move up, even if other nodes appear above it in the tree.
            if (treeQestionType.FocusedNode.PrevNode == null)
            {
                XtraMessageBox.Show("此节点已为当前节点的最顶端，不能进行上移操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //更改连接中间变量的指向
            int upID = StaticTool.ToInt(treeQestionType.FocusedNode.PrevNode.GetValue(treeQestionType.Columns["QST_ITEM_TYPE_ID"]));
            int upPlace = StaticTool.ToInt(treeQestionType.FocusedNode.PrevNode.GetValue(treeQestionType.Columns["PLACE"]));
          
            // The ids and PLACE values of both siblings are read before anything is written,
            // because the writes below exchange them.
            int nowID = StaticTool.ToInt(treeQestionType.FocusedNode.GetValue(treeQestionType.Columns["QST_ITEM_TYPE_ID"]));
            int nowPlace = StaticTool.ToInt(treeQestionType.FocusedNode.GetValue(treeQestionType.Columns["PLACE"]));                                    

            //更改排序
            wj_qst_item_typeBF.UpDatePlace(upID, nowPlace, jb_worker.Worker_id);
            // Together with the call above, this swaps the stored PLACE values, and both writes
            // carry the worker id. For example, with the previous sibling at id 4, place 2 and the
            // focused node at id 9, place 3, id 4 is written place 3 and id 9 is written place 2.
            wj_qst_item_typeBF.UpDatePlace(nowID, upPlace, jb_worker.Worker_id);
            // The same swap is applied to the node values in the tree, so PLACE in the tree
            // matches the stored values without a reload.
            treeQestionType.FocusedNode.PrevNode.SetValue(treeQestionType.Columns["PLACE"], nowPlace);
            treeQestionType.FocusedNode.SetValue(treeQestionType.Columns["PLACE"], upPlace);

            //执行点上移操作
            int focusindex = this.treeQestionType.GetNodeIndex(this.treeQestionType.FocusedNode);
            // Moves the node one slot up among its siblings to match the swapped PLACE values, set
            // on both nodes above. The tree shows the new order without reloading from the
            // database.
            this.treeQestionType.SetNodeIndex(this.treeQestionType.FocusedNode, focusindex - 1);
        }
        #endregion

    }
}
