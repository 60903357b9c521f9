/*
 * Event handlers for this registration form: printing a guide sheet, picking a meal package,
 * querying clients, assigning a salesperson, changing a meal price, picking a group and
 * batch-setting audit state on query rows. Most handlers read the focused or selected row of
 * grvQuery, or the shared SelectRow. Meal choices go through the modal ClientAccessNew dialog,
 * whose results are read back from its static members. MealNoSelectDT keeps the unfiltered
 * unselected-item table so the text filter can work from it. A chosen group is kept in
 * lueGroupName: the group id in Tag and the name in EditValue or Text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using CheckUpBF;
using CheckUpBE;


namespace CheckUpManager5
{
    public partial class ZhiYeClientAccess : DevExpress.XtraEditors.XtraForm
    {
        #region 设置体检指引单包
        /// <summary>
        /// Builds a one-row table with columns cid and regid from the grvQuery row at handle -1,
        /// then calls PrintZYD with that table and mode 1.
        /// </summary>
        private void 预览指引单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable tblPrint = new DataTable();
            tblPrint.Columns.Add("cid");
            tblPrint.Columns.Add("regid");

            DataRow dr = tblPrint.NewRow();
            dr["cid"] = CommonAccess.GridClass.DeGetRowCellValue(this.grvQuery, -1, "客户ID").ToString().Trim();
            dr["regid"] = CommonAccess.GridClass.DeGetRowCellValue(this.grvQuery, -1, "登记顺序").ToString().Trim();
            tblPrint.Rows.Add(dr);
            // The row is added to the table before these checks, so an empty id only shows a
            // message and returns without calling PrintZYD.
            if (dr["cid"].ToString().Trim() == "")
            {
                MessageBox.Show("cid为空");
                return;
            }
            if (dr["regid"].ToString().Trim() == "")
            {
                MessageBox.Show("regid为空");
                return;
            }
            PrintZYD(tblPrint, 1);
        }
        #endregion
        #region 体检套餐包
        /// <summary>
        /// Only a focused leaf node of treeMealGroup goes on. PRICE is passed as the original price
        /// and S_PRICE as the payable price. The discounted price is payable × client discount:
        /// with S_PRICE 500 and a client discount of 0.9 it is the string "450.0".
        /// </summary>
        private void 设置套餐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeMealGroup.FocusedNode == null) return;
            if (treeMealGroup.FocusedNode.HasChildren) return;

            int Sex_id = CommonAccess.StaticTool.ToInt(lookUp_Sex.EditValue);
            int mealId = CommonAccess.StaticTool.ToInt(this.treeMealGroup.FocusedNode.GetValue(this.treeMealGroup.Columns["KEYID"]));
            string MealName = this.treeMealGroup.FocusedNode.GetValue(this.treeMealGroup.Columns["SHOWNAME"]).ToString().Trim();
            string d_price = this.treeMealGroup.FocusedNode.GetValue(this.treeMealGroup.Columns["PRICE"]).ToString();
            string ying_price = this.treeMealGroup.FocusedNode.GetValue(this.treeMealGroup.Columns["S_PRICE"]).ToString();

            string mealDicount = new RegBF().GetMealDiscontByMealID(mealId, 0).ToString();
            string Cilent_Discount = "1";
            // The client discount stays "1", meaning no reduction, when SelectRow has an empty
            // cId. SelectRow itself must not be null here.
            if (SelectRow["cId"].ToString().Trim() != "")
            {
                Cilent_Discount = new RegBF().GetDiscountByCid(CommonAccess.StaticTool.ToInt(SelectRow["cId"])).ToString();
            }
            string sj_price = Convert.ToString(CommonAccess.StaticTool.ToDecimal(ying_price) * CommonAccess.StaticTool.ToDecimal(Cilent_Discount));
            ClientAccessNew frmClientNew = new ClientAccessNew(mealId, Sex_id, MealName);
            frmClientNew.SetSelectMeal(d_price, ying_price, sj_price, mealDicount, Cilent_Discount);

            // selectORaddsub is static, so it is set before ShowDialog to make the dialog run in
            // Select mode.
            ClientAccessNew.selectORaddsub = ClientAccessNew.MealSelectOrAddSub.Select;
            frmClientNew.ShowDialog();

            // The dialog's results come back through static members of ClientAccessNew and are
            // read after the modal dialog closes. If either table is null, the grids and price
            // fields keep their old values.
            if (ClientAccessNew.SelectDT != null && ClientAccessNew.NoSelectDT != null)
            {
                this.grdMeal_Select.DataSource = ClientAccessNew.SelectDT;
                this.grdMeal_NoSelect.DataSource = ClientAccessNew.NoSelectDT;
                // Kept as the unfiltered source that txtComPym_KeyPress_1 filters and falls back
                // to.
                MealNoSelectDT = ClientAccessNew.NoSelectDT;

                SetGridContros(this.grvMeal_Select);
                SetGridContros(this.grvMeal_NoSelect);

                txtYJMoney_item.Text = ClientAccessNew.MealPrice;//原价
                txtMoney_Item.Text = ClientAccessNew.YingJiaoPrice;//应交价
                txtSj_Money_Item.Text = ClientAccessNew.ZheKouPrice;//折扣

                spinMealdiscount.Text = ClientAccessNew.MealDiscoutLv;
                spinDisCount_Item.Text = ClientAccessNew.PersonDiscoutLv;
                txtMealName.Text = MealName;
            }
        }
        /// <summary>
        /// Works like the handler above but edits the current choice again. The payable price comes
        /// from txtMoney_Item rather than S_PRICE, and the rows already in grvMeal_Select are
        /// handed to the dialog as MealDT, so it starts from them.
        /// </summary>
        private void 设置套餐ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (treeMealGroup.FocusedNode == null) return;
            if (treeMealGroup.FocusedNode.HasChildren) return;

            int Sex_id = CommonAccess.StaticTool.ToInt(lookUp_Sex.EditValue);
            int mealId = CommonAccess.StaticTool.ToInt(this.treeMealGroup.FocusedNode.GetValue(this.treeMealGroup.Columns["KEYID"]));
            string MealName = this.treeMealGroup.FocusedNode.GetValue(this.treeMealGroup.Columns["SHOWNAME"]).ToString().Trim();
            string d_price = this.treeMealGroup.FocusedNode.GetValue(this.treeMealGroup.Columns["PRICE"]).ToString();
            string ying_price = txtMoney_Item.Text.Trim();

            string mealDicount = new RegBF().GetMealDiscontByMealID(mealId, 0).ToString();
            string Cilent_Discount = "1";
            if (SelectRow["cId"].ToString().Trim() != "")
            {
                Cilent_Discount = new RegBF().GetDiscountByCid(CommonAccess.StaticTool.ToInt(SelectRow["cId"])).ToString();
            }
            string sj_price = Convert.ToString(CommonAccess.StaticTool.ToDecimal(ying_price) * CommonAccess.StaticTool.ToDecimal(Cilent_Discount));

            ClientAccessNew frmClientNew = new ClientAccessNew(mealId, Sex_id, MealName);
            // Clone copies only the schema. Rows are then added from each ItemArray, so the dialog
            // gets new rows and not the rows bound to grdMeal_Select.
            DataTable dtmeal = (this.grdMeal_Select.DataSource as DataTable).Clone();
            //加载传过来的已选项目
            for (int i = 0; i < this.grvMeal_Select.DataRowCount; i++)
            {
                DataRow dr = this.grvMeal_Select.GetDataRow(i);
                dtmeal.Rows.Add(dr.ItemArray);
            }
            frmClientNew.MealDT = dtmeal;

            frmClientNew.SetSelectMeal(d_price, ying_price, sj_price, mealDicount, Cilent_Discount);

            ClientAccessNew.selectORaddsub = ClientAccessNew.MealSelectOrAddSub.Select;
            frmClientNew.ShowDialog();

            if (ClientAccessNew.SelectDT != null && ClientAccessNew.NoSelectDT != null)
            {
                this.grdMeal_Select.DataSource = ClientAccessNew.SelectDT;
                this.grdMeal_NoSelect.DataSource = ClientAccessNew.NoSelectDT;
                MealNoSelectDT = ClientAccessNew.NoSelectDT;

                SetGridContros(this.grvMeal_Select);
                SetGridContros(this.grvMeal_NoSelect);

                txtYJMoney_item.Text = ClientAccessNew.MealPrice;//原价
                txtMoney_Item.Text = ClientAccessNew.YingJiaoPrice;//应交价
                txtSj_Money_Item.Text = ClientAccessNew.ZheKouPrice;//折扣

                spinMealdiscount.Text = ClientAccessNew.MealDiscoutLv;
                spinDisCount_Item.Text = ClientAccessNew.PersonDiscoutLv;
                txtMealName.Text = MealName;
            }
        }
        #endregion

        /// <summary>
        /// 条件查询客户方法
        /// </summary>
        private void simpleButton5_Click_1(object sender, EventArgs e)
        {
            // With cheIncludeGroup checked, the query is narrowed to the group in txtGroup_Q.
            // Either result replaces the grid contents through FillGridByCust.
            DataTable clients = new DataTable();
            if (cheIncludeGroup.Checked)
            {
                int GroupId = CommonAccess.StaticTool.ToInt(txtGroup_Q.EditValue);
                clients = qianTaiBF.GetTodayPJFW(GroupId);
            }
            else
            {
                clients = qianTaiBF.GetTodayPJFW();
            }
            FillGridByCust(clients);
        }

        /// <summary>
        /// 折扣额变动折扣改变
        /// </summary>
        private void txtMoney_AddStract_Sj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The discount rate is the actual amount divided by the original amount: 80 / 100
                // gives "0.8". A zero original amount makes decimal division throw. The empty
                // catch then swallows it, so spinDiscount_AddStract keeps its previous text.
                string aa = Convert.ToString(CommonAccess.StaticTool.ToDecimal(txtMoney_AddStract_Sj.Text) / CommonAccess.StaticTool.ToDecimal(txtMoney_AddStract.Text));

                spinDiscount_AddStract.Text = aa;
            }
            catch { }
        }

        /// <summary>
        /// 设置加项业务员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnYwyAddSubItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Nothing happens unless the system parameter allowing a salesperson change after
                // registration is on. The second parameter chooses the worker list: false loads
                // GetAll_Wei and true loads GetAllYWY.
                bool SetYWY = new CheckUpBF.Query_sys_para_lstBF().Get_ModifyYwyAfterReg();
                if (SetYWY)
                {
                    DataTable worker = null;
                    bool onlyWei = new CheckUpBF.Query_sys_para_lstBF().Get_ShowAllorOnlyYwy();
                    if (!onlyWei)
                    {
                        worker = new CheckUpBF.Jb_worker_lstBF().GetAll_Wei();
                    }
                    else
                    {
                        worker = new CheckUpBF.Jb_worker_lstBF().GetAllYWY();
                    }
                    lW_ConSulutControl1.GridViewDataSource = worker;
                    lW_ConSulutControl1.ITitle = "双击选择某个业务员";
                    lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
                    // The picked row's first column goes to Tag and its second to Text. Both are
                    // then written to the database for SelectRow's RegId, along with the current
                    // worker id. Any exception, including a null SelectRow, is swallowed with no
                    // message.
                    if (lW_ConSulutControl1.GetRowValues() != null)
                    {
                        btnYwyAddSubItem.Tag = lW_ConSulutControl1.GetRowValues()[0].ToString();
                        btnYwyAddSubItem.Text = lW_ConSulutControl1.GetRowValues()[1].ToString();
                        //修改数据库内容
                        bool isUpdate = regBF.UpdateYwyAfterReg(btnYwyAddSubItem.Tag.ToString(), btnYwyAddSubItem.Text, CommonAccess.StaticTool.ToInt(SelectRow["RegId"]), jb_worker.Worker_id);
                        if (isUpdate)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("业务员修改成功！");
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("业务员修改失败！");
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The checks run in order and any one stops the handler: the grid has rows, the status is
        /// not paid, the worker has the permission, the exam number has no added or removed items,
        /// and a registration row is found.
        /// </summary>
        private void 修改套餐价格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvQuery.DataRowCount == 0)
            {
                return;
            }
            if (CommonAccess.GridClass.DeGetRowCellValue(this.grvQuery, -1, "缴费状态").Trim() == "已缴费")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("该客户已经缴费，不能修改价格", "提示");
                return;
            }
            bool isQx = new CheckUpBF.Back_Works().IsHavePower("修改套餐价格ToolStripMenuItem", jb_worker.Worker_id);
            if (!isQx)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("你没有使用此功能的权限，请确认", "提示");
                return;
            }
            string barcode = CommonAccess.GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检号").Trim();
            bool isadd = new CheckUpBF.Tj_registBF().IsAdded(barcode.Trim());
            if (isadd)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("该客户存在加减项，不能修改价格", "提示");
                return;
            }
            DataTable dt = new CheckUpBF.Tj_registBF().GetDataByBarCode(barcode);
            if (dt.Rows.Count == 0)
            {
                return;
            }
            string Meal_Price = dt.Rows[0]["BOOK_MEAL_PRICE"].ToString();
            string Discont_Price = dt.Rows[0]["BOOK_DISCONT_PRICE"].ToString();
            string DisCount = dt.Rows[0]["DISCOUNT"].ToString();
            string Memo = dt.Rows[0]["MEMO"].ToString();
            // Gets the dialog through its Init_ClientModifyMealPrice factory and fills it with the
            // booked prices, discount, memo, worker and exam number. Show is modeless, so this
            // handler returns without waiting for the edit.
            ClientModifyMealPrice modifyPrice = ClientModifyMealPrice.Init_ClientModifyMealPrice();
            modifyPrice.Init_Price(Meal_Price, Discont_Price, DisCount, jb_worker.Worker_id, barcode, Memo);
            modifyPrice.Show();
        }

        private void txtAddItemPYM_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter with text runs a fuzzy QuickFind on the PYM column using the upper-cased
            // input. Enter with empty text clears every column filter, which undoes an earlier
            // search.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                if (txtAddItemPYM.Text.Trim() != "")
                {
                    CommonAccess.GridClass.QuickFind(grvNoSelect_AddSubtract_Item, "PYM", txtAddItemPYM.Text.Trim().ToUpper(), CommonAccess.GridClass.Postion.Mohu);
                }
                else
                {
                    grvNoSelect_AddSubtract_Item.ClearColumnsFilter();
                }
            }
        }

        private void lueGroupName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The tree dialog is seeded with the current Tag and opened in multi-node mode, where
            // parent nodes can also be selected. After it closes, the static SelectedGroupId and
            // SelectedGroupName always overwrite Tag and Text.
            FrmCZTree fTree = new FrmCZTree();
            if (lueGroupName.Tag != null)
            {
                fTree.SetTreeValues(lueGroupName.Tag.ToString()); //为树的根节点赋值
            }
            fTree.lwDevTree1.LWTreeSelectMode = MyDevTree.LWDevTree.SelectMode.MultipleNodes;       //多选模式
            fTree.lwDevTree1.LWIsSelectFatherForSelectMode = true;      //是否选择父节点

            fTree.ShowDialog();
            
            lueGroupName.Tag = FrmCZTree.SelectedGroupId;
            lueGroupName.Text = FrmCZTree.SelectedGroupName;
        }

        private void lueGroupName_EditValueChanged_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Fills trlGroupStruct with every group when the editor is empty; otherwise it searches by
        /// the upper-cased text through GetGroupByPYM. It then opens the popup, the same as
        /// pressing Enter in lueGroupName_KeyDown_1.
        /// </summary>
        private void lueGroupName_ButtonClick_1(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            CheckUpBF.Tt_groupsBF grpsLstBF = new CheckUpBF.Tt_groupsBF();
            String strFillter = "";
            if (lueGroupName.EditValue != null)
            {
                strFillter = lueGroupName.EditValue.ToString();
            }
            if (strFillter == "")
            {
                trlGroupStruct.DataSource = grpsLstBF.GetAllInGR();
            }
            else
            {
                trlGroupStruct.DataSource = grpsLstBF.GetGroupByPYM(strFillter.ToUpper());
            }
            lueGroupName.ShowPopup();
        }

        private void lueGroupName_EditValueChanged_2(object sender, EventArgs e)
        {
            // Clearing the text also clears Tag and EditValue, so a group id left from an earlier
            // choice is not kept.
            if (lueGroupName.Text == "")
            {
                lueGroupName.Tag = null;
                lueGroupName.EditValue = null;
            }
        }

        /// <summary>
        /// On Enter, repeats the group lookup and popup of lueGroupName_ButtonClick_1.
        /// </summary>
        private void lueGroupName_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CheckUpBF.Tt_groupsBF grpsLstBF = new CheckUpBF.Tt_groupsBF();
                String strFillter = "";
                if (lueGroupName.EditValue != null)
                {
                    strFillter = lueGroupName.EditValue.ToString();
                }
                if (strFillter == "")
                {
                    trlGroupStruct.DataSource = grpsLstBF.GetAllInGR();
                }
                else
                {
                    trlGroupStruct.DataSource = grpsLstBF.GetGroupByPYM(strFillter.ToUpper());
                }
                lueGroupName.ShowPopup();

            }
        }

        /// <summary>
        /// Enter on a node with children only expands it, so only leaf nodes can be chosen from the
        /// keyboard.
        /// </summary>
        private void trlGroupStruct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (trlGroupStruct.FocusedNode == null)
                {
                    return;
                }
                if (trlGroupStruct.FocusedNode.HasChildren)
                {
                    trlGroupStruct.FocusedNode.ExpandAll();
                    return;
                }

                string groupId =((object)trlGroupStruct.FocusedNode.GetValue(tlcGroupID)).ToString();
                string groupName = (trlGroupStruct.FocusedNode.GetValue(tlcGroupName)).ToString();
                // The "[空]" row clears the choice. Any other node stores its id as a string in Tag
                // and reloads the batch list through Init_Pici, which needs an integer id.
                if (groupName.ToString() == "[空]")
                {
                    lueGroupName.Tag = null;
                    lueGroupName.EditValue = "";
                }
                else
                {
                    lueGroupName.Tag = groupId;
                    lueGroupName.EditValue = groupName.ToString();
                    //刷新列表
                    Init_Pici(System.Convert.ToInt32(lueGroupName.Tag.ToString()));
                }
                lueGroupName.ClosePopup();
            }
        }

        private void trlGroupStruct_MouseDown(object sender, MouseEventArgs e)
        {
            // A click on a node's expand button is ignored, so the popup stays open while the tree
            // is browsed. Unlike the Enter handler, a click can choose a parent node, and Tag
            // holds the raw id object. A click on no node clears the choice. Exceptions are
            // swallowed silently.
            DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)sender;
            DevExpress.XtraTreeList.TreeListHitInfo hi = tree.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (hi.HitInfoType != DevExpress.XtraTreeList.HitInfoType.Button)
            {
                try
                {
                    if (hi.Node != null)
                    {
                        object groupId = hi.Node.GetValue(tlcGroupID);
                        object groupName = hi.Node.GetValue(tlcGroupName);
                        if (groupName.ToString() == "[空]")
                        {
                            lueGroupName.Tag = null;
                            lueGroupName.EditValue = "";
                        }
                        else
                        {
                            lueGroupName.Tag = groupId;
                            lueGroupName.EditValue = groupName.ToString();
                            Init_Pici(System.Convert.ToInt32(lueGroupName.Tag.ToString()));
                        }
                    }
                    else
                    {
                        lueGroupName.Tag = null;
                        lueGroupName.EditValue = "";
                    }
                    lueGroupName.ClosePopup();
                }
                catch { }
            }
        }
       
        #region 右键 -- 审核
        /// <summary>
        /// 对选中的记录--审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 选中审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Auditing is refused unless the isHaiShenHe flag is set. After confirmation, each
            // selected non-group row with a non-blank REG_ID gets audit state "2".
            if (!isHaiShenHe)
            {                
                MessageBox.Show("现在没有开启审核控制打印流程，如需开启，请与管理员联系!");
                return;
            }

            DialogResult dr = MessageBox.Show("确认选中的记录--审核?","友情提醒!",MessageBoxButtons.YesNo);
            if (dr == DialogResult.No)
            {
                return;
            }

            DataTable dtSelect = null;
            // GetSelectedRows can include group row handles. These are skipped, and the other rows
            // are copied into a schema clone of the grid's table, so the loop below works on
            // copies.
            int[] listct = grvQuery.GetSelectedRows();
            if (listct != null && listct.Length > 0)
            {
                dtSelect = (grdQuery.DataSource as DataTable).Clone();
                foreach (int i in listct)
                {
                    //不是组行
                    if (!this.grvQuery.IsGroupRow(i)) dtSelect.ImportRow(grvQuery.GetDataRow(i));
                }
            }

            if (dtSelect != null && dtSelect.Rows.Count > 0)
            {
                FrmWaiting.ShowTip("正在批量审核客户指引单，此过程中不要进行其他操作！！！");
                try
                {
                    CheckUpBF.upd_Tj_Reg_Auditing_State_IdBF upd_Auditing = new CheckUpBF.upd_Tj_Reg_Auditing_State_IdBF();
                    // strMsg is passed by ref and shared by every call. The success message
                    // appears once after the loop and does not read it.
                    string strMsg = "";
                    for (int i = 0; i < dtSelect.Rows.Count; i++)
                    {
                        if (!dtSelect.Rows[i]["REG_ID"].ToString().Trim().Equals(""))
                        {
                            string REG_ID = dtSelect.Rows[i]["REG_ID"].ToString().Trim();
                            upd_Auditing.UpDate_Auditing_State_Id_200809(ref strMsg, REG_ID, "2", jb_worker.Worker_id, "ZhiYeClientAccess 选中审核");
                        }
                    }
                    // The grid is not reloaded here; the message asks the user to run the query
                    // again.
                    MessageBox.Show("审核成功！请重新根据条件查询后刷新列表！");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // The waiting tip is closed in finally, so it goes away even if an update
                    // throws.
                    FrmWaiting.CloseTip();
                }
            }
        }

        /// <summary>
        /// Does the same as the audit handler above, but writes audit state "1" with its own log
        /// text.
        /// </summary>
        private void 选中取消审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!isHaiShenHe)
            {
                MessageBox.Show("现在没有开启审核控制打印流程，如需开启，请与管理员联系!");
                return;
            }

            DialogResult dr = MessageBox.Show("确认选中的记录--取消审核?", "友情提醒!", MessageBoxButtons.YesNo);
            if (dr == DialogResult.No)
            {
                return;
            }

            DataTable dtSelect = null;
            int[] listct = grvQuery.GetSelectedRows();
            if (listct != null && listct.Length > 0)
            {
                dtSelect = (grdQuery.DataSource as DataTable).Clone();
                foreach (int i in listct)
                {
                    //不是组行
                    if (!this.grvQuery.IsGroupRow(i)) dtSelect.ImportRow(grvQuery.GetDataRow(i));
                }
            }

            if (dtSelect != null && dtSelect.Rows.Count > 0)
            {
                // Shows the same waiting tip text as the audit handler.
                FrmWaiting.ShowTip("正在批量审核客户指引单，此过程中不要进行其他操作！！！");
                try
                {
                    CheckUpBF.upd_Tj_Reg_Auditing_State_IdBF upd_Auditing = new CheckUpBF.upd_Tj_Reg_Auditing_State_IdBF();
                    string strMsg = "";
                    for (int i = 0; i < dtSelect.Rows.Count; i++)
                    {
                        if (!dtSelect.Rows[i]["REG_ID"].ToString().Trim().Equals(""))
                        {
                            string REG_ID = dtSelect.Rows[i]["REG_ID"].ToString().Trim();
                            upd_Auditing.UpDate_Auditing_State_Id_200809(ref strMsg, REG_ID, "1", jb_worker.Worker_id, "ZhiYeClientAccess 选中取消审核");
                        }
                    }
                    MessageBox.Show("取消审核成功！请重新根据条件查询后刷新列表！");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }
            }
        }
        #endregion

        private void txtComPym_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Enter with text filters the unselected items by substring on pym. Enter with empty
            // text rebinds the full MealNoSelectDT.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                if (this.txtComPym.Text.Trim() != "")
                {
                    // The filter runs on a copy, so the DefaultView of MealNoSelectDT is not
                    // changed and can be rebound unfiltered later.
                    DataTable CompDT = this.MealNoSelectDT.Copy();
                    DataView dtView = CompDT.DefaultView;
                    string pym = "";
                    foreach (char ch in this.txtComPym.Text.Trim())
                    {
                        // Brackets the wildcard and bracket characters and doubles single quotes,
                        // so typed characters match literally in the RowFilter LIKE: input A*'B
                        // becomes A[*]''B.
                        if (ch == '[' || ch == ']' || ch == '*' || ch == '%') pym += "[" + ch + "]";
                        else if (ch == '\'') pym += "''";
                        else pym += ch;
                    }
                    dtView.RowFilter = " pym like '%" + pym + "%' ";
                    this.grdMeal_NoSelect.DataSource = dtView;
                }
                else
                {
                    this.grdMeal_NoSelect.DataSource = this.MealNoSelectDT;
                }
                // grvSubtractList collapses all its groups after either branch.
                this.grvSubtractList.CollapseAllGroups();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the form's component container only on an explicit dispose, then lets the
            // base form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
