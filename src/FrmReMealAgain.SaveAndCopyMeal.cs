/*
 * Handles saving a meal package and copying an existing one into the editor, and moving combos
 * between the unselected grid (NoSelectTable) and the selected grid (selectTable). btnSave_Click
 * checks the pinyin code, the minimum discount and same-condition meals in the chosen group batch
 * before it calls Save. The copy menu reloads every field from the current meal as a new record.
 * The double-click and key handlers keep checkedCom, both tables and the price boxes in step. The
 * state shared across these handlers is checkedCom, selectTable, NoSelectTable, isAdd, SaveEnd and
 * IsConfrimChange. A sex change runs in two steps: cmbApplySex_EditValueChanging sets
 * IsConfrimChange, and cmbApplySex_SelectedIndexChanged acts only when that flag is true.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using MyDevTree;
using Timer = System.Windows.Forms.Timer;  

namespace CheckUpManager5
{
    /// <summary>
    /// 修改复制套餐模块。
    /// </summary>
    public partial class FrmReMealAgain : DevExpress.XtraEditors.XtraForm
    {
        #region 保存
     
        /// <summary>
        /// Validates the form in a fixed order and stops at the first failure: pinyin code, then
        /// minimum discount, then a warning about duplicate conditions. Only after these does it
        /// call Save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Fills in a missing pinyin code from the first letters of the meal name before the
            // emptiness check, so the user does not have to type it.
            if (this.txtMealPYM.Text.Trim() == string.Empty && this.txtMealName.Text.Trim() != string.Empty)
            {
                string strSpelling = CommonAccess.GetStringSpell.NPinyin_GetPYM_Frist(this.txtMealName.Text.Trim());
                this.txtMealPYM.Text = strSpelling;
            }
    
            // Still empty when the name is also blank or the spelling lookup returned nothing.
            if (this.txtMealPYM.Text.Trim() == string.Empty)
            {
                MessageBox.Show("拼音码不能为空，请确认");
                return;
            }

            // The system minimum applies only when the discount box is filled and the parameter is
            // not blank. For example, a minimum of 0.8 with 0.7 entered shows the message and
            // returns without saving.
            if (txtDisCount.Text.Trim() != string.Empty)
            {
                string strMin = new CheckUpBF.Query_sys_para_lstBF().Get_MealMinDiscount().Trim();
                if (strMin != string.Empty)
                {
                    if (StaticTool.ToDecimal(txtDisCount.Text.Trim()) < StaticTool.ToDecimal(strMin))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("折扣 不能低于 系统设置的最低折扣{0}，请确认！", StaticTool.ToDecimal(strMin)));
                        return;
                    }
                }
            }

            // SaveEnd blocks a second save of the same record. The copy menu sets it back to
            // false. If Save throws, it stays false so the user can retry.
            if (SaveEnd == false)
            {
                try
                {
                    #region 新增检查， 逻辑处理：
                    
                    //1,如果选中了团体，且选择了批次，检查该团体批次下是否已存在相同性别，婚姻，人群，年龄范围的套餐。
                    if (this.cheHaveGroup.Checked && this.btnGroup.EditValue != null)
                    {
                        // The duplicate check runs only when both a group and a batch are chosen.
                        // Otherwise the meal is saved without it.
                        if (this.cheGrBathch.Checked && this.lookUp_Gr_Batch.EditValue != null)
                        {
                            CheckUpBF.MealBF mealbf = new CheckUpBF.MealBF();

                            // Loads every meal of the group once, then filters it in memory with
                            // DataTable.Select.
                            DataTable dt = mealbf.GetMealDTByGroup(this.btnGroup.Tag.ToInt());
                            #region 处理检查条件
                                
                                // Without a selected sex no duplicate check is made. The stored
                                // sex code is the index plus one, so index 0 becomes 1.
                                if (cmbApplySex.SelectedIndex >= 0)
                                {
                                int intSex = cmbApplySex.SelectedIndex + 1;
                                int intMarrTypeId = this.lookUp_MarrType.EditValue.ToInt();
                                int intGradeId = this.lookUp_Grade.EditValue.ToInt();
                                string  sAge_Start =this.txtAge_Start.Text.Trim();
                                string  sAge_End =this.txtAge_End.Text.Trim();
                                
                                DataRow[] drs  = null ;
                                string sMsg = string.Empty;
                                // If either age bound is blank, age is left out of the match.
                                // Otherwise AGE_RANGE is compared as the text "start-end". For
                                // example, 20 and 40 match only '20-40'.
                                if (sAge_Start == string.Empty || sAge_End == string.Empty)
                                {
                                    drs = dt.Select(string.Format(" GR_BATCH_ID={0} and APPLYSEX={1} and MARRIAGE_TYPE_ID={2} and CLIENT_CLASS_ID={3} ", this.lookUp_Gr_Batch.EditValue.ToInt(), intSex, intMarrTypeId, intGradeId));                                    
                                    sMsg="当前团体当前批次下的性别、婚姻、等级已存在相同条件的套餐，是否继续？";
                                }
                                else
                                {
                                    string sAgeRange = string.Format("{0}-{1}", sAge_Start, sAge_End);
                                    drs = dt.Select(string.Format(" GR_BATCH_ID={0} and APPLYSEX={1} and MARRIAGE_TYPE_ID={2} and CLIENT_CLASS_ID={3} and AGE_RANGE='{4}' ", this.lookUp_Gr_Batch.EditValue.ToInt(), intSex, intMarrTypeId, intGradeId, sAgeRange));
                                    sMsg="当前团体当前批次下的性别、婚姻、等级、年龄段 已存在相同条件的套餐，是否继续？";
                                }

                                // A match only warns. Answering Yes goes on to Save anyway.
                                if (drs.Length > 0)
                                {
                                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(sMsg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (result == DialogResult.No)
                                    {
                                        return;
                                    }
                                }
                                }

                            #endregion
                        }
                    }

                    #endregion

                    // SaveEnd and bliModify change only after Save returns, so a failed save
                    // leaves the form unchanged.
                    Save();
                    SaveEnd = true;
                    this.bliModify.Enabled = true;
    
                }
                catch (Exception ex)
                {
                    SaveEnd = false;
                    MessageBox.Show(ex.Message);
                }
            }
        }
        #endregion
        #region 全选

        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The select-all item passes true to treehelp.InitDate and the clear-all item below
            // passes false.
            treehelp.InitDate(true);
        }
        #endregion
        #region 取消全选

        private void 取消全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treehelp.InitDate(false);
        }
        #endregion

        private void trlCom_NodeChanged(object sender, NodeChangedEventArgs e)
        {

        }

        private void grvMeal_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            
        }

        private void grvSelCom_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            
        }

        private void barLargeButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void txtDisCount_Enter(object sender, EventArgs e)
        {
            // isChangeDistinct is true only while the discount box has focus. The Leave handler
            // below clears it.
            isChangeDistinct = true;
        }

        private void txtDisCount_Leave(object sender, EventArgs e)
        {
            isChangeDistinct = false;
        }

        //设置控件状态
        public void ForControl(DataTable controlDt)
        {
          // Each row's ctrl_name is checked on its own, so the order of rows does not matter.
          string strStatus = "";
                    for (int i = 0; i < controlDt.Rows.Count; i++)
                    {
                        strStatus = controlDt.Rows[i]["ctrl_name"].ToString();
                      
                        Console.WriteLine("c.name =" + controlDt.Rows[i]["ctrl_name"].ToString());
                         // Only the name "lueUseState" has an effect. It enables the use-state box
                         // and three price/discount boxes together. Every other name is ignored.
                         if (strStatus == "lueUseState")
                        {
                            this.lueUseState.Enabled = true;
                            this.txtDisCount.Enabled = true;
                            this.txtChargePrice.Enabled = true;
                            this.txtMealChargePrice.Enabled = true;
                        }

                    }
        }

        private void 复制此套餐ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Clears the earlier selection and prices first, so with no meal chosen the editor is
            // left empty.
            selectTable.Clear();
            checkedCom.Clear();
            txtMealPrice.Value = decimal.Zero; 
            txtMealChargePrice.Value = decimal.Zero;
            txtFree_Quota.Value = decimal.Zero;
            this.SetBookDate("");
            // isAdd stays false while the fields load. The sex-changing handler looks at it when
            // the old value is null. SaveEnd is reset so the copy can be saved.
            isAdd = false;
            SaveEnd = false;
            if (meal != null)
            {

                try
                {
                    // The selected grid receives the source meal's combos, and the item grid is
                    // emptied.
                    selectTable = new CheckUpBF.Tc_mealBF().GetMeal_ComByMealID(meal.Meal_id);
                    grdSelCom.DataSource = selectTable;
                    grdItem.DataSource = null;
                    string sCom_ids= string.Empty;
                    // Builds a comma list of combo ids and adds each id to checkedCom once. For
                    // example, ids 12 and 15 give "12,15,", and the trailing comma is removed
                    // below to give "12,15".
                    for (int j = 0; j < selectTable.Rows.Count; j++)
                    {
                        int intCom_Id = StaticTool.ToInt(selectTable.Rows[j]["COM_ID"]);
                        if (!checkedCom.Contains(intCom_Id))
                        {
                            checkedCom.Add(intCom_Id);
                        }
                        sCom_ids +=intCom_Id.ToString().Trim();
                        sCom_ids +=",";
                    }
                    // If the meal has no combos, the unselected grid is not reloaded.
                    if (sCom_ids != string.Empty)
                    {
                        sCom_ids = sCom_ids.Remove(sCom_ids.Length - 1);
                        NoSelectTable = new CheckUpBF.MealBF().GetNoSelectComList(sCom_ids, this.meal.Applysex);
                        grdNoSelCom.DataSource = NoSelectTable;
                    }
                    // The name gets the prefix "复制 " so the copy can be told apart from its
                    // source.
                    txtMealName.Text = "复制 " + meal.Meal_name;
                    
                    // The inverse of the save code's index-plus-one mapping: Applysex 1 selects
                    // index 0.
                    cmbApplySex.SelectedIndex = meal.Applysex - 1;
                    txtDisCount.Value = meal.Discount;
                    txtMemo.Text = meal.Memo;
                    spinSort.Text = meal.Place.ToString();
                    txtMealPrice.Value = meal.Price;
                    txtChargePrice.Value = meal.S_price;
                    txtMealChargePrice.Value = meal.M_PRICE;
                    txtFree_Quota.Value = meal.Free_Quota;
                    this.SetBookDate(meal.booking_date);

                    DataTable tmpDt = new CheckUpBF.Tc_meal_typeBF().GetDateByID(meal.Meal_type_id);
                    // Reads Rows[0] directly. If the type lookup returns no row, the exception is
                    // caught below and its message is shown.
                    this.lueMealType.EditValue = tmpDt.Rows[0]["MEAL_TYPE_ID"];
                    
                    tmpDt = new CheckUpBF.Qt_use_stateBF().GetDateByID(meal.Use_state_id);
                    // When ForControl has not enabled the use-state box, the source meal's state
                    // is not copied. The second row of the box's own data source is used instead.
                    if (lueUseState.Enabled)
                        this.lueUseState.EditValue = tmpDt.Rows[0]["USE_STATE_ID"];
                    else
                        this.lueUseState.EditValue=((DataTable)this.lueUseState.Properties.DataSource).Rows[1]["USE_STATE_ID"];


                    this.gpcEdit.Visible = true;
                    // The copy is a new record, so modify is disabled and isAdd is set. From here
                    // on, setting the batch runs the ended-batch check in
                    // lookUp_Gr_Batch_EditValueChanged.
                    bliModify.Enabled = false;
                    isAdd = true;

                    this.txtAge_Start.Text = meal.Age_Start.ToString();
                    this.txtAge_End.Text = meal.Age_End.ToString();
                    // SetLookUpEditValue returns null when the id is not in the lookup's list,
                    // which leaves the box empty.
                    this.lookUp_MarrType.EditValue = SetLookUpEditValue(this.lookUp_MarrType, meal.Marriage_Type_Id, "MARRIAGE_TYPE_ID");
                    this.lookUp_Grade.EditValue = SetLookUpEditValue(this.lookUp_Grade, meal.Client_Class_Id, "CLIENT_CLASS_ID");

                    // Group id 7303 unchecks the group box and blanks the text while keeping 7303
                    // in Tag. Any other id is kept, and a name is fetched only when the id is not
                    // 0.
                    this.cheHaveGroup.Checked = (meal.Group_Id == 7303) ? false : true;
                    if (meal.Group_Id == 7303)
                    {
                        this.btnGroup.Tag = 7303;
                        this.btnGroup.Text = string.Empty;
                    }
                    else
                    {
                        this.btnGroup.Tag = meal.Group_Id;
                        if (meal.Group_Id != 0)
                            this.btnGroup.Text = new CheckUpBF.MealBF().GetGroupNameById(meal.Group_Id);
                    }

                    int intGrBatchId = meal.Gr_Batch_Id;
                    // Uses the group's own batches and falls back to GetFatherBatchByGroupID when
                    // it has none. If both are empty, the batch list and value are cleared.
                    if (this.btnGroup.Tag != null && this.btnGroup.Tag.ToInt() != 0)
                    {
                        CheckUpBF.Tt_gr_batchBF btBF = new CheckUpBF.Tt_gr_batchBF();
                        DataTable dt = btBF.GetTT_BatchByGroup_id(this.btnGroup.Tag.ToInt());
                        if (dt.Rows.Count == 0)
                        {
                            dt = new CheckUpBF.Tt_gr_batchBF().GetFatherBatchByGroupID(this.btnGroup.Tag.ToInt());
                        }
                        if (dt.Rows.Count != 0)
                        {
                            this.lookUp_Gr_Batch.Properties.DataSource = dt;
                            this.lookUp_Gr_Batch.Properties.DisplayMember = "GRBATCH";
                            this.lookUp_Gr_Batch.Properties.ValueMember = "GR_BATCH_ID";
                        }
                        else
                        {
                            this.lookUp_Gr_Batch.Properties.DataSource = null;
                            this.lookUp_Gr_Batch.EditValue = null;
                        }
                    }

                    // A batch id of 0 leaves the batch box unchecked.
                    if (intGrBatchId != 0)
                    {
                        this.cheGrBathch.Checked = true;
                        this.lookUp_Gr_Batch.EditValue = SetLookUpEditValue(this.lookUp_Gr_Batch, meal.Gr_Batch_Id, "GR_BATCH_ID");
                    }
                    else
                    {
                        this.cheGrBathch.Checked = false;
                    }

                    this.chkIS_WEB.Checked = meal.IS_WEB > 0 ? true : false;
                    this.chkis_recommend.Checked = meal.IS_RECOMMEND > 0 ? true : false;
                    #region 增加 删除控制
                    // Maps CAN_MODIFY to the two check boxes: 0 gives neither, 1 gives add only, 2
                    // gives remove only, and any other value gives both.
                    if (meal.CAN_MODIFY == 0)
                    {
                        this.chkAdd.Checked = false;
                        this.chkRemove.Checked = false;
                    }
                    else if (meal.CAN_MODIFY == 1)
                    {
                        this.chkAdd.Checked = true;
                        this.chkRemove.Checked = false;
                    }
                    else if (meal.CAN_MODIFY == 2)
                    {
                        this.chkAdd.Checked = false;
                        this.chkRemove.Checked = true;
                    }
                    else
                    {
                        this.chkAdd.Checked = true;
                        this.chkRemove.Checked = true;
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("您尚未选择套餐");
            }





        }

        private void txtPym_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void 打印套餐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints only the selected-combo grid.
            grdSelCom.ShowPrintPreview();
        }

        private void txtMealName_Leave(object sender, EventArgs e)
        {
            // Runs on every leave of the name box and overwrites any pinyin code typed by hand. If
            // the spelling lookup throws, the user is asked to enter it manually.
            try
            {
                string sPym = GetStringSpell.NPinyin_GetPYM_Frist(txtMealName.Text.Trim());
                txtMealPYM.Text = sPym;
            }
            catch (Exception)
            {
                MessageBox.Show("未找到拼音码，请手动输入！");
            }
        }

        private void txtMealChargePrice_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnGroup_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit edit = (DevExpress.XtraEditors.ButtonEdit)sender;
           
            // Opens the group tree with the current Tag preselected, in single-select mode with
            // parent nodes selectable.
            FrmCZTree frmtree = new FrmCZTree();
            if (this.btnGroup.Tag != null)
            {
                frmtree.SetTreeValues(this.btnGroup.Tag.ToString());
            }
            frmtree.lwDevTree1.LWTreeSelectMode = LWDevTree.SelectMode.SINGLE;
            frmtree.lwDevTree1.LWIsSelectFatherForSelectMode = true;
            frmtree.ShowDialog();
            // The result is read from FrmCZTree's static SelectedGroupId. An empty value leaves
            // the current group unchanged.
            if (FrmCZTree.SelectedGroupId == string.Empty)
                return;

            // Tag holds the id as a string here and an int elsewhere. Readers convert it with
            // ToInt.
            this.btnGroup.Tag = FrmCZTree.SelectedGroupId;
            this.btnGroup.Text = FrmCZTree.SelectedGroupName;

            if (this.btnGroup.Tag != null && this.btnGroup.Tag.ToString() != string.Empty)
            {
                #region 加载批次
                    // Any new group clears the batch choice before a new list is loaded.
                    this.lookUp_Gr_Batch.EditValue = null;
                      
                    // For group 7303 the batch list is emptied and nothing is loaded.
                    if (StaticTool.ToInt(this.btnGroup.Tag) == 7303 )
                    {
                        this.lookUp_Gr_Batch.Properties.DataSource = null;
                        return;
                    }
                    else
                    {
                        CheckUpBF.Tt_gr_batchBF btBF = new CheckUpBF.Tt_gr_batchBF();
                        DataTable dt = btBF.GetTT_BatchByGroup_id(this.btnGroup.Tag.ToInt());
                        if (dt.Rows.Count == 0)
                        {
                            // Same fallback as in the copy menu: parent batches are used when the
                            // group has none of its own.
                            dt = new CheckUpBF.Tt_gr_batchBF().GetFatherBatchByGroupID(this.btnGroup.Tag.ToInt());
                        }
                        this.lookUp_Gr_Batch.Properties.DataSource = dt;
                        this.lookUp_Gr_Batch.Properties.DisplayMember = "GRBATCH";
                        this.lookUp_Gr_Batch.Properties.ValueMember = "GR_BATCH_ID";
                    }

                #endregion
            }
        }

        private object SetLookUpEditValue(LookUpEdit lookUpEdit, int fValue, string colName)
        {
            // Returns the matching cell itself rather than fValue, so the value's type matches the
            // lookup's value column. It returns null when there is no data source or no match.
            // Blank cells are skipped. For example, fValue 5 with rows "3" and "5" returns the
            // second row's cell.
            object ojb = null;
            DataTable dt = (DataTable)lookUpEdit.Properties.DataSource;
            if (dt == null)
                return ojb;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i][colName].ToString() != string.Empty && StaticTool.ToInt(dt.Rows[i][colName]) == fValue)
                {
                    ojb = dt.Rows[i][colName];
                    break;
                }
            }
            return ojb;
        }

        private void btnSetMealLable_Click(object sender, EventArgs e)
        {
            FrmSetMealOrComLable frmlable;
            // Labels can be set only for an existing meal with a non-zero id. A copy that has not
            // been saved is refused.
            if (meal == null || meal.Meal_id.ToString() == "0")
            {
                MessageBox.Show("请在修改套餐功能中设置标签！"); return;
            }
            else
            {
                frmlable = new FrmSetMealOrComLable("1", meal.Meal_id.ToString());
            }
            frmlable.ShowDialog();
        }

        private void lookUp_Gr_Batch_KeyDown(object sender, KeyEventArgs e)
        {
            // Swallows Up and Down so the arrow keys do not change the batch while the list is
            // closed.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
            }
        }

        private void lookUp_Gr_Batch_EditValueChanged(object sender, EventArgs e)
        {
            // Runs only while adding. A batch whose IS_END column reads "是" is cleared and the
            // user is warned.
            if (isAdd)
            {
                object obj = lookUp_Gr_Batch.GetColumnValue("IS_END");
                if (obj != null && obj.ToString() != string.Empty)
                {
                    if (obj.ToString().Trim() == "是")
                    {
                        lookUp_Gr_Batch.EditValue = null; 
                        MessageBox.Show("团体所选批次已经结束，请确认！");
                    }
                }

            }


        }

        private void lookUp_Gr_Batch_Closed(object sender, ClosedEventArgs e)
        {
            
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs Timer_DO once behind a wait splash. The timer is stopped afterwards so it does
            // not fire again.
            SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));
            this.Timer_DO();
            timer1.Stop();
            SplashScreenHelper.CloseSplashScreen();

        }

        private void trlCom_KeyDown(object sender, KeyEventArgs e)
        {

        }
        #region 已选套餐组合列表,双击组合
    
        private void grvNoSelCom_DoubleClick(object sender, EventArgs e)
        {
            // Ignores the double-click unless there are rows, a meal row is focused or a new
            // record is being added, the edit panel is visible and a sex is chosen.
            if (grvNoSelCom.DataRowCount == 0)
            {
                return;
            }
            if (!isAdd && grvMeal.FocusedRowHandle < 0)
            {
                return;
            }
            if (!gpcEdit.Visible)
            {
                return;
            }
            if (cmbApplySex.SelectedIndex == -1)
            {
                return;
            }

            DataRow drNoSelectRow = GridClass.GetSelectRow(grvNoSelCom, -1);
            int intSelCom = StaticTool.ToInt(drNoSelectRow["COM_ID"]);
            int iUse_state = StaticTool.ToInt(drNoSelectRow["COM_USE_STATE_ID"]);

            // A combo whose use state is 0 cannot be added. It is the same state that
            // grvNoSelCom_RowStyle paints red.
            if(iUse_state ==0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("此组合不再使用，无法操作，请确认！");
                return;
            }

            bool bljOr_hc = false;
            
            // GetHuChiComList returns ids in its first column. If any of them is already in
            // checkedCom, the combo is refused.
            DataTable dt = new CheckUpBF.Tc_com_group_detailBF().GetHuChiComList(intSelCom);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int iOrComId = StaticTool.ToInt(dt.Rows[i][0]);
                if (checkedCom.Contains(iOrComId))
                {
                    bljOr_hc = true;
                    break;
                }
            }
            if (bljOr_hc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("在已选组合列表中 存在与当前选择组合 所在分组中 互斥的组合，请确认！");
                return;
            }

            decimal dMarketPrice ;
            decimal dMoneyPrice ;
            // If either price cannot be converted, both are treated as zero, so the combo is added
            // without changing the totals.
            try
            {
                dMarketPrice = StaticTool.ToDecimal(drNoSelectRow["COM_M_PRICE"]);
                dMoneyPrice = StaticTool.ToDecimal(drNoSelectRow["PAY_PRICE"]);
            }
            catch
            {
                dMarketPrice = 0M;
                dMoneyPrice = 0M;
            }
            decimal iOldMarketFee = this.txtMealChargePrice.Value;
            decimal iOldMoneyFee = this.txtMealPrice.Value;
            string sComName = drNoSelectRow["COM_NAME"].ToString().Trim();


            // Prices are added only for an id not yet in checkedCom. For example, a meal price of
            // 300 and market price of 350, plus a combo with pay price 50 and market price 60,
            // become 350 and 410.
            if (!checkedCom.Contains(intSelCom))
            {
                checkedCom.Add(intSelCom);
                txtMealPrice.Value = iOldMoneyFee + dMoneyPrice;
                this.txtMealChargePrice.Value = iOldMarketFee + dMarketPrice;
               
            }

            iOldMarketFee = this.txtMealChargePrice.Value;
            iOldMoneyFee = this.txtMealPrice.Value;
            // The discount is reset to 1, so the charge price equals the new meal price: 350 × 1 =
            // 350.
            this.txtDisCount.Value = new decimal(1.0);
            this.txtChargePrice.Value = iOldMoneyFee * txtDisCount.Value;
            
            // Copies the row's values into selectTable before deleting it from the grid.
            // AcceptChanges then removes the deleted row from NoSelectTable.
            selectTable.Rows.Add(drNoSelectRow.ItemArray);
            grvNoSelCom.DeleteRow(grvNoSelCom.FocusedRowHandle);
            NoSelectTable.AcceptChanges();
            grvSelCom.BestFitColumns();
        }
        #endregion
        #region  单性别套餐-性别改变时发生的事件,先清除之前所选择的数据
       
        private void cmbApplySex_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Sets IsConfrimChange for cmbApplySex_SelectedIndexChanged. A null new value, or a
            // first value while not adding (as during copy loading), turns it off so nothing is
            // cleared. A blank value or an empty selected grid lets the change go ahead without
            // asking.
            IsConfrimChange = true;
            if (e.NewValue == null)
            {
                IsConfrimChange = false;
                return;
            }
            else if (e.OldValue == null && !isAdd)
            {
                IsConfrimChange = false;
                return;
            }
            else if (e.NewValue.ToString().Trim() == string.Empty)
            {
                return;
            }
            else if (grvSelCom.DataRowCount == 0)
            {
                return;
            }

            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("改变性别将清空已选择的组合,是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No)
            {
                // Answering No cancels the edit and leaves the selected combos in place.
                IsConfrimChange = false;
                e.Cancel = true;
                return;
            }
        }

        //性别改变事件，该为在完成 cmbApplysex_Validate事件确定后执行的事件 
        private void cmbApplySex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only when the changing handler allowed it.
            if (!IsConfrimChange)
            {
                return;
            }
            
            checkedCom.Clear();  //将CheckBox标志选中为false
            selectTable.Clear();    //选择的组合Table清空
            grdItem.DataSource = null;  //项目数据源清空
            txtMealPrice.Value = decimal.Zero;
            txtChargePrice.Value = decimal.Zero; 
            txtMealChargePrice.Value = decimal.Zero;
            // Reloads the unselected list for the new sex code (index plus one) after the
            // selection and all three prices are reset to zero.
            int intSex = this.cmbApplySex.SelectedIndex + 1;
            NoSelectTable = new CheckUpBF.MealBF().GetSexComViewAll(intSex);
            SetTrlSource(NoSelectTable);
        }
        #endregion
       
        #region  已选套餐组合列表,双击组合

        private void grvSelCom_DoubleClick(object sender, EventArgs e)
        {
            // Uses the same guards as adding a combo.
            if (grvSelCom.DataRowCount == 0)
            {
                return;
            }
            if (!isAdd && grvMeal.FocusedRowHandle < 0)
            {
                return;
            }
            if (!gpcEdit.Visible)
            {
                return;
            }
            if (cmbApplySex.SelectedIndex == -1)
            {
                return;
            }
            DataRow drSelectRow = GridClass.GetSelectRow(grvSelCom, -1);
            int intSelCom = StaticTool.ToInt(drSelectRow["COM_ID"]);

            decimal dMarketPrice ;
            decimal dMoneyPrice ;
            try
            {
                dMarketPrice = StaticTool.ToDecimal(drSelectRow["COM_M_PRICE"]);
                dMoneyPrice = StaticTool.ToDecimal(drSelectRow["PAY_PRICE"]);
            }
            catch
            {
                dMarketPrice = 0;
                dMoneyPrice = 0;
            }
            decimal iOldMarketFee = this.txtMealChargePrice.Value;
            decimal iOldMoneyFee = this.txtMealPrice.Value;
            string sComName = drSelectRow["COM_NAME"].ToString().Trim();


            // The reverse of adding. For example, 350 and 410 minus a combo with pay price 50 and
            // market price 60 become 300 and 350. The discount then resets to 1.
            if (checkedCom.Contains(intSelCom))
            {
                checkedCom.Remove(intSelCom);
                this.txtMealPrice.Value = iOldMoneyFee - dMoneyPrice;
                this.txtMealChargePrice.Value = iOldMarketFee - dMarketPrice;
            }

            iOldMarketFee = this.txtMealChargePrice.Value;
            iOldMoneyFee = this.txtMealPrice.Value;
            this.txtDisCount.Value = new decimal(1.0);
            this.txtChargePrice.Value = iOldMoneyFee * txtDisCount.Value;
            // Refreshes the row with the combo's current prices before returning it to the
            // unselected list, so that list shows current prices rather than those stored in the
            // meal. Reads Rows[0] without checking it exists.
            DataTable tmpDt = new CheckUpBF.Tc_comBF().GetComNewInfo(intSelCom);
            drSelectRow["COM_PRICE"] = tmpDt.Rows[0]["COM_PRICE"];
            drSelectRow["PAY_PRICE"] = tmpDt.Rows[0]["PAY_PRICE"];
            drSelectRow["COM_M_PRICE"] = tmpDt.Rows[0]["COM_M_PRICE"];
            drSelectRow["DISCOUNT"] = tmpDt.Rows[0]["DISCOUNT"];
            NoSelectTable.Rows.Add(drSelectRow.ItemArray);
            grvSelCom.DeleteRow(grvSelCom.FocusedRowHandle);
            // Commits the grid delete so the row leaves selectTable instead of staying as a
            // deleted row.
            selectTable.AcceptChanges();
        }
        #endregion

        #region  未选列表改变事件(按键专用事件)
        private void grvNoSelCom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter works like a double-click. Left in the first visible column moves focus to
                // the selected grid's PYM column.
                grvNoSelCom_DoubleClick(this, null);
            }
            else if (e.KeyCode == Keys.Left)
            {
                if (grvNoSelCom.FocusedColumn.VisibleIndex == 0)
                {
                    this.grvSelCom.Focus();
                    this.grvSelCom.FocusedColumn = this.grvSelCom.Columns["PYM"];
                }
            }
        }

        private void grvNoSelCom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A letter or digit opens the find panel with an empty filter and sends the key again,
            // so the typed character starts a fresh search.
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                
                if (grdNoSelCom.DataSource != null)
                {
                    this.grvNoSelCom.FindFilterText = string.Empty;
                    this.grvNoSelCom.ShowFindPanel();
                    SendKeys.Send(e.KeyChar.ToString());
                }


            }
        }
        #endregion

        #region  已选列表改变事件(按键专用事件)
        private void grvSelCom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter removes the focused combo. Right from the PYM column returns focus to the
                // unselected grid, the reverse of grvNoSelCom_KeyDown.
                grvSelCom_DoubleClick(this, null);
                
            }
            else if (e.KeyCode == Keys.Right)
            {
                if (grvSelCom.FocusedColumn.FieldName == "PYM")
                {
                    this.grvNoSelCom.Focus();
                    this.grvNoSelCom.FocusedColumn = this.grvNoSelCom.Columns["COM_TYPE_NAME"];
                }
            }
        }
        #endregion
        #region 检索已选套餐行
        private void grvMeal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing in the meal grid is handed to GridClass.gridView_KeyPress.
            GridClass.gridView_KeyPress(grdMeal, grvMeal, e);
        }
        #endregion
        #region 设置表格不可用行颜色 


        //已选套餐
        private void grvMeal_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grvMeal.DataRowCount != 0)
            {
                try
                {
                    // A meal whose USE_STATE_NAME is "不使用" is painted red. Errors reading the cell
                    // are swallowed so drawing goes on.
                    if (GridClass.DeGetRowCellValue(grvMeal, e.RowHandle, "USE_STATE_NAME").Trim() == "不使用")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                catch
                {
                }
            }
        }

        //未选组合列表
        private void grvNoSelCom_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grvNoSelCom.DataRowCount != 0)
            {
                try
                {
                    // Combos with use state "0" are painted red, the same state the double-click
                    // refuses.
                    if (GridClass.DeGetRowCellValue(grvNoSelCom, e.RowHandle, "COM_USE_STATE_ID").Trim() == "0")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                catch
                {
                }
            }
        }

        //已选组合表格的颜色
        private void grvSelCom_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grvSelCom.DataRowCount != 0)
            {
                try
                {
                    // Same rule for the selected grid, so a combo that has since gone out of use
                    // stands out in the meal.
                    if (GridClass.DeGetRowCellValue(grvSelCom, e.RowHandle, "COM_USE_STATE_ID").Trim() == "0")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                catch
                {
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components before the base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
