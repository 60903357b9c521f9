/*
 * A client form lets the user keep a client's extension-information records and save the client's
 * core details. The extension records are shown in a grid, and an editor panel in splitExInfo is
 * opened for adding or modifying them. The mode field exInfoAcs and the captured id exInfoEditId
 * carry state from the toolbar handlers to IsCheckTrue_ExInfo and the save handlers. Every save,
 * delete or reorder reloads the grid through SetDataSource_ExInfo for the client id in
 * SelectRow["cId"]. btnSave_Click either opens a new account or updates an existing one, writes
 * the contact rows, and then enables the extension, paper and contact toolbars.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    public partial class ZhiYeClientAccess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only in barExternInfo_Modify_ItemClick and read only in the Modify branch of
        /// btnSaveAndContinue_ExInfo_Click, so it holds the last record opened for modification
        /// until the next Modify.
        /// </summary>
        private int exInfoEditId;
        #region ExtrenInfo:扩展信息相关方法

        #region 初始化扩展信息列表
        /// <summary>
        /// 设置要呈现的数据源
        /// </summary>
        /// <param name="dt"></param>
        public void SetDataSource_ExInfo(DataTable dt)
        {
            // A null table leaves the grid unchanged, still bound to whatever it showed before,
            // and none of the column settings below are applied.
            if (dt != null)
            {
                // The table is bound before any column is configured because every call below
                // names a column by its field name.
                grd_ExternInfo.DataSource = dt;
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "CLIENT_EXT_INFO_ID", "客户扩展信息流水号");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "CID", "客户ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "INFO_TYPE_ID", "扩展信息类型ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "INFO_TYPE_NAME", "扩展信息类型");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "EXT_INFO_CONTENT", "扩展信息内容");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "USE_STATE_NAME", "使用状态");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "MODIFY_TIME", "修改时间");

                // The id, foreign-key and timestamp columns stay in the table, so reads such as
                // CLIENT_EXT_INFO_ID and INFO_TYPE_ID in the handlers below still work while the
                // user sees only the readable columns.
                CommonAccess.GridClass.SetCellVisible(grv_ExternInfo, "CLIENT_EXT_INFO_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_ExternInfo, "INFO_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_ExternInfo, "CID", false);
                CommonAccess.GridClass.SetCellVisible(grv_ExternInfo, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_ExternInfo, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(grv_ExternInfo, "MODIFY_TIME", false);

                // Visible positions 0 to 6 set the left-to-right order of the seven columns still
                // shown, with the type name first and the modifier last.
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_ExternInfo, "INFO_TYPE_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_ExternInfo, "EXT_INFO_CONTENT", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_ExternInfo, "MEMO", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_ExternInfo, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_ExternInfo, "USE_STATE_NAME", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_ExternInfo, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_ExternInfo, "MODIFY_BY_NAME", 6);

                

            }

        }
        #endregion
        #region 扩展信息-按钮工具栏
        /// <summary>
        /// 添加一个扩展信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barExternInfo_Add_ItemClick(object sender, ItemClickEventArgs e)
        {

            // The editor pane's minimum size depends on the orientation of splitContainerControl3:
            // 130 when it is horizontal and 600 when it is vertical.
            if (splitContainerControl3.Horizontal)
            {
                //水平
                splitExInfo.Panel1.MinSize = 130;
            }
            else
            {
                //垂直
                splitExInfo.Panel1.MinSize = 600;
            }

            // The mode must be set here because IsCheckTrue_ExInfo and
            // btnSaveAndContinue_ExInfo_Click branch on it to choose between insert and update.
            exInfoAcs = ExInfoAccess.Add;

            //工具栏可用控制
            barExternInfo_Modify.Enabled = false;
            // Modify and Delete are locked while the editor is in Add mode, and
            // btnSaveAndExit_ExInfo_Click or btnCancel_ExInfo_Click unlocks them again.
            barExternInfo_Delete.Enabled = false;

            // Showing both panels opens the editor beside the grid; the cancel and save-and-exit
            // handlers go back to Panel1 only.
            splitExInfo.PanelVisibility = SplitPanelVisibility.Both;

            lookUp_ExInfoType.Focus();

            // The sort-position item is hidden for adding because the Add branch of the save never
            // reads txtSort_ExInfo and IsCheckTrue_ExInfo does not require it in Add mode.
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_ExInfo, layoutSort_ExInfo, false);
            // The editor is reset with an empty second argument here, while the clear, cancel and
            // after-insert resets pass "txtSort_ExInfo".
            CommonAccess.MyLayoutControl.InitPageControls(layout_ExInfo, "");

        }
        /// <summary>
        /// 修改一个扩展信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barExternInfo_Modify_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With an empty grid there is no row to read, and CopyGridToLayout_ExInfo would call
            // GetFocusedDataRow on nothing.
            if (grv_ExternInfo.DataRowCount <= 0)
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (splitContainerControl3.Horizontal)
            {
                //水平
                splitExInfo.Panel1.MinSize = 130;
            }
            else
            {
                //垂直
                splitExInfo.Panel1.MinSize = 600;
            }

            exInfoAcs = ExInfoAccess.Modify;
            // The record id is captured now, before the form is filled, so that the later save
            // updates this record.
            exInfoEditId = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grv_ExternInfo, -1, "CLIENT_EXT_INFO_ID"));

            // 工具栏可用控制
            barExternInfo_Add.Enabled = false;
            // Add and Delete are disabled during modification, and Modify itself stays enabled.
            barExternInfo_Delete.Enabled = false;

            splitExInfo.PanelVisibility = SplitPanelVisibility.Both;
            lookUp_ExInfoType.Focus();

            // The mode is already Modify when the form is filled, and the sort item is made
            // visible because Modify mode requires and saves txtSort_ExInfo.
            CopyGridToLayout_ExInfo();
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_ExInfo, layoutSort_ExInfo, true);
        }
        /// <summary>
        /// 双击表显示详表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grv_ExternInfo_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking reuses the Modify handler and passes a null event argument, which
            // that handler never reads; the empty-grid check there also covers a double-click on
            // an empty grid.
            barExternInfo_Modify_ItemClick(this, null);
        }
        /// <summary>
        /// 复制表格数据到布局 (显示数据)
        /// </summary>
        private void CopyGridToLayout_ExInfo()
        {
            // The lookups are given the raw ID columns (INFO_TYPE_ID, USE_STATE_ID) rather than
            // the shown names, so each lookup selects its item by ID value.
            lookUp_ExInfoType.EditValue = grv_ExternInfo.GetFocusedDataRow()["INFO_TYPE_ID"];
            txtExInfoBody.Text = CommonAccess.GridClass.DeGetRowCellValue(grv_ExternInfo, -1, "EXT_INFO_CONTENT");
            lookUp_UseState_ExInfo.EditValue = grv_ExternInfo.GetFocusedDataRow()["USE_STATE_ID"];
            // PLACE is shown only in Modify mode, and it is converted back with ToInt when the
            // record is saved.
            txtSort_ExInfo.Text = CommonAccess.GridClass.DeGetRowCellValue(grv_ExternInfo, -1, "PLACE");
            txtMemo_ExInfo.Text = CommonAccess.GridClass.DeGetRowCellValue(grv_ExternInfo, -1, "MEMO");
        }
        /// <summary>
        /// 删除一个扩展信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barExternInfo_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This is the same empty-grid guard as the other handlers, written as < 1 instead of
            // <= 0.
            if (grv_ExternInfo.DataRowCount < 1)
            {
                XtraMessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Nothing is deleted unless the user answers Yes. Any other answer leaves the grid and
            // the mode unchanged.
            DialogResult isDel = XtraMessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (isDel == DialogResult.Yes)
            {
                string msg = "";
                // Only the id is set on the shared kh_client_ext_infoBE before the delete; its
                // other fields keep whatever an earlier save put there.
                kh_client_ext_infoBE.Client_ext_info_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grv_ExternInfo, -1, "CLIENT_EXT_INFO_ID"));
                kh_client_ext_infoBF.Delete(kh_client_ext_infoBE, ref msg, jb_worker.Worker_id);
                // The business layer reports failure through the ref message: an empty string
                // means success, and any text is shown as the error.
                if (msg == "")
                {
                    // After a delete the mode becomes Delete, and IsCheckTrue_ExInfo returns false
                    // for that mode. A save pressed before Add or Modify is chosen again is
                    // therefore refused with the required-fields message, even when every box is
                    // filled.
                    exInfoAcs = ExInfoAccess.Delete;
                    int cId = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
                    // The grid is rebuilt from the database for the current client instead of
                    // removing the row locally, so it shows whatever the delete actually left.
                    this.SetDataSource_ExInfo(new Kh_client_ext_infoBF().GetDateByCid(cId));

                }
                else
                {
                    XtraMessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

        }
        /// <summary>
        /// 记录上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barExternInfo_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (grv_ExternInfo.DataRowCount <= 0)
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The first call is given the business object, the id and PLACE columns, the method
            // name "UpDatePlace" and the worker id; the second is given only the grid, the PLACE
            // column and descending order.
            CommonAccess.GridClass.DeSetRecordMovePrv<Kh_client_ext_infoBF>(grv_ExternInfo, "CLIENT_EXT_INFO_ID", "PLACE", "UpDatePlace", kh_client_ext_infoBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_ExternInfo, "PLACE", CommonAccess.GridClass.SortOrder.Desc);
        }
        /// <summary>
        /// 记录下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barExternInfo_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (grv_ExternInfo.DataRowCount <= 0)
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // This mirrors the move-up pair: a call carrying the business object and
            // "UpDatePlace", then a grid-only call ordering PLACE descending.
            CommonAccess.GridClass.DeSetRecordMoveNext<Kh_client_ext_infoBF>(grv_ExternInfo, "CLIENT_EXT_INFO_ID", "PLACE", "UpDatePlace", kh_client_ext_infoBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_ExternInfo, "PLACE", CommonAccess.GridClass.SortOrder.Desc);
        }
        /// <summary>
        /// 确认排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barExternInfo_Commit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (grv_ExternInfo.DataRowCount <= 0)
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The positions of all rows are passed through "UpDatePlace" in one call, and the grid
            // is then reloaded from the database so it shows the stored order.
            CommonAccess.GridClass.MulitChangePostion<Kh_client_ext_infoBF>(grv_ExternInfo, "CLIENT_EXT_INFO_ID", "PLACE", "UpDatePlace", kh_client_ext_infoBF, jb_worker.Worker_id);
            int cId = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
            this.SetDataSource_ExInfo(new Kh_client_ext_infoBF().GetDateByCid(cId));
        }
        /// <summary>
        /// 刷新工具条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barExternInfo_Refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the other toolbar handlers, Refresh has no empty-grid check; it only needs
            // SelectRow["cId"] to load the client's rows.
            int cId = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
            this.SetDataSource_ExInfo(new Kh_client_ext_infoBF().GetDateByCid(cId));
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barExternInfo_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (grv_ExternInfo.DataRowCount <= 0)
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // ShowPrintPreview opens the DevExpress preview of the grid control as it is currently
            // laid out, with hidden columns left out.
            grd_ExternInfo.ShowPrintPreview();
        }
        /// <summary>
        /// 查找 ItemClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barExternInfo_Find_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (grv_ExternInfo.DataRowCount <= 0)
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The search is handed to this form's Postion method with the extension grid view.
            this.Postion(grv_ExternInfo);
        }
        #endregion
        #region 扩展信息保存编辑控制
        /// <summary>
        /// 是否符合必填项
        /// </summary>
        /// <returns></returns>
        private bool IsCheckTrue_ExInfo()
        {
            // The result depends on the mode: in Add mode the type, state and content are
            // required; in Modify mode the sort position is also required; any other mode fails.
            if (exInfoAcs == ExInfoAccess.Add)
            {
                // Content is trimmed before the check, so content made only of spaces counts as
                // empty and fails.
                if (lookUp_ExInfoType.EditValue == null || lookUp_UseState_ExInfo.EditValue == null ||
                    txtExInfoBody.Text.Trim() == "")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else if (exInfoAcs == ExInfoAccess.Modify)
            {
                // The sort text is only checked for being non-blank; a non-numeric value passes
                // here and is turned into a number later by ToInt.
                if (lookUp_ExInfoType.EditValue == null || lookUp_UseState_ExInfo.EditValue == null ||
                    txtSort_ExInfo.Text.Trim() == "" || txtExInfoBody.Text.Trim() == "")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // This covers the Delete mode set after a removal, and any mode that Add or Modify
                // never set.
                return false;
            }
        }
        /// <summary>
        /// 保存继续
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAndContinue_ExInfo_Click(object sender, EventArgs e)
        {
            // The check runs first, so a save with a missing field never reaches the client-id
            // lookup or the database.
            if (!IsCheckTrue_ExInfo())
            {
                XtraMessageBox.Show("请确认必填项是否为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            int cId = 0;
            // Any exception while reading SelectRow["cId"] is taken to mean no client is loaded
            // yet; the user is told to book or register first, and nothing is saved.
            try
            {
                cId = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
            }
            catch
            {
                XtraMessageBox.Show("请先预约或登记后在进行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // These fields are copied for both Add and Modify. Place and the id are set only in
            // the Modify branch, and Create_by only in the Add branch.
            kh_client_ext_infoBE.Cid = cId;
            kh_client_ext_infoBE.Info_type_id = CommonAccess.StaticTool.ToInt(lookUp_ExInfoType.EditValue);
            kh_client_ext_infoBE.Ext_info_content = txtExInfoBody.Text.Trim();
            kh_client_ext_infoBE.Use_state_id = CommonAccess.StaticTool.ToInt(lookUp_UseState_ExInfo.EditValue);
            kh_client_ext_infoBE.Memo = txtMemo_ExInfo.Text.Trim();

            string msg = "";
            // In Add mode the sort position is never sent, so the place of a new record is not
            // taken from this form.
            if (exInfoAcs == ExInfoAccess.Add)
            {
                kh_client_ext_infoBE.Create_by = jb_worker.Worker_id;
                kh_client_ext_infoBF.Insert(kh_client_ext_infoBE, ref msg, jb_worker.Worker_id);
                if (msg == "")
                {
                    // After a successful insert the form is reset and focus returns to the type
                    // lookup, ready for the next record. The mode stays Add, so the next save is
                    // another insert.
                    CommonAccess.MyLayoutControl.InitPageControls(layout_ExInfo, "txtSort_ExInfo");

                    // A new Kh_client_ext_infoBF instance does the reload, while the insert itself
                    // went through the shared kh_client_ext_infoBF field.
                    this.SetDataSource_ExInfo(new Kh_client_ext_infoBF().GetDateByCid(cId));
                    XtraMessageBox.Show("扩展信息保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    lookUp_ExInfoType.Focus();
                }
                else
                {
                    XtraMessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

            }
            else if (exInfoAcs == ExInfoAccess.Modify)
            {
                // The id is the one captured when the editor was opened, so moving the focus
                // before saving does not change it.
                kh_client_ext_infoBE.Client_ext_info_id = exInfoEditId;
                // Only Modify_by is set for an update; Create_by keeps whatever value the shared
                // object already holds.
                kh_client_ext_infoBE.Modify_by = jb_worker.Worker_id;
                // The sort box text is converted with ToInt, so what is stored is whatever number
                // that conversion returns.
                kh_client_ext_infoBE.Place = CommonAccess.StaticTool.ToInt(txtSort_ExInfo.Text);

                kh_client_ext_infoBF.UpDate(kh_client_ext_infoBE, ref msg, jb_worker.Worker_id);
                if (msg == "")
                {
                    this.SetDataSource_ExInfo(new Kh_client_ext_infoBF().GetDateByCid(cId));
                    XtraMessageBox.Show("扩展信息修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// 保存退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAndExit_ExInfo_Click(object sender, EventArgs e)
        {
            // The panel is closed and the toolbar unlocked as soon as the required fields pass,
            // before the save below reports its own result.
            if (IsCheckTrue_ExInfo())
            {
                // Going back to Panel1 only hides the editor. If the save below then fails, its
                // error is shown with the editor already hidden.
                splitExInfo.PanelVisibility = SplitPanelVisibility.Panel1;

                barExternInfo_Add.Enabled = true;
                barExternInfo_Modify.Enabled = true;
                barExternInfo_Delete.Enabled = true;
            }

            // The save runs even when the check above failed. It then repeats the same check and
            // shows the required-fields message, and the panel stays open.
            btnSaveAndContinue_ExInfo_Click(this, null);

        }
        /// <summary>
        /// 清空输入的信息以便输入下一个信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_ExInfo_Click(object sender, EventArgs e)
        {
            // Clearing only resets the inputs; the mode and the captured id stay as they were.
            CommonAccess.MyLayoutControl.InitPageControls(layout_ExInfo, "txtSort_ExInfo");
        }
        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_ExInfo_Click(object sender, EventArgs e)
        {
            // Cancel resets the inputs and hides the editor but leaves exInfoAcs unchanged, and it
            // writes nothing to the database.
            CommonAccess.MyLayoutControl.InitPageControls(layout_ExInfo, "txtSort_ExInfo");

            // Together with the button re-enabling below, this undoes what the Add and Modify
            // handlers changed.
            splitExInfo.PanelVisibility = SplitPanelVisibility.Panel1;

            barExternInfo_Add.Enabled = true;
            barExternInfo_Modify.Enabled = true;
            barExternInfo_Delete.Enabled = true;
        }

        #endregion

        #endregion

        #region 控件事件
        /// <summary>
        /// 保存并且继续
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // IsPassCheck only looks at name, birthday, sex and group; the age range is checked
            // separately right after.
            if (IsPassCheck() == false)
            {
                XtraMessageBox.Show("必填项必须输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The age comes from the birthday, and only 1 to 200 is accepted, so an age of 0 or
            // 201 stops the save.
            int curAge = CommonAccess.BirAndAgeBF.BirToAge(txtBirthday.DateTime);
            if (curAge > 200 || curAge < 1)
            {
                XtraMessageBox.Show("请输入正确的年龄段1-200！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The entity objects are filled before the branch, so both OpenAcount and UpDate below
            // receive the same form values.
            SaveOrSaveAndCoutinue();

            string cCode = txtUserCode.Text.Trim();
            string msg = "";



            // An empty customer code means no account exists yet, so a new one is opened. A filled
            // code means the client is updated using the id already in SelectRow.
            if (cCode == "")
            {
                // When this system parameter returns false, the code in the box is looked up with
                // IsCCodeExist, and an existing code ends the save before an account is opened.
                bool b = sys_ParaBF.Get_DAH_BuTianXieShiShiFouZiDongShengCheng();
                if (!b)
                {
                    bool isExist = new QianTaiBF().IsCCodeExist(txtUserCode.Text.Trim());
                    if (isExist)
                    {
                        XtraMessageBox.Show("客户编号已经存在，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // The text in textEdit2 is passed to OpenAcount as the customer number, and the
                // same box is stored as contact type 1 below.
                string CustNum = textEdit2.Text.Trim();


                // OpenAcount returns the new client id, which is written straight into SelectRow,
                // and fills cCode through ref so the generated code can be shown.
                SelectRow["cId"] = qianTaiBF.OpenAcount(kh_clientBE, kh_client_infoBE, ref cCode, ref msg, jb_worker.Worker_id, CustNum);
                if (msg == "")
                {
                    // Success enables the booking, registration, continue and service buttons,
                    // which depend on the client now existing.
                    txtUserCode.Text = cCode;
                    btnBooking.Enabled = true;
                    btnRegister.Enabled = true;
                    btnSaveAndContiue.Enabled = true;
                    btnSetServer.Enabled = true;

                    XtraMessageBox.Show("客户信息保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


                    int cid = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
                    int client_class_id = CommonAccess.StaticTool.ToInt(lookUp_Grade.EditValue);
                    // The service bodies linked to the chosen client grade are read so that each
                    // can be attached to the new client.
                    DataTable dt = new Fw_gradetoserverBF().GetDataByClentClass_Id(client_class_id);

                    CheckUpBE.Fw_custosrvbodyBE body_Model = new Fw_custosrvbodyBE();
                    CheckUpBF.Fw_custosrvbodyBF body_Access = new Fw_custosrvbodyBF();
                    string bodyMsg = "";
                    // One Fw_custosrvbodyBE instance is reused, and only Cid and Body_id change
                    // per row. Each row is inserted as default and in use (both flags 1), and
                    // bodyMsg is not read afterwards, so the loop continues through all rows.
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        body_Model.Cid = cid;
                        body_Model.Body_id = CommonAccess.StaticTool.ToInt(dt.Rows[j]["BODY_ID"]);
                        body_Model.Isdefault = 1;
                        body_Model.Isuse = 1;
                        body_Access.Insert(body_Model, ref bodyMsg, jb_worker.Worker_id);
                    }

                    // For a new account, contacts are only inserted; the insert flag is true and
                    // both ids are 0. The type codes 2, 1 and 3 go with textEdit3, textEdit2 and
                    // textEdit4.
                    if (textEdit3.Text.Trim() != "")
                    {
                        this.InsertOrUpdate_JoinType(cid, 2, textEdit3.Text, true, 0, 0);
                    }

                    if (textEdit2.Text.Trim() != "")
                    {
                        this.InsertOrUpdate_JoinType(cid, 1, textEdit2.Text, true, 0, 0);
                    }

                    if (textEdit4.Text.Trim() != "")
                    {
                        this.InsertOrUpdate_JoinType(cid, 3, textEdit4.Text, true, 0, 0);
                    }
                }
                else
                {
                    // Clearing the id to "" after a failed open makes the check after this branch
                    // return early, so the toolbars stay disabled.
                    txtUserCode.Text = "";
                    SelectRow["cId"] = "";
                    XtraMessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            else
            {
                // The update relies on SelectRow["cId"] already holding the client id; only Cid is
                // set here, on top of the fields copied by SaveOrSaveAndCoutinue.
                kh_clientBE.Cid = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
                qianTaiBF.UpDate(kh_clientBE, kh_client_infoBE, ref msg, jb_worker.Worker_id);
                if (msg == "")
                {
                    XtraMessageBox.Show("客户信息修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    btnSetServer.Enabled = true;
                    int cid = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);

                    if (textEdit3.Text.Trim() != "")
                    {
                        // A null Tag means no stored contact of this type yet, so it is inserted.
                        // Otherwise the Tag value and the layout item's Tag are passed as ids for
                        // an update.
                        if (textEdit3.Tag == null)
                        {
                            this.InsertOrUpdate_JoinType(cid, 2, textEdit3.Text, true, 0, 0);
                        }
                        else //Update
                        {
                            // Both Tag values go through ToInt before being passed, with the
                            // insert flag false.
                            this.InsertOrUpdate_JoinType(cid, 2, textEdit3.Text, false, CommonAccess.StaticTool.ToInt(textEdit3.Tag), CommonAccess.StaticTool.ToInt(layoutItem_Dephone.Tag));
                        }

                    }
                    else//Delete
                    {
                        // An empty box deletes the client's contacts of type 2, and the Tag is
                        // cleared so a later non-empty value is inserted, not updated.
                        kh_client_contactBF.Delete(2, cid);
                        textEdit3.Tag = null;
                    }

                    ////mobile
                    if (textEdit2.Text.Trim() != "")
                    {
                        if (textEdit2.Tag == null)
                        {
                            this.InsertOrUpdate_JoinType(cid, 1, textEdit2.Text, true, 0, 0);
                        }
                        else//Update
                        {
                            this.InsertOrUpdate_JoinType(cid, 1, textEdit2.Text, false, CommonAccess.StaticTool.ToInt(textEdit2.Tag), CommonAccess.StaticTool.ToInt(layoutItem_DeMobile.Tag));
                        }

                    }
                    else//Delete
                    {
                        kh_client_contactBF.Delete(1, cid);
                        textEdit2.Tag = null;
                    }

                    ///email
                    if (textEdit4.Text.Trim() != "")
                    {
                        if (textEdit4.Tag == null)
                        {
                            this.InsertOrUpdate_JoinType(cid, 3, textEdit4.Text, true, 0, 0);
                        }
                        else//Update
                        {
                            this.InsertOrUpdate_JoinType(cid, 3, textEdit4.Text, false, CommonAccess.StaticTool.ToInt(textEdit4.Tag), CommonAccess.StaticTool.ToInt(layoutItem_DeEmail.Tag));
                        }
                    }
                    else//Delete
                    {
                        kh_client_contactBF.Delete(3, cid);
                        textEdit4.Tag = null;
                    }



                }
                else
                {
                    XtraMessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            // This return is only reached after a failed open, which set the id to "". After a
            // failed update the id is still set, so the steps below still run.
            if (SelectRow["cId"].ToString() == "")
            {
                return;
            }
            // The contact list is reloaded and the default number set from the saved client id
            // before the toolbars are enabled.
            this.barTouchType_Refresh_ItemClick(this, null);
            this.SetDefaualtNum(CommonAccess.StaticTool.ToInt(SelectRow["cId"]));

            ////激活工具条可用性
            for (int i = 0; i < bar_ExternInfo.Manager.Items.Count; i++)
            {
                // Manager.Items is the bar manager's whole item collection, so this loop enables
                // every item registered with that manager, not only the items on bar_ExternInfo.
                bar_ExternInfo.Manager.Items[i].Enabled = true;
            }

            // The same enabling is done through bar_PaperInfo's manager.
            for (int i = 0; i < bar_PaperInfo.Manager.Items.Count; i++)
            {
                bar_PaperInfo.Manager.Items[i].Enabled = true;
            }

            // And again through bar_TouchType's manager, after which the contact list is refreshed
            // once more.
            for (int i = 0; i < bar_TouchType.Manager.Items.Count; i++)
            {
                bar_TouchType.Manager.Items[i].Enabled = true;
            }

            this.barTouchType_Refresh_ItemClick(this, null);

        }
        /// <summary>
        ///  是否符合必填项
        /// </summary>
        /// <returns></returns>
        private bool IsPassCheck()
        {
            // Every field is checked without returning early. The method returns false if any one
            // is empty, for example a missing sex even when name, birthday and group are set.
            bool isPass = true;
            if (txtUserName_All.Text.Trim() == "")
            {
                isPass = false;
            }
            if (txtBirthday.EditValue == null)
            {
                isPass = false;
            }
            if (lookUp_Sex.EditValue == null)
            {
                isPass = false;
            }
            if (lueGroupName.Text.Trim() == "")
            {
                isPass = false;
            }
            return isPass;
        }
        /// <summary>
        ///  存储或者保存并继续
        /// </summary>
        private void SaveOrSaveAndCoutinue()
        {
            // Create_by and Modify_by are both set to the current worker on every call, whether
            // btnSave_Click then opens or updates the account.
            kh_clientBE.Birthday = CommonAccess.StaticTool.ToDataTime(txtBirthday.EditValue);
            kh_clientBE.Client_class_id = CommonAccess.StaticTool.ToInt(lookUp_Grade.EditValue);
            kh_clientBE.Client_use_state_id = CommonAccess.StaticTool.ToInt(lookUp_UseState_All.EditValue);
            kh_clientBE.Create_by = jb_worker.Worker_id;   //保存记录的人
            kh_clientBE.Modify_by = jb_worker.Worker_id;
            kh_clientBE.Name = txtUserName_All.Text.Trim();     //顾客名称
            kh_clientBE.Sex_id = CommonAccess.StaticTool.ToInt(lookUp_Sex.EditValue);       //性別
            kh_client_infoBE.Address = txtAddress_All.Text.Trim();        //住址
            kh_client_infoBE.Country_type_id = CommonAccess.StaticTool.ToInt(lookUp_CountryType.EditValue);
            // The group is matched on its text: "个人" maps to the fixed id written here, and any
            // other text takes the id stored in the editor's Tag.
            if (lueGroupName.Text.Trim() == "个人")
            {
                kh_client_infoBE.Group_id = 7303;
            }
            else
            {
                // For a named group this depends on lueGroupName.Tag having been set when the
                // group was chosen, since the id is read only from the Tag.
                kh_client_infoBE.Group_id = CommonAccess.StaticTool.ToInt(lueGroupName.Tag);
            }
            kh_client_infoBE.Identity_card = txtCardId_All.Text.Trim();
            kh_client_infoBE.Marriage_type_id = CommonAccess.StaticTool.ToInt(lookUp_MarrType.EditValue);
            kh_client_infoBE.Memo = txtMemo_All.Text.Trim();
            kh_client_infoBE.Nation_type_id = CommonAccess.StaticTool.ToInt(lookUp_NationType.EditValue);


        }

        #endregion
    }
}
