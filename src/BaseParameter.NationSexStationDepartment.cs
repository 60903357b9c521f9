/*
 * Maintains four lookup lists on the BaseParameter form: nation types, sex entries and workstation
 * characteristic types in grids, and departments in a tree. Each SetDataSource_* method binds a
 * DataTable and, for the grids, also labels, hides and orders columns. Toolbar handlers then open
 * an edit dialog, delete, reorder, print or search, and rebind from the matching business object's
 * GetAll when data may have changed. Edit dialogs are set up through members on the dialog type,
 * such as Acs, SelectRow and FatherIndex, assigned before ShowDialog. Their IsRefresh member is
 * read after the dialog closes to decide whether to reload. Most calls that change stored data
 * pass jb_worker.Worker_id; the department parent change is the exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBF;
using CheckUpBE;

namespace CheckUpManager5
{
    public partial class BaseParameter : XtraForm
    {
        #region 民族类型
        /// <summary>
        /// Binds dt to the nation type grid and then shapes its columns. A null table returns at
        /// once, so the grid keeps its previous rows and layout. The caption, visibility and order
        /// calls come after the DataSource assignment so that they work on the columns of the table
        /// just bound.
        /// </summary>
        public void SetDataSource_NationType(DataTable dt)
        {
            if (dt != null)
            {
                this.grd_Nation_Type.DataSource = dt;
                #region 隐藏列表列

                // Each call pairs a field name of the bound table with a Chinese label. This first
                // group covers the columns that stay visible. The next group covers ids, flags and
                // timestamps, most of which are hidden just below, plus the creator and modifier
                // names, which stay visible.
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Nation_Type, "NATION_TYPE_NAME", "民族类型名称");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Nation_Type, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Nation_Type, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Nation_Type, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Nation_Type, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Nation_Type, "USE_STATE_NAME", "使用状态");

                CommonAccess.GridClass.DeSetHeaderCaption(grv_Nation_Type, "NATION_TYPE_ID", "民族类型名称ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Nation_Type, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Nation_Type, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Nation_Type, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Nation_Type, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Nation_Type, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Nation_Type, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Nation_Type, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Nation_Type, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Nation_Type, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Nation_Type, "MODIFY_TIME", "修改时间");

                // Hidden columns remain in the bound table, so handlers can still read them from a
                // row. The delete handler, for example, reads NATION_TYPE_ID this way.
                CommonAccess.GridClass.SetCellVisible(grv_Nation_Type, "NATION_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_Nation_Type, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_Nation_Type, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_Nation_Type, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_Nation_Type, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(grv_Nation_Type, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_Nation_Type, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_Nation_Type, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(grv_Nation_Type, "MODIFY_TIME", false);

                #endregion
                #region 列表列顺序设置

                // Sets the left-to-right order of the eight visible columns, with the name at
                // index 0 and the use state at index 7. Columns hidden above get no position.
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Nation_Type, "NATION_TYPE_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Nation_Type, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Nation_Type, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Nation_Type, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Nation_Type, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Nation_Type, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Nation_Type, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Nation_Type, "USE_STATE_NAME", 7);

                #endregion
            }
        }
        /// <summary>
        /// 添加民族类型
        /// </summary>
        private void barNation_Type_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog is built with the current worker. The Add mode is stored on the
            // ShowNationType type rather than on this instance, so it keeps that value until a
            // later handler assigns it again.
            ShowNationType frm = new ShowNationType(this.jb_worker);
            ShowNationType.Acs = ShowNationType.Access.Add;
            frm.ShowDialog();
            // IsRefresh is read from the dialog type only after ShowDialog returns. Only when it
            // is true is the bound table replaced with a fresh kh_nation_typeBF.GetAll result.
            if (ShowNationType.IsRefresh)
            {
                grd_Nation_Type.DataSource = kh_nation_typeBF.GetAll();
            }

        }

        /// <summary>
        /// 修改民族类型
        /// </summary>
        private void barNation_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty grid stops here with a message, so GetSelectRow is never asked for a row
            // that does not exist.
            if (grv_Nation_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ShowNationType frm = new ShowNationType(this.jb_worker);
            ShowNationType.Acs = ShowNationType.Access.Modify;
            // The selected grid row is passed to the dialog through the static SelectRow before it
            // opens. This is how the dialog gets the record it edits.
            ShowNationType.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_Nation_Type);
            frm.ShowDialog();
            if (ShowNationType.IsRefresh)
            {
                grd_Nation_Type.DataSource = kh_nation_typeBF.GetAll();
            }
        }

        private void grv_Nation_Type_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row reuses the modify path, including its empty-grid check. Null
            // is passed for the event args, which the modify handler never reads.
            this.barNation_Type_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// 删除民族类型
        /// </summary>
        private void barNation_Type_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_Nation_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Nothing is deleted unless the user answers Yes.
            DialogResult result = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // err starts empty and Delete fills it through ref. An empty string after the call
                // is taken as success.
                string err = "";
                // The selected row's NATION_TYPE_ID is converted to int and written to the shared
                // kh_nation_typeBE entity. Delete then receives that entity together with the
                // worker id.
                kh_nation_typeBE.Nation_type_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grv_Nation_Type, -1, "NATION_TYPE_ID"));
                kh_nation_typeBF.Delete(kh_nation_typeBE, ref err, this.jb_worker.Worker_id);
                // On success the grid rebinds to the current list. On failure it keeps its current
                // rows, and the text Delete returned is shown.
                if (err == "")
                {
                    grd_Nation_Type.DataSource = kh_nation_typeBF.GetAll();
                }
                else
                {
                    MessageBox.Show(err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }

        }

        private void barNation_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each reorder handler calls IsNullOfGridView on the grid first, then makes two grid
            // helper calls.
            this.IsNullOfGridView(grv_Nation_Type);
            // The generic call receives the id column, the place column, the method name
            // "UpDatePlace", the kh_nation_typeBF instance and the worker id, so the stored
            // position change goes through that business object.
            CommonAccess.GridClass.DeSetRecordMovePrv<Kh_nation_typeBF>(this.grv_Nation_Type, "NATION_TYPE_ID", "PLACE", "UpDatePlace", kh_nation_typeBF, this.jb_worker.Worker_id);
            // The second overload receives only the grid, the PLACE column and a descending sort
            // order, with no business object or worker id.
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_Nation_Type, "PLACE", CommonAccess.GridClass.SortOrder.Descending);
        }

        private void barNation_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_Nation_Type);
            // Mirrors the move-up pair with the MoveNext helpers and the same id, place, method
            // name and business object arguments.
            CommonAccess.GridClass.DeSetRecordMoveNext<Kh_nation_typeBF>(this.grv_Nation_Type, "NATION_TYPE_ID", "PLACE", "UpDatePlace", kh_nation_typeBF, this.jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_Nation_Type, "PLACE", CommonAccess.GridClass.SortOrder.Descending);
        }

        private void barNation_Type_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_Nation_Type);
            // MulitChangePostion takes the same id, place, method name and business object
            // arguments as the single-step moves. The grid then rebinds from GetAll so it shows
            // the stored order.
            CommonAccess.GridClass.MulitChangePostion<Kh_nation_typeBF>(grv_Nation_Type, "NATION_TYPE_ID", "PLACE", "UpDatePlace", kh_nation_typeBF, this.jb_worker.Worker_id);
            grd_Nation_Type.DataSource = kh_nation_typeBF.GetAll();
        }

        private void barNation_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Replaces the bound table with a fresh kh_nation_typeBF.GetAll result. There is no
            // empty check, because nothing here reads a row.
            grd_Nation_Type.DataSource = kh_nation_typeBF.GetAll();
        }

        private void barNation_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_Nation_Type);
            // Opens the grid control's own print preview of what it currently shows.
            this.grd_Nation_Type.ShowPrintPreview();
        }

        private void barNation_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_Nation_Type);
            // Postion receives the grid view, and the search itself happens there.
            Postion(grv_Nation_Type);
        }
        #endregion
        #region 性别类型
        /// <summary>
        /// 加载性别类型到列表
        /// </summary>
        /// <param name="dt"></param>
        public void SetDataSource_Sex(DataTable dt)
        {
            // Same binding steps as the nation type grid. This table has no KEY column, so seven
            // columns get positions instead of eight. The null check again leaves the existing
            // grid untouched.
            if (dt != null)
            {
                grd_Sex.DataSource = dt;
                #region 隐藏列表列

                CommonAccess.GridClass.DeSetHeaderCaption(grv_Sex, "SEX_NAME", "性别名称");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Sex, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Sex, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Sex, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Sex, "USE_STATE_NAME", "使用状态");

                CommonAccess.GridClass.DeSetHeaderCaption(grv_Sex, "SEX_ID", "性别ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Sex, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Sex, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Sex, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Sex, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Sex, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Sex, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Sex, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Sex, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Sex, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Sex, "MODIFY_TIME", "修改时间");

                // SEX is hidden here even though no caption is assigned to it above; the other
                // hidden fields match the nation type list.
                CommonAccess.GridClass.SetCellVisible(grv_Sex, "SEX", false);
                CommonAccess.GridClass.SetCellVisible(grv_Sex, "SEX_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_Sex, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_Sex, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_Sex, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_Sex, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(grv_Sex, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_Sex, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_Sex, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(grv_Sex, "MODIFY_TIME", false);

                #endregion
                #region 列表列顺序设置

                // Name first and use state last, across seven visible positions from 0 to 6.
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Sex, "SEX_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Sex, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Sex, "PLACE", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Sex, "MEMO", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Sex, "CREATE_BY_NAME", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Sex, "MODIFY_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Sex, "USE_STATE_NAME", 6);

                #endregion
            }
        }

        private void barSex_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_Sex.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // No Acs mode is set before opening ShowSex. The dialog receives only the worker and,
            // through the static SelectRow, the selected row.
            ShowSex frm = new ShowSex(this.jb_worker);
            ShowSex.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_Sex);
            frm.ShowDialog();
            // Reloads from jb_sex_lstBF only when the dialog reports IsRefresh after closing.
            if (ShowSex.IsRefresh)
            {
                grd_Sex.DataSource = jb_sex_lstBF.GetAll();
            }

        }

        private void grv_Sex_DoubleClick(object sender, EventArgs e)
        {
            // Double-click routes to the modify handler with null event args, so the empty-grid
            // guard still applies.
            this.barSex_Modify_ItemClick(this, null);
        }
        private void barSex_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_Sex);
            // Same two-step move as the nation list, keyed on SEX_ID and routed through
            // jb_sex_lstBF with the worker id.
            CommonAccess.GridClass.DeSetRecordMovePrv<Jb_sex_lstBF>(this.grv_Sex, "SEX_ID", "PLACE", "UpDatePlace", jb_sex_lstBF, this.jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_Sex, "PLACE", CommonAccess.GridClass.SortOrder.Descending);
        }

        private void barSex_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_Sex);
            // Move-down counterpart for sex entries, using the same column names and business
            // object.
            CommonAccess.GridClass.DeSetRecordMoveNext<Jb_sex_lstBF>(this.grv_Sex, "SEX_ID", "PLACE", "UpDatePlace", jb_sex_lstBF, this.jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_Sex, "PLACE", CommonAccess.GridClass.SortOrder.Descending);

        }

        private void barSex_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_Sex);
            // Commits all position changes through jb_sex_lstBF, then rebinds so the grid reflects
            // stored PLACE values.
            CommonAccess.GridClass.MulitChangePostion<Jb_sex_lstBF>(grv_Sex, "SEX_ID", "PLACE", "UpDatePlace", jb_sex_lstBF, this.jb_worker.Worker_id);
            grd_Sex.DataSource = jb_sex_lstBF.GetAll();
        }

        private void barSex_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grd_Sex.DataSource = jb_sex_lstBF.GetAll();
        }

        private void barSex_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_Sex);
            this.grd_Sex.ShowPrintPreview();
        }

        private void barSex_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_Sex);
            Postion(grv_Sex);
        }
        #endregion
        #region 工作站特征类型
        /// <summary>
        /// 加载工作站特征类型到列表
        /// </summary>
        /// <param name="dt"></param>
        public void SetDataSource_WorkStationCode(DataTable dt)
        {
            // Binds the workstation characteristic type table when dt is not null. Only two
            // captions are set and one column is hidden. No column order is set here, so the
            // visible order is not controlled by this method.
            if (dt != null)
            {
                grd_WorkStationCode_Type.DataSource = dt;

                #region 隐藏列表列

                CommonAccess.GridClass.DeSetHeaderCaption(grv_WorkStationCode_Type, "TYPE_NAME", "工作站特征码类型名称");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_WorkStationCode_Type, "USE_FLAG", "使用状态");
                // WKS_CHAR_TYPE_ID is hidden but is still read by the delete handler from the
                // selected row.
                CommonAccess.GridClass.SetCellVisible(grv_WorkStationCode_Type, "WKS_CHAR_TYPE_ID", false);

                #endregion
            }
        }

        /// <summary>
        /// 添加工作站特征类型
        /// </summary>
        private void barWorkStationCode_Type_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Builds the dialog with the current worker and sets the type-level Acs to Add before
            // ShowDialog.
            ShowStaionCodeType frm = new ShowStaionCodeType(this.jb_worker);
            ShowStaionCodeType.Acs = ShowStaionCodeType.Access.Add;
            frm.ShowDialog();
            // The list reloads from jb_wks_char_type_lstBF only when the dialog sets IsRefresh.
            if (ShowStaionCodeType.IsRefresh)
            {
                grd_WorkStationCode_Type.DataSource = jb_wks_char_type_lstBF.GetAll();
            }

        }

        /// <summary>
        /// 修改工作站特征类型
        /// </summary>
        private void barWorkStationCode_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Guards against an empty grid before the selected row is read for the dialog.
            if (grv_WorkStationCode_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ShowStaionCodeType frm = new ShowStaionCodeType(this.jb_worker);
            ShowStaionCodeType.Acs = ShowStaionCodeType.Access.Modify;
            // Hands the selected row to the dialog through its static SelectRow, after Acs is set
            // to Modify.
            ShowStaionCodeType.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_WorkStationCode_Type);
            frm.ShowDialog();
            if (ShowStaionCodeType.IsRefresh)
            {
                grd_WorkStationCode_Type.DataSource = jb_wks_char_type_lstBF.GetAll();
            }
        }

        private void grv_WorkStationCode_Type_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the modify path, with null event args.
            this.barWorkStationCode_Type_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// 删除工作站特征类型
        /// </summary>
        private void barWorkStationCode_Type_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_WorkStationCode_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Deletion runs only on a Yes answer.
            DialogResult result = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                string err = "";
                // The id read from the selected row is stored on the shared jb_wks_char_type_lstBE
                // entity before Delete receives it.
                jb_wks_char_type_lstBE.Wks_char_type_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grv_WorkStationCode_Type, -1, "WKS_CHAR_TYPE_ID"));
                jb_wks_char_type_lstBF.Delete(jb_wks_char_type_lstBE, ref err, jb_worker.Worker_id);
                // Reloads only when err comes back empty; otherwise the grid is left as is and the
                // error text is shown.
                if (err == "")
                {
                    grd_WorkStationCode_Type.DataSource = jb_wks_char_type_lstBF.GetAll();
                }
                else
                {
                    MessageBox.Show(err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }

        }

        private void barWorkStationCode_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Rebinds to a fresh jb_wks_char_type_lstBF.GetAll result.
            grd_WorkStationCode_Type.DataSource = jb_wks_char_type_lstBF.GetAll();
        }

        private void barWorkStationCode_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Unlike the nation and sex lists, print preview and find here are not preceded by an
            // IsNullOfGridView call.
            this.grd_WorkStationCode_Type.ShowPrintPreview();
        }

        private void barWorkStationCode_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the workstation grid view to the shared Postion search.
            Postion(grv_WorkStationCode_Type);
        }

        private void barWorkStationCode_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barWorkStationCode_Type_Down_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barWorkStationCode_Type_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        #endregion

        #region 组织结构
        /// <summary>
        /// 加载组织结构到树
        /// </summary>
        public void SetDataSource_Department(DataTable dt)
        {
            // Binds the department table to treeDepartment. A null table leaves the current tree
            // as it is. No column shaping is done for the tree.
            if (dt != null)
            {
                this.treeDepartment.DataSource = dt;
            }
        }
        /// <summary>
        /// 添加平级节点
        /// </summary>
        private void barAddSameLevelDepart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // FatherID stays 0 when nothing is focused or the focused node is at root level;
            // otherwise it is the parent's DEPA_ID. For example, with node 12 focused under parent
            // 5, FatherIndex becomes 5, so the new department is a sibling of 12.
            int FatherID = 0;
            if (treeDepartment.FocusedNode != null)
            {
                if (treeDepartment.FocusedNode.ParentNode != null)
                {
                    FatherID = CommonAccess.StaticTool.ToInt(treeDepartment.FocusedNode.ParentNode.GetValue(treeDepartment.Columns["DEPA_ID"]));
                }
            }
            // FatherIndex and Acs are assigned on the dialog type before it is constructed here.
            // The child handler assigns them after construction, but both do so before ShowDialog.
            FrmAccDepartment.FatherIndex = FatherID;
            FrmAccDepartment.Acs = FrmAccDepartment.Access.Add;
            FrmAccDepartment AccFrm = new FrmAccDepartment(this.jb_worker);
            AccFrm.ShowDialog();
            if (FrmAccDepartment.IsRefresh)
            {
                // The whole tree is rebound from jb_department_lstBF.GetAll when the dialog
                // reports a change.
                treeDepartment.DataSource = jb_department_lstBF.GetAll();
            }
        }

        /// <summary>
        /// 添加子节点
        /// </summary>
        private void barAddChildDepart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int FatherID = 0;
            if (treeDepartment.FocusedNode != null)
            {
                // The focused node's own DEPA_ID becomes the parent of the new department. For
                // example, focusing node 12 gives FatherIndex 12. With no focus, FatherID stays 0,
                // the same value the level-up handler uses for a top-level parent.
                FatherID = CommonAccess.StaticTool.ToInt(treeDepartment.FocusedNode.GetValue(treeDepartment.Columns["DEPA_ID"]));
            }
            FrmAccDepartment AccFrm = new FrmAccDepartment(this.jb_worker);
            FrmAccDepartment.Acs = FrmAccDepartment.Access.Add;
            FrmAccDepartment.FatherIndex = FatherID;
            AccFrm.ShowDialog();
            if (FrmAccDepartment.IsRefresh)
            {
                treeDepartment.DataSource = jb_department_lstBF.GetAll();
            }

        }

        /// <summary>
        /// 修改节点信息
        /// </summary>
        private void barModify_Depart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Requires a non-empty tree and a focused node before anything is read from
            // FocusedNode.
            if (treeDepartment.Nodes.Count < 1 || treeDepartment.FocusedNode == null)
            {
                MessageBox.Show("请选择要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FrmAccDepartment.Acs = FrmAccDepartment.Access.Modify;
            FrmAccDepartment AccFrm = new FrmAccDepartment(this.jb_worker);
            // The row to edit is fetched again by DEPA_ID through GetDateByID instead of being
            // taken from the tree. If that query returns no rows, Rows[0] throws, and this handler
            // does not catch the exception.
            int depa_id = CommonAccess.StaticTool.ToInt(treeDepartment.FocusedNode.GetValue(treeDepartment.Columns["DEPA_ID"]));
            FrmAccDepartment.SelectRow = jb_department_lstBF.GetDateByID(depa_id).Rows[0];
            AccFrm.ShowDialog();
            if (FrmAccDepartment.IsRefresh)
            {
                treeDepartment.DataSource = jb_department_lstBF.GetAll();
            }
        }

        private void treeDepartment_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the modify path is swallowed by the empty catch when the path
                // is started by double-click. That includes the Rows[0] case, so a failure shows
                // nothing to the user.
                this.barModify_Depart_ItemClick(this, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 删除节点
        /// </summary>
        private void barDelete_Depart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (treeDepartment.Nodes.Count < 1 || treeDepartment.FocusedNode == null)
            {
                MessageBox.Show("请先选择要删除的项再操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A node with child departments cannot be deleted here, so a branch has to be removed
            // from its leaves upward.
            if (treeDepartment.FocusedNode.HasChildren)
            {
                MessageBox.Show("请先删除子节点后再删除此项！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int depa_id = CommonAccess.StaticTool.ToInt(treeDepartment.FocusedNode.GetValue(treeDepartment.Columns["DEPA_ID"]));
            // The id is put on the shared jb_department_lstBE entity that Delete receives below.
            jb_department_lstBE.Depa_id = depa_id;

            // Expansion state is recorded before the confirmation and restored at the end on both
            // answers. The rebinding after a deletion would otherwise change which nodes are
            // expanded.
            SaveTreeExCloState();

            DialogResult res = MessageBox.Show("你确定要删除此项吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                string err = "";
                jb_department_lstBF.Delete(jb_department_lstBE, ref err, this.jb_worker.Worker_id);
                // The tree is rebound whether or not Delete reported an error, and any error text
                // is shown after the reload.
                treeDepartment.DataSource = jb_department_lstBF.GetAll();
                if (err != "")
                {
                    MessageBox.Show(err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            SetTreeExCloState();
        }
        /// <summary>
        /// 删除节点时保存树的展开状态
        /// </summary>
        private void SaveTreeExCloState()
        {
            // Only the top-level nodes in treeDepartment.Nodes are examined. The position of each
            // expanded one, as returned by GetNodeIndex, is added to NodeStateIndex. For example,
            // roots at 0, 1 and 2 with 0 and 2 expanded add 0 and 2.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode childNode in treeDepartment.Nodes)
            {
                if (childNode.Expanded)
                {
                    NodeStateIndex.Add(treeDepartment.GetNodeIndex(childNode));
                }
            }

        }
        /// <summary>
        /// 删除节点后重置展开状态
        /// </summary>
        private void SetTreeExCloState()
        {
            // Each top-level node is expanded if its position is in NodeStateIndex and collapsed
            // otherwise. Matching is by position, not by DEPA_ID, so removing a root shifts every
            // root after it down one index.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode childNode in treeDepartment.Nodes)
            {
                if (NodeStateIndex.IndexOf(treeDepartment.GetNodeIndex(childNode)) != -1)
                {
                    childNode.Expanded = true;
                }
                else
                {
                    childNode.Expanded = false;
                }
            }
        }

        /// <summary>
        /// 节点上移一位
        /// </summary>
        private void barMoveUp_Depart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A focused node is required before the move. PrevNode is null for the first child of
            // a parent and for the first root node.
            if (treeDepartment.FocusedNode == null)
            {
                XtraMessageBox.Show("请先选择节点再进行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (treeDepartment.FocusedNode.PrevNode == null)
            {
                XtraMessageBox.Show("此节点已为当前节点的最顶端，不能进行上移操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // DEPA_ID and ORDER_ID of the previous sibling and of the focused node are read before
            // anything changes, so the swap below uses the original values.
            int PrevNodeID = CommonAccess.StaticTool.ToInt(treeDepartment.FocusedNode.PrevNode.GetValue(treeDepartment.Columns["DEPA_ID"]));
            int PrevNodePlace = CommonAccess.StaticTool.ToInt(treeDepartment.FocusedNode.PrevNode.GetValue(treeDepartment.Columns["ORDER_ID"]));
            int FocusNodeID = CommonAccess.StaticTool.ToInt(treeDepartment.FocusedNode.GetValue(treeDepartment.Columns["DEPA_ID"]));
            int FocusNodePlace = CommonAccess.StaticTool.ToInt(treeDepartment.FocusedNode.GetValue(treeDepartment.Columns["ORDER_ID"]));

            // The two UpDatePlace calls swap the stored ORDER_ID values. For example, if previous
            // node 7 has order 3 and focused node 9 has order 4, node 7 gets 4 and node 9 gets 3.
            jb_department_lstBF.UpDatePlace(PrevNodeID, FocusNodePlace, jb_worker.Worker_id);
            jb_department_lstBF.UpDatePlace(FocusNodeID, PrevNodePlace, jb_worker.Worker_id);
            // The node is moved one position earlier among its siblings in the tree control
            // itself, so the display matches without reloading from GetAll.
            int index = treeDepartment.GetNodeIndex(treeDepartment.FocusedNode);
            treeDepartment.SetNodeIndex(treeDepartment.FocusedNode, index - 1);
        }

        /// <summary>
        /// 节点下移一位
        /// </summary>
        private void barMoveDown_Depart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A focused node is required before the move. NextNode is null for the last sibling at
            // its level.
            if (treeDepartment.FocusedNode == null)
            {
                XtraMessageBox.Show("请先选择节点再进行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (treeDepartment.FocusedNode.NextNode == null)
            {
                XtraMessageBox.Show("此节点以为当前节点的最端，不能进行上移操作");
                return;

            }

            // Despite their names, the PrevNode variables here hold the next sibling's DEPA_ID and
            // ORDER_ID.
            int PrevNodeID = CommonAccess.StaticTool.ToInt(treeDepartment.FocusedNode.NextNode.GetValue(treeDepartment.Columns["DEPA_ID"]));
            int PrevNodePlace = CommonAccess.StaticTool.ToInt(treeDepartment.FocusedNode.NextNode.GetValue(treeDepartment.Columns["ORDER_ID"]));
            int FocusNodeID = CommonAccess.StaticTool.ToInt(treeDepartment.FocusedNode.GetValue(treeDepartment.Columns["DEPA_ID"]));
            int FocusNodePlace = CommonAccess.StaticTool.ToInt(treeDepartment.FocusedNode.GetValue(treeDepartment.Columns["ORDER_ID"]));

            // Swaps the stored ORDER_ID values with the next sibling. For example, focused node 9
            // with order 4 and next node 11 with order 5 become 5 and 4.
            jb_department_lstBF.UpDatePlace(PrevNodeID, FocusNodePlace, jb_worker.Worker_id);
            jb_department_lstBF.UpDatePlace(FocusNodeID, PrevNodePlace, jb_worker.Worker_id);
            int index = treeDepartment.GetNodeIndex(treeDepartment.FocusedNode);
            // Moves the node one position later among its siblings without rebinding the tree.
            treeDepartment.SetNodeIndex(treeDepartment.FocusedNode, index + 1);
        }

        /// <summary>
        /// 节点升一级
        /// </summary>
        private void barLevelUp_Depart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both guards return before any data changes: the node must be focused and must have a
            // parent to rise above.
            if (treeDepartment.FocusedNode == null)
            {
                XtraMessageBox.Show("请先选择节点再进行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (treeDepartment.FocusedNode.ParentNode == null)
            {
                XtraMessageBox.Show("此节点已为顶级节点！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // FatherNode is the focused node itself, the one being lifted one level.
            DevExpress.XtraTreeList.Nodes.TreeListNode FatherNode = treeDepartment.FocusedNode;
            int FatherParentNodeId = 0; //要上升的父节点的父节点ID
            // The new parent id is the grandparent's DEPA_ID, or 0 when the current parent is at
            // root level. For example, node 20 under 8 under 3 gets parent 3, while node 20 under
            // root node 8 gets 0 and becomes a root.
            if (FatherNode.ParentNode.ParentNode != null)
            {
                FatherParentNodeId = CommonAccess.StaticTool.ToInt(FatherNode.ParentNode.ParentNode.GetValue(treeDepartment.Columns["DEPA_ID"]));
            }
            int NodeId = CommonAccess.StaticTool.ToInt(FatherNode.GetValue(treeDepartment.Columns["DEPA_ID"]));
            // UpdateParentId receives only the node id and the new parent id, with no worker id.
            jb_department_lstBF.UpdateParentId(NodeId, FatherParentNodeId);
            // Moves the node under its grandparent in the tree control. When the grandparent is
            // null, the node goes to root level, matching the 0 stored above, and no reload is
            // done.
            treeDepartment.MoveNode(FatherNode, FatherNode.ParentNode.ParentNode);
            // The moved node is refocused and all of its descendants are expanded, so it stays
            // selected for a further level-up.
            treeDepartment.FocusedNode = FatherNode;
            treeDepartment.FocusedNode.ExpandAll();
        }
        #endregion
    }
}
