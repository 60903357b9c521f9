/*
 * Manages a client's contact methods on this form: it validates the entry panel, then saves it
 * through kh_client_contactBF and reloads the grid for the current client. The touchAcs mode picks
 * the path: Add inserts a new record, while Modify updates the record whose row is held in
 * touchModifyRow. Both paths fill the same kh_client_contactBE object, and each save reads the
 * shared cid and jb_worker. The cancel handlers, and save-and-exit on valid input, collapse the
 * split container to its grid panel and re-enable the add, modify and delete bar items. A cancel
 * handler for the paper-info page follows the same pattern.
 */
using System;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class FrmSimpleExtenterInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the row that the Modify branch reads its contact id and default-show flag from. It
        /// must be set before a modify save, or the indexing below throws a NullReferenceException.
        /// </summary>
        private System.Data.DataRow touchModifyRow;

        /// <summary>
        /// Resets the paper-info entry controls, collapses the split to Panel1 (the grid side) and
        /// re-enables all three paper-info bar actions.
        /// </summary>
        private void btnCancel_PaperInfo_Click(object sender, EventArgs e)
        {
            
            MyLayoutControl.InitPageControls(layout_PaperInfo,"txtSort_Paper"); 
           splitPaperInfo.PanelVisibility=DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
          barPaperInfo_Add.Enabled = true;
            barPaperInfo_Modify.Enabled = true;
            barPaperInfo_Delete.Enabled = true;
        }

        private void btnSaveAndContinue_TouchMode_Click(object sender, EventArgs e)
        {
            // Validation runs first, so nothing is written when a required field is empty.
            if (!IsCheckTrue())
            {
                XtraMessageBox.Show("请确认必填项是否为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The same entity object is reused for every save, and this method never clears Place
            // or Client_contact_id before an add. Values set by an earlier modify stay on it.
            kh_client_contactBE.Cid = cid;
            kh_client_contactBE.Contact_type_id= StaticTool.ToInt(lookUp_TouchType.EditValue);
            kh_client_contactBE.Content = txtTouchBody.Text.Trim();
            kh_client_contactBE.Use_state_id =StaticTool.ToInt(lookUp_UseState_Touch.EditValue);
            kh_client_contactBE.Memo = txtMemo_Touch.Text.Trim();
            // New contacts start with the default-show flag off. A modify save replaces it with
            // the value stored in the row.
            kh_client_contactBE.Is_defalt_show = 0;
            string strError = "";
            if (touchAcs == TouchAccess.Add)
            {
                kh_client_contactBE.Create_by = jb_worker.Worker_id;
                // Insert reports failure only through strError, and an empty string means success.
                kh_client_contactBF.Insert(kh_client_contactBE, ref strError, jb_worker.Worker_id);
                if (strError == "")
                {
                    // After a successful add the inputs are cleared, the grid is reloaded for this
                    // client and focus returns to the body text, ready for the next entry.
                    MyLayoutControl.InitPageControls(layoutTouchType,"txtSort_Touch"); 
                    SetDataSource_TouchMode(kh_client_contactBF.GetDateByCid(cid));
                    XtraMessageBox.Show("联系方式保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtTouchBody.Focus();
                }
                else
                {
                    XtraMessageBox.Show(strError, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                 
            }
            else if (touchAcs == TouchAccess.Modify)
            {
                // The id and default-show flag are read from the grid row that was opened for
                // editing, whichever row is focused now.
                kh_client_contactBE.Client_contact_id = StaticTool.ToInt(touchModifyRow["CLIENT_CONTACT_ID"]);
                kh_client_contactBE.Is_defalt_show= StaticTool.ToInt(touchModifyRow["IS_DEFALT_SHOW"]);
                kh_client_contactBE.Modify_by = jb_worker.Worker_id;
                // The sort position is used only when modifying. StaticTool.ToInt converts the
                // text, which IsCheckTrue has already required to be non-blank.
                kh_client_contactBE.Place =StaticTool.ToInt(txtSort_Touch.Text);
                kh_client_contactBF.UpDate(kh_client_contactBE, ref strError, jb_worker.Worker_id);
                if (strError == "")
                {
                    // A successful modify reloads the grid but leaves the entered values in place.
                    SetDataSource_TouchMode(kh_client_contactBF.GetDateByCid(cid));
                    XtraMessageBox.Show("联系方式修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show(strError, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            
            
        }
        /// <summary>
        /// Add mode requires a contact type, a use state and a body that is not blank after
        /// trimming, so a body of "   " fails. Modify mode also requires the sort text. Any other
        /// mode returns false, so a save shows the warning.
        /// </summary>
        private bool IsCheckTrue()
        {
            if (touchAcs == TouchAccess.Add)
            {
                if (lookUp_TouchType.EditValue==null || lookUp_UseState_Touch.EditValue==null 
                               || txtTouchBody.Text.Trim()=="")
                { return false; }
                return true;
            }
            else if (touchAcs == TouchAccess.Modify)
            {
                if (lookUp_TouchType.EditValue == null || lookUp_UseState_Touch.EditValue == null || txtSort_Touch.Text.Trim() == ""
                  || txtTouchBody.Text.Trim() == "")
                { return false; }
                return true;
            }
            return false;
        }
        public void SetDataSource_TouchMode(System.Data.DataTable dt)
        {
            // A null table leaves the grid's current data source in place.
            if (dt != null)
            {
                this.grd_TouchMode.DataSource = dt;
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CLIENT_CONTACT_ID", "客户联系方式ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CONTACT_TYPE_ID", "联系类型ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CONTACT_TYPE_NAME", "联系类型");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CID", "客户ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CONTENT", "联系内容"); 
                GridClass.DeSetHeaderCaption(grv_TouchMode, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "MODIFY_TIME", "修改时间");
                // Hides the id, audit and flag columns. The remaining columns are ordered 0 to 6
                // below.
                GridClass.SetCellVisible(grv_TouchMode, "CLIENT_CONTACT_ID",false);
                GridClass.SetCellVisible(grv_TouchMode, "CONTACT_TYPE_ID", false);
                GridClass.SetCellVisible(grv_TouchMode, "CID", false);
                GridClass.SetCellVisible(grv_TouchMode, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_TouchMode, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_TouchMode, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_TouchMode, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_TouchMode, "MODIFY_TIME", false); 
                GridClass.SetCellVisible(grv_TouchMode, "IS_DEFALT_SHOW", false);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "CONTACT_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "CONTENT", 1);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "MEMO", 2);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "USE_STATE_NAME", 4);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "MODIFY_BY_NAME", 6);
            }
        }
        private void btnSaveAndExit_TouchMode_Click(object sender, EventArgs e)
        {
            // Validation alone decides whether the edit panel closes. The save call that follows
            // validates again, so invalid input keeps the panel open and shows the required-field
            // warning.
            if (IsCheckTrue())
            {
                splitTouchType.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                barTouchType_Add.Enabled = true;
                barTouchType_Modify.Enabled = true;
                barTouchType_Delete.Enabled = true;
            }
            // Passing null EventArgs is harmless because the handler never reads its arguments.
            btnSaveAndContinue_TouchMode_Click(this, null);

        }

        private void btnClear_TouchMode_Click(object sender, EventArgs e)
        {
            // Clears the inputs without leaving edit mode, while the panel and bar states stay as
            // they are.
            MyLayoutControl.InitPageControls(layoutTouchType,"txtSort_Touch");
        }

        private void btnCancel_TouchMode_Click(object sender, EventArgs e)
        {
            MyLayoutControl.InitPageControls(layoutTouchType,"txtSort_Touch");
            splitTouchType.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            barTouchType_Add.Enabled = true;
            barTouchType_Modify.Enabled = true;
            barTouchType_Delete.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
