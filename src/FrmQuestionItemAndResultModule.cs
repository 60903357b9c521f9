/*
 * Provides a two-pane editor for questionnaire items in the left grid and the result templates
 * attached to them in the right grid, reading and writing both through the Wj_qst_itemBF and
 * Wj_qst_item_result_mdlBF service objects. Clicking a left row loads that item's templates into
 * the right grid and copies the item's fields into the left edit panel; clicking a right row fills
 * the right panel the same way. The Add and Modify menu items show a hidden bottom panel and set
 * leftAcs or rightAcs, which the save handlers read to choose between Insert and UpDate. Every
 * Insert, UpDate and Delete call reports failure through a ref string that stays empty on success.
 * The save-and-exit buttons read leftSaved or rightSaved to learn whether the save they just ran
 * went through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBF;
using CheckUpBE;
using CommonAccess;

namespace CheckUpManager5
{
    public class FrmQuestionItemAndResultModule : Form
    {
        /// <summary>
        /// Builds only the designer controls; it loads no data and creates none of the service or
        /// entity objects that the handlers below use.
        /// </summary>
        public FrmQuestionItemAndResultModule()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The worker's Worker_id is stamped as creator and modifier on every save and passed to
        /// every Insert, UpDate and Delete call.
        /// </summary>
        public FrmQuestionItemAndResultModule(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
            wj_qst_itemBE = new Wj_qst_itemBE();
            wj_qst_itemBF = new Wj_qst_itemBF();
            wj_qst_item_result_mdlBE = new Wj_qst_item_result_mdlBE();
            wj_qst_item_result_mdlBF = new Wj_qst_item_result_mdlBF();

            // The lookups are filled first, then the left grid, and only then the right grid.
            // GetWj_Qst_Module_By_ID reads the focused left row, so it must run after
            // InitQustionItem; if the left grid is empty it returns and the right grid keeps the
            // full template list from InitWj_Qst_Item_result_Mdl.
            InitUseState_Left();
            InitUseState_Right();
            InitWj_Qst_ItemType();
            InitItemResultType();
            InitQustionItem();
            InitWj_Qst_Item_result_Mdl();
            GetWj_Qst_Module_By_ID();
            InitQuestionItem_LookUp();
        }

        /// <summary>
        /// 执行访问方式
        /// </summary>
        private enum LeftAccess
        {
            /// <summary>
            /// Chooses the branch in btn_Save_Add_left_Click: Add calls Insert, and any other value
            /// calls UpDate on the focused row.
            /// </summary>
            Add, Modify
        }

        /// <summary>
        /// Same role as LeftAccess, for btn_Save_Add_Right_Click and the result template panel.
        /// </summary>
        private enum RightAccess
        {
            Add, Modify
        }

        /// <summary>
        /// 初始化使用状态
        /// </summary>
        private void InitUseState_Left()
        {
            // Each lookup stores the ID column as its EditValue and shows the name column, so the
            // save handlers convert EditValue straight to the integer ID.
            this.lookUp_use_State_left.Properties.DataSource = new UseStateBF().GetUseState();
            this.lookUp_use_State_left.Properties.DisplayMember = "USE_STATE_NAME";
            this.lookUp_use_State_left.Properties.ValueMember = "USE_STATE_ID";
        }

        /// <summary>
        /// A separate UseStateBF call gives the right-hand lookup its own data source rather than
        /// sharing the left one.
        /// </summary>
        private void InitUseState_Right()
        {
            this.lookUp_use_state_right.Properties.DataSource = new UseStateBF().GetUseState();
            this.lookUp_use_state_right.Properties.DisplayMember = "USE_STATE_NAME";
            this.lookUp_use_state_right.Properties.ValueMember = "USE_STATE_ID";
        }

        private void InitWj_Qst_ItemType()
        {
            this.lookUp_qst_item_type.Properties.DataSource = new Wj_qst_item_typeBF().GetAll();
            this.lookUp_qst_item_type.Properties.DisplayMember = "QST_ITEM_TYPE_NAME";
            this.lookUp_qst_item_type.Properties.ValueMember = "QST_ITEM_TYPE_ID";
        }

        private void InitItemResultType()
        {
            this.lookUp_result_type.Properties.DataSource = new QuestionBF().GetAllXmResultType();
            this.lookUp_result_type.Properties.DisplayMember = "RESULT_TYPE_NAME";
            this.lookUp_result_type.Properties.ValueMember = "RESULT_TYPE_ID";

        }

        /// <summary>
        /// 初始化问卷项目
        /// </summary>
        private void InitQustionItem()
        {
            // Loads every questionnaire item; the calls below hide the ID, audit and flag columns.
            // The flag values still sit in the hidden columns, and Show_Wj_Qst_Item reads them
            // from there.
            this.grd_wj_qst_item.DataSource = wj_qst_itemBF.GetAll();
            GridClass.SetCellVisible(grv_wj_qst_item, "QST_ITEM_ID", false);
            GridClass.SetCellVisible(grv_wj_qst_item, "QST_ITEM_TYPE_ID", false);
            GridClass.SetCellVisible(grv_wj_qst_item, "CREATE_BY", false);
            GridClass.SetCellVisible(grv_wj_qst_item, "MODIFY_BY", false);
            GridClass.SetCellVisible(grv_wj_qst_item, "USE_STATE_ID", false);
            GridClass.SetCellVisible(grv_wj_qst_item, "RESULT_TYPE_ID", false);
            GridClass.SetCellVisible(grv_wj_qst_item, "IS_MUST_FILL", false);
            GridClass.SetCellVisible(grv_wj_qst_item, "PLACE", false);
            GridClass.SetCellVisible(grv_wj_qst_item, "CAN_DEL", false);
            GridClass.SetCellVisible(grv_wj_qst_item, "IS_SHOW", false);
            GridClass.SetCellVisible(grv_wj_qst_item, "IS_DEFALT_SHOW", false);
            GridClass.SetCellVisible(grv_wj_qst_item, "CREATE_TIME", false);
            GridClass.SetCellVisible(grv_wj_qst_item, "MODIFY_TIME", false);

            /*设定列的标题*/
            GridClass.DeSetHeaderCaption(grv_wj_qst_item, "QST_ITEM_TYPE_NAME", "问卷项目类型");
            GridClass.DeSetHeaderCaption(grv_wj_qst_item, "USE_STATE_NAME", "使用状态");
            GridClass.DeSetHeaderCaption(grv_wj_qst_item, "RESULT_TYPE_NAME", "项目结果类型");
            GridClass.DeSetHeaderCaption(grv_wj_qst_item, "QST_ITEM_NAME", "问卷项目名称");
            GridClass.DeSetHeaderCaption(grv_wj_qst_item, "SHOW_UNIT_NAME", "计量单位");
            GridClass.DeSetHeaderCaption(grv_wj_qst_item, "MEMO", "备注");
            GridClass.DeSetHeaderCaption(grv_wj_qst_item, "PYM", "拼音码");
            GridClass.DeSetHeaderCaption(grv_wj_qst_item, "KEY", "快捷键");

            /*设置显示顺序*/
            GridClass.DeSetColVisibleIndex(grv_wj_qst_item, "QST_ITEM_NAME", 0);
            GridClass.DeSetColVisibleIndex(grv_wj_qst_item, "QST_ITEM_TYPE_NAME", 1);
            GridClass.DeSetColVisibleIndex(grv_wj_qst_item, "RESULT_TYPE_NAME", 2);
            GridClass.DeSetColVisibleIndex(grv_wj_qst_item, "SHOW_UNIT_NAME", 3);
            GridClass.DeSetColVisibleIndex(grv_wj_qst_item, "PYM", 4);
            GridClass.DeSetColVisibleIndex(grv_wj_qst_item, "KEY", 5);
            GridClass.DeSetColVisibleIndex(grv_wj_qst_item, "MEMO", 6);
            GridClass.DeSetColVisibleIndex(grv_wj_qst_item, "USE_STATE_NAME", 7);
        }

        /// <summary>
        /// 初始化查找问卷项目
        /// </summary>
        private void InitQuestionItem_LookUp()
        {
            // Gives the right panel a picker over the same item list, keyed by QST_ITEM_ID, so a
            // template can be tied to any item and not only the focused one.
            lookUp_qst_item.Properties.DataSource = wj_qst_itemBF.GetAll();
            lookUp_qst_item.Properties.DisplayMember = "QST_ITEM_NAME";
            lookUp_qst_item.Properties.ValueMember = "QST_ITEM_ID";
        }

        /// <summary>
        /// 初始化问卷项目结果模板
        /// </summary>
        private void InitWj_Qst_Item_result_Mdl()
        {
            // Loads all templates as a start; once the left grid has rows, GetWj_Qst_Module_By_ID
            // replaces this with the templates of the focused item.
            grd_wj_qst_item_result_mdl.DataSource = wj_qst_item_result_mdlBF.GetAll();

            GridClass.DeSetHeaderCaption(grv_wj_qst_item_result_mdl, "QST_ITEM_NAME", "问卷项目");
            GridClass.DeSetHeaderCaption(grv_wj_qst_item_result_mdl, "ITEM_NAME", "项目名称");
            GridClass.DeSetHeaderCaption(grv_wj_qst_item_result_mdl, "RESULT_NAME", "结果名称");
            GridClass.DeSetHeaderCaption(grv_wj_qst_item_result_mdl, "RESULT_VALUE", "结果值");
            GridClass.DeSetHeaderCaption(grv_wj_qst_item_result_mdl, "MEMO", "备注");
            GridClass.DeSetHeaderCaption(grv_wj_qst_item_result_mdl, "PYM", "拼音码");
            GridClass.DeSetHeaderCaption(grv_wj_qst_item_result_mdl, "KEY", "快捷键");
            GridClass.DeSetHeaderCaption(grv_wj_qst_item_result_mdl, "USE_STATE_NAME", "使用状态");

            // QST_ITEM_NAME is hidden here because every row in the filtered grid belongs to the
            // item selected on the left.
            GridClass.SetCellVisible(grv_wj_qst_item_result_mdl, "QST_ITEM_ID", false);
            GridClass.SetCellVisible(grv_wj_qst_item_result_mdl, "QST_ITEM_NAME", false);
            GridClass.SetCellVisible(grv_wj_qst_item_result_mdl, "QST_ITEM_RESULT_MDL_ID", false);
            GridClass.SetCellVisible(grv_wj_qst_item_result_mdl, "CREATE_BY", false);
            GridClass.SetCellVisible(grv_wj_qst_item_result_mdl, "MODIFY_BY", false);
            GridClass.SetCellVisible(grv_wj_qst_item_result_mdl, "USE_STATE_ID", false);
            GridClass.SetCellVisible(grv_wj_qst_item_result_mdl, "ITEM_ID", false);
            GridClass.SetCellVisible(grv_wj_qst_item_result_mdl, "PLACE", false);
            GridClass.SetCellVisible(grv_wj_qst_item_result_mdl, "CAN_DEL", false);
            GridClass.SetCellVisible(grv_wj_qst_item_result_mdl, "IS_SHOW", false);
            GridClass.SetCellVisible(grv_wj_qst_item_result_mdl, "IS_DEFALT_SHOW", false);
            GridClass.SetCellVisible(grv_wj_qst_item_result_mdl, "CREATE_TIME", false);
            GridClass.SetCellVisible(grv_wj_qst_item_result_mdl, "MODIFY_TIME", false);

            GridClass.DeSetColVisibleIndex(grv_wj_qst_item_result_mdl, "RESULT_NAME", 0);
            GridClass.DeSetColVisibleIndex(grv_wj_qst_item_result_mdl, "RESULT_VALUE", 1);
            GridClass.DeSetColVisibleIndex(grv_wj_qst_item_result_mdl, "ITEM_NAME", 2);
            GridClass.DeSetColVisibleIndex(grv_wj_qst_item_result_mdl, "PYM", 3);
            GridClass.DeSetColVisibleIndex(grv_wj_qst_item_result_mdl, "KEY", 4);
            GridClass.DeSetColVisibleIndex(grv_wj_qst_item_result_mdl, "MEMO", 5);
            GridClass.DeSetColVisibleIndex(grv_wj_qst_item_result_mdl, "USE_STATE_NAME", 6);
        }

        /// <summary>
        /// Neither access field is set until a menu is clicked, so both start at their first
        /// member, Add, because an enum field defaults to zero.
        /// </summary>
        LeftAccess leftAcs;
        RightAccess rightAcs;
        /// <summary>
        /// A single entity instance is reused by every insert, update and delete on the left.
        /// Fields a handler does not assign, such as Qst_item_id on insert, keep whatever the last
        /// operation left in them.
        /// </summary>
        Wj_qst_itemBE wj_qst_itemBE;
        Wj_qst_itemBF wj_qst_itemBF;
        /// <summary>
        /// The same reuse applies to the template entity used by the right-hand handlers.
        /// </summary>
        Wj_qst_item_result_mdlBE wj_qst_item_result_mdlBE;
        Wj_qst_item_result_mdlBF wj_qst_item_result_mdlBF;
        Jb_worker_lstBE jb_worker;
        /// <summary>
        /// Set by the save handlers to tell the save-and-exit handlers whether the last save succeeded.
        /// </summary>
        bool leftSaved;
        /// <summary>
        /// Right-hand counterpart, read only by btn_Save_Exit_Right_Click.
        /// </summary>
        bool rightSaved;
        /// <summary>
        /// 增加问卷项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Add_Left_Click(object sender, EventArgs e)
        {
            // Clears the inputs so a new item starts blank with all three flags checked. Modify
            // and Delete stay disabled until Cancel or a successful save-and-exit turns them back
            // on.
            groupBottom_Left.Visible = true;
            leftAcs = LeftAccess.Add;
            InitLeftControls();
            Menu_Modify_Left.Enabled = false;
            Menu_Delete_Left.Enabled = false;
            this.groupBottom_Left.Text = "执行操作--增加";
        }

        /// <summary>
        /// 修改问卷项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Modify_Left_Click(object sender, EventArgs e)
        {
            groupBottom_Left.Visible = true;
            // Unlike Add, this does not reload the inputs; they hold whatever the last left-grid
            // click put there through Show_Wj_Qst_Item.
            leftAcs = LeftAccess.Modify;
            // Save-and-new is turned off in Modify mode, so an update can only be finished through
            // save-and-exit.
            btn_Save_Add_left.Enabled = false;
            Menu_Add_Left.Enabled = false;
            Menu_Delete_Left.Enabled = false;
            groupBottom_Left.Text = "执行操作--修改";
        }

        /// <summary>
        /// 增加问卷项目结果模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Add_Right_Click(object sender, EventArgs e)
        {
            groupBottom_Right.Visible = true;
            rightAcs = RightAccess.Add;
            InitRighControls();
            //初始化问卷项目
            if (grv_wj_qst_item.FocusedRowHandle >= 0)
            {
                lookUp_qst_item.EditValue = GridClass.DeGetRowCellValue(grv_wj_qst_item, -1, "QST_ITEM_ID");
            }
            Menu_Modify_Right.Enabled = false;
            Menu_Delete_Right.Enabled = false;
            this.groupBottom_Right.Text = "执行操作--增加";
        }

        /// <summary>
        /// 修改问卷项目结果模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Modify_Right_Click(object sender, EventArgs e)
        {
            groupBottom_Right.Visible = true;
            rightAcs = RightAccess.Modify;
            btn_Save_Add_Right.Enabled = false;
            // Copies the focused template row into the inputs, so the panel opens with the record
            // that UpDate will overwrite.
            Show_Wj_Qst_Item_Result_Mdl();
            lookUp_qst_item.ClosePopup();
            lookUp_use_state_right.ClosePopup();
            Menu_Add_Right.Enabled = false;
            Menu_Delete_Right.Enabled = false;
            groupBottom_Right.Text = "执行操作--修改";
        }

        /// <summary>
        /// 删除问卷项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Delete_Left_Click(object sender, EventArgs e)
        {
            // With no rows, the menu does nothing and shows no message.
            if (grv_wj_qst_item.DataRowCount < 1)
            {
                return;
            }
            // The delete target is the row read through GridClass, and after a successful delete
            // that same focused row is removed from the view.
            string str_id = GridClass.DeGetRowCellValue(grv_wj_qst_item, -1, "QST_ITEM_ID").Trim();
            if (str_id == "")
            {
                MessageBox.Show("请先选择要删除的项后再操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult result = MessageBox.Show("确定要删除此项信息吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // The ID text must be numeric here; Convert.ToInt32 turns, for example, "15" into
                // 15, which becomes the key passed to Delete.
                wj_qst_itemBE.Qst_item_id = Convert.ToInt32(str_id);
                string strRes = "";
                wj_qst_itemBF.Delete(wj_qst_itemBE, ref strRes, jb_worker.Worker_id);
                // An empty strRes after the call means the delete went through; any text is shown
                // to the user as the error.
                if (strRes == "")
                {
                    // Only the displayed row is removed; the grid is not reloaded from the
                    // service.
                    grv_wj_qst_item.DeleteRow(grv_wj_qst_item.FocusedRowHandle);
                }
                else
                {
                    MessageBox.Show(strRes, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 删除问卷项目结果模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Delete_Right_Click(object sender, EventArgs e)
        {
            if (grv_wj_qst_item_result_mdl.DataRowCount < 1)
            {
                return;
            }
            // Mirrors the left delete but keys on QST_ITEM_RESULT_MDL_ID in the template grid.
            string str_id = GridClass.DeGetRowCellValue(grv_wj_qst_item_result_mdl, -1, "QST_ITEM_RESULT_MDL_ID").Trim();
            if (str_id == "")
            {
                MessageBox.Show("请先选择要删除的项后再操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult result = MessageBox.Show("确定要删除此项信息吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                wj_qst_item_result_mdlBE.Qst_item_result_mdl_id = Convert.ToInt32(str_id);
                string strRes = "";
                wj_qst_item_result_mdlBF.Delete(wj_qst_item_result_mdlBE, ref strRes, jb_worker.Worker_id);
                if (strRes == "")
                {
                    // The template grid keeps its current filter, since only the focused row is
                    // dropped from the view.
                    grv_wj_qst_item_result_mdl.DeleteRow(grv_wj_qst_item_result_mdl.FocusedRowHandle);
                }
                else
                {
                    MessageBox.Show(strRes, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 保存设置并新增问卷项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Add_left_Click(object sender, EventArgs e)
        {
            // Reset first so that a failed validation or a failed service call leaves it false for
            // btn_Save_Exit_Left_Click.
            leftSaved = false;
            // IsNull_Wj_Qst_Item returns true when the required inputs are filled, so a false
            // result aborts the save after its message box.
            if (!IsNull_Wj_Qst_Item())
            {
                return;
            }
            wj_qst_itemBE.Qst_item_name = txtqst_item_name.Text.Trim();
            // These conversions are safe only because validation has rejected empty EditValues;
            // Convert.ToInt32("") would throw.
            wj_qst_itemBE.Qst_item_type_id = Convert.ToInt32(lookUp_qst_item_type.EditValue);
            wj_qst_itemBE.Use_state_id = Convert.ToInt32(lookUp_use_State_left.EditValue);
            wj_qst_itemBE.Result_type_id = Convert.ToInt32(lookUp_result_type.EditValue);
            wj_qst_itemBE.Show_unit_name = txtShow_unit_name.Text.Trim();
            wj_qst_itemBE.Key = txtShortKey_Left.Text.Trim();
            // Checkboxes map to 1 or 0, the same encoding Show_Wj_Qst_Item reads back as "1" or
            // anything else.
            wj_qst_itemBE.Is_must_fill = che_is_must_fill.Checked ? 1 : 0;
            wj_qst_itemBE.Is_show = che_is_show.Checked ? 1 : 0;
            wj_qst_itemBE.Is_defalt_show = che_is_default_show.Checked ? 1 : 0;
            wj_qst_itemBE.Memo = txt_Meom_Left.Text.Trim();
            // Both creator and modifier are set on every save, whether it inserts or updates.
            wj_qst_itemBE.Create_by = jb_worker.Worker_id;
            wj_qst_itemBE.Modify_by = jb_worker.Worker_id;
            string strRes = "";
            if (leftAcs == LeftAccess.Add)
            {
                wj_qst_itemBF.Insert(wj_qst_itemBE, ref strRes, jb_worker.Worker_id);
                if (strRes == "")
                {
                    // Reloads the whole item list so the new row appears, then clears the inputs
                    // so the next item can be typed at once.
                    grd_wj_qst_item.DataSource = wj_qst_itemBF.GetAll();
                    InitLeftControls();
                    leftSaved = true;
                    MessageBox.Show("问卷项目保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(strRes, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {

                // The update target is whichever left row is focused at save time, not necessarily
                // the row that was focused when Modify was clicked.
                string str_id = GridClass.DeGetRowCellValue(grv_wj_qst_item, -1, "QST_ITEM_ID");
                wj_qst_itemBE.Qst_item_id = Convert.ToInt32(str_id);
                wj_qst_itemBF.UpDate(wj_qst_itemBE, ref strRes, jb_worker.Worker_id);
                if (strRes == "")
                {
                    // After an update the inputs are kept, so the user can save the same row
                    // again.
                    grd_wj_qst_item.DataSource = wj_qst_itemBF.GetAll();
                    leftSaved = true;
                    MessageBox.Show("问卷项目修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(strRes, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 保存设置并新增问卷项目结果模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Add_Right_Click(object sender, EventArgs e)
        {
            // Reset for the same reason as leftSaved, so btn_Save_Exit_Right_Click sees only this
            // attempt's outcome.
            rightSaved = false;
            if (!IsNull_Wj_Qst_Item_Result_Mdl())
            {
                return;
            }
            wj_qst_item_result_mdlBE.Result_name = txt_result_name.Text.Trim();
            wj_qst_item_result_mdlBE.Result_value = txt_result_value.Text.Trim();
            // Qst_item_id comes from the item lookup, so a template can be saved under an item
            // other than the one focused on the left.
            wj_qst_item_result_mdlBE.Qst_item_id = Convert.ToInt32(lookUp_qst_item.EditValue);
            wj_qst_item_result_mdlBE.Use_state_id = Convert.ToInt32(lookUp_use_state_right.EditValue);
            // Tag holds the ITEM_ID string set by btnEdit_item_ButtonClick or
            // Show_Wj_Qst_Item_Result_Mdl; validation has already rejected an empty Tag.
            wj_qst_item_result_mdlBE.Item_id = Convert.ToInt32(btnEdit_item.Tag);
            wj_qst_item_result_mdlBE.Key = txtShortKey_Right.Text.Trim();
            // Flags map to 1 or 0, matching the "1" test in Show_Wj_Qst_Item_Result_Mdl.
            wj_qst_item_result_mdlBE.Is_show = checkIsShow.Checked ? 1 : 0;
            wj_qst_item_result_mdlBE.Is_defalt_show = cheIsDefaultShow.Checked ? 1 : 0;
            wj_qst_item_result_mdlBE.Memo = txt_Meom_Right.Text.Trim();
            wj_qst_item_result_mdlBE.Create_by = jb_worker.Worker_id;
            wj_qst_item_result_mdlBE.Modify_by = jb_worker.Worker_id;
            string strRes = "";
            if (rightAcs == RightAccess.Add)
            {
                wj_qst_item_result_mdlBF.Insert(wj_qst_item_result_mdlBE, ref strRes, jb_worker.Worker_id);
                if (strRes == "")
                {
                    // Reloads the right grid filtered by the item focused on the left, so a
                    // template saved under a different item does not show until that item is
                    // clicked.
                    GetWj_Qst_Module_By_ID();
                    InitRighControls();
                    rightSaved = true;
                    MessageBox.Show("问卷项目结果模板保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(strRes, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // In Modify mode an empty template grid means there is nothing to update, so the
                // save stops here and rightSaved stays false.
                if (grv_wj_qst_item_result_mdl.DataRowCount < 1)
                {
                    MessageBox.Show("请先选择要修改的项后再操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // As on the left, the row focused at save time decides which template is updated.
                string str_id = GridClass.DeGetRowCellValue(grv_wj_qst_item_result_mdl, -1, "QST_ITEM_RESULT_MDL_ID");
                wj_qst_item_result_mdlBE.Qst_item_result_mdl_id = Convert.ToInt32(str_id);
                wj_qst_item_result_mdlBF.UpDate(wj_qst_item_result_mdlBE, ref strRes, jb_worker.Worker_id);
                if (strRes == "")
                {
                    GetWj_Qst_Module_By_ID();
                    rightSaved = true;
                    MessageBox.Show("问卷项目结果模板修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(strRes, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 选择里对应的项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_item_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the item picker modally with the full item tree; the code continues only after
            // the dialog closes.
            FrmSectionItem frmsectionitem = new FrmSectionItem();
            frmsectionitem.treeItem.DataSource = new KsAndItemBF().GetV_Items();
            frmsectionitem.ShowDialog();
            // The choice is read back from FrmSectionItem.SelectRow, a static member, and the
            // ITEM_ID goes into Tag while the name shows as text.
            btnEdit_item.Tag = FrmSectionItem.SelectRow["ITEM_ID"].ToString();
            btnEdit_item.Text = FrmSectionItem.SelectRow["ITEM_NAME"].ToString();
        }

        /// <summary>
        /// 问卷项目光标改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grv_wj_qst_item_Click(object sender, EventArgs e)
        {
            // Refreshes the right grid first so it lists only this item's templates, then copies
            // the item into the left inputs.
            GetWj_Qst_Module_By_ID();
            Show_Wj_Qst_Item();
            // Closes the lookup dropdowns after their values are set from the row.
            lookUp_use_State_left.ClosePopup();
            lookUp_qst_item_type.ClosePopup();
            lookUp_result_type.ClosePopup();
        }

        /// <summary>
        /// 查询项目对应执行项目
        /// </summary>
        private void GetWj_Qst_Module_By_ID()
        {
            // With an empty left grid there is no item to filter by, so the right grid keeps
            // whatever it last showed.
            if (this.grv_wj_qst_item.DataRowCount < 1)
            {
                return;
            }
            string str_id = GridClass.DeGetRowCellValue(grv_wj_qst_item, -1, "QST_ITEM_ID");
            // For example, a focused row with QST_ITEM_ID "7" loads only the templates returned by
            // GetDateByQstItemID(7).
            grd_wj_qst_item_result_mdl.DataSource = wj_qst_item_result_mdlBF.GetDateByQstItemID(Convert.ToInt32(str_id));

        }
        /// <summary>
        /// 显示当前问卷项目行
        /// </summary>
        private void Show_Wj_Qst_Item()
        {
            // Returns silently on an empty grid and leaves the inputs unchanged.
            if (this.grv_wj_qst_item.DataRowCount < 1)
            {
                return;
            }
            txtqst_item_name.Text = GridClass.DeGetRowCellValue(grv_wj_qst_item, -1, "QST_ITEM_NAME");
            // The lookups receive the ID column values, and the display text is resolved through
            // each lookup's ValueMember.
            lookUp_qst_item_type.EditValue = GridClass.DeGetRowCellValue(grv_wj_qst_item, -1, "QST_ITEM_TYPE_ID");
            lookUp_use_State_left.EditValue = GridClass.DeGetRowCellValue(grv_wj_qst_item, -1, "USE_STATE_ID");
            lookUp_result_type.EditValue = GridClass.DeGetRowCellValue(grv_wj_qst_item, -1, "RESULT_TYPE_ID");
            txtShow_unit_name.Text = GridClass.DeGetRowCellValue(grv_wj_qst_item, -1, "SHOW_UNIT_NAME");
            txtShortKey_Left.Text = GridClass.DeGetRowCellValue(grv_wj_qst_item, -1, "KEY");
            // Only the trimmed text "1" checks the box; "0", an empty string or any other value
            // clears it.
            string isMust = GridClass.DeGetRowCellValue(grv_wj_qst_item, -1, "IS_MUST_FILL").Trim();
            if (isMust == "1")
            {
                che_is_must_fill.Checked = true;
            }
            else
            {
                che_is_must_fill.Checked = false;
            }
            string isShow = GridClass.DeGetRowCellValue(grv_wj_qst_item, -1, "IS_SHOW").Trim();
            if (isShow == "1")
            {
                che_is_show.Checked = true;
            }
            else
            {
                che_is_show.Checked = false;
            }
            string isDefaultShow = GridClass.DeGetRowCellValue(grv_wj_qst_item, -1, "IS_DEFALT_SHOW").Trim();
            if (isDefaultShow == "1")
            {
                che_is_default_show.Checked = true;
            }
            else
            {
                che_is_default_show.Checked = false;
            }
            txt_Meom_Left.Text = GridClass.DeGetRowCellValue(grv_wj_qst_item, -1, "MEMO").Trim();
        }

        /// <summary>
        /// 显示问卷项目结果模板
        /// </summary>
        private void Show_Wj_Qst_Item_Result_Mdl()
        {
            // Returns silently on an empty grid and leaves the right inputs unchanged.
            if (grv_wj_qst_item_result_mdl.DataRowCount < 1)
            {
                return;
            }
            txt_result_name.Text = GridClass.DeGetRowCellValue(grv_wj_qst_item_result_mdl, -1, "RESULT_NAME");
            txt_result_value.Text = GridClass.DeGetRowCellValue(grv_wj_qst_item_result_mdl, -1, "RESULT_VALUE");
            // EditValue selects the item by ID, and the next line then overwrites the shown text
            // with the row's own name.
            lookUp_qst_item.EditValue = GridClass.DeGetRowCellValue(grv_wj_qst_item_result_mdl, -1, "QST_ITEM_ID");
            lookUp_qst_item.Text = GridClass.DeGetRowCellValue(grv_wj_qst_item_result_mdl, -1, "QST_ITEM_NAME");
            lookUp_use_state_right.EditValue = GridClass.DeGetRowCellValue(grv_wj_qst_item_result_mdl, -1, "USE_STATE_ID");
            // Restores both the hidden ITEM_ID in Tag and the shown name, so a Modify save keeps
            // the linked item unless the picker is used again.
            btnEdit_item.Tag = GridClass.DeGetRowCellValue(grv_wj_qst_item_result_mdl, -1, "ITEM_ID");
            btnEdit_item.Text = GridClass.DeGetRowCellValue(grv_wj_qst_item_result_mdl, -1, "ITEM_NAME");
            txtShortKey_Right.Text = GridClass.DeGetRowCellValue(grv_wj_qst_item_result_mdl, -1, "KEY");
            // Same "1"-only rule as the left flags.
            string show = GridClass.DeGetRowCellValue(grv_wj_qst_item_result_mdl, -1, "IS_SHOW").Trim();
            if (show == "1")
            {
                checkIsShow.Checked = true;
            }
            else
            {
                checkIsShow.Checked = false;
            }
            string defauleshow = GridClass.DeGetRowCellValue(grv_wj_qst_item_result_mdl, -1, "IS_DEFALT_SHOW").Trim();
            if (defauleshow == "1")
            {
                cheIsDefaultShow.Checked = true;
            }
            else
            {
                cheIsDefaultShow.Checked = false;
            }
            txt_Meom_Right.Text = GridClass.DeGetRowCellValue(grv_wj_qst_item_result_mdl, -1, "MEMO");
        }

        /// <summary>
        /// 问卷项目结果模板光标改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grv_wj_qst_item_result_mdl_Click(object sender, EventArgs e)
        {
            // Fills the right inputs from the clicked template and closes the two lookup
            // dropdowns.
            Show_Wj_Qst_Item_Result_Mdl();
            lookUp_qst_item.ClosePopup();
            lookUp_use_state_right.ClosePopup();
        }

        /// <summary>
        /// 初始化问卷项目左边空间
        /// </summary>
        private void InitLeftControls()
        {
            txtqst_item_name.Text = "";
            // Setting EditValue to "" makes Convert.ToString return "" in IsNull_Wj_Qst_Item, so
            // the save is blocked until a value is picked again.
            lookUp_qst_item_type.EditValue = "";
            lookUp_qst_item_type.Text = "";
            lookUp_use_State_left.EditValue = "";
            lookUp_use_State_left.Text = "";
            lookUp_result_type.EditValue = "";
            lookUp_result_type.Text = "";
            txtShow_unit_name.Text = "";
            txtShortKey_Left.Text = "";
            // The three flags reset to checked, matching the designer defaults.
            che_is_must_fill.Checked = true;
            che_is_show.Checked = true;
            che_is_default_show.Checked = true;
        }

        /// <summary>
        /// 初始化问卷项目结果模板右边控件
        /// </summary>
        private void InitRighControls()
        {
            txt_result_name.Text = "";
            txt_result_value.Text = "";
            // An empty EditValue here forces the user to choose an item again before saving,
            // unless Menu_Add_Right_Click fills it from the left grid.
            lookUp_qst_item.EditValue = "";
            lookUp_qst_item.Text = "";
            lookUp_use_state_right.EditValue = "";
            lookUp_use_state_right.Text = "";
            // Clearing Tag means validation fails until an item is chosen through the picker.
            btnEdit_item.Tag = "";
            btnEdit_item.Text = "";
            txtShortKey_Right.Text = "";
            txt_Meom_Right.Text = "";
            checkIsShow.Checked = true;
            cheIsDefaultShow.Checked = true;
        }

        /// <summary>
        /// 保存并退出问卷项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Exit_Left_Click(object sender, EventArgs e)
        {
            // Runs the normal save with null event args, which the handler never reads. The panel
            // is then hidden only if the save succeeded, and the menus are turned back on.
            btn_Save_Add_left_Click(this, null);
            // A failed save leaves the panel open with the user's input still in place.
            if (!leftSaved)
            {
                return;
            }
            groupBottom_Left.Visible = false;
            // Save-and-new is turned back on because Modify mode disabled it.
            btn_Save_Add_left.Enabled = true;
            Menu_Add_Left.Enabled = true;
            Menu_Modify_Left.Enabled = true;
            Menu_Delete_Left.Enabled = true;
        }

        /// <summary>
        /// 保存并退出问卷项目结果模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Exit_Right_Click(object sender, EventArgs e)
        {
            // Runs the right-hand save with null event args, which that handler never reads; the
            // panel closes only when rightSaved comes back true.
            btn_Save_Add_Right_Click(this, null);
            if (!rightSaved)
            {
                return;
            }
            groupBottom_Right.Visible = false;
            // Restores the buttons and menus that Add or Modify disabled.
            btn_Save_Add_Right.Enabled = true;
            Menu_Add_Right.Enabled = true;
            Menu_Modify_Right.Enabled = true;
            Menu_Delete_Right.Enabled = true;
        }

        /// <summary>
        /// 判断问卷项目是否为空
        /// </summary>
        /// <returns></returns>
        private bool IsNull_Wj_Qst_Item()
        {
            // Despite the name, it returns true when all required inputs are present and false
            // when any is missing.
            bool res = false;
            // Required fields are the name, item type, result type, use state and unit name. The
            // memo, the shortcut key and the flags are optional, and a name of only spaces counts
            // as empty after Trim.
            if (txtqst_item_name.Text.Trim() == "" || Convert.ToString(lookUp_qst_item_type.EditValue) == "" ||
                Convert.ToString(lookUp_result_type.EditValue) == "" || Convert.ToString(lookUp_use_State_left.EditValue) == "" || txtShow_unit_name.Text.Trim() == "")
            {
                MessageBox.Show("请确认必填项已经输入！", " 提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                res = true;
            }
            return res;
        }

        /// <summary>
        /// 判断问卷项目结果模板是否为空
        /// </summary>
        /// <returns></returns>
        private bool IsNull_Wj_Qst_Item_Result_Mdl()
        {
            bool res = false;
            // Required fields are the result name, result value, item, use state and the item held
            // in btnEdit_item.Tag; the shortcut and memo may stay empty.
            if (txt_result_name.Text.Trim() == "" || txt_result_value.Text.Trim() == "" ||
                Convert.ToString(lookUp_qst_item.EditValue) == "" || Convert.ToString(lookUp_use_state_right.EditValue) == "" || Convert.ToString(btnEdit_item.Tag) == "")
            {
                MessageBox.Show("请确认必填项已经输入！", " 提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                res = true;
            }
            return res;
        }


        /// <summary>
        /// 取消问卷项目结果模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Right_Click(object sender, EventArgs e)
        {
            // Hides the panel and turns the Add, Modify and Delete menus back on. Nothing typed in the
            // panel is saved.
            groupBottom_Right.Visible = false;
            Menu_Add_Right.Enabled = true;
            Menu_Modify_Right.Enabled = true;
            Menu_Delete_Right.Enabled = true;
        }

        /// <summary>
        /// 取消问卷项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Left_Click(object sender, EventArgs e)
        {
            // Hides the left panel and re-enables the three left menus; the typed values are
            // discarded from use but stay in the controls.
            groupBottom_Left.Visible = false;
            Menu_Add_Left.Enabled = true;
            Menu_Modify_Left.Enabled = true;
            Menu_Delete_Left.Enabled = true;
        }

        /// <summary>
        /// Container created in InitializeComponent; the two context menus are registered with it,
        /// so disposing it disposes them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the component container only on an explicit dispose, then lets the base Form
        /// clean up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a split container with the item grid on the left and the template
        /// grid on the right. Each grid has a context menu wired to the Add, Modify and Delete
        /// handlers and a bottom edit panel that starts hidden. The grid views are read-only and
        /// fire Click, and the lookups show an empty text when they have no value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grd_wj_qst_item = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip_Left = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Add_Left = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Modify_Left = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete_Left = new System.Windows.Forms.ToolStripMenuItem();
            this.grv_wj_qst_item = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBottom_Left = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_Meom_Left = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Cancel_Left = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save_Exit_Left = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save_Add_left = new DevExpress.XtraEditors.SimpleButton();
            this.che_is_default_show = new DevExpress.XtraEditors.CheckEdit();
            this.che_is_show = new DevExpress.XtraEditors.CheckEdit();
            this.che_is_must_fill = new DevExpress.XtraEditors.CheckEdit();
            this.txtShortKey_Left = new DevExpress.XtraEditors.TextEdit();
            this.txtShow_unit_name = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_use_State_left = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_result_type = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_qst_item_type = new DevExpress.XtraEditors.LookUpEdit();
            this.txtqst_item_name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grd_wj_qst_item_result_mdl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip_Right = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Add_Right = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Modify_Right = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete_Right = new System.Windows.Forms.ToolStripMenuItem();
            this.grv_wj_qst_item_result_mdl = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBottom_Right = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btn_Cancel_Right = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save_Exit_Right = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save_Add_Right = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Meom_Right = new DevExpress.XtraEditors.MemoEdit();
            this.cheIsDefaultShow = new DevExpress.XtraEditors.CheckEdit();
            this.checkIsShow = new DevExpress.XtraEditors.CheckEdit();
            this.txtShortKey_Right = new DevExpress.XtraEditors.TextEdit();
            this.btnEdit_item = new DevExpress.XtraEditors.ButtonEdit();
            this.lookUp_use_state_right = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_qst_item = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_result_value = new DevExpress.XtraEditors.TextEdit();
            this.txt_result_name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_wj_qst_item)).BeginInit();
            this.contextMenuStrip_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grv_wj_qst_item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBottom_Left)).BeginInit();
            this.groupBottom_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Meom_Left.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.che_is_default_show.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.che_is_show.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.che_is_must_fill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortKey_Left.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShow_unit_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_use_State_left.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_result_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_qst_item_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtqst_item_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_wj_qst_item_result_mdl)).BeginInit();
            this.contextMenuStrip_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grv_wj_qst_item_result_mdl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBottom_Right)).BeginInit();
            this.groupBottom_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Meom_Right.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsDefaultShow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsShow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortKey_Right.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_item.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_use_state_right.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_qst_item.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_result_value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_result_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(919, 637);
            this.splitContainerControl1.SplitterPosition = 651;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grd_wj_qst_item);
            this.groupControl1.Controls.Add(this.groupBottom_Left);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(647, 633);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "问卷项目设置";
            // 
            // grd_wj_qst_item
            // 
            this.grd_wj_qst_item.ContextMenuStrip = this.contextMenuStrip_Left;
            this.grd_wj_qst_item.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_wj_qst_item.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_wj_qst_item.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_wj_qst_item.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_wj_qst_item.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_wj_qst_item.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_wj_qst_item.EmbeddedNavigator.Name = "";
            this.grd_wj_qst_item.Location = new System.Drawing.Point(2, 20);
            this.grd_wj_qst_item.MainView = this.grv_wj_qst_item;
            this.grd_wj_qst_item.Name = "grd_wj_qst_item";
            this.grd_wj_qst_item.Size = new System.Drawing.Size(643, 374);
            this.grd_wj_qst_item.TabIndex = 0;
            this.grd_wj_qst_item.UseEmbeddedNavigator = true;
            this.grd_wj_qst_item.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_wj_qst_item});
            // 
            // contextMenuStrip_Left
            // 
            this.contextMenuStrip_Left.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add_Left,
            this.Menu_Modify_Left,
            this.Menu_Delete_Left});
            this.contextMenuStrip_Left.Name = "contextMenuStrip_Left";
            this.contextMenuStrip_Left.Size = new System.Drawing.Size(99, 70);
            // 
            // Menu_Add_Left
            // 
            this.Menu_Add_Left.Name = "Menu_Add_Left";
            this.Menu_Add_Left.Size = new System.Drawing.Size(98, 22);
            this.Menu_Add_Left.Text = "增加";
            this.Menu_Add_Left.Click += new System.EventHandler(this.Menu_Add_Left_Click);
            // 
            // Menu_Modify_Left
            // 
            this.Menu_Modify_Left.Name = "Menu_Modify_Left";
            this.Menu_Modify_Left.Size = new System.Drawing.Size(98, 22);
            this.Menu_Modify_Left.Text = "修改";
            this.Menu_Modify_Left.Click += new System.EventHandler(this.Menu_Modify_Left_Click);
            // 
            // Menu_Delete_Left
            // 
            this.Menu_Delete_Left.Name = "Menu_Delete_Left";
            this.Menu_Delete_Left.Size = new System.Drawing.Size(98, 22);
            this.Menu_Delete_Left.Text = "删除";
            this.Menu_Delete_Left.Click += new System.EventHandler(this.Menu_Delete_Left_Click);
            // 
            // grv_wj_qst_item
            // 
            this.grv_wj_qst_item.GridControl = this.grd_wj_qst_item;
            this.grv_wj_qst_item.Name = "grv_wj_qst_item";
            this.grv_wj_qst_item.OptionsBehavior.Editable = false;
            this.grv_wj_qst_item.OptionsView.ShowGroupPanel = false;
            this.grv_wj_qst_item.Click += new System.EventHandler(this.grv_wj_qst_item_Click);
            // 
            // groupBottom_Left
            // 
            this.groupBottom_Left.Controls.Add(this.layoutControl1);
            this.groupBottom_Left.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBottom_Left.Location = new System.Drawing.Point(2, 394);
            this.groupBottom_Left.Name = "groupBottom_Left";
            this.groupBottom_Left.Size = new System.Drawing.Size(643, 237);
            this.groupBottom_Left.TabIndex = 1;
            this.groupBottom_Left.Text = "执行操作";
            this.groupBottom_Left.Visible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_Meom_Left);
            this.layoutControl1.Controls.Add(this.btn_Cancel_Left);
            this.layoutControl1.Controls.Add(this.btn_Save_Exit_Left);
            this.layoutControl1.Controls.Add(this.btn_Save_Add_left);
            this.layoutControl1.Controls.Add(this.che_is_default_show);
            this.layoutControl1.Controls.Add(this.che_is_show);
            this.layoutControl1.Controls.Add(this.che_is_must_fill);
            this.layoutControl1.Controls.Add(this.txtShortKey_Left);
            this.layoutControl1.Controls.Add(this.txtShow_unit_name);
            this.layoutControl1.Controls.Add(this.lookUp_use_State_left);
            this.layoutControl1.Controls.Add(this.lookUp_result_type);
            this.layoutControl1.Controls.Add(this.lookUp_qst_item_type);
            this.layoutControl1.Controls.Add(this.txtqst_item_name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(639, 215);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_Meom_Left
            // 
            this.txt_Meom_Left.EnterMoveNextControl = true;
            this.txt_Meom_Left.Location = new System.Drawing.Point(95, 128);
            this.txt_Meom_Left.Name = "txt_Meom_Left";
            this.txt_Meom_Left.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_Meom_Left.Properties.MaxLength = 255;
            this.txt_Meom_Left.Size = new System.Drawing.Size(538, 50);
            this.txt_Meom_Left.StyleController = this.layoutControl1;
            this.txt_Meom_Left.TabIndex = 13;
            // 
            // btn_Cancel_Left
            // 
            this.btn_Cancel_Left.Location = new System.Drawing.Point(427, 188);
            this.btn_Cancel_Left.Name = "btn_Cancel_Left";
            this.btn_Cancel_Left.Size = new System.Drawing.Size(206, 21);
            this.btn_Cancel_Left.StyleController = this.layoutControl1;
            this.btn_Cancel_Left.TabIndex = 16;
            this.btn_Cancel_Left.Text = "取消";
            this.btn_Cancel_Left.Click += new System.EventHandler(this.btn_Cancel_Left_Click);
            // 
            // btn_Save_Exit_Left
            // 
            this.btn_Save_Exit_Left.Location = new System.Drawing.Point(220, 188);
            this.btn_Save_Exit_Left.Name = "btn_Save_Exit_Left";
            this.btn_Save_Exit_Left.Size = new System.Drawing.Size(197, 21);
            this.btn_Save_Exit_Left.StyleController = this.layoutControl1;
            this.btn_Save_Exit_Left.TabIndex = 15;
            this.btn_Save_Exit_Left.Text = "保存并退出";
            this.btn_Save_Exit_Left.Click += new System.EventHandler(this.btn_Save_Exit_Left_Click);
            // 
            // btn_Save_Add_left
            // 
            this.btn_Save_Add_left.Location = new System.Drawing.Point(6, 188);
            this.btn_Save_Add_left.Name = "btn_Save_Add_left";
            this.btn_Save_Add_left.Size = new System.Drawing.Size(204, 21);
            this.btn_Save_Add_left.StyleController = this.layoutControl1;
            this.btn_Save_Add_left.TabIndex = 14;
            this.btn_Save_Add_left.Text = "保存并新增";
            this.btn_Save_Add_left.Click += new System.EventHandler(this.btn_Save_Add_left_Click);
            // 
            // che_is_default_show
            // 
            this.che_is_default_show.EditValue = true;
            this.che_is_default_show.Location = new System.Drawing.Point(486, 99);
            this.che_is_default_show.Name = "che_is_default_show";
            this.che_is_default_show.Properties.Caption = "是否默认显示";
            this.che_is_default_show.Size = new System.Drawing.Size(147, 19);
            this.che_is_default_show.StyleController = this.layoutControl1;
            this.che_is_default_show.TabIndex = 12;
            // 
            // che_is_show
            // 
            this.che_is_show.EditValue = true;
            this.che_is_show.Location = new System.Drawing.Point(248, 99);
            this.che_is_show.Name = "che_is_show";
            this.che_is_show.Properties.Caption = "是否显示";
            this.che_is_show.Size = new System.Drawing.Size(228, 19);
            this.che_is_show.StyleController = this.layoutControl1;
            this.che_is_show.TabIndex = 11;
            // 
            // che_is_must_fill
            // 
            this.che_is_must_fill.EditValue = true;
            this.che_is_must_fill.Location = new System.Drawing.Point(6, 99);
            this.che_is_must_fill.Name = "che_is_must_fill";
            this.che_is_must_fill.Properties.Caption = "是否必填";
            this.che_is_must_fill.Size = new System.Drawing.Size(232, 19);
            this.che_is_must_fill.StyleController = this.layoutControl1;
            this.che_is_must_fill.TabIndex = 10;
            // 
            // txtShortKey_Left
            // 
            this.txtShortKey_Left.EnterMoveNextControl = true;
            this.txtShortKey_Left.Location = new System.Drawing.Point(430, 68);
            this.txtShortKey_Left.Name = "txtShortKey_Left";
            this.txtShortKey_Left.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtShortKey_Left.Properties.MaxLength = 20;
            this.txtShortKey_Left.Size = new System.Drawing.Size(203, 21);
            this.txtShortKey_Left.StyleController = this.layoutControl1;
            this.txtShortKey_Left.TabIndex = 9;
            // 
            // txtShow_unit_name
            // 
            this.txtShow_unit_name.EnterMoveNextControl = true;
            this.txtShow_unit_name.Location = new System.Drawing.Point(95, 68);
            this.txtShow_unit_name.Name = "txtShow_unit_name";
            this.txtShow_unit_name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtShow_unit_name.Properties.MaxLength = 20;
            this.txtShow_unit_name.Size = new System.Drawing.Size(236, 21);
            this.txtShow_unit_name.StyleController = this.layoutControl1;
            this.txtShow_unit_name.TabIndex = 8;
            // 
            // lookUp_use_State_left
            // 
            this.lookUp_use_State_left.EnterMoveNextControl = true;
            this.lookUp_use_State_left.Location = new System.Drawing.Point(430, 37);
            this.lookUp_use_State_left.Name = "lookUp_use_State_left";
            this.lookUp_use_State_left.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_use_State_left.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_use_State_left.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "使用状态", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUp_use_State_left.Properties.NullText = "";
            this.lookUp_use_State_left.Size = new System.Drawing.Size(203, 21);
            this.lookUp_use_State_left.StyleController = this.layoutControl1;
            this.lookUp_use_State_left.TabIndex = 7;
            // 
            // lookUp_result_type
            // 
            this.lookUp_result_type.EnterMoveNextControl = true;
            this.lookUp_result_type.Location = new System.Drawing.Point(95, 37);
            this.lookUp_result_type.Name = "lookUp_result_type";
            this.lookUp_result_type.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_result_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_result_type.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RESULT_TYPE_NAME", "项目结果类型", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUp_result_type.Properties.NullText = "";
            this.lookUp_result_type.Size = new System.Drawing.Size(236, 21);
            this.lookUp_result_type.StyleController = this.layoutControl1;
            this.lookUp_result_type.TabIndex = 6;
            // 
            // lookUp_qst_item_type
            // 
            this.lookUp_qst_item_type.EnterMoveNextControl = true;
            this.lookUp_qst_item_type.Location = new System.Drawing.Point(430, 6);
            this.lookUp_qst_item_type.Name = "lookUp_qst_item_type";
            this.lookUp_qst_item_type.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_qst_item_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_qst_item_type.Properties.CaseSensitiveSearch = true;
            this.lookUp_qst_item_type.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("QST_ITEM_TYPE_NAME", "问卷项目类型", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUp_qst_item_type.Properties.ImmediatePopup = true;
            this.lookUp_qst_item_type.Properties.NullText = "";
            this.lookUp_qst_item_type.Properties.PopupSizeable = false;
            this.lookUp_qst_item_type.Properties.ShowPopupShadow = false;
            this.lookUp_qst_item_type.Properties.UseCtrlScroll = true;
            this.lookUp_qst_item_type.Size = new System.Drawing.Size(203, 21);
            this.lookUp_qst_item_type.StyleController = this.layoutControl1;
            this.lookUp_qst_item_type.TabIndex = 5;
            // 
            // txtqst_item_name
            // 
            this.txtqst_item_name.EnterMoveNextControl = true;
            this.txtqst_item_name.Location = new System.Drawing.Point(95, 6);
            this.txtqst_item_name.Name = "txtqst_item_name";
            this.txtqst_item_name.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtqst_item_name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtqst_item_name.Properties.MaxLength = 30;
            this.txtqst_item_name.Size = new System.Drawing.Size(236, 21);
            this.txtqst_item_name.StyleController = this.layoutControl1;
            this.txtqst_item_name.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem12,
            this.layoutControlItem27});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(639, 215);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtqst_item_name;
            this.layoutControlItem1.CustomizationFormText = "问卷项目名称：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(335, 31);
            this.layoutControlItem1.Text = "问卷项目名称：";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lookUp_qst_item_type;
            this.layoutControlItem2.CustomizationFormText = "问卷项目类型：";
            this.layoutControlItem2.Location = new System.Drawing.Point(335, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(302, 31);
            this.layoutControlItem2.Text = "问卷项目类型：";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lookUp_result_type;
            this.layoutControlItem3.CustomizationFormText = "项目结果类型：";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(335, 31);
            this.layoutControlItem3.Text = "项目结果类型：";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lookUp_use_State_left;
            this.layoutControlItem4.CustomizationFormText = "使用状态：";
            this.layoutControlItem4.Location = new System.Drawing.Point(335, 31);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(302, 31);
            this.layoutControlItem4.Text = "      使用状态：";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtShow_unit_name;
            this.layoutControlItem5.CustomizationFormText = "计量单位名称：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(335, 31);
            this.layoutControlItem5.Text = "计量单位名称：";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtShortKey_Left;
            this.layoutControlItem6.CustomizationFormText = "         快捷键：";
            this.layoutControlItem6.Location = new System.Drawing.Point(335, 62);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(302, 31);
            this.layoutControlItem6.Text = "         快捷键：";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.che_is_must_fill;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 93);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(242, 29);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.che_is_show;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(242, 93);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(238, 29);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.che_is_default_show;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(480, 93);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(157, 29);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btn_Save_Add_left;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(214, 31);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btn_Cancel_Left;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(421, 182);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(216, 31);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btn_Save_Exit_Left;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(214, 182);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(207, 31);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txt_Meom_Left;
            this.layoutControlItem27.CustomizationFormText = "            备注：";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(637, 60);
            this.layoutControlItem27.Text = "            备注：";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem27.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(84, 20);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grd_wj_qst_item_result_mdl);
            this.groupControl2.Controls.Add(this.groupBottom_Right);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(260, 633);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "问卷项目结果模板设置";
            // 
            // grd_wj_qst_item_result_mdl
            // 
            this.grd_wj_qst_item_result_mdl.ContextMenuStrip = this.contextMenuStrip_Right;
            this.grd_wj_qst_item_result_mdl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_wj_qst_item_result_mdl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_wj_qst_item_result_mdl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_wj_qst_item_result_mdl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_wj_qst_item_result_mdl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_wj_qst_item_result_mdl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_wj_qst_item_result_mdl.EmbeddedNavigator.Name = "";
            this.grd_wj_qst_item_result_mdl.Location = new System.Drawing.Point(2, 20);
            this.grd_wj_qst_item_result_mdl.MainView = this.grv_wj_qst_item_result_mdl;
            this.grd_wj_qst_item_result_mdl.Name = "grd_wj_qst_item_result_mdl";
            this.grd_wj_qst_item_result_mdl.Size = new System.Drawing.Size(256, 374);
            this.grd_wj_qst_item_result_mdl.TabIndex = 1;
            this.grd_wj_qst_item_result_mdl.UseEmbeddedNavigator = true;
            this.grd_wj_qst_item_result_mdl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_wj_qst_item_result_mdl});
            // 
            // contextMenuStrip_Right
            // 
            this.contextMenuStrip_Right.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add_Right,
            this.Menu_Modify_Right,
            this.Menu_Delete_Right});
            this.contextMenuStrip_Right.Name = "contextMenuStrip_Right";
            this.contextMenuStrip_Right.Size = new System.Drawing.Size(99, 70);
            // 
            // Menu_Add_Right
            // 
            this.Menu_Add_Right.Name = "Menu_Add_Right";
            this.Menu_Add_Right.Size = new System.Drawing.Size(98, 22);
            this.Menu_Add_Right.Text = "增加";
            this.Menu_Add_Right.Click += new System.EventHandler(this.Menu_Add_Right_Click);
            // 
            // Menu_Modify_Right
            // 
            this.Menu_Modify_Right.Name = "Menu_Modify_Right";
            this.Menu_Modify_Right.Size = new System.Drawing.Size(98, 22);
            this.Menu_Modify_Right.Text = "修改";
            this.Menu_Modify_Right.Click += new System.EventHandler(this.Menu_Modify_Right_Click);
            // 
            // Menu_Delete_Right
            // 
            this.Menu_Delete_Right.Name = "Menu_Delete_Right";
            this.Menu_Delete_Right.Size = new System.Drawing.Size(98, 22);
            this.Menu_Delete_Right.Text = "删除";
            this.Menu_Delete_Right.Click += new System.EventHandler(this.Menu_Delete_Right_Click);
            // 
            // grv_wj_qst_item_result_mdl
            // 
            this.grv_wj_qst_item_result_mdl.GridControl = this.grd_wj_qst_item_result_mdl;
            this.grv_wj_qst_item_result_mdl.Name = "grv_wj_qst_item_result_mdl";
            this.grv_wj_qst_item_result_mdl.OptionsBehavior.Editable = false;
            this.grv_wj_qst_item_result_mdl.OptionsView.ShowGroupPanel = false;
            this.grv_wj_qst_item_result_mdl.Click += new System.EventHandler(this.grv_wj_qst_item_result_mdl_Click);
            // 
            // groupBottom_Right
            // 
            this.groupBottom_Right.Controls.Add(this.layoutControl2);
            this.groupBottom_Right.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBottom_Right.Location = new System.Drawing.Point(2, 394);
            this.groupBottom_Right.Name = "groupBottom_Right";
            this.groupBottom_Right.Size = new System.Drawing.Size(256, 237);
            this.groupBottom_Right.TabIndex = 2;
            this.groupBottom_Right.Text = "执行操作";
            this.groupBottom_Right.Visible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btn_Cancel_Right);
            this.layoutControl2.Controls.Add(this.btn_Save_Exit_Right);
            this.layoutControl2.Controls.Add(this.btn_Save_Add_Right);
            this.layoutControl2.Controls.Add(this.txt_Meom_Right);
            this.layoutControl2.Controls.Add(this.cheIsDefaultShow);
            this.layoutControl2.Controls.Add(this.checkIsShow);
            this.layoutControl2.Controls.Add(this.txtShortKey_Right);
            this.layoutControl2.Controls.Add(this.btnEdit_item);
            this.layoutControl2.Controls.Add(this.lookUp_use_state_right);
            this.layoutControl2.Controls.Add(this.lookUp_qst_item);
            this.layoutControl2.Controls.Add(this.txt_result_value);
            this.layoutControl2.Controls.Add(this.txt_result_name);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(252, 215);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btn_Cancel_Right
            // 
            this.btn_Cancel_Right.Location = new System.Drawing.Point(182, 172);
            this.btn_Cancel_Right.Name = "btn_Cancel_Right";
            this.btn_Cancel_Right.Size = new System.Drawing.Size(76, 21);
            this.btn_Cancel_Right.StyleController = this.layoutControl2;
            this.btn_Cancel_Right.TabIndex = 16;
            this.btn_Cancel_Right.Text = "取消";
            this.btn_Cancel_Right.Click += new System.EventHandler(this.btn_Cancel_Right_Click);
            // 
            // btn_Save_Exit_Right
            // 
            this.btn_Save_Exit_Right.Location = new System.Drawing.Point(92, 172);
            this.btn_Save_Exit_Right.Name = "btn_Save_Exit_Right";
            this.btn_Save_Exit_Right.Size = new System.Drawing.Size(80, 21);
            this.btn_Save_Exit_Right.StyleController = this.layoutControl2;
            this.btn_Save_Exit_Right.TabIndex = 15;
            this.btn_Save_Exit_Right.Text = "保存并退出";
            this.btn_Save_Exit_Right.Click += new System.EventHandler(this.btn_Save_Exit_Right_Click);
            // 
            // btn_Save_Add_Right
            // 
            this.btn_Save_Add_Right.Location = new System.Drawing.Point(6, 172);
            this.btn_Save_Add_Right.Name = "btn_Save_Add_Right";
            this.btn_Save_Add_Right.Size = new System.Drawing.Size(76, 21);
            this.btn_Save_Add_Right.StyleController = this.layoutControl2;
            this.btn_Save_Add_Right.TabIndex = 14;
            this.btn_Save_Add_Right.Text = "保存并新增";
            this.btn_Save_Add_Right.Click += new System.EventHandler(this.btn_Save_Add_Right_Click);
            // 
            // txt_Meom_Right
            // 
            this.txt_Meom_Right.Location = new System.Drawing.Point(83, 128);
            this.txt_Meom_Right.Name = "txt_Meom_Right";
            this.txt_Meom_Right.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_Meom_Right.Properties.MaxLength = 255;
            this.txt_Meom_Right.Size = new System.Drawing.Size(175, 34);
            this.txt_Meom_Right.StyleController = this.layoutControl2;
            this.txt_Meom_Right.TabIndex = 13;
            // 
            // cheIsDefaultShow
            // 
            this.cheIsDefaultShow.EditValue = true;
            this.cheIsDefaultShow.Location = new System.Drawing.Point(136, 99);
            this.cheIsDefaultShow.Name = "cheIsDefaultShow";
            this.cheIsDefaultShow.Properties.Caption = "是否默认显示";
            this.cheIsDefaultShow.Size = new System.Drawing.Size(122, 19);
            this.cheIsDefaultShow.StyleController = this.layoutControl2;
            this.cheIsDefaultShow.TabIndex = 11;
            // 
            // checkIsShow
            // 
            this.checkIsShow.EditValue = true;
            this.checkIsShow.Location = new System.Drawing.Point(6, 99);
            this.checkIsShow.Name = "checkIsShow";
            this.checkIsShow.Properties.Caption = "是否显示";
            this.checkIsShow.Size = new System.Drawing.Size(120, 19);
            this.checkIsShow.StyleController = this.layoutControl2;
            this.checkIsShow.TabIndex = 10;
            // 
            // txtShortKey_Right
            // 
            this.txtShortKey_Right.Location = new System.Drawing.Point(208, 68);
            this.txtShortKey_Right.Name = "txtShortKey_Right";
            this.txtShortKey_Right.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtShortKey_Right.Properties.MaxLength = 20;
            this.txtShortKey_Right.Size = new System.Drawing.Size(50, 21);
            this.txtShortKey_Right.StyleController = this.layoutControl2;
            this.txtShortKey_Right.TabIndex = 9;
            // 
            // btnEdit_item
            // 
            this.btnEdit_item.Location = new System.Drawing.Point(83, 68);
            this.btnEdit_item.Name = "btnEdit_item";
            this.btnEdit_item.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnEdit_item.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEdit_item.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEdit_item.Size = new System.Drawing.Size(50, 21);
            this.btnEdit_item.StyleController = this.layoutControl2;
            this.btnEdit_item.TabIndex = 8;
            this.btnEdit_item.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEdit_item_ButtonClick);
            // 
            // lookUp_use_state_right
            // 
            this.lookUp_use_state_right.Location = new System.Drawing.Point(208, 37);
            this.lookUp_use_state_right.Name = "lookUp_use_state_right";
            this.lookUp_use_state_right.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_use_state_right.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_use_state_right.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "使用状态", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUp_use_state_right.Properties.NullText = "";
            this.lookUp_use_state_right.Size = new System.Drawing.Size(50, 21);
            this.lookUp_use_state_right.StyleController = this.layoutControl2;
            this.lookUp_use_state_right.TabIndex = 7;
            // 
            // lookUp_qst_item
            // 
            this.lookUp_qst_item.Location = new System.Drawing.Point(83, 37);
            this.lookUp_qst_item.Name = "lookUp_qst_item";
            this.lookUp_qst_item.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_qst_item.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_qst_item.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("QST_ITEM_NAME", "问卷项目名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUp_qst_item.Properties.NullText = "";
            this.lookUp_qst_item.Size = new System.Drawing.Size(50, 21);
            this.lookUp_qst_item.StyleController = this.layoutControl2;
            this.lookUp_qst_item.TabIndex = 6;
            // 
            // txt_result_value
            // 
            this.txt_result_value.Location = new System.Drawing.Point(208, 6);
            this.txt_result_value.Name = "txt_result_value";
            this.txt_result_value.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_result_value.Properties.MaxLength = 100;
            this.txt_result_value.Size = new System.Drawing.Size(50, 21);
            this.txt_result_value.StyleController = this.layoutControl2;
            this.txt_result_value.TabIndex = 5;
            // 
            // txt_result_name
            // 
            this.txt_result_name.Location = new System.Drawing.Point(83, 6);
            this.txt_result_name.Name = "txt_result_name";
            this.txt_result_name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_result_name.Properties.MaxLength = 30;
            this.txt_result_name.Size = new System.Drawing.Size(50, 21);
            this.txt_result_name.StyleController = this.layoutControl2;
            this.txt_result_name.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(264, 199);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txt_result_name;
            this.layoutControlItem14.CustomizationFormText = "结果名称：";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(137, 31);
            this.layoutControlItem14.Text = "   结果名称：";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(72, 20);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txt_result_value;
            this.layoutControlItem15.CustomizationFormText = "结果值：";
            this.layoutControlItem15.Location = new System.Drawing.Point(137, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(125, 31);
            this.layoutControlItem15.Text = "   结果值：";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lookUp_qst_item;
            this.layoutControlItem16.CustomizationFormText = "   问卷项目：";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(137, 31);
            this.layoutControlItem16.Text = "   问卷项目：";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(72, 20);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.lookUp_use_state_right;
            this.layoutControlItem17.CustomizationFormText = "使用状态：";
            this.layoutControlItem17.Location = new System.Drawing.Point(137, 31);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(125, 31);
            this.layoutControlItem17.Text = "使用状态：";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btnEdit_item;
            this.layoutControlItem18.CustomizationFormText = "对应的项目：";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(137, 31);
            this.layoutControlItem18.Text = "对应的项目：";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(72, 20);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtShortKey_Right;
            this.layoutControlItem19.CustomizationFormText = "   快捷键：";
            this.layoutControlItem19.Location = new System.Drawing.Point(137, 62);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(125, 31);
            this.layoutControlItem19.Text = "   快捷键：";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.checkIsShow;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 93);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(130, 29);
            this.layoutControlItem20.Text = "layoutControlItem20";
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.cheIsDefaultShow;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(130, 93);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(132, 29);
            this.layoutControlItem21.Text = "layoutControlItem21";
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txt_Meom_Right;
            this.layoutControlItem23.CustomizationFormText = "         备注：";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(262, 44);
            this.layoutControlItem23.Text = "         备注：";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem23.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(72, 20);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.btn_Save_Add_Right;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(86, 31);
            this.layoutControlItem24.Text = "layoutControlItem24";
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextToControlDistance = 0;
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.btn_Save_Exit_Right;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(86, 166);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(90, 31);
            this.layoutControlItem25.Text = "layoutControlItem25";
            this.layoutControlItem25.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextToControlDistance = 0;
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.btn_Cancel_Right;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(176, 166);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(86, 31);
            this.layoutControlItem26.Text = "layoutControlItem26";
            this.layoutControlItem26.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextToControlDistance = 0;
            this.layoutControlItem26.TextVisible = false;
            // 
            // FrmQuestionItemAndResultModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 637);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmQuestionItemAndResultModule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "问卷项目与结果模板";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_wj_qst_item)).EndInit();
            this.contextMenuStrip_Left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grv_wj_qst_item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBottom_Left)).EndInit();
            this.groupBottom_Left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Meom_Left.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.che_is_default_show.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.che_is_show.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.che_is_must_fill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortKey_Left.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShow_unit_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_use_State_left.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_result_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_qst_item_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtqst_item_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_wj_qst_item_result_mdl)).EndInit();
            this.contextMenuStrip_Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grv_wj_qst_item_result_mdl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBottom_Right)).EndInit();
            this.groupBottom_Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Meom_Right.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsDefaultShow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsShow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortKey_Right.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_item.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_use_state_right.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_qst_item.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_result_value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_result_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl grd_wj_qst_item;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_wj_qst_item;
        /// <summary>
        /// Hidden at start and shown only by Menu_Add_Left_Click or Menu_Modify_Left_Click; Cancel
        /// and a successful save-and-exit hide it again.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupBottom_Left;
        private DevExpress.XtraGrid.GridControl grd_wj_qst_item_result_mdl;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_wj_qst_item_result_mdl;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtqst_item_name;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit lookUp_qst_item_type;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtShow_unit_name;
        private DevExpress.XtraEditors.LookUpEdit lookUp_use_State_left;
        private DevExpress.XtraEditors.LookUpEdit lookUp_result_type;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit che_is_show;
        private DevExpress.XtraEditors.CheckEdit che_is_must_fill;
        private DevExpress.XtraEditors.TextEdit txtShortKey_Left;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckEdit che_is_default_show;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel_Left;
        private DevExpress.XtraEditors.SimpleButton btn_Save_Exit_Left;
        private DevExpress.XtraEditors.SimpleButton btn_Save_Add_left;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Right-hand edit panel, shown and hidden by the right menus and buttons in the same way
        /// as the left one.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupBottom_Right;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit txt_result_name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit txt_result_value;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.LookUpEdit lookUp_use_state_right;
        private DevExpress.XtraEditors.LookUpEdit lookUp_qst_item;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        /// <summary>
        /// Its text editor is hidden in the designer, so a value can only come from the picker
        /// dialog or from Show_Wj_Qst_Item_Result_Mdl, and Tag carries the ITEM_ID.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit btnEdit_item;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.CheckEdit cheIsDefaultShow;
        private DevExpress.XtraEditors.CheckEdit checkIsShow;
        private DevExpress.XtraEditors.TextEdit txtShortKey_Right;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.MemoEdit txt_Meom_Left;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel_Right;
        private DevExpress.XtraEditors.SimpleButton btn_Save_Exit_Right;
        private DevExpress.XtraEditors.SimpleButton btn_Save_Add_Right;
        private DevExpress.XtraEditors.MemoEdit txt_Meom_Right;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        /// <summary>
        /// Attached to grd_wj_qst_item, so the left Add, Modify and Delete actions are reached only
        /// by right-clicking that grid.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Left;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Right;
        private System.Windows.Forms.ToolStripMenuItem Menu_Add_Left;
        private System.Windows.Forms.ToolStripMenuItem Menu_Modify_Left;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete_Left;
        private System.Windows.Forms.ToolStripMenuItem Menu_Add_Right;
        private System.Windows.Forms.ToolStripMenuItem Menu_Modify_Right;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete_Right;
    }
}
