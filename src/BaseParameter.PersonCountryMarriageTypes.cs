/*
 * Runs the three lookup-list tabs of the BaseParameter form (person groups, country types and
 * marriage types) and one find action for grv_Touch_Type. Each list has the same parts: a
 * SetDataSource_ method binds a DataTable and sets captions, hidden columns and column order. Add
 * and Modify open a modal editor, passing the mode, the current row and whether to reload through
 * that editor type's static Acs, SelectRow and IsRefresh members. Delete confirms, puts the row id
 * into a form-level entity, hands it to the list's BF object and reloads if no message comes back.
 * Move, commit, refresh, print and find all work on the same grid, and every reload assigns the
 * BF's GetAll result directly to the grid's DataSource.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBF;
using CheckUpBE;


namespace CheckUpManager5
{
    public partial class BaseParameter : DevExpress.XtraEditors.XtraForm
    {
        #region 事件
        /// <summary>
        /// 定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouch_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the same IsNullOfGridView-then-Postion sequence as the find handlers of the
            // three lists below, applied to grv_Touch_Type.
            IsNullOfGridView(grv_Touch_Type);
            Postion(grv_Touch_Type);
        }
        #endregion 事件

        #region 人群分型设置
        /// <summary>
        /// Binds the person-group table and lays out its grid. Every call after the binding
        /// addresses columns by field name, so the table has to be bound first. Captions go on
        /// every listed field except PERSON_ID. Ten fields are then hidden, and the remaining
        /// eleven get fixed positions 0 to 10.
        /// </summary>
        public void SetDataSource_PersonType(System.Data.DataTable dt)
        {
            // A null table returns before DataSource is touched, so the grid keeps the rows and
            // layout it had before.
            if (dt == null) return;   
         
            // The table is bound here, but the reload paths further down bypass this method and
            // assign GetAll directly.
            grd_Persons_Type.DataSource = dt;

            // PERSON_CODE gets a caption here even though the hide block below also hides it,
            // along with PERSON_ID.
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "PERSON_CODE", "人群编码");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "PERSON_NAME", "人群名称");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "SEX", "性别");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "AGE_UP", "年龄上限");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "AGE_DOWN", "年龄下限");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "MEMO", "备注");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "PLACE", "排序位置");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "PYM", "拼音码");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "KEY", "快捷键");

            // USE_STATE_NAME is the visible state column, at position 10 in the order set below.
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "USE_STATE_NAME", "使用状态");

            // These three ID fields get captions but are hidden below; their _NAME counterparts
            // are the ones the user sees.
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "USE_STATE_ID", "使用状态ID");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "CREATE_BY", "创建人ID");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "MODIFY_BY", "修改人ID");

            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "CREATE_BY_NAME", "创建人");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "MODIFY_BY_NAME", "修改人");

            // The three flag fields get captions here and are all hidden below. IS_DEFALT_SHOW is
            // spelled the same way in all three lists.
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "CAN_DEL", "能否删除");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "IS_SHOW", "是否显示");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "IS_DEFALT_SHOW", "是否默认显示");

            // The timestamps get captions but are hidden, so only the creator and modifier names
            // show who touched a row.
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "CREATE_TIME", "创建时间");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Persons_Type, "MODIFY_TIME", "修改时间");

            // Hides both PERSON_ID and PERSON_CODE, so the user tells groups apart by PERSON_NAME
            // alone.
            CommonAccess.GridClass.SetCellVisible(grv_Persons_Type, "PERSON_ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_Persons_Type, "PERSON_CODE", false);
            CommonAccess.GridClass.SetCellVisible(grv_Persons_Type, "USE_STATE_ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_Persons_Type, "CREATE_BY", false);
            CommonAccess.GridClass.SetCellVisible(grv_Persons_Type, "MODIFY_BY", false);
            CommonAccess.GridClass.SetCellVisible(grv_Persons_Type, "CAN_DEL", false);
            CommonAccess.GridClass.SetCellVisible(grv_Persons_Type, "IS_SHOW", false);
            CommonAccess.GridClass.SetCellVisible(grv_Persons_Type, "IS_DEFALT_SHOW", false);
            CommonAccess.GridClass.SetCellVisible(grv_Persons_Type, "CREATE_TIME", false);
            CommonAccess.GridClass.SetCellVisible(grv_Persons_Type, "MODIFY_TIME", false);

            // Fixes the left-to-right order: name 0, SEX 1, AGE_UP 2, AGE_DOWN 3, PYM 4, KEY 5,
            // PLACE 6, MEMO 7, creator 8, modifier 9, state 10. The upper age bound comes before
            // the lower one.
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Persons_Type, "PERSON_NAME", 0);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Persons_Type, "SEX", 1);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Persons_Type, "AGE_UP", 2);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Persons_Type, "AGE_DOWN", 3);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Persons_Type, "PYM", 4);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Persons_Type, "KEY", 5);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Persons_Type, "PLACE", 6);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Persons_Type, "MEMO", 7);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Persons_Type, "CREATE_BY_NAME", 8);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Persons_Type, "MODIFY_BY_NAME", 9);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Persons_Type, "USE_STATE_NAME", 10);
        }

        /// <summary>
        /// Opens the person editor in add mode. No row check is needed, since adding does not
        /// depend on the current selection.
        /// </summary>
        private void barPersons_Type_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The editor gets jb_worker, the same object whose Worker_id the delete, move and
            // commit calls pass along.
            ShowPersons frm = new ShowPersons(jb_worker);
            // Acs is static, so it is set on the type after the instance exists and before
            // ShowDialog; the value also stays in place for any later ShowPersons use.
            ShowPersons.Acs = ShowPersons.Access.Add;
            frm.ShowDialog();
            // IsRefresh is read only after the modal ShowDialog returns. The reload assigns GetAll
            // directly, so SetDataSource_PersonType's null check and column setup are not rerun.
            if (ShowPersons.IsRefresh)
                grd_Persons_Type.DataSource = xm_personBF.GetAll();
        }

        /// <summary>
        /// Opens the editor in modify mode for the current row, and reloads on the same IsRefresh
        /// rule as add.
        /// </summary>
        private void barPersons_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty grid (DataRowCount below 1) gets an information box and returns before any
            // editor is built or any static state changes.
            if (grv_Persons_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ShowPersons frm = new ShowPersons(jb_worker);
            ShowPersons.Acs = ShowPersons.Access.Modify;
            // SelectRow is static and shared by every ShowPersons instance. It is assigned after
            // Acs and before ShowDialog, with the same -1 argument the delete handler passes when
            // it reads PERSON_ID.
            ShowPersons.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_Persons_Type, -1);
            frm.ShowDialog();
            if (ShowPersons.IsRefresh)
                grd_Persons_Type.DataSource = xm_personBF.GetAll();
        }

        /// <summary>
        /// A double-click on a row reuses the modify handler, including its empty-grid check.
        /// </summary>
        private void grv_Persons_Type_DoubleClick(object sender, EventArgs e)
        {
            // Passing null for the event args works because the modify handler reads neither
            // sender nor e.
            barPersons_Type_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// Deletes the current person group after a Yes/No confirmation; any answer other than Yes
        /// leaves everything unchanged.
        /// </summary>
        private void barPersons_Type_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Checks for an empty grid before the confirmation box, so the user is never asked to
            // confirm deleting nothing.
            if (grv_Persons_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // msg starts empty and Delete fills it through ref. If it is still empty afterwards
            // the grid reloads; otherwise the text is shown and the grid keeps its current rows.
            string msg = "";
            DialogResult isDel = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (isDel == System.Windows.Forms.DialogResult.Yes)
            {
                // xm_personBE is a form-level entity shared across deletes, and only Person_id is
                // set here. The value comes from the row's PERSON_ID cell, converted by ToInt.
                xm_personBE.Person_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grv_Persons_Type, -1, "PERSON_ID"));
                // The worker id goes with the entity, as in the move and commit calls of this
                // list.
                xm_personBF.Delete(xm_personBE, ref msg, jb_worker.Worker_id);
                if (msg == "")
                    grd_Persons_Type.DataSource = xm_personBF.GetAll();
                else
                    MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Moves the current person group up. Two calls do the work, first with the BF and then on
        /// the grid.
        /// </summary>
        private void barPersons_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Persons_Type);

            // Takes the id field, the PLACE field, the method name "UpDatePlace" as text, the
            // xm_personBF instance and the worker id. The same text and argument order are used by
            // all three lists.
            CommonAccess.GridClass.DeSetRecordMovePrv<CheckUpBF.Xm_personBF>(grv_Persons_Type, "PERSON_ID", "PLACE", "UpDatePlace", xm_personBF, jb_worker.Worker_id);

            // Second step on the grid's PLACE column with descending order, the same order used by
            // the move-down handler.
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_Persons_Type, "PLACE", CommonAccess.GridClass.SortOrder.Desc);
        }

        /// <summary>
        /// Mirror of move-up: the same two-step shape, with the MoveNext variants.
        /// </summary>
        private void barPersons_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Persons_Type);

            // Same id, PLACE, "UpDatePlace", BF and worker arguments as move-up, so both
            // directions go through the same named method.
            CommonAccess.GridClass.DeSetRecordMoveNext<CheckUpBF.Xm_personBF>(grv_Persons_Type, "PERSON_ID", "PLACE", "UpDatePlace", xm_personBF, jb_worker.Worker_id);

            // Grid-side step on PLACE with descending order, matching the sort order passed in
            // move-up.
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_Persons_Type, "PLACE", CommonAccess.GridClass.SortOrder.Desc);
        }

        /// <summary>
        /// Commits positions for several rows at once and then reloads.
        /// </summary>
        private void barPersons_Type_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Persons_Type);
            // MulitChangePostion gets the same id, PLACE, method-name, BF and worker arguments as
            // the single-row moves.
            CommonAccess.GridClass.MulitChangePostion<CheckUpBF.Xm_personBF>(grv_Persons_Type, "PERSON_ID", "PLACE", "UpDatePlace", xm_personBF, jb_worker.Worker_id);
            // The reload runs whatever MulitChangePostion did, because nothing here checks an
            // outcome.
            grd_Persons_Type.DataSource = xm_personBF.GetAll();
        }

        /// <summary>
        /// Reloads from GetAll with no IsNullOfGridView call, so it also runs on an empty grid.
        /// </summary>
        private void barPersons_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grd_Persons_Type.DataSource = xm_personBF.GetAll();
        }

        /// <summary>
        /// Print preview of the person grid.
        /// </summary>
        private void barPersons_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Persons_Type);
            // ShowPrintPreview is called on the GridControl rather than on the view, so the
            // preview covers the bound grid as it is currently laid out.
            grd_Persons_Type.ShowPrintPreview();
        }

        /// <summary>
        /// Find on the person grid: IsNullOfGridView first, then Postion on the same view.
        /// </summary>
        private void barPersons_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Persons_Type);
            Postion(grv_Persons_Type);
        }
        #endregion

        #region 国籍类型设置
        /// <summary>
        /// Binds the country-type table and lays out its grid, skipping everything when the table
        /// is null. Unlike the person list, the id column gets a caption before being hidden. Nine
        /// fields are hidden and eight get positions 0 to 7.
        /// </summary>
        public void SetDataSource_CountryType(System.Data.DataTable dt)
        {
            // The null return comes before the binding, so a failed load leaves the previous
            // country rows on screen.
            if (dt == null) return;
  
            // Binding comes first because every caption, visibility and index call below looks up
            // columns by field name.
            grd_Country_Type.DataSource = dt;

            // Only one display field describes the record itself; there are no code, sex or age
            // fields as in the person list.
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Country_Type, "COUNTRY_TYPE_NAME", "国家类型名称");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Country_Type, "MEMO", "备注");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Country_Type, "PLACE", "排序位置");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Country_Type, "PYM", "拼音码");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Country_Type, "KEY", "快捷键");

            CommonAccess.GridClass.DeSetHeaderCaption(grv_Country_Type, "USE_STATE_NAME", "使用状态");

            // COUNTRY_TYPE_ID is given a caption and then hidden in the block below.
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Country_Type, "COUNTRY_TYPE_ID", "国家类型名称ID");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Country_Type, "USE_STATE_ID", "使用状态ID");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Country_Type, "CREATE_BY", "创建人ID");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Country_Type, "MODIFY_BY", "修改人ID");

            // These name fields stay visible at positions 5 and 6.
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Country_Type, "CREATE_BY_NAME", "创建人");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Country_Type, "MODIFY_BY_NAME", "修改人");

            // The three flags get captions but are all hidden below, as in the person list.
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Country_Type, "CAN_DEL", "能否删除");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Country_Type, "IS_SHOW", "是否显示");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Country_Type, "IS_DEFALT_SHOW", "是否默认显示");

            CommonAccess.GridClass.DeSetHeaderCaption(grv_Country_Type, "CREATE_TIME", "创建时间");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Country_Type, "MODIFY_TIME", "修改时间");

            // Hides the id, the state id, both audit ids, the three flags and both timestamps.
            CommonAccess.GridClass.SetCellVisible(grv_Country_Type, "COUNTRY_TYPE_ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_Country_Type, "USE_STATE_ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_Country_Type, "CREATE_BY", false);
            CommonAccess.GridClass.SetCellVisible(grv_Country_Type, "MODIFY_BY", false);
            CommonAccess.GridClass.SetCellVisible(grv_Country_Type, "CAN_DEL", false);
            CommonAccess.GridClass.SetCellVisible(grv_Country_Type, "IS_SHOW", false);
            CommonAccess.GridClass.SetCellVisible(grv_Country_Type, "IS_DEFALT_SHOW", false);
            CommonAccess.GridClass.SetCellVisible(grv_Country_Type, "CREATE_TIME", false);
            CommonAccess.GridClass.SetCellVisible(grv_Country_Type, "MODIFY_TIME", false);

            // Order: name 0, PYM 1, KEY 2, PLACE 3, MEMO 4, creator 5, modifier 6, state 7. PYM
            // and KEY sit right after the name here, while in the person list they come after the
            // age bounds.
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Country_Type, "COUNTRY_TYPE_NAME", 0);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Country_Type, "PYM", 1);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Country_Type, "KEY", 2);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Country_Type, "PLACE", 3);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Country_Type, "MEMO", 4);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Country_Type, "CREATE_BY_NAME", 5);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Country_Type, "MODIFY_BY_NAME", 6);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Country_Type, "USE_STATE_NAME", 7);
        }

        /// <summary>
        /// Add mode for the country-type editor, following the same static Acs/IsRefresh pattern as
        /// the person list.
        /// </summary>
        private void barCountry_Type_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowCountryType frm = new ShowCountryType(jb_worker);
            // Static mode on ShowCountryType, set before the modal ShowDialog.
            ShowCountryType.Acs = ShowCountryType.Access.Add;
            frm.ShowDialog();
            // Reloads with kh_country_typeBF.GetAll only when the editor set IsRefresh; that
            // result is assigned directly, without SetDataSource_CountryType.
            if (ShowCountryType.IsRefresh)
                grd_Country_Type.DataSource = kh_country_typeBF.GetAll();
        }

        /// <summary>
        /// Modify mode for the current country type.
        /// </summary>
        private void barCountry_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The empty-grid check returns before the editor or its static members are touched.
            if (grv_Country_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ShowCountryType frm = new ShowCountryType(jb_worker);
            ShowCountryType.Acs = ShowCountryType.Access.Modify;
            // The static SelectRow is read from the grid with the same -1 argument the delete
            // handler uses for COUNTRY_TYPE_ID.
            ShowCountryType.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_Country_Type, -1);
            frm.ShowDialog();
            if (ShowCountryType.IsRefresh)
                grd_Country_Type.DataSource = kh_country_typeBF.GetAll();
        }

        /// <summary>
        /// A double-click routes to the modify handler, so it gets the same empty check and refresh
        /// rule.
        /// </summary>
        private void grv_Country_Type_DoubleClick(object sender, EventArgs e)
        {
            // The null event args are safe because the handler reads neither argument.
            barCountry_Type_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// Deletes the current country type after a Yes/No confirmation.
        /// </summary>
        private void barCountry_Type_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_Country_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Empty msg after Delete means success and triggers a reload; anything else is shown,
            // and the grid keeps its current rows.
            string msg = "";
            DialogResult isDel = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (isDel == System.Windows.Forms.DialogResult.Yes)
            {
                // Only Country_type_id is written on the form-level kh_country_typeBE, from the
                // COUNTRY_TYPE_ID cell converted by ToInt.
                kh_country_typeBE.Country_type_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grv_Country_Type, -1, "COUNTRY_TYPE_ID"));
                // The message comes back through ref; the worker id is passed as in the other list
                // operations.
                kh_country_typeBF.Delete(kh_country_typeBE, ref msg, jb_worker.Worker_id);
                if (msg == "")
                    grd_Country_Type.DataSource = kh_country_typeBF.GetAll();
                else
                    MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Moves a country type up: the BF call first, then the grid-side call.
        /// </summary>
        private void barCountry_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Country_Type);
            // Generic over Kh_country_typeBF, with COUNTRY_TYPE_ID as the key, PLACE as the
            // position field and "UpDatePlace" as the method name.
            CommonAccess.GridClass.DeSetRecordMovePrv<CheckUpBF.Kh_country_typeBF>(grv_Country_Type, "COUNTRY_TYPE_ID", "PLACE", "UpDatePlace", kh_country_typeBF, jb_worker.Worker_id);

            // Grid-side step on PLACE with descending order, as in the other lists.
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_Country_Type, "PLACE", CommonAccess.GridClass.SortOrder.Desc);
        }

        /// <summary>
        /// Moves a country type down, using the same two-step shape with the MoveNext variants.
        /// </summary>
        private void barCountry_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Country_Type);

            // Same key, position field, method name, BF and worker arguments as move-up.
            CommonAccess.GridClass.DeSetRecordMoveNext<CheckUpBF.Kh_country_typeBF>(grv_Country_Type, "COUNTRY_TYPE_ID", "PLACE", "UpDatePlace", kh_country_typeBF, jb_worker.Worker_id);

            // Descending order on PLACE, matching move-up.
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_Country_Type, "PLACE", CommonAccess.GridClass.SortOrder.Desc);
        }

        /// <summary>
        /// Commits country-type positions for several rows, then reloads.
        /// </summary>
        private void barCountry_Type_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Country_Type);
            // Same key, PLACE, method-name, BF and worker arguments as the single moves of this
            // list.
            CommonAccess.GridClass.MulitChangePostion<CheckUpBF.Kh_country_typeBF>(grv_Country_Type, "COUNTRY_TYPE_ID", "PLACE", "UpDatePlace", kh_country_typeBF, jb_worker.Worker_id);
            // Reloads unconditionally after the commit, since nothing here checks a result.
            grd_Country_Type.DataSource = kh_country_typeBF.GetAll();
        }

        /// <summary>
        /// Plain reload from GetAll, with no empty-grid check and no layout step.
        /// </summary>
        private void barCountry_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grd_Country_Type.DataSource = kh_country_typeBF.GetAll();
        }

        /// <summary>
        /// Print preview of the country-type grid.
        /// </summary>
        private void barCountry_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Country_Type);
            // The preview is taken from the GridControl and reflects the current column setup.
            grd_Country_Type.ShowPrintPreview();
        }

        /// <summary>
        /// Find on the country-type grid, using the same two calls as the other lists.
        /// </summary>
        private void barCountry_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Country_Type);
            Postion(grv_Country_Type);
        }
        #endregion 国籍类型设置

        #region 婚姻类型设置
        /// <summary>
        /// Binds the marriage-type table and lays out its grid, with the same field set and order
        /// as the country-type list apart from the name and id fields. A null table returns before
        /// anything changes.
        /// </summary>
        public void SetDataSource_MarrType(System.Data.DataTable dt)
        {
            if (dt == null) return;
            // The binding is placed right after the null check so the column calls below find the
            // fields by name.
            grd_Marr_Type.DataSource = dt;

            CommonAccess.GridClass.DeSetHeaderCaption(grv_Marr_Type, "MARRIAGE_TYPE_NAME", "婚姻类型名称");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Marr_Type, "MEMO", "备注");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Marr_Type, "PLACE", "排序位置");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Marr_Type, "PYM", "拼音码");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Marr_Type, "KEY", "快捷键");

            CommonAccess.GridClass.DeSetHeaderCaption(grv_Marr_Type, "USE_STATE_NAME", "使用状态");

            // MARRIAGE_TYPE_ID gets a caption and is then hidden below, like COUNTRY_TYPE_ID.
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Marr_Type, "MARRIAGE_TYPE_ID", "婚姻类型名称ID");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Marr_Type, "USE_STATE_ID", "使用状态ID");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Marr_Type, "CREATE_BY", "创建人ID");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Marr_Type, "MODIFY_BY", "修改人ID");

            CommonAccess.GridClass.DeSetHeaderCaption(grv_Marr_Type, "CREATE_BY_NAME", "创建人");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Marr_Type, "MODIFY_BY_NAME", "修改人");

            // The three flags get captions but are hidden below.
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Marr_Type, "CAN_DEL", "能否删除");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Marr_Type, "IS_SHOW", "是否显示");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Marr_Type, "IS_DEFALT_SHOW", "是否默认显示");

            CommonAccess.GridClass.DeSetHeaderCaption(grv_Marr_Type, "CREATE_TIME", "创建时间");
            CommonAccess.GridClass.DeSetHeaderCaption(grv_Marr_Type, "MODIFY_TIME", "修改时间");

            // Nine fields are hidden: the id, the state id, both audit ids, the three flags and
            // both timestamps.
            CommonAccess.GridClass.SetCellVisible(grv_Marr_Type, "MARRIAGE_TYPE_ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_Marr_Type, "USE_STATE_ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_Marr_Type, "CREATE_BY", false);
            CommonAccess.GridClass.SetCellVisible(grv_Marr_Type, "MODIFY_BY", false);
            CommonAccess.GridClass.SetCellVisible(grv_Marr_Type, "CAN_DEL", false);
            CommonAccess.GridClass.SetCellVisible(grv_Marr_Type, "IS_SHOW", false);
            CommonAccess.GridClass.SetCellVisible(grv_Marr_Type, "IS_DEFALT_SHOW", false);
            CommonAccess.GridClass.SetCellVisible(grv_Marr_Type, "CREATE_TIME", false);
            CommonAccess.GridClass.SetCellVisible(grv_Marr_Type, "MODIFY_TIME", false);

            // Order: name 0, PYM 1, KEY 2, PLACE 3, MEMO 4, creator 5, modifier 6, state 7,
            // identical to the country-type list.
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Marr_Type, "MARRIAGE_TYPE_NAME", 0);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Marr_Type, "PYM", 1);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Marr_Type, "KEY", 2);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Marr_Type, "PLACE", 3);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Marr_Type, "MEMO", 4);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Marr_Type, "CREATE_BY_NAME", 5);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Marr_Type, "MODIFY_BY_NAME", 6);
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_Marr_Type, "USE_STATE_NAME", 7);
        }

        /// <summary>
        /// Add mode for the marriage-type editor, using ShowMarrType's static members.
        /// </summary>
        private void barMarr_Type_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowMarrType frm = new ShowMarrType(jb_worker);
            // Acs is set on the type before the modal dialog opens.
            ShowMarrType.Acs = ShowMarrType.Access.Add;
            frm.ShowDialog();
            // Reloads from kh_marriage_typeBF.GetAll only when IsRefresh is set after the dialog
            // closes, bypassing SetDataSource_MarrType.
            if (ShowMarrType.IsRefresh)
                grd_Marr_Type.DataSource = kh_marriage_typeBF.GetAll();
        }

        /// <summary>
        /// Modify mode for the current marriage type.
        /// </summary>
        private void barMarr_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty grid shows the notice and returns before the editor is created.
            if (grv_Marr_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ShowMarrType frm = new ShowMarrType(jb_worker);
            ShowMarrType.Acs = ShowMarrType.Access.Modify;
            // The static SelectRow is assigned before ShowDialog, with the same -1 argument the
            // delete handler uses.
            ShowMarrType.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_Marr_Type, -1);
            frm.ShowDialog();
            if (ShowMarrType.IsRefresh)
                grd_Marr_Type.DataSource = kh_marriage_typeBF.GetAll();
        }

        /// <summary>
        /// A double-click goes through the modify handler and its empty-grid check.
        /// </summary>
        private void grv_Marr_Type_DoubleClick(object sender, EventArgs e)
        {
            // Null event args are fine because the handler reads neither argument.
            barMarr_Type_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// Deletes the current marriage type after a Yes/No confirmation.
        /// </summary>
        private void barMarr_Type_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_Marr_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // msg is filled through ref by Delete; empty means reload, anything else is shown as
            // an error.
            string msg = "";
            DialogResult isDel = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (isDel == System.Windows.Forms.DialogResult.Yes)
            {
                // Only Marriage_type_id is set on the form-level kh_marriage_typeBE, from the
                // MARRIAGE_TYPE_ID cell converted by ToInt.
                kh_marriage_typeBE.Marriage_type_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grv_Marr_Type, -1, "MARRIAGE_TYPE_ID"));
                // Passes the worker id along with the entity, as the other lists do.
                kh_marriage_typeBF.Delete(kh_marriage_typeBE, ref msg, jb_worker.Worker_id);
                if (msg == "")
                    grd_Marr_Type.DataSource = kh_marriage_typeBF.GetAll();
                else
                    MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Moves a marriage type up, BF call first and grid call second.
        /// </summary>
        private void barMarr_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Marr_Type);

            // Generic over Kh_marriage_typeBF, with MARRIAGE_TYPE_ID as key, PLACE as position and
            // "UpDatePlace" as the method name.
            CommonAccess.GridClass.DeSetRecordMovePrv<CheckUpBF.Kh_marriage_typeBF>(grv_Marr_Type, "MARRIAGE_TYPE_ID", "PLACE", "UpDatePlace", kh_marriage_typeBF, jb_worker.Worker_id);

            // Descending order on PLACE, as in every move handler in this class.
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_Marr_Type, "PLACE", CommonAccess.GridClass.SortOrder.Desc);
        }

        /// <summary>
        /// Moves a marriage type down with the MoveNext variants.
        /// </summary>
        private void barMarr_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Marr_Type);

            // Same arguments as move-up, so both directions go through the same named method.
            CommonAccess.GridClass.DeSetRecordMoveNext<CheckUpBF.Kh_marriage_typeBF>(grv_Marr_Type, "MARRIAGE_TYPE_ID", "PLACE", "UpDatePlace", kh_marriage_typeBF, jb_worker.Worker_id);

            // Grid-side step with descending order on PLACE.
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_Marr_Type, "PLACE", CommonAccess.GridClass.SortOrder.Desc);
        }

        /// <summary>
        /// Commits marriage-type positions for several rows, then reloads.
        /// </summary>
        private void barMarr_Type_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Marr_Type);

            // Same key, PLACE, method-name, BF and worker arguments as the single moves.
            CommonAccess.GridClass.MulitChangePostion<CheckUpBF.Kh_marriage_typeBF>(grv_Marr_Type, "MARRIAGE_TYPE_ID", "PLACE", "UpDatePlace", kh_marriage_typeBF, jb_worker.Worker_id);

            // The reload runs regardless of the commit's outcome.
            grd_Marr_Type.DataSource = kh_marriage_typeBF.GetAll();
        }

        /// <summary>
        /// Plain reload from GetAll, with no empty check.
        /// </summary>
        private void barMarr_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grd_Marr_Type.DataSource = kh_marriage_typeBF.GetAll();
        }

        /// <summary>
        /// Print preview of the marriage-type grid.
        /// </summary>
        private void barMarr_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Marr_Type);
            // The preview comes from the GridControl with its current layout.
            grd_Marr_Type.ShowPrintPreview();
        }

        /// <summary>
        /// Find on the marriage-type grid: IsNullOfGridView, then Postion on the same view.
        /// </summary>
        private void barMarr_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Marr_Type);
            Postion(grv_Marr_Type);
        }
        #endregion 婚姻类型设置
    }
}
