/*
 * Edits a tree of department items and the records attached to the selected item: reference
 * ranges, discounts and LIS interface mappings. Focusing a tree node loads that item into the
 * shared field item and fills the editors. Save, delete and tab-switch handlers all read that
 * field, so an item must be focused or loaded first. Add and modify handlers enable the editors
 * and set flags such as isAdd, scopeIsAdd or discountIsAdd, which the matching save handler reads
 * to choose between Insert and UpDate. After each successful change of a child record,
 * SetPageSource reloads the current tab.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CheckUpBF;
using Common;
using Websharp.Data;
using CheckUpBE;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class FrmSectionSubject : Form
    {
        /// <summary>
        /// Puts the range editor into modify mode for the range already held in itemRange. Clearing
        /// scopeIsAdd makes btnScopeSave_Click update that same object instead of creating a new
        /// one.
        /// </summary>
        private void simpleButton30_Click(object sender, EventArgs e)
        {
            if (itemRange != null)
            {
                scopeIsAdd = false;
                btnScopeSave.Enabled = true;
                btnScopeDel.Enabled = false;
                btnScopeAdd.Enabled = false;
                btnCancel.Enabled = true;
                InitScopeLayout(true);
            }
            else
            {
                // The message means: nothing selected or no data, so nothing can be modified.
                MessageBox.Show("未选择或无数据，无法修改！");
            }
        }

        /// <summary>
        /// ****
        /// //按钮事件 增加科室
        /// ****
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Clear resets only the text and numeric editors, so the lookup editors, cmbUncon,
            // cheIsImportant and txtAfterReport keep the values of the previously focused item as
            // defaults for the new one.
            Clear();
            // isAdd tells btnSave_Click to build a fresh Xm_itemBE and call Insert rather than
            // UpDate.
            isAdd = true;
            InitItemLayout(true);
            cleDiscount.Value = 1m;
            btnSave.Enabled = true;
            btnModify.Enabled = false;
            btnDelete.Enabled = false;
        }


        /// <summary>
        /// ****
        /// //清空基本信息
        /// ****
        /// </summary>
        private void Clear()
        {
            // Resets only text boxes and numeric editors, putting the discount at 1 and every
            // other number at 0. Lookups, the combo box, the check box and the after-report text
            // are left unchanged.
            txtDefaultValue.Text = "";
            cleDiscount.Value = 1m;
            txtItemName.Text = "";
            txtItemCode.Text = string.Empty;
            txtRemark.Text = "";
            speSort.Value = 0;
            spePrecision.Value = 0;
            clePrice.Value = 0;
            txtSpecName.Text = "";
            txtPym.Text = "";
            speReportSort.Value = 0;
            txtSpecName.Text = "";
            txtShortWord.Text = string.Empty;
            txtUnit.Text = "";
            speShowOrder.Value = 0;
        }


        /// <summary>
        /// ****
        /// //按钮事件 保存科室
        /// ****
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // item must be non-null even when adding. In add mode it is replaced below, so it only
            // has to show that some item was focused at least once.
            if (item != null)
            {
                try
                {
                    //更新到item上
                    if (isAdd)
                    {
                        // The new entity is built before Check and before the fields are copied,
                        // so every editor value goes onto a new object.
                        item = new Xm_itemBE();
                    }
                    Check();
                    item.Create_by = workID;
                    item.Defaul_value = txtDefaultValue.Text;
                    item.Discount = cleDiscount.Value;
                    // parentID is set from the focused item's Father in
                    // trlItem_FocusedNodeChanged, so a newly added item is saved under the same
                    // parent as the item that was focused.
                    item.Father = parentID;
                    item.Item_kind_id = Convert.ToInt32(lueItemNature.EditValue);
                    item.Item_name = txtItemName.Text.Trim();
                    item.Item_Code = txtItemCode.Text.Trim();
                    item.Memo = txtRemark.Text;
                    item.Note_type_id = Convert.ToInt32(lueNodeType.EditValue);
                    item.Place = Convert.ToInt32(speSort.Value);
                    item.Precision_value = Convert.ToInt32(spePrecision.Value);
                    item.Price = clePrice.Value;
                    item.Pro_name = txtSpecName.Text;
                    item.Pym = txtPym.Text;
                    item.Report_place = Convert.ToInt32(speReportSort.Value);
                    item.Result_type_id = Convert.ToInt32(lueResType.EditValue);
                    item.Right_key_type_id = Convert.ToInt32(lueMousRight.EditValue);
                    item.Short_name = txtShortWord.Text;
                    item.Unit = txtUnit.Text;
                    item.Use_state_id = Convert.ToInt32(lueUseState.EditValue);
                    item.Window_place = Convert.ToInt32(speShowOrder.Value);
                    item.Window_type_id = Convert.ToInt32(lueUIType.EditValue);
                    // Only the exact combo text "是" maps to IsUnconstant.Yes, and any other text
                    // maps to No.
                    item.Is_result_uncon = cmbUncon.Text.Equals("是") ? (int)IsUnconstant.Yes : (int)IsUnconstant.No;
                    item.After_report = txtAfterReport.Text.Trim();
                    item.Is_Important_Flag = cheIsImportant.Checked?(int)IsImportant.Yes:(int)IsImportant.No;
                    // The tree-shape check runs after the fields are filled but before any
                    // database call, so a rejected type is reported by the catch below and nothing
                    // is saved.
                    CheckNoteType(item.Father, item.Note_type_id);
                    // errStr is cleared before the call because the business layer reports failure
                    // by setting it through the ref parameter, not by throwing.
                    errStr = string.Empty;
                    if (isAdd)
                    {
                        // Insert returns the new key, which is stored so that GetItemByID below
                        // can find the saved row.
                        item.Item_id = new Xm_itemBF().Insert(item, ref errStr, workID);
                    }
                    else
                    {
                        new Xm_itemBF().UpDate(item, ref errStr, workID);
                    }
                    if (errStr != string.Empty)
                    {
                        MessageBox.Show(errStr);
                        return;
                    }
                    MessageBox.Show("保存成功！");
                    // After saving, the whole tree is rebound from MealBF().GetItemAll() and
                    // collapsed, then focus moves to the saved item's node by its ITEM_ID so the
                    // selection follows the saved record.
                    DataTable dt = new Xm_itemBF().GetItemByID(item.Item_id);
                    trlItem.DataSource = new MealBF().GetItemAll();
                    this.trlItem.CollapseAll();//折叠树
                    if (dt.Rows.Count != 0)
                    {
                        this.trlItem.FocusedNode = trlItem.FindNodeByKeyID(dt.Rows[0]["ITEM_ID"]);
                    }
                    // Editors are locked again, and the add and modify flow can only restart
                    // through btnAdd_Click or the modify button.
                    InitItemLayout(false);
                    btnSave.Enabled = false;
                    btnAdd.Enabled = true;
                    btnModify.Enabled = true;
                    btnDelete.Enabled = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
            else
            {
                // The message means no department item has been selected yet.
                MessageBox.Show("尚未选择科室项目");
            }

        }

        /// <summary>
        /// 检查节点类型
        /// </summary>
        /// <param name="parentID"></param>
        /// <param name="nodeID"></param>
        private void CheckNoteType(int parentID,int nodeID)
        {
            // Enforces the tree shape by comparing the new node type with the type of the parent
            // row read from the database. A type id may not be lower than its parent's type id. A
            // node of type 科室类型 may not sit under another 科室类型. A node of type 科室项目 may not sit
            // directly under a 科室类型. When parentID matches no row, the item counts as a root and
            // must be 科室类型. Every rule fails by throwing, and the save handler turns that into a
            // message box.
            DataTable dtTemp = itemBF.GetItemByID(parentID);
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                // The single parent row is mapped onto an entity to read its Note_type_id.
                Xm_itemBE model = DataSet2Entity.ConvertToEntity<Xm_itemBE>(dtTemp, dtTemp.Rows[0]);
                if (nodeID < model.Note_type_id)
                {
                    throw new Exception("该科室项目下不得保存此类型科室项目！");
                }
                if (nodeID == (int)Xm_note_typeE.科室类型)
                {
                    if (nodeID == model.Note_type_id)
                    {
                        throw new Exception("无法保存该科室类型！");
                    }
                }
                else
                {
                    if (nodeID == (int)Xm_note_typeE.科室项目 && model.Note_type_id == (int)Xm_note_typeE.科室类型)
                    {
                        throw new Exception("科室类型下不可保存项目！");
                    }
                    if (nodeID < model.Note_type_id)
                    {
                        throw new Exception("该科室项目下不得保存此类型科室项目！");
                    }
                }
            }
            else
            {//根节点必须为科室类型
                // This branch also runs when dtTemp is null.
                if (nodeID != (int)Xm_note_typeE.科室类型)
                {
                    throw new Exception("根节点必须为科室类型！");
                }
            }
        }

        /// <summary>
        /// 删除项目类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DelItem();
        }

        /// <summary>
        /// Deletes the current item after the user confirms with OK. Only a focused node without
        /// children may be deleted, so a parent is removed only after all of its descendants are
        /// gone.
        /// </summary>
        private void DelItem()
        {
            string str = null;
            if (item != null)
            {
                if (DialogResult.OK == MessageBox.Show("您确认删除此项目？", "警告", MessageBoxButtons.OKCancel))
                {
                    if (trlItem.FocusedNode != null && !trlItem.FocusedNode.HasChildren)//只能删除末节点
                    {
                        try
                        {
                            // A message returned through str is raised as MyException so it is
                            // shown as is. Any other exception is reported with a fixed text
                            // saying the item is in use.
                            new Xm_itemBF().Delete(item, ref str, workID);
                            if (str != null && str != "")
                            {
                                throw new MyException(str);
                            }
                            else
                            {
                                MessageBox.Show("删除成功！");
                                InitItemLayout(false);
                                btnSave.Enabled = false;
                                btnAdd.Enabled = true;
                                btnModify.Enabled = true;
                                btnDelete.Enabled = true;
                                // The node is removed from the tree directly instead of reloading
                                // the whole tree as the save path does.
                                trlItem.DeleteNode(trlItem.FocusedNode);
                            }
                        }
                        catch (MyException me)
                        {
                            MessageBox.Show(me.s);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("项目已使用，无法删除！");
                        }
                    }
                    else
                    {
                        // The message means the item still has child nodes and cannot be deleted.
                        MessageBox.Show("该科室项目尚有子节点，无法删除！");
                    }
                }

            }
        }


        /// <summary>
        /// 在treelist上选择科室项目编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trlItem_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Loads the focused node's item by the id in the tlcItemID column and copies every
            // field into the editors. It also sets parentID to the item's parent for later saves
            // and reloads the currently selected tab.
            Clear();
            TreeList tree = (TreeList)sender;
            TreeListNode CurrentNode = tree.FocusedNode;
            int ItemID = Convert.ToInt32(CurrentNode.GetValue(tlcItemID));
            try
            {
               
                DataTable dataTab = new Xm_itemBF().GetItemByID(ItemID);
                // Only the first row of the lookup result is used. If the lookup throws, the error
                // is shown and the method goes on with whatever item already held.
                item = DataSet2Entity.ConvertToEntity<Xm_itemBE>(dataTab, dataTab.Rows[0]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            txtDefaultValue.Text = item.Defaul_value;
            cleDiscount.Value = item.Discount;
            // parentID is shared with btnSave_Click, which writes it to Father when saving.
            parentID = item.Father;
            txtItemName.Text = item.Item_name;
            txtItemCode.Text = item.Item_Code;
            txtRemark.Text = item.Memo;
            speSort.Value = item.Place;
            spePrecision.Value = item.Precision_value;
            clePrice.Value = item.Price;
            txtSpecName.Text = item.Pro_name;
            txtPym.Text = item.Pym;
            speReportSort.Value = item.Report_place;
            txtShortWord.Text = item.Short_name;
            txtUnit.Text = item.Unit;
            cheIsImportant.Checked = item.Is_Important_Flag == (int)IsImportant.Yes ? true : false;
            speShowOrder.Value = item.Window_place;
            labelControl1.Text = "项目科室ID：" + item.Item_id.ToString();
            // Each lookup editor gets its value by reading the matching row of its reference table
            // by id and taking the key column from Rows[0].
            lueUIType.EditValue = new Xm_window_typeBF().GetDateByID(item.Window_type_id).Rows[0]["WINDOW_TYPE_ID"];
            lueItemNature.EditValue = new Xm_item_kindBF().GetDateByID(item.Item_kind_id).Rows[0]["ITEM_KIND_ID"];
            lueUseState.EditValue = new Qt_use_stateBF().GetDateByID(item.Use_state_id).Rows[0]["USE_STATE_ID"];
            lueResType.EditValue = new Xm_result_typeBF().GetDateByID(item.Result_type_id).Rows[0]["RESULT_TYPE_ID"];
            lueMousRight.EditValue = new Xm_right_key_typeBF().GetDateByID(item.Right_key_type_id).Rows[0]["RIGHT_KEY_TYPE_ID"];
            lueNodeType.EditValue = new Xm_note_typeBF().GetDateByID(item.Note_type_id).Rows[0]["NOTE_TYPE_ID"];
            // A positive Is_result_uncon selects combo index 0, and zero or a negative value
            // selects index 1.
            cmbUncon.SelectedIndex = item.Is_result_uncon > 0 ? 0 : 1;
            InitItemLayout(false);
            btnSave.Enabled = false;
            btnAdd.Enabled = true;
            btnModify.Enabled = true;
            btnDelete.Enabled = true;
            txtAfterReport.Text = item.After_report;
            // The tab that is open stays in step with the newly focused item.
            SetPageSource(xtraTabControl1.SelectedTabPage.Name);
        }

        /// <summary>
        /// Appends the clicked item as "[code:name]" to the formula text, but only when itemClick
        /// permits an operand. The same token is not appended twice.
        /// </summary>
        private void trlItemFormula_Click(object sender, EventArgs e)
        {
            TreeList tree = (TreeList)sender;
            TreeListNode CurrentNode = tree.FocusedNode;
            string itemCode = CurrentNode.GetValue(tlcFouItemCode).ToString();
            string itemName = CurrentNode.GetValue(tlcFouItemName).ToString();
            string strFormula = txtExpress.Text;
            if (itemClick)
            {
                string strItem = "[" + itemCode + ":" + itemName + "]";
                if (!txtExpress.Text.Contains(strItem)) txtExpress.Text += strItem;
                // After an operand the builder expects an operator, so item clicks are blocked and
                // operator clicks are allowed.
                itemClick = false;//限制项目点击
                fuhaoClick = true;
            }
            else
            {
                // The message asks the user to choose an operator before choosing an item.
                MessageBox.Show("请选择操作符后再选择项目！");

            }
        }

        /// <summary>
        /// 组合运算项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnJia_Click(object sender, EventArgs e)
        {
            string strFormula = txtExpress.Text;
            string strOp = ((SimpleButton)sender).Text;
            try
            {
                // While an operand is expected, only "(" is accepted. It is accepted only when
                // every opened bracket is already closed, so brackets cannot nest.
                if (!fuhaoClick)//限制运算符点击
                {
                    if (strOp == "(")//控制左右括号数
                    {
                        if (leftCount == rightCount)
                        {
                            txtExpress.Text = strFormula + strOp;
                            fuhaoClick = false;
                            itemClick = true;
                            leftCount++;
                        }
                    }
                }
                else
                {
                    // After an operand, ")" closes the open bracket. Any other caption except "("
                    // is appended and switches back to expecting an operand. A "(" at this point
                    // is ignored.
                    if (strOp == ")")
                    {
                        if (leftCount > rightCount)
                        {
                            // A closing bracket counts like an operand, so another operator or ")"
                            // may follow it. Example: "(", item A, "+", item B, ")" gives
                            // "([A:...]+[B:...])" with leftCount and rightCount both 1.
                            txtExpress.Text = strFormula + strOp;
                            fuhaoClick = true;
                            itemClick = false;
                            rightCount++;
                        }
                    }
                    else if (strOp != "(" && strOp != ")")
                    {
                        txtExpress.Text = strFormula + strOp;  //strOp 0 1 2 3 4 5 6 7 8 9 +-*/
                        itemClick = true;
                        fuhaoClick = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves a reference-range record for the current item. Inserting or updating is chosen by
        /// scopeIsAdd.
        /// </summary>
        private void btnScopeSave_Click(object sender, EventArgs e)
        {
            string str = "";
            if (scopeIsAdd)
            {
                itemRange = new Xm_rangeBE();
                itemRange.Create_by = workID;
            }
            try
            {
                // Field checks run before the values are copied. Only the consultation and
                // critical bounds are tested for negative values. The result-range bounds get only
                // the lower-not-above-upper check below.
                CheckNullText(lcScope, lueScopePerson);
                CheckNullText(lcScope, lueScopeUseState);
                CheckValue(lcScope, speConsultMin);
                CheckValue(lcScope, speConsultMax);
                CheckValue(lcScope, speCriticalMin);
                CheckValue(lcScope, speCriticalMax);
                // The values are copied onto itemRange before the order checks. If one of those
                // checks throws, the object holds the edited values but nothing is saved.
                itemRange.Ck_down = speConsultMin.Value;
                itemRange.Ck_up = speConsultMax.Value;
                itemRange.Fw_down = speResMin.Value;
                itemRange.Fw_up = speResMax.Value;
                itemRange.Item_id = item.Item_id;
                itemRange.Lj_down = speCriticalMin.Value;
                itemRange.Lj_up = speCriticalMax.Value;
                itemRange.Memo = txtScopeRemark.Text;
                itemRange.Person_id = Convert.ToInt32(lueScopePerson.EditValue);
                itemRange.Place = Convert.ToInt32(speScopeSort.Value);
                itemRange.Use_state_id = Convert.ToInt32(lueScopeUseState.EditValue);
                itemRange.Modify_by = workID;
                // bdsSelectIndex is stored as the range's Type.
                itemRange.Type = bdsSelectIndex;
                // Each pair must have lower bound <= upper bound. For example, Ck_down 5 with
                // Ck_up 3 throws a message for the "参考" pair.
                CheckValue(itemRange.Ck_down, itemRange.Ck_up, "参考");
                CheckValue(itemRange.Fw_down, itemRange.Fw_up, "结果范围");
                CheckValue(itemRange.Lj_down, itemRange.Lj_up, "临界");
                if (scopeIsAdd)
                {
                    new Xm_rangeBF().Insert(itemRange, ref str, workID);
                }
                else
                {
                    new Xm_rangeBF().UpDate(itemRange, ref str, workID);
                }
                if (str != null && str != "")
                {
                    throw new Exception(str);
                }
                else
                {
                    MessageBox.Show("保存成功！");
                    SetPageSource(xtraTabControl1.SelectedTabPage.Name);
                    // scopeIsAdd is cleared after a successful save, so saving again updates this
                    // record instead of inserting a duplicate.
                    scopeIsAdd = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Parses the control's text with StaticTool.ToDecimal and rejects a value below zero. The
        /// focus moves to the bad control and the message uses that control's layout caption.
        /// </summary>
        private void CheckValue(LayoutControl layout, Control control)
        {
            LayoutControlItem item = layout.GetItemByControl(control);
            if (StaticTool.ToDecimal(control.Text) < 0)
            {
                control.Focus();
                throw new Exception(item.Text + "不能为负值！");

            }
        }

        /// <summary>
        /// Accepts equal bounds. Only a lower bound strictly greater than the upper bound throws.
        /// </summary>
        private void CheckValue(decimal downValue,decimal upValue,string showName)
        {
            if (downValue > upValue)
            {
                throw new Exception(showName + "的下限不得大于" + showName + "上限！");
            }
        }

        /// <summary>
        /// Saves a discount period for the current item. discountIsAdd decides between Insert and
        /// UpDate.
        /// </summary>
        private void btnDiscountSave_Click(object sender, EventArgs e)
        {
            string str = null;
            if (discountIsAdd)
            {
                itemDiscount = new Xm_item_discontBE();
                itemDiscount.Create_by = workID;
            }
            try
            {
                CheckNullText(layoutControl6, lueDiscountState);
                CheckNullText(layoutControl6, speDicount);
                itemDiscount.Discount = speDicount.Value;
                // The start and end dates are converted from the date editors with
                // Convert.ToDateTime. No order check between them is made here.
                itemDiscount.End_time = Convert.ToDateTime(dateEnd.EditValue);
                itemDiscount.Item_id = item.Item_id;
                itemDiscount.Start_time = Convert.ToDateTime(dateStart.EditValue);
                itemDiscount.Modify_by = workID;
                itemDiscount.Use_state_id = CommonAccess.StaticTool.ToInt(lueDiscountState.EditValue);
                itemDiscount.Memo = txtDiscountMemo.Text;
                if (discountIsAdd)
                {
                    new Xm_item_discontBF().Insert(itemDiscount, ref str, workID);
                }
                else
                {
                    new Xm_item_discontBF().UpDate(itemDiscount, ref str, workID);
                }
                if (str != null && str != "")
                {
                    throw new Exception(str);
                }
                else
                {
                    MessageBox.Show("保存成功！");
                    SetPageSource(xtraTabControl1.SelectedTabPage.Name);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Starts a new LIS mapping row in the grid. Saving is left as the only enabled action
        /// until the save handler runs.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            grvItem2List.AddNewRow();
            grvItem2List.OptionsBehavior.Editable = true;
            btnItemLisSave.Enabled = true;
            btnItemLisModify.Enabled = false;
            btnItemLisDel.Enabled = false;
            btnItemLisAdd.Enabled = false;
        }

        /// <summary>
        /// Writes the LIS mapping grid back through Xm_item_lisBF. CloseEditor and
        /// RefreshDataSource come first so a cell still being edited reaches the DataTable before
        /// RowState is read.
        /// </summary>
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            grvItem2List.CloseEditor();
            grdItem2List.RefreshDataSource();
            Xm_item_lisBF itemLisBF = new Xm_item_lisBF();
            string errStr = null;
            DataTable newDt = (DataTable)grdItem2List.DataSource;
            try
            {
                foreach (DataRow row in newDt.Rows)
                {
                    // Every row is validated, unchanged ones included, and the first invalid row
                    // stops the loop. Rows before it may already have been written.
                    CheckItem2Lis(row);
                    // Only Modified rows, updated by ITEM_LIS_ID, and Added rows, inserted without
                    // an id, are sent. Unchanged rows are only validated.
                    if (row.RowState == DataRowState.Modified)
                    {
                        Xm_item_lisBE item2Lis = new Xm_item_lisBE();
                        item2Lis.Item_id = item.Item_id;
                        item2Lis.Item_lis_id = StaticTool.ToInt(row["ITEM_LIS_ID"]);
                        item2Lis.Memo = row["MEMO"].ToString();
                        item2Lis.interface_code = row["INTERFACE_CODE"].ToString();
                        item2Lis.interface_type = row["INTERFACE_TYPE"].ToString();
                        item2Lis.Use_state_id = StaticTool.ToInt(row["USE_STATE_ID"]);
                        item2Lis.Lis_id = StaticTool.ToInt(row["LIS_ID"]);
                        item2Lis.Modify_by = workID;
                        itemLisBF.UpDate(item2Lis, ref errStr, workID);
                    }
                    if (row.RowState == DataRowState.Added)
                    {
                        Xm_item_lisBE item2Lis = new Xm_item_lisBE();
                        item2Lis.Item_id = item.Item_id;
                        item2Lis.Memo = row["MEMO"].ToString();
                        item2Lis.Lis_id = StaticTool.ToInt(row["LIS_ID"]);
                        item2Lis.Use_state_id = StaticTool.ToInt(row["USE_STATE_ID"]);
                        item2Lis.interface_code = row["INTERFACE_CODE"].ToString();
                        item2Lis.interface_type = row["INTERFACE_TYPE"].ToString();
                        item2Lis.Create_by = workID;
                        itemLisBF.Insert(item2Lis, ref errStr, workID);
                    }
                }
                // errStr is examined only after all rows are processed, not after each call.
                if (errStr != null && errStr != "")
                {
                    throw new Exception(errStr);
                }
                else
                {
                    MessageBox.Show("保存成功！");
                    SetPageSource(xtraTabControl1.SelectedTabPage.Name);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Converts LIS_ID and USE_STATE_ID only to test them. Any exception from either conversion
        /// is replaced by a message naming the required field.
        /// </summary>
        private void CheckItem2Lis(DataRow row)
        {
            try
            {
                CommonAccess.StaticTool.ToInt(row["LIS_ID"]);
            }
            catch
            {
                throw new Exception("必须输入Lis ID！");
            }
            try
            {
                CommonAccess.StaticTool.ToInt(row["USE_STATE_ID"]);
            }
            catch
            {
                throw new Exception("必须选择使用状态！");
            }

        }

        /// <summary>
        /// InitDate runs first, and then the item editors are locked until the user adds or
        /// modifies an item.
        /// </summary>
        private void FrmSectionSubject_Load(object sender, EventArgs e)
        {
            InitDate();
            InitItemLayout(false);

        }

        /// <summary>
        /// Enables or disables every non-button control directly inside layoutControl1. Buttons are
        /// skipped because the handlers set their Enabled state one by one.
        /// </summary>
        private void InitItemLayout(bool p)
        {
            foreach (Control control in layoutControl1.Controls)
            {
                if (!(control is SimpleButton))
                {
                    control.Enabled = p;

                }
            }

        }

        /// <summary>
        /// Makes the LIS grid editable for changes to existing rows, but only when the grid shows
        /// at least one row.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            if (grvItem2List.RowCount > 0)
            {
                grvItem2List.OptionsBehavior.Editable = true;
                btnItemLisSave.Enabled = true;
                btnItemLisAdd.Enabled = false;
                btnItemLisDel.Enabled = false;
            }
            else
            {

                MessageBox.Show("未选择或无数据，无法修改！");
            }
        }

        /// <summary>
        /// Deletes the focused LIS mapping after the user confirms with OK. The entity is rebuilt
        /// from the row's columns, with ITEM_LIS_ID as the record key.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            string str = null;
            Xm_item_lisBF bf = new Xm_item_lisBF();
            if (DialogResult.OK == MessageBox.Show("确认删除此Lis接口对应信息吗？", "警告", MessageBoxButtons.OKCancel))
            {
                try
                {
                    DataRow currentRow = grvItem2List.GetFocusedDataRow();
                    if (currentRow == null)
                    {
                        throw new Exception("未选择或无数据，无法删除！");
                    }
                    else
                    {
                        Xm_item_lisBE item2Lis = new Xm_item_lisBE();
                        item2Lis.Item_lis_id = CommonAccess.StaticTool.ToInt(currentRow["ITEM_LIS_ID"]);
                        item2Lis.Item_id = item.Item_id;
                        item2Lis.Lis_id = CommonAccess.StaticTool.ToInt(currentRow["LIS_ID"]);
                        item2Lis.Memo = currentRow["MEMO"].ToString();
                        item2Lis.Use_state_id = CommonAccess.StaticTool.ToInt(currentRow["USE_STATE_ID"]);
                        item2Lis.Create_by = workID;
                        bf.Delete(item2Lis, ref str, workID);
                    }
                    if (str != null && str != "")
                    {
                        throw new Exception(str);
                    }
                    else
                    {
                        MessageBox.Show("删除成功！");
                        SetPageSource(xtraTabControl1.SelectedTabPage.Name);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// Tabs other than the first can only be used with an item loaded. Otherwise the control is
        /// sent back to the first tab, and the tab is reloaded through SetPageSource only when item
        /// is set.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            string pageName = e.Page.Name;
            if (item != null)
            {
                SetPageSource(pageName);
            }
            else
            {
                MessageBox.Show("尚未选择科室项目，请选择或增加新科室项目后操作");
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }

    }
}
