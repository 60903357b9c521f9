/*
 * Handles the contact and certificate tabs of the client form. Each tab pairs a grid of the
 * selected client's records with an editor panel opened beside it. For certificates, the Add or
 * Modify toolbar button sets paperAcs, shows the panel and, on modify, copies the focused row into
 * the editors and keeps its id. The save buttons branch on paperAcs or touchAcs to call Insert or
 * UpDate on the shared business object for the client id read from SelectRow["cId"], then reload
 * the grid from the database. Cancel and save-and-exit hide the panel and re-enable the toolbar
 * buttons.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using CommonAccess;
using CheckUpBF;
using CheckUpBE;

namespace CheckUpManager5
{
    public partial class ZhiYeClientAccess : XtraForm
    {
        /// <summary>
        /// 联系方式的操作类型
        /// </summary>
        enum TouchAccess
        {
            /// <summary>
            /// touchAcs holds one of these. IsCheckTrue accepts only Add and Modify, so a save in
            /// Delete or Nothing mode only shows the required-fields notice.
            /// </summary>
            Add,
            Modify,
            Delete,
            Nothing
        }

        /// <summary>
        /// 证件信息操作类型
        /// </summary>
        enum PaperAccess
        {
            /// <summary>
            /// paperAcs holds one of these. The Add and Modify toolbar handlers below set their
            /// members, and a successful delete sets Delete; the save handler acts only on Add and
            /// Modify.
            /// </summary>
            Add,
            Modify,
            Delete,
            Nothing
        }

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
        /// 下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouchType_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This guard is shared by the toolbar handlers. With no data rows they show the "no
            // data" notice and stop before touching the grid or the database.
            if (grv_TouchMode.DataRowCount > 0)
            {
                // The generic call is given the id column, the PLACE column, the method name
                // "UpDatePlace" as a string, the contact business object and the worker id. The
                // non-generic call after it works on the grid's PLACE column alone.
                GridClass.DeSetRecordMoveNext<CheckUpBF.Kh_client_contactBF>(grv_TouchMode, "CLIENT_CONTACT_ID", "PLACE", "UpDatePlace", kh_client_contactBF, jb_worker.Worker_id);
                GridClass.DeSetRecordMoveNext(grv_TouchMode, "PLACE");

                // Unlike the certificate move handlers, a contact move is followed by
                // SetDefaualtNum for the selected client; a contact modify save does the same.
                SetDefaualtNum(StaticTool.ToInt(SelectRow["cId"]));
            }
            else
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouchType_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_TouchMode.DataRowCount > 0)
            {
                // Writes the grid's positions through MulitChangePostion with the same column and
                // method names as the move handlers. It then rebuilds the grid from GetDateByCid,
                // so the grid shows the order as stored, not as edited.
                GridClass.MulitChangePostion<CheckUpBF.Kh_client_contactBF>(grv_TouchMode, "CLIENT_CONTACT_ID", "PLACE", "UpDatePlace", kh_client_contactBF, jb_worker.Worker_id);
                int cId = StaticTool.ToInt(SelectRow["cId"]);
                SetDataSource_TouchMode(kh_client_contactBF.GetDateByCid(cId));
            }
            else
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouchType_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads only when the client id is non-null and its text is neither "0" nor blank,
            // so with no client chosen the grid keeps its rows. The certificate refresh has no
            // such check.
            if (SelectRow["cId"] != null && SelectRow["cId"].ToString() != "0" && SelectRow["cId"].ToString() != "")
            {
                int cId = StaticTool.ToInt(SelectRow["cId"]);
                SetDataSource_TouchMode(kh_client_contactBF.GetDateByCid(cId));
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouchType_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_TouchMode.DataRowCount > 0)
            {
                grd_TouchMode.ShowPrintPreview();
            }
            else
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouchType_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_TouchMode.DataRowCount > 0)
            {
                // Postion receives the grid view; the certificate grid's Find button uses the same
                // helper.
                Postion(grv_TouchMode);
            }
            else
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }


        /// <summary>
        /// 保存继续
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAndContinue_TouchMode_Click(object sender, EventArgs e)
        {
            // Validation comes first and depends on touchAcs. On failure the else branch shows the
            // required-fields notice and nothing is written.
            if (IsCheckTrue())
            {
                int cid = 0;
                try
                {
                    // Any exception while reading or converting the client id is taken to mean no
                    // client is booked or registered yet. The handler then stops before the shared
                    // contact object is filled or written.
                    cid = StaticTool.ToInt(SelectRow["cId"]);
                }
                catch
                {
                    XtraMessageBox.Show("请先预约或登记后在进行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The same kh_client_contactBE instance is refilled on every save. Text boxes are
                // trimmed and lookup values converted with StaticTool.ToInt.
                kh_client_contactBE.Cid = cid;
                kh_client_contactBE.Contact_type_id = StaticTool.ToInt(lookUp_TouchType.EditValue);
                kh_client_contactBE.Content = txtTouchBody.Text.Trim();
                kh_client_contactBE.Use_state_id = StaticTool.ToInt(lookUp_UseState_Touch.EditValue);
                kh_client_contactBE.Memo = txtMemo_Touch.Text.Trim();
                kh_client_contactBE.Is_defalt_show = 0;

                string strerr = "";

                // An empty strerr after the call counts as success. Any text in it is shown as the
                // error, and the editors keep the user's input so it can be corrected.
                if (touchAcs == TouchAccess.Add)
                {
                    kh_client_contactBE.Create_by = jb_worker.Worker_id;
                    kh_client_contactBF.Insert(kh_client_contactBE, ref strerr, jb_worker.Worker_id);

                    if (strerr == "")
                    {
                        // On success the editors are reset, the grid is reloaded and focus returns
                        // to the content box, so the next contact can be typed at once while the
                        // panel stays open.
                        MyLayoutControl.InitPageControls(layoutTouchType, "txtSort_Touch");
                        SetDataSource_TouchMode(kh_client_contactBF.GetDateByCid(cid));
                        XtraMessageBox.Show("联系方式保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtTouchBody.Focus();
                    }
                    else
                    {
                        XtraMessageBox.Show(strerr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (touchAcs == TouchAccess.Modify)
                {
                    // The id comes from the row the editor was opened on, so focusing another row
                    // before saving does not change which record is written.
                    kh_client_contactBE.Client_contact_id = StaticTool.ToInt(touchModifyRow["CLIENT_CONTACT_ID"]);

                    // The default-display flag is copied back from the row being edited, so a
                    // modify never changes which contact is shown by default. Only new contacts
                    // get 0, set above.
                    kh_client_contactBE.Is_defalt_show = StaticTool.ToInt(touchModifyRow["IS_DEFALT_SHOW"]);//设置默认项，不允许用户设置

                    kh_client_contactBE.Modify_by = jb_worker.Worker_id;
                    // Place comes from the sort box, which IsCheckTrue requires in Modify mode
                    // because only this branch writes it.
                    kh_client_contactBE.Place = StaticTool.ToInt(txtSort_Touch.Text);
                    kh_client_contactBF.UpDate(kh_client_contactBE, ref strerr, jb_worker.Worker_id);

                    if (strerr == "")
                    {
                        // After a modify the grid is reloaded but the editors keep the saved
                        // values and the panel stays open.
                        SetDataSource_TouchMode(kh_client_contactBF.GetDateByCid(cid));
                        XtraMessageBox.Show("联系方式修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        SetDefaualtNum(StaticTool.ToInt(SelectRow["cId"]));
                    }
                    else
                    {
                        XtraMessageBox.Show(strerr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // Reached from this button and also through save-and-exit whenever validation
                // fails.
                XtraMessageBox.Show("请确认必填项是否为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 判断联系方式必填项是否为空
        /// </summary>
        /// <returns></returns>
        private bool IsCheckTrue()
        {
            if (touchAcs == TouchAccess.Add)
            {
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
                // Modify adds txtSort_Touch to the required fields because the Modify save
                // converts its text into Place.
                if (lookUp_TouchType.EditValue == null || lookUp_UseState_Touch.EditValue == null || txtSort_Touch.Text.Trim() == "" || txtTouchBody.Text.Trim() == "")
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
                // Delete and Nothing always fail, so saving outside Add or Modify is refused.
                return false;
            }
        }

        /// <summary>
        /// 保存退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAndExit_TouchMode_Click(object sender, EventArgs e)
        {
            // The panel is hidden and the buttons re-enabled as soon as the required-field check
            // passes, before the save runs. Closing therefore does not wait for the result of
            // Insert or UpDate. The save call always follows; with a failed check it is that call
            // that shows the notice.
            if (IsCheckTrue())
            {
                splitTouchType.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                barTouchType_Add.Enabled = true;
                barTouchType_Modify.Enabled = true;
                barTouchType_Delete.Enabled = true;
            }
            btnSaveAndContinue_TouchMode_Click(this, null);
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_TouchMode_Click(object sender, EventArgs e)
        {
            // Resets the editors only; touchAcs and the panel visibility stay as they are.
            MyLayoutControl.InitPageControls(layoutTouchType, "txtSort_Touch");
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_TouchMode_Click(object sender, EventArgs e)
        {
            // Discards the edit without writing anything and restores the toolbar; touchAcs keeps
            // its last value.
            MyLayoutControl.InitPageControls(layoutTouchType, "txtSort_Touch");
            splitTouchType.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            barTouchType_Add.Enabled = true;
            barTouchType_Modify.Enabled = true;
            barTouchType_Delete.Enabled = true;

        }
        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSort_Paper_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Hands each keystroke in the certificate sort box to StringTool.IsNumber. The box's
            // text is later turned into Place by StaticTool.ToInt.
            StringTool.IsNumber(e);
        }
        #endregion

        #region 证件信息
        /// <summary>
        /// 添加证件信息到表格
        /// </summary>
        /// <param name="dt"></param>
        public void SetDataSource_PaperInfo(DataTable dt)
        {
            // A null table is ignored and the grid keeps its previous rows. Every non-null load
            // runs the full caption, visibility and order setup below.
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

                // The id, type-id, use-state-id and audit columns are hidden but stay in the bound
                // table. CopyGridToLayout_PaperType and the modify, delete and move handlers can
                // therefore still read CLIENT_CERTIFICATE_ID, CLIENT_CERTIFICATE_TYPE_ID and
                // USE_STATE_ID from the row.
                GridClass.SetCellVisible(grv_PaperInfo, "CLIENT_CERTIFICATE_ID", false);
                GridClass.SetCellVisible(grv_PaperInfo, "CLIENT_CERTIFICATE_TYPE_ID", false);
                GridClass.SetCellVisible(grv_PaperInfo, "CID", false);
                GridClass.SetCellVisible(grv_PaperInfo, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_PaperInfo, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_PaperInfo, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_PaperInfo, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_PaperInfo, "MODIFY_TIME", false);

                // Visible order: type, number, memo, sort position, use state, creator, modifier.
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
        /// 判断证件信息必填项是否为空
        /// </summary>
        /// <returns></returns>
        private bool IsCheckTrue_PaperType()
        {
            // Follows the same rules as the contact check. Add requires type, use state and
            // number, and Modify also needs the sort box. Delete, set after a successful delete,
            // and Nothing fail, so a save only shows the notice until Add or Modify is chosen
            // again.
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
                return false;
            }
        }

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barPaperInfo_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The editor panel's minimum size is chosen from the orientation of
            // splitContainerControl3; Modify uses the same two values.
            if (splitContainerControl3.Horizontal)
            {
                splitPaperInfo.Panel1.MinSize = 130;
            }
            else
            {
                splitPaperInfo.Panel1.MinSize = 600;
            }
            // paperAcs is what the save handlers branch on. Modify and Delete are disabled while
            // adding, which also makes grv_PaperInfo_DoubleClick do nothing until the panel is
            // closed.
            paperAcs = PaperAccess.Add;
            barPaperInfo_Modify.Enabled = false;
            barPaperInfo_Delete.Enabled = false;
            splitPaperInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            // The sort item is hidden on add. The Add save never sets Place, and
            // IsCheckTrue_PaperType does not require the sort box in Add mode.
            MyLayoutControl.VisibleLayoutItem(layout_PaperInfo, layout_Sort_Paper, false);

            // Clears the editors, passing an empty control name, unlike clear and cancel, which
            // pass "txtSort_Paper".
            MyLayoutControl.InitPageControls(layout_PaperInfo, "");
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barPaperInfo_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The row guard also keeps CopyGridToLayout_PaperType from calling GetFocusedDataRow
            // on an empty grid.
            if (grv_PaperInfo.DataRowCount > 0)
            {
                if (splitContainerControl3.Horizontal)
                {
                    splitPaperInfo.Panel1.MinSize = 130;
                }
                else
                {
                    splitPaperInfo.Panel1.MinSize = 600;
                }
                // Add and Delete are disabled while modifying, but Modify stays enabled.
                // Double-clicking another row reruns this handler, reloading the editors and
                // replacing paperModifyId.
                paperAcs = PaperAccess.Modify;
                barPaperInfo_Add.Enabled = false;
                barPaperInfo_Delete.Enabled = false;
                splitPaperInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                lookUp_PaperType.Focus();
                CopyGridToLayout_PaperType();
                // The record id is captured when the editor opens, so the save writes to this
                // certificate even if grid focus moves before saving.
                paperModifyId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_PaperInfo, -1, "CLIENT_CERTIFICATE_ID"));
                // The sort item is shown because the Modify save writes its value into Place.
                MyLayoutControl.VisibleLayoutItem(layout_PaperInfo, layout_Sort_Paper, true);
            }
            else
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 将证件信息表格数据复制至panel
        /// </summary>
        private void CopyGridToLayout_PaperType()
        {
            // The lookups get the raw id columns of the focused row, which are hidden in the grid.
            // The text boxes get the cell values returned by GridClass.DeGetRowCellValue.
            lookUp_PaperType.EditValue = grv_PaperInfo.GetFocusedDataRow()["CLIENT_CERTIFICATE_TYPE_ID"];
            txtPaperNumber.Text = GridClass.DeGetRowCellValue(grv_PaperInfo, -1, "CERTIFICATE_CODE");
            lookUp_UseState_Paper.EditValue = grv_PaperInfo.GetFocusedDataRow()["USE_STATE_ID"];
            txtSort_Paper.Text = GridClass.DeGetRowCellValue(grv_PaperInfo, -1, "PLACE");
            txtMemo_Paper.Text = GridClass.DeGetRowCellValue(grv_PaperInfo, -1, "MEMO");
        }

        /// <summary>
        /// 双击行时修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grv_PaperInfo_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the editor only while Modify is enabled, so it does nothing
            // during an add. It passes null event args, which the handler does not read.
            if (barPaperInfo_Modify.Enabled)
            {
                barPaperInfo_Modify_ItemClick(this, null);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barPaperInfo_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_PaperInfo.DataRowCount < 1)
            {
                XtraMessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only a Yes answer deletes. The id comes from the focused row at this moment, not
            // from paperModifyId.
            DialogResult dr = XtraMessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                string strerr = "";
                kh_client_certificateBE.Client_certificate_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_PaperInfo, -1, "CLIENT_CERTIFICATE_ID"));
                kh_client_certificateBF.Delete(kh_client_certificateBE, ref strerr, jb_worker.Worker_id);

                if (strerr == "")
                {
                    // The mode becomes Delete, so a later save click fails validation until Add or
                    // Modify is pressed again.
                    paperAcs = PaperAccess.Delete;
                    //删除成功后刷新数据
                    int cid = StaticTool.ToInt(SelectRow["cId"]);
                    // The reload uses a new Kh_client_certificateBF rather than the field
                    // instance, as do the other certificate reloads.
                    SetDataSource_PaperInfo(new CheckUpBF.Kh_client_certificateBF().GetDateByCid(cid));
                }
                else
                {
                    XtraMessageBox.Show(strerr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// 上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barPaperInfo_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_PaperInfo.DataRowCount > 0)
            {
                // The same two-call pattern as the contact move: the generic call gets the id and
                // PLACE columns, the method name and the certificate business object, and the
                // second call works on the grid's PLACE column. No SetDefaualtNum call follows for
                // certificates.
                GridClass.DeSetRecordMovePrv<CheckUpBF.Kh_client_certificateBF>(grv_PaperInfo, "CLIENT_CERTIFICATE_ID", "PLACE", "UpDatePlace", kh_client_certificateBF, jb_worker.Worker_id);
                GridClass.DeSetRecordMovePrv(grv_PaperInfo, "PLACE");
            }
            else
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barPaperInfo_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_PaperInfo.DataRowCount > 0)
            {
                // Mirrors MoveUp with the Next variants of both calls.
                GridClass.DeSetRecordMoveNext<CheckUpBF.Kh_client_certificateBF>(grv_PaperInfo, "CLIENT_CERTIFICATE_ID", "PLACE", "UpDatePlace", kh_client_certificateBF, jb_worker.Worker_id);
                GridClass.DeSetRecordMoveNext(grv_PaperInfo, "PLACE");
            }
            else
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barPaperInfo_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_PaperInfo.DataRowCount > 0)
            {
                // Writes the grid's positions through MulitChangePostion, then reloads by client
                // id so the grid reflects the stored order.
                GridClass.MulitChangePostion<CheckUpBF.Kh_client_certificateBF>(grv_PaperInfo, "CLIENT_CERTIFICATE_ID", "PLACE", "UpDatePlace", kh_client_certificateBF, jb_worker.Worker_id);
                int cId = StaticTool.ToInt(SelectRow["cId"]);
                SetDataSource_PaperInfo(new CheckUpBF.Kh_client_certificateBF().GetDateByCid(cId));
            }
            else
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barPaperInfo_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the contact refresh, this converts SelectRow["cId"] without first checking
            // it.
            int cId = StaticTool.ToInt(SelectRow["cId"]);
            SetDataSource_PaperInfo(new CheckUpBF.Kh_client_certificateBF().GetDateByCid(cId));
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barPaperInfo_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_PaperInfo.DataRowCount > 0)
            {
                grd_PaperInfo.ShowPrintPreview();
            }
            else
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barPaperInfo_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_PaperInfo.DataRowCount > 0)
            {
                Postion(grv_PaperInfo);
            }
            else
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// Follows the same flow as the contact save. It validates by paperAcs, reads the client id
        /// (any failure stops with the book-or-register notice), and fills the shared
        /// kh_client_certificateBE from the editors. It then calls Insert or UpDate and reloads
        /// when strerr stays empty; there is no default-display flag here.
        /// </summary>
        private void btnSaveAndContinue_PaperInfo_Click(object sender, EventArgs e)
        {
            if (IsCheckTrue_PaperType())
            {
                int cid = 0;
                try
                {
                    cid = StaticTool.ToInt(SelectRow["cId"]);
                }
                catch
                {
                    XtraMessageBox.Show("请先预约或登记后在进行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                kh_client_certificateBE.Cid = cid;
                kh_client_certificateBE.Client_certificate_type_id = StaticTool.ToInt(lookUp_PaperType.EditValue);
                kh_client_certificateBE.Certificate_code = txtPaperNumber.Text.Trim();
                kh_client_certificateBE.Use_state_id = StaticTool.ToInt(lookUp_UseState_Paper.EditValue);
                kh_client_certificateBE.Memo = txtMemo_Paper.Text.Trim();

                string strerr = "";

                if (paperAcs == PaperAccess.Add)
                {
                    kh_client_certificateBE.Create_by = jb_worker.Worker_id;
                    kh_client_certificateBF.Insert(kh_client_certificateBE, ref strerr, jb_worker.Worker_id);

                    if (strerr == "")
                    {
                        // After an insert the editors are cleared and focus goes to the type
                        // lookup for the next certificate; the panel stays open.
                        MyLayoutControl.InitPageControls(layout_PaperInfo, "txtSort_Paper");
                        SetDataSource_PaperInfo(new CheckUpBF.Kh_client_certificateBF().GetDateByCid(cid));
                        XtraMessageBox.Show("证件信息保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        lookUp_PaperType.Focus();
                    }
                    else
                    {
                        XtraMessageBox.Show(strerr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (paperAcs == PaperAccess.Modify)
                {
                    // Uses the id captured when the editor was opened, not the currently focused
                    // row.
                    kh_client_certificateBE.Client_certificate_id = paperModifyId;
                    kh_client_certificateBE.Modify_by = jb_worker.Worker_id;
                    kh_client_certificateBE.Place = StaticTool.ToInt(txtSort_Paper.Text);
                    kh_client_certificateBF.UpDate(kh_client_certificateBE, ref strerr, jb_worker.Worker_id);

                    if (strerr == "")
                    {
                        // After a modify the editors keep their values and the panel stays open;
                        // only save-and-exit or cancel hides it.
                        SetDataSource_PaperInfo(new CheckUpBF.Kh_client_certificateBF().GetDateByCid(cid));
                        XtraMessageBox.Show("证件信息修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show(strerr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("请确认必填项是否为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Closing depends only on IsCheckTrue_PaperType, checked before the save. The save then
        /// runs whether or not the check passed; on failure it is the save that shows the notice.
        /// </summary>
        private void btnSaveAndExit_PaperInfo_Click(object sender, EventArgs e)
        {
            if (IsCheckTrue_PaperType())
            {
                splitPaperInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                barPaperInfo_Add.Enabled = true;
                barPaperInfo_Modify.Enabled = true;
                barPaperInfo_Delete.Enabled = true;
            }
            btnSaveAndContinue_PaperInfo_Click(this, null);
        }

        /// <summary>
        /// Clears the editors only. paperAcs, paperModifyId and the panel are unchanged, so a later
        /// modify save still targets the same record once the fields are refilled.
        /// </summary>
        private void btnClear_PaperInfo_Click(object sender, EventArgs e)
        {
            MyLayoutControl.InitPageControls(layout_PaperInfo, "txtSort_Paper");
        }

        /// <summary>
        /// Discards the edit and restores the toolbar; paperAcs keeps its value until the next Add
        /// or Modify.
        /// </summary>
        private void btnCancel_PaperInfo_Click(object sender, EventArgs e)
        {
            MyLayoutControl.InitPageControls(layout_PaperInfo, "txtSort_Paper");
            splitPaperInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            barPaperInfo_Add.Enabled = true;
            barPaperInfo_Modify.Enabled = true;
            barPaperInfo_Delete.Enabled = true;
        }

        /// <summary>
        /// Passes the key event to StringTool.IsNumber, like txtSort_Paper_KeyPress.
        /// </summary>
        private void txtSort_ExInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            StringTool.IsNumber(e);
        }
        #endregion

    }
}
