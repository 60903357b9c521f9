/*
 * Runs the certificate and extended-information tabs of the client form. Each tab has a grid of
 * the client's records and a split panel that opens for adding or editing. Toolbar handlers set a
 * shared mode field (paperAcs or exInfoAcs), disable the other toolbar buttons and show the panel;
 * for Modify they also copy the grid row into the editors and keep its id. Save handlers check the
 * required fields, fill the shared entity object, call Insert or UpDate on the matching BF object,
 * and reload the grid when the returned error string is empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using CheckUpBF;
using CheckUpBE;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class FrmSimpleExtenterInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Id of the certificate row loaded into the panel by the last Modify. The Modify branch of
        /// the certificate save reads it, so a focus change in the grid after the panel opens does
        /// not change which record is updated. Add does not reset it, and the Add branch never
        /// reads it.
        /// </summary>
        private int editingPaperInfoId;
        /// <summary>
        /// Id of the extended-info row captured by the last Modify, for the same purpose as
        /// editingPaperInfoId. Only the Modify branch of the extended-info save reads it.
        /// </summary>
        private int editingExInfoId;

        #region 证件信息

        /// <summary>
        /// Opens the certificate panel in Modify mode. A grid double-click also reaches this
        /// handler, with a null event argument that the method never reads.
        /// </summary>
        private void barPaperInfo_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no data rows there is nothing to copy into the panel, so only a notice is shown
            // and the mode and buttons stay as they were.
            if (grv_PaperInfo.DataRowCount <= 0)
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The mode must be set before saving, because both the save and
                // IsCheckTrue_PaperType branch on paperAcs. Add and Delete are disabled so the
                // mode cannot change while the panel is open.
                paperAcs = PaperAccess.Modify;
                barPaperInfo_Add.Enabled = false;
                barPaperInfo_Delete.Enabled = false;
                // Showing both panels reveals the edit panel beside the grid. The save-and-exit
                // and cancel handlers collapse it back to Panel1.
                splitPaperInfo.PanelVisibility = SplitPanelVisibility.Both;
                lookUp_PaperType.Focus();
                // The editors are filled first and the row id is read next, both taken from the
                // same grid row.
                CopyGridToLayout_PaperType();
                editingPaperInfoId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_PaperInfo, -1, "CLIENT_CERTIFICATE_ID"));
                // True makes the sort-position item visible. Only the Modify save writes Place,
                // and only Modify validation requires the sort box, so Add passes false instead.
                MyLayoutControl.VisibleLayoutItem(layout_PaperInfo, layout_Sort_Paper, true);
            }
        }

        /// <summary>
        /// Deletes the current certificate row after a Yes/No confirmation. Choosing No does
        /// nothing.
        /// </summary>
        private void barPaperInfo_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_PaperInfo.DataRowCount < 1)
            {
                XtraMessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    string s = "";
                    // The shared entity object carries only the id into Delete. Its other
                    // properties keep whatever values an earlier save left in them.
                    kh_client_certificateBE.Client_certificate_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_PaperInfo, -1, "CLIENT_CERTIFICATE_ID"));
                    // The BF call reports failure by filling s through ref. An empty s is treated
                    // as success, and any other text is shown to the user as the error.
                    kh_client_certificateBF.Delete(kh_client_certificateBE, ref s, jb_worker.Worker_id);
                    if (s == "")
                    {
                        // After a successful delete the mode becomes Delete. IsCheckTrue_PaperType
                        // then returns false, so a save fails validation until Add or Modify is
                        // pressed again. The grid is refreshed for the current client cid.
                        paperAcs = PaperAccess.Delete;
                        SetDataSource_PaperInfo(cid);
                    }
                    else
                    {
                        XtraMessageBox.Show(s, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        #endregion

        #region 扩展信息

        /// <summary>
        /// Opens the extended-info panel for a new record. Modify and Delete are disabled while it
        /// is open, and the save-and-exit and cancel handlers enable them again.
        /// </summary>
        private void barExternInfo_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            exInfoAcs = ExInfoAccess.Add;
            barExternInfo_Modify.Enabled = false;
            barExternInfo_Delete.Enabled = false;
            //显示编辑面板
            splitExInfo.PanelVisibility = SplitPanelVisibility.Both;
            lookUp_ExInfoType.Focus();

            // False sets the sort-position item's visibility for adding; the Add save never reads
            // the sort box. The editors are then reset with an empty string as the second
            // argument, where the clear and cancel handlers pass the sort box's name.
            MyLayoutControl.VisibleLayoutItem(layout_ExInfo, layoutSort_ExInfo, false);
            MyLayoutControl.InitPageControls(layout_ExInfo, "");
        }

        /// <summary>
        /// Fills the extended-info editors from the grid row. The two lookups take the raw id
        /// columns (INFO_TYPE_ID, USE_STATE_ID) from GetFocusedDataRow because their ValueMember is
        /// the id. The text boxes take cell values read through GridClass.
        /// </summary>
        private void CopyGridToLayout_ExInfo()
        {
            // GetFocusedDataRow is indexed directly, so this relies on a focused data row
            // existing. The Modify handler only calls this method when DataRowCount is above zero.
            lookUp_ExInfoType.EditValue = grv_ExternInfo.GetFocusedDataRow()["INFO_TYPE_ID"];
            txtExInfoBody.Text = GridClass.DeGetRowCellValue(grv_ExternInfo, -1, "EXT_INFO_CONTENT");
            lookUp_UseState_ExInfo.EditValue = grv_ExternInfo.GetFocusedDataRow()["USE_STATE_ID"];
            txtSort_ExInfo.Text = GridClass.DeGetRowCellValue(grv_ExternInfo, -1, "PLACE");
            txtMemo_ExInfo.Text = GridClass.DeGetRowCellValue(grv_ExternInfo, -1, "MEMO");
        }

        /// <summary>
        /// Opens the extended-info panel in Modify mode for the grid row. It does the same steps as
        /// the certificate Modify handler, applied to the extended-info controls.
        /// </summary>
        private void barExternInfo_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_ExternInfo.DataRowCount <= 0)
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                exInfoAcs = ExInfoAccess.Modify;
                barExternInfo_Add.Enabled = false;
                barExternInfo_Delete.Enabled = false;
                //显示编辑面板
                splitExInfo.PanelVisibility = SplitPanelVisibility.Both;
                lookUp_ExInfoType.Focus();

                // The editors are copied first and the id is stored next. A later save of a
                // different focused row still updates the record captured here.
                CopyGridToLayout_ExInfo();
                editingExInfoId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_ExternInfo, -1, "CLIENT_EXT_INFO_ID"));
                MyLayoutControl.VisibleLayoutItem(layout_ExInfo, layoutSort_ExInfo, true);
            }
        }

        /// <summary>
        /// Confirmed delete of the current extended-info row. It follows the same empty-string
        /// success rule as the certificate delete.
        /// </summary>
        private void barExternInfo_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_ExternInfo.DataRowCount < 1)
            {
                XtraMessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    string s = "";
                    kh_client_ext_infoBE.Client_ext_info_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_ExternInfo, -1, "CLIENT_EXT_INFO_ID"));
                    kh_client_ext_infoBF.Delete(kh_client_ext_infoBE, ref s, jb_worker.Worker_id);
                    if (s == "")
                    {
                        // The mode becomes Delete, so IsCheckTrue_ExInfo returns false until Add
                        // or Modify is chosen again. The grid is refreshed for cid.
                        exInfoAcs = ExInfoAccess.Delete;
                        SetDataSource_ExInfo(cid);
                    }
                    else
                    {
                        XtraMessageBox.Show(s, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }
        #endregion

        #region 接触方式

        /// <summary>
        /// Binds the contact-type lookup: names are displayed and ids are stored as EditValue. It
        /// casts the returned source to DataTable and reads Rows[0] to preselect the first type, so
        /// it needs a DataTable with at least one row.
        /// </summary>
        private void Init_TouchType()
        {
            Tt_contact_typeBF tt_contact_typeBF = new Tt_contact_typeBF();
            lookUp_TouchType.Properties.DataSource = tt_contact_typeBF.GetAll();
            lookUp_TouchType.Properties.DisplayMember = "CONTACT_TYPE_NAME";
            lookUp_TouchType.Properties.ValueMember = "CONTACT_TYPE_ID";
            lookUp_TouchType.EditValue = ((DataTable)lookUp_TouchType.Properties.DataSource).Rows[0]["CONTACT_TYPE_ID"];
        }

        /// <summary>
        /// Binds the contact use-state lookup the same way and preselects the first use state,
        /// which also needs at least one row.
        /// </summary>
        private void Init_UseState_TouchType()
        {
            UseStateBF useStateBF = new UseStateBF();
            lookUp_UseState_Touch.Properties.DataSource = useStateBF.GetUseState();
            lookUp_UseState_Touch.Properties.DisplayMember = "USE_STATE_NAME";
            lookUp_UseState_Touch.Properties.ValueMember = "USE_STATE_ID";
            lookUp_UseState_Touch.EditValue = ((DataTable)lookUp_UseState_Touch.Properties.DataSource).Rows[0]["USE_STATE_ID"];
        }

        #endregion

        #region 证件信息下拉框加载

        /// <summary>
        /// Binds the certificate-type lookup to the certificate types from QianTaiBF. It preselects
        /// Rows[0], so the table must not be empty.
        /// </summary>
        private void Init_PaperInfoType()
        {
            QianTaiBF kh_client_certificate_typeBF = new QianTaiBF();
            lookUp_PaperType.Properties.DataSource = kh_client_certificate_typeBF.GetKhClientCertificateType();
            lookUp_PaperType.Properties.DisplayMember = "CLIENT_CERTIFICATE_TYPE_NAME";
            lookUp_PaperType.Properties.ValueMember = "CLIENT_CERTIFICATE_TYPE_ID";
            lookUp_PaperType.EditValue = ((DataTable)lookUp_PaperType.Properties.DataSource).Rows[0]["CLIENT_CERTIFICATE_TYPE_ID"];
        }

        /// <summary>
        /// Binds the certificate use-state lookup and defaults it to the first use-state row.
        /// </summary>
        private void Init_UseState_PaperType()
        {
            UseStateBF useStateBF = new UseStateBF();
            lookUp_UseState_Paper.Properties.DataSource = useStateBF.GetUseState();
            lookUp_UseState_Paper.Properties.DisplayMember = "USE_STATE_NAME";
            lookUp_UseState_Paper.Properties.ValueMember = "USE_STATE_ID";
            lookUp_UseState_Paper.EditValue = ((DataTable)lookUp_UseState_Paper.Properties.DataSource).Rows[0]["USE_STATE_ID"];
        }

        #endregion

        #region 扩展信息下拉框加载

        /// <summary>
        /// Binds the extended-info type lookup to QianTaiBF's info types and preselects the first
        /// row. An empty table cannot supply Rows[0].
        /// </summary>
        private void Init_ExInfoType()
        {
            QianTaiBF kh_client_info_typeBF = new QianTaiBF();
            lookUp_ExInfoType.Properties.DataSource = kh_client_info_typeBF.GetKhClientInfoType();
            lookUp_ExInfoType.Properties.DisplayMember = "INFO_TYPE_NAME";
            lookUp_ExInfoType.Properties.ValueMember = "INFO_TYPE_ID";
            lookUp_ExInfoType.EditValue = ((DataTable)lookUp_ExInfoType.Properties.DataSource).Rows[0]["INFO_TYPE_ID"];
        }

        /// <summary>
        /// Binds the extended-info use-state lookup and selects the first use state.
        /// </summary>
        private void Init_UseState_ExInfo()
        {
            UseStateBF useStateBF = new UseStateBF();
            lookUp_UseState_ExInfo.Properties.DataSource = useStateBF.GetUseState();
            lookUp_UseState_ExInfo.Properties.DisplayMember = "USE_STATE_NAME";
            lookUp_UseState_ExInfo.Properties.ValueMember = "USE_STATE_ID";
            lookUp_UseState_ExInfo.EditValue = ((DataTable)lookUp_UseState_ExInfo.Properties.DataSource).Rows[0]["USE_STATE_ID"];
        }

        #endregion

        #region Grid双击事件

        /// <summary>
        /// A double-click on a grid sends the user down the same path as the toolbar Modify button,
        /// including its no-data check.
        /// </summary>
        private void grv_TouchMode_DoubleClick(object sender, EventArgs e)
        {
            barTouchType_Modify_ItemClick(this, null);
        }

        private void grv_PaperInfo_DoubleClick(object sender, EventArgs e)
        {
            barPaperInfo_Modify_ItemClick(this, null);
        }

        private void grv_ExternInfo_DoubleClick(object sender, EventArgs e)
        {
            barExternInfo_Modify_ItemClick(this, null);
        }

        #endregion

        #region 保存操作

        //保存扩展信息并继续
        private void btnSaveAndContinue_ExInfo_Click(object sender, EventArgs e)
        {
            // Saves the extended-info editors and keeps the panel open. Save-and-exit calls this
            // after collapsing the panel.
            if (!IsCheckTrue_ExInfo())
            {
                XtraMessageBox.Show("请确认必填项是否为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // These five fields are written in both modes. Id, Create_by, Modify_by and Place are
            // set only inside the branch that needs them.
            kh_client_ext_infoBE.Cid = cid;
            kh_client_ext_infoBE.Info_type_id = StaticTool.ToInt(lookUp_ExInfoType.EditValue);
            kh_client_ext_infoBE.Ext_info_content = txtExInfoBody.Text.Trim();
            kh_client_ext_infoBE.Use_state_id = StaticTool.ToInt(lookUp_UseState_ExInfo.EditValue);
            kh_client_ext_infoBE.Memo = txtMemo_ExInfo.Text.Trim();
            string s = "";
            // With any mode other than Add or Modify, IsCheckTrue_ExInfo has already returned
            // false above, so neither branch is reached.
            if (exInfoAcs == ExInfoAccess.Add)
            {
                kh_client_ext_infoBE.Create_by = jb_worker.Worker_id;
                kh_client_ext_infoBF.Insert(kh_client_ext_infoBE, ref s, jb_worker.Worker_id);
                if (s == "")
                {
                    // On a successful insert the editors are reset for the next entry. The grid is
                    // reloaded from GetDateByCid for this client, and focus returns to the type
                    // lookup.
                    MyLayoutControl.InitPageControls(layout_ExInfo, "txtSort_ExInfo");
                    SetDataSource_ExInfo(new Kh_client_ext_infoBF().GetDateByCid(this.cid));
                    XtraMessageBox.Show("扩展信息保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    lookUp_ExInfoType.Focus();
                }
                else
                {
                    XtraMessageBox.Show(s, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (exInfoAcs == ExInfoAccess.Modify)
            {
                // The record id is the one taken from the grid row when the panel was filled.
                kh_client_ext_infoBE.Client_ext_info_id = editingExInfoId;
                kh_client_ext_infoBE.Modify_by = jb_worker.Worker_id;
                // StaticTool.ToInt converts the sort box text to an int; validation has already
                // rejected an empty sort box in Modify mode.
                kh_client_ext_infoBE.Place = StaticTool.ToInt(txtSort_ExInfo.Text);
                kh_client_ext_infoBF.UpDate(kh_client_ext_infoBE, ref s, jb_worker.Worker_id);
                if (s == "")
                {
                    // After a successful update the grid is reloaded, but the editors are not
                    // reset and the mode stays Modify. Another save therefore updates the same
                    // editingExInfoId.
                    SetDataSource_ExInfo(new Kh_client_ext_infoBF().GetDateByCid(this.cid));
                    XtraMessageBox.Show("扩展信息修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show(s, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 设置扩展信息数据源
        /// </summary>
        /// <param name="dt"></param>
        public void SetDataSource_ExInfo(DataTable dt)
        {
            // A null table is ignored and the grid keeps its previous rows and layout. Otherwise,
            // after binding, the columns are given captions, the id, client and time columns are
            // hidden, and the seven visible columns are put in a fixed order.
            if (dt != null)
            {
                grd_ExternInfo.DataSource = dt;

                GridClass.DeSetHeaderCaption(grv_ExternInfo, "CLIENT_EXT_INFO_ID", "客户扩展信息流水号");
                GridClass.DeSetHeaderCaption(grv_ExternInfo, "CID", "客户ID");
                GridClass.DeSetHeaderCaption(grv_ExternInfo, "INFO_TYPE_ID", "扩展信息类型ID");
                GridClass.DeSetHeaderCaption(grv_ExternInfo, "INFO_TYPE_NAME", "扩展信息类型");
                GridClass.DeSetHeaderCaption(grv_ExternInfo, "EXT_INFO_CONTENT", "扩展信息内容");
                GridClass.DeSetHeaderCaption(grv_ExternInfo, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_ExternInfo, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_ExternInfo, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_ExternInfo, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(grv_ExternInfo, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_ExternInfo, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_ExternInfo, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_ExternInfo, "MODIFY_TIME", "修改时间");

                // Hidden columns stay in the bound table, so the Modify handler can still read
                // CLIENT_EXT_INFO_ID and the id columns from the row.
                GridClass.SetCellVisible(grv_ExternInfo, "CLIENT_EXT_INFO_ID", false);
                GridClass.SetCellVisible(grv_ExternInfo, "INFO_TYPE_ID", false);
                GridClass.SetCellVisible(grv_ExternInfo, "CID", false);
                GridClass.SetCellVisible(grv_ExternInfo, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_ExternInfo, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_ExternInfo, "MODIFY_TIME", false);

                // Visible indexes 0 to 6 fix the display order: type, content, memo, sort
                // position, use state, creator, modifier.
                GridClass.DeSetColVisibleIndex(grv_ExternInfo, "INFO_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_ExternInfo, "EXT_INFO_CONTENT", 1);
                GridClass.DeSetColVisibleIndex(grv_ExternInfo, "MEMO", 2);
                GridClass.DeSetColVisibleIndex(grv_ExternInfo, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_ExternInfo, "USE_STATE_NAME", 4);
                GridClass.DeSetColVisibleIndex(grv_ExternInfo, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_ExternInfo, "MODIFY_BY_NAME", 6);
            }
        }

        //保存扩展信息并退出
        private void btnSaveAndExit_ExInfo_Click(object sender, EventArgs e)
        {
            // When validation passes, the panel is collapsed and all three toolbar buttons are
            // enabled before the save runs. When it fails, the panel stays open and the called
            // save shows the required-field message.
            if (IsCheckTrue_ExInfo())
            {
                splitExInfo.PanelVisibility = SplitPanelVisibility.Panel1;
                barExternInfo_Add.Enabled = true;
                barExternInfo_Modify.Enabled = true;
                barExternInfo_Delete.Enabled = true;
            }
            // The save runs in either case and does its own validation, so an invalid panel ends
            // at that message without saving.
            btnSaveAndContinue_ExInfo_Click(this, null);
        }

        #endregion

        #region 数据检查

        /// <summary>
        /// Checks required fields by mode. Add needs a type, a use state and non-blank content.
        /// Modify also needs a non-blank sort position. Any other mode, such as Delete after a
        /// removal, returns false.
        /// </summary>
        private bool IsCheckTrue_ExInfo()
        {
            if (exInfoAcs == ExInfoAccess.Add)
            {
                if (lookUp_ExInfoType.EditValue == null || lookUp_UseState_ExInfo.EditValue == null || txtExInfoBody.Text.Trim() == "")
                    return false;
                return true;
            }
            else if (exInfoAcs == ExInfoAccess.Modify)
            {
                if (lookUp_ExInfoType.EditValue == null || lookUp_UseState_ExInfo.EditValue == null || txtSort_ExInfo.Text.Trim() == "" || txtExInfoBody.Text.Trim() == "")
                    return false;
                return true;
            }
            // Reached for any mode other than Add or Modify, such as Delete.
            return false;
        }
        #endregion

        #region 清空、取消

        //扩展信息的清空
        private void btnClear_ExInfo_Click(object sender, EventArgs e)
        {
            // Resets the extended-info editors without leaving the current mode or closing the
            // panel. The second argument is the sort box's name, the same as after a successful
            // add.
            MyLayoutControl.InitPageControls(layout_ExInfo, "txtSort_ExInfo");
        }

        //扩展信息的取消
        private void btnCancel_ExInfo_Click(object sender, EventArgs e)
        {
            // Cancel resets the editors, collapses the panel and enables all three toolbar
            // buttons. It does not change exInfoAcs.
            MyLayoutControl.InitPageControls(layout_ExInfo, "txtSort_ExInfo");
            splitExInfo.PanelVisibility = SplitPanelVisibility.Panel1;
            barExternInfo_Add.Enabled = true;
            barExternInfo_Modify.Enabled = true;
            barExternInfo_Delete.Enabled = true;
        }
        #endregion

        #region 保存操作

        //保存证件信息并继续
        private void btnSaveAndContinue_PaperInfo_Click(object sender, EventArgs e)
        {
            // Certificate counterpart of the extended-info save. It fills the shared certificate
            // entity and inserts or updates by paperAcs, and reloads the grid when s comes back
            // empty.
            if (!IsCheckTrue_PaperType())
            {
                XtraMessageBox.Show("请确认必填项是否为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            kh_client_certificateBE.Cid = cid;
            kh_client_certificateBE.Client_certificate_type_id = StaticTool.ToInt(lookUp_PaperType.EditValue);
            kh_client_certificateBE.Certificate_code = txtPaperNumber.Text.Trim();
            kh_client_certificateBE.Use_state_id = StaticTool.ToInt(lookUp_UseState_Paper.EditValue);
            kh_client_certificateBE.Memo = txtMemo_Paper.Text.Trim();
            string s = "";
            // In Add mode Create_by is set and Insert is called. On success the editors are reset,
            // the grid is reloaded and focus returns to the type lookup, so the panel stays ready
            // for the next certificate.
            if (paperAcs == PaperAccess.Add)
            {
                kh_client_certificateBE.Create_by = jb_worker.Worker_id;
                kh_client_certificateBF.Insert(kh_client_certificateBE, ref s, jb_worker.Worker_id);
                if (s == "")
                {
                    MyLayoutControl.InitPageControls(layout_PaperInfo, "txtSort_Paper");
                    SetDataSource_PaperInfo(new Kh_client_certificateBF().GetDateByCid(this.cid));
                    XtraMessageBox.Show("证件信息保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    lookUp_PaperType.Focus();
                }
                else
                {
                    XtraMessageBox.Show(s, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (paperAcs == PaperAccess.Modify)
            {
                // The id is the one read from the grid row when the panel was opened.
                kh_client_certificateBE.Client_certificate_id = editingPaperInfoId;
                kh_client_certificateBE.Modify_by = jb_worker.Worker_id;
                // Place comes from the sort box only when modifying, matching the validation that
                // requires it in this mode.
                kh_client_certificateBE.Place = StaticTool.ToInt(txtSort_Paper.Text);
                kh_client_certificateBF.UpDate(kh_client_certificateBE, ref s, jb_worker.Worker_id);
                if (s == "")
                {
                    SetDataSource_PaperInfo(new Kh_client_certificateBF().GetDateByCid(this.cid));
                    XtraMessageBox.Show("证件信息修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show(s, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 设置证件信息数据源
        /// </summary>
        /// <param name="dt"></param>
        public void SetDataSource_PaperInfo(DataTable dt)
        {
            // Binds the certificate table when it is not null. It also captions and hides
            // CREATE_BY and MODIFY_BY, which the extended-info grid setup does not list.
            if (dt != null)
            {
                grd_PaperInfo.DataSource = dt;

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

                // The id, type-id, client, creator-id, modifier-id and time columns are hidden but
                // remain readable by the Modify and Delete handlers.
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

        //保存证件信息并退出
        private void btnSaveAndExit_PaperInfo_Click(object sender, EventArgs e)
        {
            // Collapses the panel and enables the buttons only when validation passes. The save
            // call below then runs and validates again.
            if (IsCheckTrue_PaperType())
            {
                splitPaperInfo.PanelVisibility = SplitPanelVisibility.Panel1;
                barPaperInfo_Add.Enabled = true;
                barPaperInfo_Modify.Enabled = true;
                barPaperInfo_Delete.Enabled = true;
            }
            btnSaveAndContinue_PaperInfo_Click(this, null);
        }

        #endregion

        #region 数据检查

        /// <summary>
        /// Required-field check for certificates. Add needs a type, a use state and a non-blank
        /// number. Modify also needs the sort position. Any other mode yields false.
        /// </summary>
        private bool IsCheckTrue_PaperType()
        {
            if (paperAcs == PaperAccess.Add)
            {
                if (lookUp_PaperType.EditValue == null || lookUp_UseState_Paper.EditValue == null || txtPaperNumber.Text.Trim() == "")
                    return false;
                return true;
            }
            else if (paperAcs == PaperAccess.Modify)
            {
                if (lookUp_PaperType.EditValue == null || lookUp_UseState_Paper.EditValue == null||txtSort_Paper.Text.Trim()==""|| txtPaperNumber.Text.Trim() == "")
                    return false;
                return true;
            }
            // Any other paperAcs value, including Delete after a removal, fails validation, so the
            // save stops at the required-field message.
            return false;
        }
        #endregion

        #region 清空、取消操作

        //证件的清空
        private void btnClear_PaperInfo_Click(object sender, EventArgs e)
        {
            // Resets the certificate editors but leaves the mode, panel and toolbar buttons as
            // they are.
            MyLayoutControl.InitPageControls(layout_PaperInfo, "txtSort_Paper");
        }
        #endregion
    }
}
