/*
 * Drives the contact edit panel, the certificate grid and its edit panel, and the column layout of
 * the extended-info grid. Toolbar handlers set the touchAcs or paperAcs mode, open or close the
 * edit side of a split panel and toggle the other bar items. Save handlers check the required
 * fields for that mode, take the client id from SelectRow, fill a shared entity object and call
 * Insert or UpDate, where an empty error string means success, then reload the grid by client id.
 * Modify saves take the record id from paperModifyId or touchModifyRow, which are set when editing
 * began.
 */
using System;
using System.Data;

namespace CheckUpManager5
{
    public partial class ClientAccess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 正在修改的证件信息ID
        /// </summary>
        private int paperModifyId = 0;

        /// <summary>
        /// 正在修改的联系方式行
        /// </summary>
        private DataRow touchModifyRow;

        #region  联系方式事件

        #region 弹菜单

        /// <summary>
        /// Saves the contact panel in the current touchAcs mode. Add inserts, clears the editors
        /// and keeps the panel open for the next entry. Modify updates the record and leaves the
        /// panel as it is.
        /// </summary>
        private void btnSaveAndContinue_TouchMode_Click(object sender, EventArgs e)
        {
            // IsCheckTrue returns false for any mode other than Add or Modify, so in that case the
            // save also stops here with the required-field message.
            if (!IsCheckTrue())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请确认必填项是否为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // Any exception while reading SelectRow["cId"] is taken to mean no client is selected
            // yet, and the save stops with a prompt to book or register first.
            int cId = 0;
            try
            {
                cId = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先预约或登记后在进行操作！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // kh_client_contactBE is a form-level object that is reused for every save, so only
            // the fields set below are fresh for this call.
            kh_client_contactBE.Cid = cId;
            kh_client_contactBE.Contact_type_id = CommonAccess.StaticTool.ToInt(lookUp_TouchType.EditValue); 
            kh_client_contactBE.Content = txtTouchBody.Text.Trim();
            kh_client_contactBE.Use_state_id = CommonAccess.StaticTool.ToInt(lookUp_UseState_Touch.EditValue);
            kh_client_contactBE.Memo = txtMemo_Touch.Text.Trim();
            // Starts at 0. The Modify branch overwrites it with the stored value, so an edit keeps
            // the record's existing default-show flag.
            kh_client_contactBE.Is_defalt_show = 0;                 
            // Insert and UpDate report failure through this ref string, and the code treats an
            // empty string as success.
            string errer = "";
            if (touchAcs == TouchAccess.Add)
            {
                // Only Add sets Create_by. Modify sets Modify_by instead.
                kh_client_contactBE.Create_by = jb_worker.Worker_id;
                kh_client_contactBF.Insert(this.kh_client_contactBE, ref errer, jb_worker.Worker_id);
                if (errer == "")
                {                   
                    // Clears the editors with txtSort_Touch as the second argument, the same call
                    // the Clear and Cancel buttons make. The grid is then reloaded so the new row
                    // appears.
                    CommonAccess.MyLayoutControl.InitPageControls(layoutTouchType, "txtSort_Touch");
                    SetDataSource_TouchMode(kh_client_contactBF.GetDateByCid(cId));
                    DevExpress.XtraEditors.XtraMessageBox.Show("联系方式保存成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    // Returns focus to the content box so the next contact can be typed straight
                    // away.
                    txtTouchBody.Focus();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(errer, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }

            }
            else if (touchAcs == TouchAccess.Modify)
            {
                // The record id and the default-show flag come from the row the edit panel was
                // opened on, whichever row is focused when save is pressed.
                kh_client_contactBE.Client_contact_id = CommonAccess.StaticTool.ToInt(touchModifyRow["CLIENT_CONTACT_ID"]);
                kh_client_contactBE.Is_defalt_show = CommonAccess.StaticTool.ToInt(touchModifyRow["IS_DEFALT_SHOW"]);
                kh_client_contactBE.Modify_by = jb_worker.Worker_id;
                // The sort box is required only in Modify, so the order position can change only
                // through an edit.
                kh_client_contactBE.Place = CommonAccess.StaticTool.ToInt(txtSort_Touch.Text);               
                kh_client_contactBF.UpDate(this.kh_client_contactBE, ref errer, jb_worker.Worker_id);
                if (errer == "")
                {
                    SetDataSource_TouchMode(kh_client_contactBF.GetDateByCid(cId));
                    DevExpress.XtraEditors.XtraMessageBox.Show("联系方式修改成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    // After an update, SetDefaualtNum runs for the client, with the id read again
                    // from SelectRow. The Add branch does not call it.
                    SetDefaualtNum(CommonAccess.StaticTool.ToInt(SelectRow["cId"]));

                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(errer, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Required-field check for the contact panel. Memo is optional in both modes, and the sort
        /// box is required only in Modify.
        /// </summary>
        private bool IsCheckTrue()
        {
            if (touchAcs == TouchAccess.Add)
            {
                // Blank or whitespace-only content fails, because the text is trimmed before it is
                // compared with "".
                if (lookUp_TouchType.EditValue == null || lookUp_UseState_Touch.EditValue == null || txtTouchBody.Text.Trim() == "")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else if (touchAcs == TouchAccess.Modify)
            {
                if (lookUp_TouchType.EditValue == null || lookUp_UseState_Touch.EditValue == null || txtSort_Touch.Text.Trim() == ""||txtTouchBody.Text.Trim()=="" )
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
                // Any other mode gives false, so no save can run outside Add or Modify.
                return false;
            }
        } 

        /// <summary>
        /// Closes the panel and then saves. The panel is closed on the field check alone, and the
        /// save that follows shows its own success or error message.
        /// </summary>
        private void btnSaveAndExit_TouchMode_Click(object sender, EventArgs e)
        {
            if (IsCheckTrue())
            {
                // Showing only Panel1 hides the edit side and leaves the grid. The three bar items
                // are re-enabled because Add and Modify disabled some of them when the panel
                // opened.
                splitTouchType.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                barTouchType_Add.Enabled = true;
                barTouchType_Modify.Enabled = true;
                barTouchType_Delete.Enabled = true;

            }
            // The save handler ignores its sender and event arguments, so passing this and null is
            // enough.
            btnSaveAndContinue_TouchMode_Click(this, null);
        }


        /// <summary>
        /// Clears the contact editors with the same arguments as the post-insert reset, and leaves
        /// the panel open.
        /// </summary>
        private void btnClear_TouchMode_Click(object sender, EventArgs e)
        {
            CommonAccess.MyLayoutControl.InitPageControls(layoutTouchType, "txtSort_Touch");
        }

        /// <summary>
        /// Does the same reset as Clear, then closes the edit side and restores the three bar
        /// items. Nothing is written.
        /// </summary>
        private void btnCancel_TouchMode_Click(object sender, EventArgs e)
        {
            CommonAccess.MyLayoutControl.InitPageControls(layoutTouchType, "txtSort_Touch");
            splitTouchType.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            barTouchType_Add.Enabled = true;
            barTouchType_Modify.Enabled = true;
            barTouchType_Delete.Enabled = true;
        }

        #endregion
     
        #endregion

        #region 证件事件
        #region 弹菜单
        /// <summary>
        /// Key presses in the certificate sort box are handed to StringTool.IsNumber. The box's
        /// text is later converted with ToInt on a Modify save.
        /// </summary>
        private void txtSort_Paper_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            CommonAccess.StringTool.IsNumber(e);
        }

        /// <summary>
        /// Binds a certificate table to the grid and sets the captions, hidden columns and column
        /// order. A null table is ignored, and the grid keeps its previous source.
        /// </summary>
        public void SetDataSource_PaperInfo(DataTable dt)
        {
            if (dt!=null)
            {
                grd_PaperInfo.DataSource = dt;
                // Each column gets a caption, including those hidden just below, so a hidden
                // column shows a readable header if it is made visible.
                CommonAccess.GridClass.DeSetHeaderCaption(grv_PaperInfo, "CLIENT_CERTIFICATE_ID","客户证件id");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_PaperInfo, "CID","客户ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_PaperInfo, "CLIENT_CERTIFICATE_TYPE_ID","客户证件类型id");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_PaperInfo, "CLIENT_CERTIFICATE_TYPE_NAME","客户证件类型");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_PaperInfo, "CERTIFICATE_CODE","证件号码");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_PaperInfo, "MEMO","备注");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_PaperInfo, "PLACE","排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_PaperInfo, "USE_STATE_ID","使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_PaperInfo, "USE_STATE_NAME","使用状态");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_PaperInfo, "CREATE_BY","创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_PaperInfo, "MODIFY_BY","修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_PaperInfo, "CREATE_BY_NAME","创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_PaperInfo, "MODIFY_BY_NAME","修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_PaperInfo, "CREATE_TIME","创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_PaperInfo, "MODIFY_TIME","修改时间");

                // Id, foreign-key and audit-time columns are hidden. The readable name columns
                // stay visible in their place.
                CommonAccess.GridClass.SetCellVisible(grv_PaperInfo, "CLIENT_CERTIFICATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_PaperInfo, "CLIENT_CERTIFICATE_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_PaperInfo, "CID", false);
                CommonAccess.GridClass.SetCellVisible(grv_PaperInfo, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_PaperInfo, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_PaperInfo, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_PaperInfo, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(grv_PaperInfo, "MODIFY_TIME", false);


                // Fixes the visible columns at positions 0 to 6, from certificate type through to
                // the modifier's name.
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_PaperInfo, "CLIENT_CERTIFICATE_TYPE_NAME",0);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_PaperInfo, "CERTIFICATE_CODE",1);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_PaperInfo, "MEMO",2);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_PaperInfo, "PLACE",3);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_PaperInfo, "USE_STATE_NAME",4);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_PaperInfo, "CREATE_BY_NAME",5);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_PaperInfo, "MODIFY_BY_NAME",6);


            }
        }

        /// <summary>
        /// Required-field check for the certificate panel, with the same pattern as IsCheckTrue.
        /// Type, use state and number are always needed, and the sort box is needed only in Modify.
        /// </summary>
        private bool IsCheckTrue_PaperType()
        {
            if (paperAcs == PaperAccess.Add)
            {
                if (lookUp_PaperType.EditValue == null || lookUp_UseState_Paper.EditValue == null || txtPaperNumber.Text.Trim() == "")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else if (paperAcs == PaperAccess.Modify)
            {
                if (lookUp_PaperType.EditValue == null || lookUp_UseState_Paper.EditValue == null || txtSort_Paper.Text.Trim() == "" || txtPaperNumber.Text.Trim() == "")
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
                // This branch covers PaperAccess.Delete as well, which
                // barPaperInfo_Delete_ItemClick sets after a successful delete.
                return false;
            }
        } 
        #endregion

        #region 底部Bar事件        

        #region 顶部来访Bar
        /// <summary>
        /// Opens the certificate panel for a new record. Modify and Delete are disabled and Add
        /// stays enabled.
        /// </summary>
        private void barPaperInfo_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The minimum size of the grid side depends on the orientation of
            // splitContainerControl3: 130 when it is horizontal and 600 otherwise.
            if (splitContainerControl3.Horizontal)
            {
                splitPaperInfo.Panel1.MinSize = 130;
            }
            else
            {
                splitPaperInfo.Panel1.MinSize = 600;
            }
            paperAcs = PaperAccess.Add;
            barPaperInfo_Modify.Enabled = false;
            barPaperInfo_Delete.Enabled = false;
            splitPaperInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            // The sort item is hidden in Add, which matches IsCheckTrue_PaperType not requiring it
            // there and the Add save not setting Place.
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_PaperInfo, layout_Sort_Paper, false);
            // Passes an empty second argument, whereas Clear, Cancel and the post-insert reset
            // pass "txtSort_Paper".
            CommonAccess.MyLayoutControl.InitPageControls(layout_PaperInfo, "");
        }

        /// <summary>
        /// Opens the certificate panel on the grid row and records which certificate a later Modify
        /// save will update.
        /// </summary>
        private void barPaperInfo_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stops here on an empty grid, before any row values are read.
            // CopyGridToLayout_PaperType and the id read below both need a row.
            if (grv_PaperInfo.DataRowCount<=0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            if (splitContainerControl3.Horizontal)
            {
                splitPaperInfo.Panel1.MinSize = 130;
            }
            else
            {
                splitPaperInfo.Panel1.MinSize = 600;
            }
            // Add and Delete are disabled while editing. Modify stays enabled, so
            // grv_PaperInfo_DoubleClick can still reopen the panel on another row.
            paperAcs = PaperAccess.Modify;
            barPaperInfo_Add.Enabled = false;
            barPaperInfo_Delete.Enabled = false;
            splitPaperInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            lookUp_PaperType.Focus();
            // The editors are filled from the grid row before paperModifyId is captured. Both read
            // the row with the same -1 argument.
            CopyGridToLayout_PaperType();
            // This id, rather than the focused row at save time, is what
            // btnSaveAndContinue_PaperInfo_Click sends to UpDate.
            paperModifyId = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grv_PaperInfo, -1, "CLIENT_CERTIFICATE_ID"));
            // Shows the sort item, because Modify requires it and saves it as Place.
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_PaperInfo, layout_Sort_Paper, true);
        }

        /// <summary>
        /// Copies the grid row into the panel editors.
        /// </summary>
        private void CopyGridToLayout_PaperType()
        {


            // The lookups receive the raw id values from the DataRow so they can match their key
            // values. The text boxes receive values from DeGetRowCellValue.
            this.lookUp_PaperType.EditValue = this.grv_PaperInfo.GetFocusedDataRow()["CLIENT_CERTIFICATE_TYPE_ID"];
            this.txtPaperNumber.Text = CommonAccess.GridClass.DeGetRowCellValue(this.grv_PaperInfo, -1, "CERTIFICATE_CODE");
            this.lookUp_UseState_Paper.EditValue = this.grv_PaperInfo.GetFocusedDataRow()["USE_STATE_ID"];
            this.txtSort_Paper.Text = CommonAccess.GridClass.DeGetRowCellValue(this.grv_PaperInfo, -1, "PLACE");
            this.txtMemo_Paper.Text = CommonAccess.GridClass.DeGetRowCellValue(this.grv_PaperInfo, -1, "MEMO");
        }

        private void grv_PaperInfo_DoubleClick(object sender, EventArgs e)
        {
            // A double-click runs the same path as the Modify button, including the empty-grid
            // check and the disabling of Add and Delete, and only while Modify is enabled.
            if (barPaperInfo_Modify.Enabled)
            {
                barPaperInfo_Modify_ItemClick(this, null);
            }
        }

        /// <summary>
        /// Deletes the certificate in the grid row after a Yes/No confirmation, then reloads the
        /// grid for the selected client.
        /// </summary>
        private void barPaperInfo_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_PaperInfo.DataRowCount<1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有要删除的记录！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // Only a Yes answer deletes. No leaves the grid and the mode unchanged.
            System.Windows.Forms.DialogResult dialog = DevExpress.XtraEditors.XtraMessageBox.Show("确认要删除该记录吗？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (dialog == System.Windows.Forms.DialogResult.Yes)
            {
                string errer = "";
                // The id is written into the shared kh_client_certificateBE, which is the object
                // Delete receives.
                kh_client_certificateBE.Client_certificate_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grv_PaperInfo, -1, "CLIENT_CERTIFICATE_ID")); 
                kh_client_certificateBF.Delete(this.kh_client_certificateBE, ref errer, jb_worker.Worker_id);
                if (errer=="")
                {
                    // Sets the mode to Delete only on success. While the mode is Delete,
                    // IsCheckTrue_PaperType returns false, so saving stays refused until Add or
                    // Modify sets the mode again.
                    paperAcs = PaperAccess.Delete;
                    int cId = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
                    // Reloads through a new Kh_client_certificateBF instance instead of the form's
                    // kh_client_certificateBF field, as the other reloads in this section do.
                    SetDataSource_PaperInfo(new CheckUpBF.Kh_client_certificateBF().GetDateByCid(cId));
                }
                else
                {
                    // A failed delete shows the returned text with the Asterisk icon, where the
                    // save handlers use Hand.
                    DevExpress.XtraEditors.XtraMessageBox.Show(errer, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk); 
                }
            }
        }

        /// <summary>
        /// Moves the current certificate one place up.
        /// </summary>
        private void barPaperInfo_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_PaperInfo.DataRowCount<=0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // The generic overload receives the business object, the method name UpDatePlace, the
            // id and PLACE columns, and the worker id. The second overload receives only the view,
            // PLACE and an integer sort order.
            CommonAccess.GridClass.DeSetRecordMovePrv<CheckUpBF.Kh_client_certificateBF>(grv_PaperInfo, "CLIENT_CERTIFICATE_ID", "PLACE", "UpDatePlace", this.kh_client_certificateBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_PaperInfo, "PLACE",CommonAccess.GridClass.SortOrder.Integer);
        }

        /// <summary>
        /// Counterpart of MoveUp, with the same argument pattern, through the DeSetRecordMoveNext
        /// overloads.
        /// </summary>
        private void barPaperInfo_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_PaperInfo.DataRowCount<=0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            CommonAccess.GridClass.DeSetRecordMoveNext<CheckUpBF.Kh_client_certificateBF>(grv_PaperInfo, "CLIENT_CERTIFICATE_ID", "PLACE", "UpDatePlace", kh_client_certificateBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_PaperInfo, "PLACE", CommonAccess.GridClass.SortOrder.Integer);
        }

        /// <summary>
        /// Passes the whole grid's positions to MulitChangePostion with the same arguments the move
        /// handlers use, then reloads from the database.
        /// </summary>
        private void barPaperInfo_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_PaperInfo.DataRowCount<=0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            CommonAccess.GridClass.MulitChangePostion<CheckUpBF.Kh_client_certificateBF>(grv_PaperInfo, "CLIENT_CERTIFICATE_ID", "PLACE", "UpDatePlace", this.kh_client_certificateBF, jb_worker.Worker_id);
            int cId = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
            // The reload makes the grid show the PLACE values as they are now stored.
            SetDataSource_PaperInfo(new CheckUpBF.Kh_client_certificateBF().GetDateByCid(cId));
        }

        /// <summary>
        /// Reloads the certificate grid for the client in SelectRow. It has no empty-grid check, so
        /// it also works while the grid is empty.
        /// </summary>
        private void barPaperInfo_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int cId = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
            SetDataSource_PaperInfo(new CheckUpBF.Kh_client_certificateBF().GetDateByCid(cId));
        }

        /// <summary>
        /// Print preview is refused on an empty grid, and otherwise opens for the grid control.
        /// </summary>
        private void barPaperInfo_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_PaperInfo.DataRowCount<=0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            this.grd_PaperInfo.ShowPrintPreview();
        }

        /// <summary>
        /// Hands the certificate view to Postion once the grid has rows.
        /// </summary>
        private void barPaperInfo_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_PaperInfo.DataRowCount<=0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            Postion(grv_PaperInfo);
        } 
        #endregion
        #region 底部
        /// <summary>
        /// This is the certificate counterpart of the contact save. Add inserts and keeps the panel
        /// open for the next entry, Modify updates the certificate it opened, and both reload the
        /// grid by client id.
        /// </summary>
        private void btnSaveAndContinue_PaperInfo_Click(object sender, EventArgs e)
        {
            // Like the contact save, an unknown mode, including Delete, fails here with the
            // required-field message.
            if (!IsCheckTrue_PaperType())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请确认必填项是否为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // An exception while reading SelectRow["cId"] is taken to mean no client is selected,
            // and the save stops before the entity is touched.
            int cId = 0;
            try
            {
                cId = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先预约或登记后在进行操作！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // These fields are shared by both branches. Place is set only in Modify, and the
            // record id only comes from paperModifyId.
            kh_client_certificateBE.Cid = cId;
            kh_client_certificateBE.Client_certificate_type_id = CommonAccess.StaticTool.ToInt(lookUp_PaperType.EditValue);
            kh_client_certificateBE.Certificate_code = txtPaperNumber.Text.Trim();
            kh_client_certificateBE.Use_state_id = CommonAccess.StaticTool.ToInt(lookUp_UseState_Paper.EditValue);
            kh_client_certificateBE.Memo = txtMemo_Paper.Text.Trim();
            string errer = "";
            if (paperAcs == PaperAccess.Add)
            {
                kh_client_certificateBE.Create_by = jb_worker.Worker_id;
                kh_client_certificateBF.Insert(this.kh_client_certificateBE, ref errer, jb_worker.Worker_id);
                if (errer == "")
                {
                    // After an insert, the editors are cleared with txtSort_Paper as the second
                    // argument, the grid is reloaded, and focus returns to the type lookup for the
                    // next entry.
                    CommonAccess.MyLayoutControl.InitPageControls(layout_PaperInfo, "txtSort_Paper"); 
                    SetDataSource_PaperInfo(new CheckUpBF.Kh_client_certificateBF().GetDateByCid(cId)); 
                    DevExpress.XtraEditors.XtraMessageBox.Show("证件信息保存成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    lookUp_PaperType.Focus();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(errer, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand); 
                }
            }
            else if (paperAcs == PaperAccess.Modify)
            {
                // Uses the id captured when the panel was opened, so moving the focus in the grid
                // does not change which certificate is updated.
                kh_client_certificateBE.Client_certificate_id = paperModifyId;
                kh_client_certificateBE.Modify_by = jb_worker.Worker_id;
                // The sort text is guaranteed non-blank here by IsCheckTrue_PaperType in Modify
                // mode.
                kh_client_certificateBE.Place = CommonAccess.StaticTool.ToInt(txtSort_Paper.Text);
                kh_client_certificateBF.UpDate(this.kh_client_certificateBE, ref errer, jb_worker.Worker_id);
                if (errer == "")
                {
                    // Unlike the contact update, this branch does not call SetDefaualtNum and does
                    // not reset the editors.
                    SetDataSource_PaperInfo(new CheckUpBF.Kh_client_certificateBF().GetDateByCid(cId)); 
                    DevExpress.XtraEditors.XtraMessageBox.Show("证件信息修改成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(errer, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Closes the certificate panel when the required fields pass, then saves. The save reports
        /// its own success or error message.
        /// </summary>
        private void btnSaveAndExit_PaperInfo_Click(object sender, EventArgs e)
        {
            // The panel closes on the field check alone, before the save runs, and the bar items
            // come back because Add or Modify disabled some of them.
            if (IsCheckTrue_PaperType())
            {
                splitPaperInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                barPaperInfo_Add.Enabled = true;
                barPaperInfo_Modify.Enabled = true;
                barPaperInfo_Delete.Enabled = true;

            }
            // Sender and event arguments are not used by the save handler.
            btnSaveAndContinue_PaperInfo_Click(this, null);
        }


        /// <summary>
        /// Clears the certificate editors and leaves the panel and mode unchanged.
        /// </summary>
        private void btnClear_PaperInfo_Click(object sender, EventArgs e)
        {
            CommonAccess.MyLayoutControl.InitPageControls(layout_PaperInfo, "txtSort_Paper");
        }

        /// <summary>
        /// Does the same reset as Clear, then closes the edit side and restores Add, Modify and
        /// Delete without writing anything.
        /// </summary>
        private void btnCancel_PaperInfo_Click(object sender, EventArgs e)
        {
            CommonAccess.MyLayoutControl.InitPageControls(layout_PaperInfo, "txtSort_Paper"); 
            splitPaperInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            barPaperInfo_Add.Enabled = true;
            barPaperInfo_Modify.Enabled = true;
            barPaperInfo_Delete.Enabled = true;
        }  
        #endregion
        #endregion
        #endregion
        #region 扩展信息事件
        #region 弹菜单
        /// <summary>
        /// Key presses in the extended-info sort box are handed to StringTool.IsNumber, as for the
        /// certificate sort box.
        /// </summary>
        private void txtSort_ExInfo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            CommonAccess.StringTool.IsNumber(e);
        }
        /// <summary>
        /// Binds an extended-info table to its grid with the same steps as SetDataSource_PaperInfo.
        /// A null table is ignored.
        /// </summary>
        public void SetDataSource_ExInfo(DataTable dt)
        {
            if (dt != null)
            {
                grd_ExternInfo.DataSource = dt;
                // Unlike the certificate grid, no caption is set and nothing is hidden for
                // CREATE_BY or MODIFY_BY here.
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "CLIENT_EXT_INFO_ID","客户扩展信息流水号");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "CID","客户ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "INFO_TYPE_ID","扩展信息类型ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "INFO_TYPE_NAME","扩展信息类型");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "EXT_INFO_CONTENT","扩展信息内容");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "MEMO","备注");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "PLACE","排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "USE_STATE_ID","使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "USE_STATE_NAME","使用状态");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "CREATE_BY_NAME","创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "MODIFY_BY_NAME","修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "CREATE_TIME","创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_ExternInfo, "MODIFY_TIME","修改时间");
                // Hides the id and time columns. The visible columns are then ordered 0 to 6, from
                // type name to modifier.
                CommonAccess.GridClass.SetCellVisible(grv_ExternInfo, "CLIENT_EXT_INFO_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_ExternInfo, "INFO_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_ExternInfo, "CID", false);
                CommonAccess.GridClass.SetCellVisible(grv_ExternInfo, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_ExternInfo, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(grv_ExternInfo, "MODIFY_TIME", false);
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
        #endregion
    }
}
