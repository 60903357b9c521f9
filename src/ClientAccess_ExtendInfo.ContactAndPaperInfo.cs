/*
 * Runs two tabs of a client-detail form, contacts and certificates, and loads the extra-info type
 * lookup. Each tab has a grid with toolbar actions (delete, move up or down, commit order,
 * refresh, print, find) and an editor panel in a split container. Add and Modify open the editor
 * and set a mode field, touchAcs or paperAcs, which decides whether a save inserts or updates.
 * Every business call reports failure through a ref ErrorString, where empty means success, and
 * after a success the grid is reloaded for the client cId. Contact saves and default-contact
 * deletes also push changes to the owning form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class ClientAccess_ExtendInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 正在修改的证件信息ID
        /// </summary>
        private int paperModifyId = 0;

        /// <summary>
        /// 正在修改的联系方式行
        /// </summary>
        private DataRow touchModifyRow;

        #region 联系方式

        /// <summary>
        /// Deletes the contact row read through grid index -1 after the user confirms; an empty
        /// grid only shows a notice.
        /// </summary>
        private void barTouchType_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_TouchMode.DataRowCount < 1)
            {
                XtraMessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult dr = XtraMessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                string ErrorString = "";
                kh_client_contactBE = new CheckUpBE.Kh_client_contactBE();
                // The default-show flag and contact type are read before the delete, because the
                // reload below replaces the grid data and the deleted row is no longer there to
                // read.
                int isDefaultShow = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grv_TouchMode, -1, "IS_DEFALT_SHOW"));
                int ContactTypeId = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grv_TouchMode, -1, "CONTACT_TYPE_ID"));
                kh_client_contactBE.Client_contact_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grv_TouchMode, -1, "CLIENT_CONTACT_ID"));
                // The business call leaves ErrorString empty on success and fills it with the
                // message to show on failure; the same convention is used by every Insert, UpDate
                // and Delete in this form.
                this.kh_client_contactBF.Delete(kh_client_contactBE, ref ErrorString, this.jb_worker.Worker_id);
                if (ErrorString == "")
                {
                    // After a delete the mode is neither Add nor Modify, so a later save runs
                    // neither branch until the mode is set again.
                    touchAcs = TouchAccess.Delete;
                    int id = cId;
                    SetDataSource_TouchMode(this.kh_client_contactBF.GetDateByCid(id));

                    // The owner form is told only when the deleted contact was the default shown
                    // one (flag 1), so it can clear its copy of that contact type.
                    if (isDefaultShow == 1)
                    {
                        // The cast requires the Owner to be a ClientAccessAgain: any other owner
                        // type throws InvalidCastException, and a null Owner makes the next call
                        // throw NullReferenceException.
                        ClientAccessAgain ClientMart = (ClientAccessAgain)this.Owner;
                        ClientMart.ClearContactByType(ContactTypeId);
                    }
                }
                else
                {
                    XtraMessageBox.Show(ErrorString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Moving a row is done in two steps: the generic call is given the business object, the
        /// key column, the PLACE column, the update method name and the worker, and the second call
        /// re-sorts the view by PLACE ascending.
        /// </summary>
        private void barTouchType_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(grv_TouchMode.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // "UpDatePlace" is given by name as a string, so the compiler does not check it
            // against the business class.
            GridClass.DeSetRecordMovePrv<CheckUpBF.Kh_client_contactBF>(grv_TouchMode, "CLIENT_CONTACT_ID", "PLACE", "UpDatePlace", kh_client_contactBF, this.jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(grv_TouchMode, "PLACE", GridClass.SortOrder.Asc);
        }
        private void barTouchType_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(grv_TouchMode.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            GridClass.DeSetRecordMoveNext<CheckUpBF.Kh_client_contactBF>(grv_TouchMode, "CLIENT_CONTACT_ID", "PLACE", "UpDatePlace", kh_client_contactBF, this.jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(grv_TouchMode, "PLACE", GridClass.SortOrder.Asc);
        }
        /// <summary>
        /// Commits the order of all rows, then reloads from the business layer so the grid shows
        /// the stored PLACE values, not the local ones.
        /// </summary>
        private void barTouchType_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(grv_TouchMode.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            GridClass.MulitChangePostion<CheckUpBF.Kh_client_contactBF>(grv_TouchMode, "CLIENT_CONTACT_ID", "PLACE", "UpDatePlace", this.kh_client_contactBF, this.jb_worker.Worker_id);
            int id = cId;
            SetDataSource_TouchMode(this.kh_client_contactBF.GetDateByCid(id));
        }
        private void barTouchType_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the other toolbar actions this has no empty-grid check; reloading an empty
            // list is allowed.
            SetDataSource_TouchMode(this.kh_client_contactBF.GetDateByCid(cId));
        }
        private void barTouchType_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Print preview and find both need at least one row.
            if (!(grv_TouchMode.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.grd_TouchMode.ShowPrintPreview();
        }
        private void barTouchType_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(grv_TouchMode.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.Postion(grv_TouchMode);
        }

        /// <summary>
        /// Saves the contact editor as an insert or an update, depending on touchAcs, for client
        /// cId.
        /// </summary>
        private void btnSaveAndContinue_TouchMode_Click(object sender, EventArgs e)
        {
            if (!IsCheckTrue())
            {
                XtraMessageBox.Show("请确认必填项是否为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int id = cId;
            kh_client_contactBE = new CheckUpBE.Kh_client_contactBE();
            kh_client_contactBE.Cid = id;
            kh_client_contactBE.Contact_type_id = CommonAccess.StaticTool.ToInt(this.lookUp_TouchType.EditValue);
            kh_client_contactBE.Content = this.txtTouchBody.Text.Trim();
            // New and edited contacts are always written with use state 1; the default flag of 0
            // holds only for inserts, since Modify replaces it.
            kh_client_contactBE.Use_state_id = 1;
            kh_client_contactBE.Memo = this.txtMemo_Touch.Text.Trim();
            kh_client_contactBE.Is_defalt_show = 0;
            string ErrorString = "";
            if (touchAcs == TouchAccess.Add)
            {
                // Only inserts set Create_by, and they set no Place.
                kh_client_contactBE.Create_by = this.jb_worker.Worker_id;
                this.kh_client_contactBF.Insert(kh_client_contactBE, ref ErrorString, this.jb_worker.Worker_id);
                if (ErrorString == "")
                {                    
                    // On success the editor is reset and the list reloaded while the panel stays
                    // open, so the next contact can be typed at once.
                    MyLayoutControl.InitPageControls(layoutTouchType, "txtSort_Touch");
                    this.SetDataSource_TouchMode(this.kh_client_contactBF.GetDateByCid(id));
                    XtraMessageBox.Show("联系方式保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtTouchBody.Focus();                    
                    // Both the insert and the update success paths refresh the parent form's
                    // contact values.
                    UpdateParentValue();
                }
                else
                {
                    XtraMessageBox.Show(ErrorString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (touchAcs == TouchAccess.Modify)
            {                
                // In Modify mode the record key and default flag come from the row the editor was
                // opened on, whichever row is focused now.
                kh_client_contactBE.Client_contact_id = CommonAccess.StaticTool.ToInt(touchModifyRow["CLIENT_CONTACT_ID"]);
                kh_client_contactBE.Is_defalt_show = CommonAccess.StaticTool.ToInt(touchModifyRow["IS_DEFALT_SHOW"]);
                kh_client_contactBE.Modify_by = this.jb_worker.Worker_id;
                // The sort text goes through ToInt.
                kh_client_contactBE.Place = CommonAccess.StaticTool.ToInt(this.txtSort_Touch.Text);
                this.kh_client_contactBF.UpDate(kh_client_contactBE, ref ErrorString, this.jb_worker.Worker_id);
                if (ErrorString == "")
                {                    
                    this.SetDataSource_TouchMode(this.kh_client_contactBF.GetDateByCid(id));
                    XtraMessageBox.Show("联系方式修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                    UpdateParentValue();
                }
                else
                {
                    XtraMessageBox.Show(ErrorString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The panel is hidden and the toolbar re-enabled only when IsCheckTrue passes, and this
        /// happens before the save runs. A save that then returns an error is reported, but the
        /// panel stays hidden. When the check fails, the save below shows the required-field
        /// message and the panel stays open.
        /// </summary>
        private void btnSaveAndExit_TouchMode_Click(object sender, EventArgs e)
        {
            if (this.IsCheckTrue())
            {
                this.splitTouchType.PanelVisibility = SplitPanelVisibility.Panel1;
                barTouchType_Add.Enabled = true;
                barTouchType_Modify.Enabled = true;
                barTouchType_Delete.Enabled = true;
            }
            // The save handler does not read its event args, so passing null is harmless.
            this.btnSaveAndContinue_TouchMode_Click(this, null);
        }

        private void btnClear_TouchMode_Click(object sender, EventArgs e)
        {
            MyLayoutControl.InitPageControls(layoutTouchType, "txtSort_Touch");
        }
       
        private void btnCancel_TouchMode_Click(object sender, EventArgs e)
        {
            // Cancel clears the editor and restores all three toolbar buttons; touchAcs keeps its
            // value.
            MyLayoutControl.InitPageControls(layoutTouchType, "txtSort_Touch");
            this.splitTouchType.PanelVisibility = SplitPanelVisibility.Panel1;
            this.barTouchType_Add.Enabled = true;
            this.barTouchType_Modify.Enabled = true;
            this.barTouchType_Delete.Enabled = true;
        }

        #endregion
        #region 证件信息

        /// <summary>
        /// 初始化证件类型信息
        /// </summary>
        private void Init_PaperInfoType()
        {
            // The lookup is filled from the certificate-type table, shows the type name and stores
            // the type id.
            this.lookUp_PaperType.Properties.DataSource = (new CheckUpBF.QianTaiBF()).GetKhClientCertificateType();
            this.lookUp_PaperType.Properties.DisplayMember = "CLIENT_CERTIFICATE_TYPE_NAME";
            this.lookUp_PaperType.Properties.ValueMember = "CLIENT_CERTIFICATE_TYPE_ID";
            // Preselects the first type; an empty type table makes Rows[0] throw. The cast
            // requires the data source to be a DataTable.
            this.lookUp_PaperType.EditValue = ((DataTable)this.lookUp_PaperType.Properties.DataSource).Rows[0]["CLIENT_CERTIFICATE_TYPE_ID"];
        }
        /// <summary>
        /// 初始化证件信息列表
        /// </summary>
        public void SetDataSource_PaperInfo(DataTable dt)
        {
            // A null table is ignored, so the grid keeps what it showed before.
            if (dt != null)
            {
                this.grd_PaperInfo.DataSource = dt;
                // Fifteen column captions are set, then eight id and audit columns are hidden,
                // then the seven visible columns are placed at positions 0 to 6.
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "CLIENT_CERTIFICATE_ID", "客户证件id");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "CID", "客户ID");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "CLIENT_CERTIFICATE_TYPE_ID", "客户证件类型id");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "CLIENT_CERTIFICATE_TYPE_NAME", "客户证件类型");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "CERTIFICATE_CODE", "证件号码");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "MODIFY_TIME", "修改时间");

                GridClass.SetCellVisible(grv_PaperInfo, "CLIENT_CERTIFICATE_ID", false);
                GridClass.SetCellVisible(grv_PaperInfo, "CLIENT_CERTIFICATE_TYPE_ID", false);
                GridClass.SetCellVisible(grv_PaperInfo, "CID", false);                
                GridClass.SetCellVisible(grv_PaperInfo, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_PaperInfo, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_PaperInfo, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_PaperInfo, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_PaperInfo, "MODIFY_TIME", false);

                GridClass.DeSetColVisibleIndex(grv_PaperInfo, "CLIENT_CERTIFICATE_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_PaperInfo, "CERTIFICATE_CODE", 1);
                GridClass.DeSetColVisibleIndex(grv_PaperInfo, "MEMO", 2);
                GridClass.DeSetColVisibleIndex(grv_PaperInfo, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_PaperInfo, "USE_STATE_NAME", 4);
                GridClass.DeSetColVisibleIndex(grv_PaperInfo, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_PaperInfo, "MODIFY_BY_NAME", 6);

            }
        }
        /// <summary>
        /// 判断必填项
        /// </summary>
        private bool IsCheckTrue_PaperType()
        {
            // The required fields depend on the mode. Add needs a type, a use state and a
            // certificate number. Modify also needs the sort box, which is hidden in Add. Any
            // other mode, for example Delete after a delete, returns false, so the save shows the
            // required-field message.
            if (paperAcs == PaperAccess.Add)
            {
                if (this.lookUp_PaperType.EditValue == null
                    || this.lookUp_UseState_Paper.EditValue == null
                    || this.txtPaperNumber.Text.Trim() == "")
                { return false; }
                else
                { return true; }
            }
            else if (paperAcs == PaperAccess.Modify)
            {
                if (this.lookUp_PaperType.EditValue == null
                    || this.lookUp_UseState_Paper.EditValue == null
                    || this.txtSort_Paper.Text.Trim() == ""
                    || this.txtPaperNumber.Text.Trim() == "")
                { return false; }
                else
                { return true; }
            }
            else
            { return false; }
        }
        /// <summary>
        /// Add disables Modify and Delete while the editor is open, so a grid double-click cannot
        /// switch to Modify.
        /// </summary>
        private void barPaperInfo_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            paperAcs = PaperAccess.Add;            
            this.barPaperInfo_Modify.Enabled = false;
            this.barPaperInfo_Delete.Enabled = false;
            this.splitPaperInfo.PanelVisibility = SplitPanelVisibility.Both;
            // The sort field is hidden because inserts do not send a Place value.
            MyLayoutControl.VisibleLayoutItem(this.layout_PaperInfo, this.layout_Sort_Paper, false);
            MyLayoutControl.InitPageControls(this.layout_PaperInfo, "");
        }
        /// <summary>
        /// An empty grid blocks Modify before CopyGridToLayout_PaperType runs, because
        /// GetFocusedDataRow would give no row to read.
        /// </summary>
        private void barPaperInfo_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_PaperInfo.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            paperAcs = PaperAccess.Modify;            
            // Add and Delete stay disabled until Save and Exit passes validation or Cancel is
            // clicked.
            this.barPaperInfo_Add.Enabled = false;
            this.barPaperInfo_Delete.Enabled = false;
            this.splitPaperInfo.PanelVisibility = SplitPanelVisibility.Both;
            this.lookUp_PaperType.Focus();
            CopyGridToLayout_PaperType();
            // The certificate id is captured now, so the update later targets this row even if the
            // grid focus moves while the editor is open.
            paperModifyId = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.grv_PaperInfo, -1, "CLIENT_CERTIFICATE_ID"));
            // Modify shows the sort field, which IsCheckTrue_PaperType then requires.
            MyLayoutControl.VisibleLayoutItem(this.layout_PaperInfo, this.layout_Sort_Paper, true);
        }
        private void grv_PaperInfo_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row passes null event args; the Modify handler does not read them.
            // While Add has Modify disabled, a double-click does nothing.
            if (this.barPaperInfo_Modify.Enabled)
            {
                this.barPaperInfo_Modify_ItemClick(this, null);
            }
        }

        private void CopyGridToLayout_PaperType()
        {
            // The lookups get the raw column values, so the value matches their id ValueMember.
            // The text boxes get the string values from DeGetRowCellValue.
            this.lookUp_PaperType.EditValue = this.grv_PaperInfo.GetFocusedDataRow()["CLIENT_CERTIFICATE_TYPE_ID"];
            this.txtPaperNumber.Text = GridClass.DeGetRowCellValue(this.grv_PaperInfo, -1, "CERTIFICATE_CODE");
            this.lookUp_UseState_Paper.EditValue = this.grv_PaperInfo.GetFocusedDataRow()["USE_STATE_ID"];
            this.txtSort_Paper.Text = GridClass.DeGetRowCellValue(this.grv_PaperInfo, -1, "PLACE");            
            this.txtMemo_Paper.Text = GridClass.DeGetRowCellValue(this.grv_PaperInfo, -1, "MEMO");
        }
        /// <summary>
        /// Deletes the certificate read through grid index -1 after confirmation; unlike contacts,
        /// nothing is sent to the owner form.
        /// </summary>
        private void barPaperInfo_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.grv_PaperInfo.DataRowCount < 1)
            {
                XtraMessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult dr = XtraMessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                string ErrorString = "";
                this.kh_client_certificateBE = new CheckUpBE.Kh_client_certificateBE();
                this.kh_client_certificateBE.Client_certificate_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.grv_PaperInfo, -1, "CLIENT_CERTIFICATE_ID"));
                this.kh_client_certificateBF.Delete(kh_client_certificateBE, ref ErrorString, this.jb_worker.Worker_id);
                if (ErrorString == "")
                {
                    // Like contacts, a successful delete leaves paperAcs outside Add and Modify.
                    paperAcs = PaperAccess.Delete;
                    int id = cId;
                    // The reload uses a new Kh_client_certificateBF instance, not the
                    // kh_client_certificateBF field used for the delete; the refresh, commit and
                    // save paths below do the same.
                    SetDataSource_PaperInfo(new CheckUpBF.Kh_client_certificateBF().GetDateByCid(id));
                }
                else
                {
                    XtraMessageBox.Show(ErrorString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Same two-step move as for contacts: first the position is stored through "UpDatePlace",
        /// then the view is re-sorted by PLACE ascending.
        /// </summary>
        private void barPaperInfo_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(grv_PaperInfo.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            GridClass.DeSetRecordMovePrv<CheckUpBF.Kh_client_certificateBF>(grv_PaperInfo, "CLIENT_CERTIFICATE_ID", "PLACE", "UpDatePlace", kh_client_certificateBF, this.jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(grv_PaperInfo, "PLACE", GridClass.SortOrder.Asc);
        }
        private void barPaperInfo_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(grv_PaperInfo.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            GridClass.DeSetRecordMoveNext<CheckUpBF.Kh_client_certificateBF>(grv_PaperInfo, "CLIENT_CERTIFICATE_ID", "PLACE", "UpDatePlace", kh_client_certificateBF, this.jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(grv_PaperInfo, "PLACE", GridClass.SortOrder.Asc);
        }
        /// <summary>
        /// Stores the order of all rows, then reloads so the grid shows the stored PLACE values.
        /// </summary>
        private void barPaperInfo_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(grv_PaperInfo.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            GridClass.MulitChangePostion<CheckUpBF.Kh_client_certificateBF>(grv_PaperInfo, "CLIENT_CERTIFICATE_ID", "PLACE", "UpDatePlace", this.kh_client_certificateBF, this.jb_worker.Worker_id);
            int id = cId;
            SetDataSource_PaperInfo(new CheckUpBF.Kh_client_certificateBF().GetDateByCid(id));
        }
        private void barPaperInfo_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refresh has no empty-grid check, like the contact refresh.
            int id = cId;
            SetDataSource_PaperInfo(new CheckUpBF.Kh_client_certificateBF().GetDateByCid(id));
        }
        private void barPaperInfo_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(grv_PaperInfo.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.grd_PaperInfo.ShowPrintPreview();
        }
        private void barPaperInfo_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(grv_PaperInfo.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.Postion(grv_PaperInfo);
        }


        /// <summary>
        /// Saves the certificate editor for client cId: Add inserts, Modify updates the row in
        /// paperModifyId. Any other mode is stopped by IsCheckTrue_PaperType before this point.
        /// </summary>
        private void btnSaveAndContinue_PaperInfo_Click(object sender, EventArgs e)
        {
            if (!IsCheckTrue_PaperType())
            {
                XtraMessageBox.Show("请确认必填项是否为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int id = cId;
            kh_client_certificateBE = new CheckUpBE.Kh_client_certificateBE();
            kh_client_certificateBE.Cid = id;
            kh_client_certificateBE.Client_certificate_type_id = CommonAccess.StaticTool.ToInt(this.lookUp_PaperType.EditValue);
            kh_client_certificateBE.Certificate_code = this.txtPaperNumber.Text.Trim();
            // Certificates are saved with the use state chosen in the required use-state lookup.
            kh_client_certificateBE.Use_state_id = CommonAccess.StaticTool.ToInt(this.lookUp_UseState_Paper.EditValue);            
            kh_client_certificateBE.Memo = this.txtMemo_Paper.Text.Trim();
            string ErrorString = "";
            if (paperAcs == PaperAccess.Add)
            {
                // Inserts set Create_by but no Place, matching the sort field that Add hides.
                kh_client_certificateBE.Create_by = this.jb_worker.Worker_id;
                this.kh_client_certificateBF.Insert(kh_client_certificateBE, ref ErrorString, this.jb_worker.Worker_id);
                if (ErrorString == "")
                {                                  
                    // On success the editor is reset, the list reloaded and focus returned to the
                    // type lookup, ready for the next certificate.
                    MyLayoutControl.InitPageControls(layout_PaperInfo, "txtSort_Paper");
                    this.SetDataSource_PaperInfo(new CheckUpBF.Kh_client_certificateBF().GetDateByCid(id));
                    XtraMessageBox.Show("证件信息保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.lookUp_PaperType.Focus();
                }
                else
                {
                    XtraMessageBox.Show(ErrorString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (paperAcs == PaperAccess.Modify)
            {
                // The key is the row that was focused when the editor opened.
                kh_client_certificateBE.Client_certificate_id = paperModifyId;
                kh_client_certificateBE.Modify_by = this.jb_worker.Worker_id;
                // Place comes from the sort text through ToInt; this is the only place a
                // certificate's position is written from the editor.
                kh_client_certificateBE.Place = CommonAccess.StaticTool.ToInt(this.txtSort_Paper.Text);
                this.kh_client_certificateBF.UpDate(kh_client_certificateBE, ref ErrorString, this.jb_worker.Worker_id);
                if (ErrorString == "")
                {                                        
                    // A successful update reloads the list but leaves the edited values in the
                    // editor, and no parent form is notified.
                    this.SetDataSource_PaperInfo(new CheckUpBF.Kh_client_certificateBF().GetDateByCid(id));
                    XtraMessageBox.Show("证件信息修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);                    
                }
                else
                {
                    XtraMessageBox.Show(ErrorString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        private void txtSort_Paper_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press in the sort box is handed to StringTool.IsNumber; this is the only
            // key filter shown for that box.
            CommonAccess.StringTool.IsNumber(e);
        }
        /// <summary>
        /// Like the contact version, this closes the panel only when validation passes, and does so
        /// before the save, so a business-layer error is shown with the panel already hidden.
        /// </summary>
        private void btnSaveAndExit_PaperInfo_Click(object sender, EventArgs e)
        {
            if (this.IsCheckTrue_PaperType())
            {
                this.splitPaperInfo.PanelVisibility = SplitPanelVisibility.Panel1;
                this.barPaperInfo_Add.Enabled = true;
                this.barPaperInfo_Modify.Enabled = true;
                this.barPaperInfo_Delete.Enabled = true;
            }
            this.btnSaveAndContinue_PaperInfo_Click(this, null);
        }

        private void btnClear_PaperInfo_Click(object sender, EventArgs e)
        {
            // Clear resets the editor but keeps the current mode and panel state.
            MyLayoutControl.InitPageControls(layout_PaperInfo, "txtSort_Paper");
        }

        private void btnCancel_PaperInfo_Click(object sender, EventArgs e)
        {
            // Cancel discards the edit, closes the panel and re-enables all three buttons;
            // paperAcs and paperModifyId keep their values until the next Add or Modify.
            MyLayoutControl.InitPageControls(layout_PaperInfo, "txtSort_Paper");
            this.splitPaperInfo.PanelVisibility = SplitPanelVisibility.Panel1;
            this.barPaperInfo_Add.Enabled = true;
            this.barPaperInfo_Modify.Enabled = true;
            this.barPaperInfo_Delete.Enabled = true;
        }

        #endregion
        #region 附加信息

        /// <summary>
        /// 初始化附加信息类型
        /// </summary>
        private void Init_ExInfoType()
        {
            // Built like the certificate-type lookup: it shows INFO_TYPE_NAME, stores
            // INFO_TYPE_ID, and requires the returned source to be a DataTable.
            this.lookUp_ExInfoType.Properties.DataSource = (new CheckUpBF.QianTaiBF()).GetKhClientInfoType();
            this.lookUp_ExInfoType.Properties.DisplayMember = "INFO_TYPE_NAME";
            this.lookUp_ExInfoType.Properties.ValueMember = "INFO_TYPE_ID";
            // Preselects the first info type; an empty table makes Rows[0] throw.
            this.lookUp_ExInfoType.EditValue = ((DataTable)this.lookUp_ExInfoType.Properties.DataSource).Rows[0]["INFO_TYPE_ID"];
        }
        #endregion

    }
}
