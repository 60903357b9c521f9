/*
 * Runs the client form's extension-info tab and a few shared checks. Toolbar handlers add, modify,
 * delete, reorder, commit, refresh, print and find rows in grv_ExternInfo, while the side panel of
 * splitExInfo edits one row. Add and Modify set exInfoAcs and show both split panels. The save
 * buttons read that mode, fill kh_client_ext_infoBE from the panel's editors, call Insert or
 * UpDate on kh_client_ext_infoBF, and reload the grid using the client id in
 * ClientAccess.SelectRow. Insert, UpDate and Delete report failure through a ref errText string,
 * where empty means success; the file also sets up the card grid, validates card fields and copies
 * basic client fields into entities.
 */
#region Using

using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;

using CommonAccess;

#endregion
namespace CheckUpManager5 {
    public partial class ClientAccess : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Id of the row captured by the Modify handler from the focused grid row; the Modify save
        /// uses it instead of whatever row is focused at save time. It is set only in the Modify
        /// handler, and only the Modify branch of the save reads it.
        /// </summary>
        private int exInfoEditId;
        /// <summary>
        /// Binds the card table, then applies captions, hidden columns and display order by column
        /// name. A null table skips everything, so the grid keeps its current source and layout.
        /// </summary>
        public void SetDataSource_KaInfo(DataTable dt) {
            if (dt != null) {
                this.grd_KaInfo.DataSource = dt;
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_KaInfo, "CLIENT_ACCOUNT_ID", "卡信息流水号");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_KaInfo, "CID", "客户ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_KaInfo, "CCODE", "客户编号");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_KaInfo, "NAME", "姓名");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_KaInfo, "ACOUNT_ID", "卡ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_KaInfo, "CARD_CODE", "卡号");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_KaInfo, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_KaInfo, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_KaInfo, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_KaInfo, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_KaInfo, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_KaInfo, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_KaInfo, "MODIFY_TIME", "修改时间");
                // Hiding only affects the grid columns; the values stay in the bound DataTable.
                CommonAccess.GridClass.SetCellVisible(this.grv_KaInfo, "CLIENT_ACCOUNT_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_KaInfo, "ACOUNT_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_KaInfo, "CID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_KaInfo, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_KaInfo, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_KaInfo, "PLACE", false);
                // Visible positions are set for the seven shown columns, from CCODE at 0 to
                // MODIFY_TIME at 6.
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_KaInfo, "CCODE", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_KaInfo, "NAME", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_KaInfo, "CARD_CODE", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_KaInfo, "MEMO", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_KaInfo, "USE_STATE_ID", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_KaInfo, "CREATE_TIME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(this.grv_KaInfo, "MODIFY_TIME", 6);
            }
        }

        #region 处理扩展事件----注释
        /// <summary>
        /// Opens the edit panel for a new row. Panel1's minimum size follows
        /// splitContainerControl3: 130 when Horizontal is true, 600 otherwise. Modify and Delete
        /// are disabled while the panel is open. The sort item is hidden because the Add save never
        /// sets Place.
        /// </summary>
        private void barExternInfo_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (this.splitContainerControl3.Horizontal) {
                //垂直分
                this.splitExInfo.Panel1.MinSize = 130;
            } else {
                //水平分
                this.splitExInfo.Panel1.MinSize = 600;
            }
            this.exInfoAcs = ExInfoAccess.Add;
            this.barExternInfo_Modify.Enabled = false;
            this.barExternInfo_Delete.Enabled = false;
            this.splitExInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            this.lookUp_ExInfoType.Focus();
            CommonAccess.MyLayoutControl.VisibleLayoutItem(this.layout_ExInfo, this.layoutSort_ExInfo, false);
            // An empty name is passed here, while the save, clear and cancel handlers pass
            // txtSort_ExInfo.
            CommonAccess.MyLayoutControl.InitPageControls(this.layout_ExInfo, "");
        }

        /// <summary>
        /// Opens the panel on the focused row. With no data rows it shows a prompt and returns
        /// before the mode changes. The row id is stored in exInfoEditId before the editors are
        /// filled. The sort item is shown because Modify requires and saves Place.
        /// </summary>
        private void barExternInfo_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (this.grv_ExternInfo.DataRowCount <= 0) {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            if (this.splitContainerControl3.Horizontal) {
                //垂直分
                this.splitExInfo.Panel1.MinSize = 130;
            } else {
                //水平分
                this.splitExInfo.Panel1.MinSize = 600;
            }
            this.exInfoAcs = ExInfoAccess.Modify;
            this.exInfoEditId = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.grv_ExternInfo, -1, "CLIENT_EXT_INFO_ID"));
            this.barExternInfo_Add.Enabled = false;
            this.barExternInfo_Delete.Enabled = false;
            this.splitExInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            this.lookUp_ExInfoType.Focus();
            this.CopyGridToLayout_ExInfo();
            CommonAccess.MyLayoutControl.VisibleLayoutItem(this.layout_ExInfo, this.layoutSort_ExInfo, true);
        }

        /// <summary>
        /// Reuses the Modify handler with a null event argument, which that handler never reads, so
        /// double-click gets the same empty-grid check.
        /// </summary>
        private void grv_ExternInfo_DoubleClick(object sender, EventArgs e) {
            barExternInfo_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// 将GRID的数据内容拷贝到LayoutControl里
        /// 以便更新数据时使用
        /// </summary>
        private void CopyGridToLayout_ExInfo() {
            // The lookups get raw values from GetFocusedDataRow, and the text boxes get them
            // through DeGetRowCellValue with row -1. The DataRow is indexed without a null check,
            // so the caller first checks that the grid has rows.
            this.lookUp_ExInfoType.EditValue = this.grv_ExternInfo.GetFocusedDataRow()["INFO_TYPE_ID"];
            this.txtExInfoBody.Text = CommonAccess.GridClass.DeGetRowCellValue(this.grv_ExternInfo, -1, "EXT_INFO_CONTENT");
            this.lookUp_UseState_ExInfo.EditValue = this.grv_ExternInfo.GetFocusedDataRow()["USE_STATE_ID"];
            this.txtSort_ExInfo.Text = CommonAccess.GridClass.DeGetRowCellValue(this.grv_ExternInfo, -1, "PLACE");
            this.txtMemo_ExInfo.Text = CommonAccess.GridClass.DeGetRowCellValue(this.grv_ExternInfo, -1, "MEMO");
        }

        /// <summary>
        /// Deletes the focused row after a Yes/No confirmation. Only the id is set on the shared
        /// kh_client_ext_infoBE before Delete is called. On success the mode becomes Delete and the
        /// grid is reloaded. A non-empty errText is shown instead and the grid is left as it was.
        /// </summary>
        private void barExternInfo_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (this.grv_ExternInfo.DataRowCount < 1) {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有要删除的记录！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("确认要删除该记录吗？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (dr == DialogResult.Yes) {
                string errText = "";
                this.kh_client_ext_infoBE.Client_ext_info_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.grv_ExternInfo, -1, "CLIENT_EXT_INFO_ID"));
                this.kh_client_ext_infoBF.Delete(this.kh_client_ext_infoBE, ref errText, this.jb_worker.Worker_id);
                if (errText == "") {
                    this.exInfoAcs = ExInfoAccess.Delete;
                    // SelectRow is read as a static member of ClientAccess by the key cId. The
                    // reload builds a new Kh_client_ext_infoBF rather than using the field.
                    int cid = CommonAccess.StaticTool.ToInt(ClientAccess.SelectRow["cId"]);
                    this.SetDataSource_ExInfo(new CheckUpBF.Kh_client_ext_infoBF().GetDateByCid(cid));
                } else {
                    DevExpress.XtraEditors.XtraMessageBox.Show(errText, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Moves the focused row up. The generic call gets the id and PLACE column names, the
        /// method name string UpDatePlace, kh_client_ext_infoBF and the worker id. The second
        /// overload then works on the grid by PLACE in ascending order.
        /// </summary>
        private void barExternInfo_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (this.grv_ExternInfo.DataRowCount <= 0) {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            CommonAccess.GridClass.DeSetRecordMovePrv<CheckUpBF.Kh_client_ext_infoBF>(this.grv_ExternInfo, "CLIENT_EXT_INFO_ID", "PLACE", "UpDatePlace", this.kh_client_ext_infoBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMovePrv(this.grv_ExternInfo, "PLACE", CommonAccess.GridClass.SortOrder.Asc);
        }

        /// <summary>
        /// Same as move-up, but it uses the Next variants with the same columns, method name and
        /// ascending order.
        /// </summary>
        private void barExternInfo_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (this.grv_ExternInfo.DataRowCount <= 0) {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            CommonAccess.GridClass.DeSetRecordMoveNext<CheckUpBF.Kh_client_ext_infoBF>(this.grv_ExternInfo, "CLIENT_EXT_INFO_ID", "PLACE", "UpDatePlace", this.kh_client_ext_infoBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(this.grv_ExternInfo, "PLACE", CommonAccess.GridClass.SortOrder.Asc);
        }

        /// <summary>
        /// Passes the grid to MulitChangePostion with the same id, PLACE and UpDatePlace arguments,
        /// then reloads from storage so PLACE shows the stored values.
        /// </summary>
        private void barExternInfo_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (this.grv_ExternInfo.DataRowCount <= 0) {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            CommonAccess.GridClass.MulitChangePostion<CheckUpBF.Kh_client_ext_infoBF>(this.grv_ExternInfo, "CLIENT_EXT_INFO_ID", "PLACE", "UpDatePlace", this.kh_client_ext_infoBF, jb_worker.Worker_id);
            int cid = CommonAccess.StaticTool.ToInt(ClientAccess.SelectRow["cId"]);
            this.SetDataSource_ExInfo(new CheckUpBF.Kh_client_ext_infoBF().GetDateByCid(cid));
        }

        /// <summary>
        /// Has no row-count check, so it also works on an empty grid. The client id is converted
        /// outside any try block, unlike in the save handler.
        /// </summary>
        private void barExternInfo_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            int cid = CommonAccess.StaticTool.ToInt(ClientAccess.SelectRow["cId"]);
            this.SetDataSource_ExInfo(new CheckUpBF.Kh_client_ext_infoBF().GetDateByCid(cid));
        }

        /// <summary>
        /// Print preview runs only when the grid has at least one data row.
        /// </summary>
        private void barExternInfo_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (this.grv_ExternInfo.DataRowCount <= 0) {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            this.grd_ExternInfo.ShowPrintPreview();
        }

        private void barExternInfo_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (this.grv_ExternInfo.DataRowCount <= 0) {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // Postion takes the grid view to search in; the empty-grid check above runs first.
            this.Postion(this.grv_ExternInfo);
        }
        #endregion

        #region 判断空值的情况----非整体判断
        /// <summary>
        /// Checks required fields by mode. Add needs a type, a use state and a non-blank body.
        /// Modify also needs non-blank sort text, which its save converts to Place. Any other mode,
        /// including Delete after a deletion, returns false, so the save handler refuses until Add
        /// or Modify is chosen again. Blank means empty after Trim: a body of three spaces fails.
        /// </summary>
        private bool IsCheckTrue_ExInfo() {
            if (exInfoAcs == ExInfoAccess.Add) {
                if (this.lookUp_ExInfoType.EditValue == null || this.lookUp_UseState_ExInfo.EditValue == null || this.txtExInfoBody.Text.Trim() == "") {
                    return false;
                } else {
                    return true;
                }
            } else if (exInfoAcs == ExInfoAccess.Modify) {
                if (this.lookUp_ExInfoType.EditValue == null || this.lookUp_UseState_ExInfo.EditValue == null || this.txtSort_ExInfo.Text.Trim() == "" || this.txtExInfoBody.Text.Trim() == "") {
                    return false;
                } else {
                    return true;
                }
            } else {
                return false;
            }
        }

        /// <summary>
        /// Same pattern for card edits, keyed on kaAcs. Add needs a state and a card code, Modify
        /// also needs place text, and any other mode fails.
        /// </summary>
        private bool IsCheckTrue_KaInfo() {
            if (kaAcs == KaAccess.Add) {
                if (this.lueSetKaState.EditValue == null || this.txtSetKaCode.Text.Trim() == "") {
                    return false;
                } else {
                    return true;
                }
            } else if (kaAcs == KaAccess.Modify) {
                if (this.lueSetKaState.EditValue == null || this.txtSetKaPlace.Text.Trim() == "" || this.txtSetKaCode.Text.Trim() == "") {
                    return false;
                } else {
                    return true;
                }
            } else {
                return false;
            }
        }

        #endregion

        #region 处理保存扩展信息

        /// <summary>
        /// Saves the panel and keeps it open. Validation runs first. The client id is then read
        /// from SelectRow inside a try block; any exception there shows a prompt to book or
        /// register first and returns before the entity changes.
        /// </summary>
        private void btnSaveAndContinue_ExInfo_Click(object sender, EventArgs e) {
            if (!this.IsCheckTrue_ExInfo()) {
                DevExpress.XtraEditors.XtraMessageBox.Show("请确认必填项是否为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            int cid=0;
            try {
                cid = CommonAccess.StaticTool.ToInt(ClientAccess.SelectRow["cId"]);
            } catch{
                DevExpress.XtraEditors.XtraMessageBox.Show("请先预约或登记后在进行操作！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            
            // These fields are set for both modes. The branch below adds the creator for Add, or
            // the id, modifier and Place for Modify.
            this.kh_client_ext_infoBE.Cid = cid;
            this.kh_client_ext_infoBE.Info_type_id = CommonAccess.StaticTool.ToInt(this.lookUp_ExInfoType.EditValue);
            this.kh_client_ext_infoBE.Ext_info_content = this.txtExInfoBody.Text.Trim();
            this.kh_client_ext_infoBE.Use_state_id = CommonAccess.StaticTool.ToInt(this.lookUp_UseState_ExInfo.EditValue);
            this.kh_client_ext_infoBE.Memo = this.txtMemo_ExInfo.Text.Trim();
            string errText = "";
            if (exInfoAcs == ExInfoAccess.Add) {
                this.kh_client_ext_infoBE.Create_by = jb_worker.Worker_id;
                this.kh_client_ext_infoBF.Insert(this.kh_client_ext_infoBE, ref errText, jb_worker.Worker_id);
                if (errText == "") {
                    // After a successful insert, the editors are reset with txtSort_ExInfo passed
                    // as the name, the grid is reloaded and focus goes back to the type lookup for
                    // the next entry.
                    CommonAccess.MyLayoutControl.InitPageControls(this.layout_ExInfo, "txtSort_ExInfo");
                    this.SetDataSource_ExInfo(new CheckUpBF.Kh_client_ext_infoBF().GetDateByCid(cid));
                    DevExpress.XtraEditors.XtraMessageBox.Show("扩展信息保存成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    this.lookUp_ExInfoType.Focus();
                } else {
                    // On failure the editors keep their values so the entry can be corrected and
                    // saved again.
                    DevExpress.XtraEditors.XtraMessageBox.Show(errText, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            } else if (exInfoAcs == ExInfoAccess.Modify) {
                // On Modify, the target row is the one captured when the panel was opened, so
                // moving the focus does not change it. The sort text is converted to Place here.
                this.kh_client_ext_infoBE.Client_ext_info_id = this.exInfoEditId;
                this.kh_client_ext_infoBE.Modify_by = jb_worker.Worker_id;
                this.kh_client_ext_infoBE.Place = CommonAccess.StaticTool.ToInt(this.txtSort_ExInfo.Text);
                this.kh_client_ext_infoBF.UpDate(this.kh_client_ext_infoBE, ref errText, jb_worker.Worker_id);
                if (errText == "") {
                    // A successful modify reloads the grid but does not reset the editors, so the
                    // panel still shows the saved values.
                    this.SetDataSource_ExInfo(new CheckUpBF.Kh_client_ext_infoBF().GetDateByCid(cid));
                    DevExpress.XtraEditors.XtraMessageBox.Show("扩展信息修改成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                } else {
                    DevExpress.XtraEditors.XtraMessageBox.Show(errText, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Hides the panel and re-enables Add, Modify and Delete only when validation passes, then
        /// always runs the continue handler, which validates again and saves. If validation fails,
        /// the panel stays open and the save handler shows the required-field prompt.
        /// </summary>
        private void btnSaveAndExit_ExInfo_Click(object sender, EventArgs e) {
            if (IsCheckTrue_ExInfo()) {
                this.splitExInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                this.barExternInfo_Add.Enabled = true;
                this.barExternInfo_Modify.Enabled = true;
                this.barExternInfo_Delete.Enabled = true;
            }
            this.btnSaveAndContinue_ExInfo_Click(this, null);
        }

        /// <summary>
        /// Resets the editors with the same exclusion name as after an insert; the mode and panel
        /// stay as they are.
        /// </summary>
        private void btnClear_ExInfo_Click(object sender, EventArgs e) {
            CommonAccess.MyLayoutControl.InitPageControls(this.layout_ExInfo, "txtSort_ExInfo");
        }

        /// <summary>
        /// Resets the editors, hides the panel and re-enables the three buttons without saving;
        /// exInfoAcs keeps its last mode.
        /// </summary>
        private void btnCancel_ExInfo_Click(object sender, EventArgs e) {
            CommonAccess.MyLayoutControl.InitPageControls(this.layout_ExInfo, "txtSort_ExInfo");
            this.splitExInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.barExternInfo_Add.Enabled = true;
            this.barExternInfo_Modify.Enabled = true;
            this.barExternInfo_Delete.Enabled = true;
        }


        #endregion

        #region 判断整体
        /// <summary>
        /// Checks name, birthday, sex and group text. Every check runs, and any failure makes the
        /// result false: a blank name with a set birthday still returns false.
        /// </summary>
        private bool IsPassCheck() {
            bool bl = true;
            if (this.txtUserName_All.Text.Trim() == "") {
                bl = false;
            }
            if (this.txtBirthday.EditValue == null) {
                bl = false;
            }
            if (this.lookUp_Sex.EditValue == null) {
                bl = false;
            }
            if (this.lueGroupName.Text.Trim() == "") {
                bl = false;
            }
            return bl;
        }
        #endregion
        #region 基本信息判断空值
        /// <summary>
        /// 保存可返回退出标志
        /// </summary>
        /// <returns></returns>
        private bool SaveOrSaveAndCoutinue() {
            // Copies basic editor values into kh_clientBE and kh_client_infoBE. It returns false
            // only when the group Tag converts to zero or less, and it writes nothing to storage.
            // Fields set before the group check stay on the entities even when it returns false.
            this.kh_clientBE.Birthday = CommonAccess.StaticTool.ToDataTime(this.txtBirthday.EditValue);
            this.kh_clientBE.Client_class_id = CommonAccess.StaticTool.ToInt(this.lookUp_Grade.EditValue);
            this.kh_clientBE.Client_use_state_id = CommonAccess.StaticTool.ToInt(this.lookUp_UseState_All.EditValue);
            this.kh_clientBE.Create_by = jb_worker.Worker_id;
            this.kh_clientBE.Modify_by = jb_worker.Worker_id;
            // Every whitespace character, including inner spaces, is removed. The result is
            // written back to the text box, so "A B" becomes "AB" both on screen and in Name.
            this.txtUserName_All.Text = System.Text.RegularExpressions.Regex.Replace(this.txtUserName_All.Text, @"\s", "");
            this.kh_clientBE.Name = this.txtUserName_All.Text;
            this.kh_clientBE.Sex_id = CommonAccess.StaticTool.ToInt(this.lookUp_Sex.EditValue);
            this.kh_clientBE.Mobile_code = this.textEdit2.Text.Trim();
            this.kh_client_infoBE.Address = this.txtAddress_All.Text.Trim();
            this.kh_client_infoBE.Country_type_id = CommonAccess.StaticTool.ToInt(this.lookUp_CountryType.EditValue);
            // This check runs before Group_id is chosen, so even the personal-group text needs a
            // positive Tag to get past it.
            if (CommonAccess.StaticTool.ToInt(this.lueGroupName.Tag) <= 0) {
                System.Windows.Forms.MessageBox.Show("团体未能正确识别，请重新选择团体！");
                return false;
            }
            // When the group text equals 个人, Group_id is the fixed value 7303 instead of the Tag
            // value.
            if (this.lueGroupName.Text.Trim() == "个人") {
                this.kh_client_infoBE.Group_id = 7303;
            } else {
                this.kh_client_infoBE.Group_id = CommonAccess.StaticTool.ToInt(this.lueGroupName.Tag);
            }
            // The identity card, memo and passport are trimmed at both ends only, unlike the name,
            // which loses all whitespace.
            this.kh_client_infoBE.Identity_card = this.txtCardId_All.Text.Trim();
            this.kh_client_infoBE.Marriage_type_id = CommonAccess.StaticTool.ToInt(this.lookUp_MarrType.EditValue);
            this.kh_client_infoBE.Memo = this.txtMemo_All.Text.Trim();
            this.kh_client_infoBE.Nation_type_id = CommonAccess.StaticTool.ToInt(this.lookUp_NationType.EditValue);
            this.kh_client_infoBE.Passport = this.txtPassport.Text.Trim();
            return true;
        }
        #endregion
    }
}
