/*
 * Handles the client registration form's menu, button, key and tree events. These cover
 * guide-sheet preview and printing through FastReport, meal selection through the ClientAccessNew
 * dialog, batch audit and un-audit of selected registrations, item discount and meal price
 * changes, salesperson changes and group lookup. Most handlers read the focused row of grvQuery
 * through GridClass.DeGetRowCellValue with row index -1 and create business-layer BF objects for
 * each call. The meal handlers exchange data with ClientAccessNew through its static members, so
 * those members are set before ShowDialog and read after it returns. The group handlers share
 * dtAllGroups as a lazily filled cache behind trlGroupStruct, and a chosen group's id is kept in
 * lueGroupName.Tag and its name in EditValue.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonAccess;
using System.Management;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraBars;
using SurePostion;
using DevExpress.XtraGrid.Columns;
using CheckUpInterFace;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace CheckUpManager5
{
    public partial class ClientAccess : DevExpress.XtraEditors.XtraForm
    {
        #region 打印指引单

        /// <summary>
        /// 打印指引单
        /// </summary>
        /// <param name="select">1预览，其他打印</param>
        /// <param name="isEN">是否是英文</param>
        private void PrintZYD(DataTable dataSource, int select, bool isEN)
        {
            //打印判空
            if (!IsContiuePrint(57)) return;

            // The BF is built from the one-row cid/regid table, and its DataSet is expected to
            // hold tables named Hospital, UserInfo and Combination, since each is registered under
            // exactly that name below.
            Tj_Zyd_InfoBF bf = new Tj_Zyd_InfoBF(dataSource, 1, isEN);
            DataSet ds = bf.CreateZYDDataTable();
            // A select of 1 opens a preview window. Any other value prints straight to the chosen
            // printer and then writes a time record, so only real prints are logged.
            if (select == 1)
            {
                // The template path for id 25 is concatenated directly onto the start folder, so
                // the stored value has to carry its own leading separator.
                string url = new Bb_rpt_template_lstBF().GetRptUrl(25);
                url = Application.StartupPath + url;
                FastReport.Report re = new FastReport.Report();
                re.Prepare();
                re.RegisterData(ds.Tables["Hospital"], "Hospital");
                re.RegisterData(ds.Tables["UserInfo"], "UserInfo");
                re.RegisterData(ds.Tables["Combination"], "Combination");
                // The template is loaded after the tables are registered, and the Prepare that
                // follows builds the pages that Show displays.
                re.Load(url);
                re.Prepare();
                // The printer name is whatever text the combo holds, trimmed; an unknown name
                // surfaces as an exception from Show and is reported below.
                re.PrintSettings.Printer = com_Print_direction.Text.Trim();
                try
                {
                    re.Show(); //打印之前预览报告 
                }
                catch (Exception e)
                {
                    // On failure the message joins a fixed prefix and the exception text with "|"
                    // and returns; the finally block still disposes the report.
                    MessageBox.Show("请检查打印机设置|" + e.Message);
                    return;
                }
                finally
                {
                    // Runs on success and on failure, so each call works with a fresh Report
                    // object.
                    re.Dispose();
                }
            }
            else
            {
                string url = new Bb_rpt_template_lstBF().GetRptUrl(25);
                url = Application.StartupPath + url;
                FastReport.Report re = new FastReport.Report();
                re.RegisterData(ds.Tables["Hospital"], "Hospital");
                re.RegisterData(ds.Tables["UserInfo"], "UserInfo");
                re.RegisterData(ds.Tables["Combination"], "Combination");

                re.Prepare();
                re.PrintSettings.Printer = com_Print_direction.Text.Trim();
                // SavePrinterWithReport plus ShowDialog false send Print to the chosen printer
                // without the printer dialog.
                re.PrintSettings.SavePrinterWithReport = true;
                re.PrintSettings.ShowDialog = false; //不显示“打印机属性”对话框
                re.Load(url);
                re.Prepare();
                // The same settings are applied again after Load and Prepare, so these later
                // values are the ones in effect when Print runs.
                re.PrintSettings.SavePrinterWithReport = true;
                re.PrintSettings.ShowDialog = false; //不显示“打印机属性”对话框
                try
                {
                    re.Print();
                }
                catch (Exception e)
                {
                    MessageBox.Show("请检查打印机设置|" + e.Message);
                    return;
                }
                finally
                {
                    re.Dispose();
                }
                // Reached only after Print succeeds, because the catch returns first. State 57
                // matches the id checked by IsContiuePrint at the start, and REG_ID is read from
                // the focused query row rather than from dataSource.
                tj_reg_TimeBE.Reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID"));
                tj_reg_TimeBE.Check_state_id = 57;
                tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                string tj_reg_timestr = "";
                // The empty string is handed in by reference so Insert can write text back into
                // it.
                tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref tj_reg_timestr, jb_worker.Worker_id);
            }
        }
        #endregion
        /// <summary>
        /// 预览指引单
        /// </summary>
        private void 预览指引单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With audit control on, a group registration must already be audited before preview;
            // an individual registration skips the check entirely.
            if (isHaiShenHe)
            {
                //判断客户是否属于团体且没有审核时禁止打印
                String strREG_ID = GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
                bool bolISGroup = new AccountBF().IsGroupRegByRegId(StaticTool.ToInt(strREG_ID));
                if (bolISGroup)
                {
                    bool blConsult_Type = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(strREG_ID);
                    if (!blConsult_Type)
                    {
                        MessageBox.Show("此客户未审核不能预览！");
                        return;
                    }
                }
            }
            //根据CID和regid打印指引单
            DataTable dt = new DataTable();
            // Builds the one-row cid/regid table that PrintZYD passes to Tj_Zyd_InfoBF, filled
            // from the focused row's 客户ID and 登记顺序 columns.
            dt.Columns.Add("cid");
            dt.Columns.Add("regid");
            DataRow row = dt.NewRow();
            row["cid"] = GridClass.DeGetRowCellValue(grvQuery, -1, "客户ID").ToString().Trim();
            row["regid"] = GridClass.DeGetRowCellValue(grvQuery, -1, "登记顺序").ToString().Trim();
            dt.Rows.Add(row);
            // An empty cid or regid shows a message and stops. Otherwise the sheet is previewed
            // (select 1), in English when chkEN is checked.
            if (row["cid"].ToString().Trim() == "") MessageBox.Show("cid为空");
            else if (row["regid"].ToString().Trim() == "") MessageBox.Show("regid为空");
            else PrintZYD(dt, 1, chkEN.Checked);
        }
        #region 设置套餐
        /// <summary>
        /// 设置套餐
        /// </summary>
        private void 设置套餐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            
            // Only a focused leaf node opens the dialog; a null focus or a node with children
            // returns without doing anything.
            if (treeMealGroup.FocusedNode == null) return;
            
            //父节点
            if (treeMealGroup.FocusedNode.HasChildren)
            {
                return;
            }
            else
            {
                // The sex from lookUp_Sex goes to ClientAccessNew together with the meal id and
                // name read from the node's KEYID and SHOWNAME columns.
                int iSEX = StaticTool.ToInt(lookUp_Sex.EditValue);
               

                int meal_id = StaticTool.ToInt(treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["KEYID"]));
                string meal_name = treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["SHOWNAME"]).ToString().Trim();
                string meal_price = treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["PRICE"]).ToString();

                string meal_discount_price = treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["S_PRICE"]).ToString();//特价套餐默认价格

                // The meal discount depends on which price option rdoRegSelectPrice has selected,
                // passed as its index.
                string discount_price_temp = new RegBF().GetMealDiscontByMealID(meal_id,rdoRegSelectPrice.SelectedIndex).ToString();
                // The client discount starts as "1", which leaves the price unchanged when
                // multiplied. It is replaced by the client's own discount only when SelectRow has
                // a non-empty cId.
                string discountCid_temp = "1";
                if (SelectRow["cId"].ToString().Trim() != "")
                {
                    discountCid_temp = new RegBF().GetDiscountByCid(StaticTool.ToInt(SelectRow["cId"])).ToString();
                }
                // The total is the special price times the client discount. For example, 800 and
                // 0.9 give the decimal 720.0, which is passed on as the string "720.0".
                string totalPrice = Convert.ToString(StaticTool.ToDecimal(meal_discount_price) * StaticTool.ToDecimal(discountCid_temp));


                ClientAccessNew frmNew = new ClientAccessNew(meal_id, iSEX, meal_name);

                frmNew.SetSelectMeal(meal_price, meal_discount_price, totalPrice, discount_price_temp, discountCid_temp);
                // The static mode flag is set before ShowDialog so the dialog opens in selection
                // mode rather than add/subtract mode.
                ClientAccessNew.selectORaddsub = ClientAccessNew.MealSelectOrAddSub.Select;
                frmNew.ShowDialog();


                // After the modal dialog closes, results are read from ClientAccessNew's static
                // tables. Both must be non-null before anything changes; otherwise the grids and
                // price boxes keep their previous values.
                if (ClientAccessNew.SelectDT != null && ClientAccessNew.NoSelectDT != null)
                {
                    grdMeal_Select.DataSource = ClientAccessNew.SelectDT;
                    grdMeal_NoSelect.DataSource = ClientAccessNew.NoSelectDT;
                    MealNoSelectDT = ClientAccessNew.NoSelectDT;//保存多选一后的原始数据，包括数据ID

                    // Grid setup is reapplied after the views are rebound to the new tables.
                    SetGridContros(grvMeal_Select);
                    SetGridContros(grvMeal_NoSelect);
                 

                    // Copies the dialog's prices: MealPrice into the list-price box, YingJiaoPrice
                    // into the amount box, ZheKouPrice into the actual-amount box, and both
                    // discount rates into the spin editors.
                    this.txtYJMoney_item.Text = ClientAccessNew.MealPrice;
                    this.txtMoney_Item.Text = ClientAccessNew.YingJiaoPrice;
                    this.txtSj_Money_Item.Text = ClientAccessNew.ZheKouPrice;
                    this.spinMealdiscount.Text = ClientAccessNew.MealDiscoutLv;
                    this.spinDisCount_Item.Text = ClientAccessNew.PersonDiscoutLv;
                    this.txtMealName.Text = meal_name;
                    
                }
            }

        }
        #endregion
        #region 重新选择套餐
        /// <summary>
        /// Works like 设置套餐 with two differences: the base price comes from the form's current
        /// amount, and the rows already selected are handed to the dialog through MealDT.
        /// </summary>
        private void 设置套餐ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (treeMealGroup.FocusedNode == null) return;

            //父节点
            if (treeMealGroup.FocusedNode.HasChildren)
            {
                return;
            }
            else
            {
                int iSEX = StaticTool.ToInt(lookUp_Sex.EditValue);

                int meal_id = StaticTool.ToInt(treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["KEYID"]));
                string meal_name = treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["SHOWNAME"]).ToString().Trim();
                string meal_price = treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["PRICE"]).ToString();

                // The total here is built on the amount currently shown in txtMoney_Item rather
                // than the node's S_PRICE, so a reselection starts from the amount last set on the
                // form.
                string meal_discount_price = this.txtMoney_Item.Text.Trim();//特价套餐默认价格

                string discount_price_temp = new RegBF().GetMealDiscontByMealID(meal_id, rdoRegSelectPrice.SelectedIndex).ToString();
                string discountCid_temp = "1";
                if (SelectRow["cId"].ToString().Trim() != "")
                {
                    discountCid_temp = new RegBF().GetDiscountByCid(StaticTool.ToInt(SelectRow["cId"])).ToString();
                }
                string totalPrice = Convert.ToString(StaticTool.ToDecimal(meal_discount_price) * StaticTool.ToDecimal(discountCid_temp));


                ClientAccessNew frmNew = new ClientAccessNew(meal_id, iSEX, meal_name);

                // The cast requires grdMeal_Select to be bound to a DataTable. Clone copies only
                // the schema, and the loop adds the view's data rows in view order by copying
                // their values.
                DataTable tbSelectTemp = ((DataTable)this.grdMeal_Select.DataSource).Clone();
                for (int i = 0; i < this.grvMeal_Select.DataRowCount; i++)
                {
                    DataRow rw = this.grvMeal_Select.GetDataRow(i);
                    tbSelectTemp.Rows.Add(rw.ItemArray);
                }

                // MealDT is assigned before SetSelectMeal and ShowDialog, so the dialog opens with
                // the current selection.
                frmNew.MealDT = tbSelectTemp;

                frmNew.SetSelectMeal(meal_price, meal_discount_price, totalPrice, discount_price_temp, discountCid_temp);
                ClientAccessNew.selectORaddsub = ClientAccessNew.MealSelectOrAddSub.Select;
                frmNew.ShowDialog();


                if (ClientAccessNew.SelectDT != null && ClientAccessNew.NoSelectDT != null)
                {
                    grdMeal_Select.DataSource = ClientAccessNew.SelectDT;
                    grdMeal_NoSelect.DataSource = ClientAccessNew.NoSelectDT;
                    MealNoSelectDT = ClientAccessNew.NoSelectDT;//保存多选一后的原始数据，包括数据ID

                    SetGridContros(grvMeal_Select);
                    SetGridContros(grvMeal_NoSelect);


                    this.txtYJMoney_item.Text = ClientAccessNew.MealPrice;
                    this.txtMoney_Item.Text = ClientAccessNew.YingJiaoPrice;
                    this.txtSj_Money_Item.Text = ClientAccessNew.ZheKouPrice;
                    this.spinMealdiscount.Text = ClientAccessNew.MealDiscoutLv;
                    this.spinDisCount_Item.Text = ClientAccessNew.PersonDiscoutLv;
                    this.txtMealName.Text = meal_name;

                }
            }

        }
        #endregion
        
        #region 打印名单
        /// <summary>
        /// 打印部位总检名单
        /// </summary>
        private void simpleButton5_Click_1(object sender, EventArgs e)
        {

            // With cheIncludeGroup checked, today's list is limited to the group in txtGroup_Q;
            // otherwise all of today's records are loaded. Either result is shown through
            // FillGridByCust.
            DataTable dt = new DataTable();
            if (cheIncludeGroup.Checked == true)
            {
                int Group_id = StaticTool.ToInt(txtGroup_Q.EditValue);
              
                dt = qianTaiBF.GetTodayPJFW(Group_id);//需要根据单位ID进行查询
            }
            else
            {
                dt = qianTaiBF.GetTodayPJFW();
            }
            FillGridByCust(dt);
        }
        #endregion
        #region 根据实收金额计算加减项目折扣
        /// <summary>
        /// 根据实收金额计算加减项目折扣
        /// </summary>
        private void txtMoney_AddStract_Sj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The rate is the actual amount divided by the amount due; for example, 450 / 500
                // gives 0.9. If the conversion or the division throws, as with a zero amount, the
                // empty catch leaves the spin editor's text unchanged.
                string discount = Convert.ToString(StaticTool.ToDecimal(txtMoney_AddStract_Sj.Text) / StaticTool.ToDecimal(txtMoney_AddStract.Text));
                spinDiscount_AddStract.Text = discount;
            }
            catch
            {
            }
        }
        #endregion

        #region 加项改变业务员
        /// <summary>
        /// 加项改变业务员(订单调用加项)
        /// </summary>
        private void btnYwyAddSubItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The click does anything only when the system parameter allows changing the
                // salesperson after registration.
                bool blModifyYwy = new Query_sys_para_lstBF().Get_ModifyYwyAfterReg();//登记后modify业务员权限
                if (blModifyYwy)
                {
                    DataTable dt = null;
                    // When the parameter is false, the list comes from GetAll_Wei_YWY; otherwise
                    // every salesperson from GetAllYWY is listed.
                    bool blGetAllYwyOryoursYwy = new Query_sys_para_lstBF().Get_ShowAllorOnlyYwy();//业务员权限
                    if (!blGetAllYwyOryoursYwy)
                    {
                        dt = new Jb_worker_lstBF().GetAll_Wei_YWY();
                    }
                    else
                    {
                        dt = new Jb_worker_lstBF().GetAllYWY();
                    }

                    lW_ConSulutControl1.GridViewDataSource = dt;
                    lW_ConSulutControl1.ITitle = "双击选择某个业务员";
                    lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
                    // A null row means nothing was picked. The picked code goes into Tag and the
                    // name into Text before the update, so the button shows the new name even when
                    // the update fails.
                    if (lW_ConSulutControl1.GetRowValues() != null)
                    {
                        btnYwyAddSubItem.Tag = lW_ConSulutControl1.GetRowValues()["人员编码"].ToString();
                        btnYwyAddSubItem.Text = lW_ConSulutControl1.GetRowValues()["人员名称"].ToString();

                        // Updates the registration held in SelectRow["RegId"] and records the
                        // current worker. Any exception in this handler is swallowed without a
                        // message.
                        bool blUpdate = regBF.UpdateYwyAfterReg(btnYwyAddSubItem.Tag.ToString(), btnYwyAddSubItem.Text, StaticTool.ToInt(SelectRow["RegId"]), jb_worker.Worker_id);
                        if (blUpdate)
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
            catch
            {
            }
        }
        #endregion

        #region 选中审核
        /// <summary>
        /// 选中审核
        /// </summary>
        private void 选中审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Batch audit runs only while audit control is on; otherwise the user is told and
            // nothing changes.
            if (!isHaiShenHe)
            {
                MessageBox.Show("现在没有开启审核控制打印流程，如需开启，请与管理员联系!");
                return;
            }
            DialogResult dr = MessageBox.Show("确认选中的记录--审核?", "友情提醒!", MessageBoxButtons.YesNo);
            if (dr == DialogResult.No) return;
            DataTable dts = null;
            // The selection may include group rows. Clone gives an empty table with the grid's
            // schema, and only data rows are imported, which requires grdQuery to be bound to a
            // DataTable.
            int[] hds = grvQuery.GetSelectedRows();
            if (hds != null && hds.Length > 0)
            {
                dts = (grdQuery.DataSource as DataTable).Clone();
                foreach (int i in hds)
                {
                    //快速过滤分组行
                    if (!this.grvQuery.IsGroupRow(i)) dts.ImportRow(grvQuery.GetDataRow(i));
                }

            }

            #region 批量审核
            // With no selected data rows, nothing happens and no waiting tip is shown.
            if (null != dts && dts.Rows.Count > 0)
            {
                FrmWaiting.ShowTip("正在批量审核客户指引单，此过程中不要进行其他操作！！！");
                try
                {
                    upd_Tj_Reg_Auditing_State_IdBF upd = new upd_Tj_Reg_Auditing_State_IdBF();
                    string chongxin = "";
                    for (int i = 0; i < dts.Rows.Count; i++)
                    {
                        // Rows with an empty REG_ID are skipped. Each remaining id is updated with
                        // flag "1", the worker id and a source label, and the same chongxin string
                        // is passed by reference to every call.
                        if (!dts.Rows[i]["REG_ID"].ToString().Trim().Equals(""))
                        {
                          
                            string intRegID = dts.Rows[i]["REG_ID"].ToString().Trim();
                            upd.UpDate_Auditing_State_Id_200809(ref chongxin, intRegID, "1", jb_worker.Worker_id, "ClientAccess 选中审核");
                        }
                    }
                    // An exception stops the loop, leaving rows before it already updated. The
                    // grid itself is not refreshed, so the user has to query again, and the
                    // finally block closes the tip either way.
                    MessageBox.Show("审核成功！请重新根据条件查询后刷新列表！");
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }
            }
            #endregion
        }
        #endregion
        #region  取消审核

        /// <summary>
        /// Follows the same steps as 选中审核 but passes flag "0", so selected registrations return to
        /// the unaudited state; the waiting tip text is the same.
        /// </summary>
        private void 选中取消审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!isHaiShenHe)
            {
                MessageBox.Show("现在没有开启审核控制打印流程，如需开启，请与管理员联系!");
                return;
            }
            DialogResult dr = MessageBox.Show("确认选中的记录--取消审核?", "友情提醒!", MessageBoxButtons.YesNo);
            if (dr == DialogResult.No) return;
            DataTable dts = null;
            int[] hds = grvQuery.GetSelectedRows();
            if (hds != null && hds.Length > 0)
            {
                dts = (grdQuery.DataSource as DataTable).Clone();
                foreach (int i in hds)
                {
                    //快速过滤分组行
                    if (!this.grvQuery.IsGroupRow(i)) dts.ImportRow(grvQuery.GetDataRow(i));
                }

            }

            #region 批量审核
            if (null != dts && dts.Rows.Count > 0)
            {
                FrmWaiting.ShowTip("正在批量审核客户指引单，此过程中不要进行其他操作！！！");
                try
                {
                    upd_Tj_Reg_Auditing_State_IdBF upd = new upd_Tj_Reg_Auditing_State_IdBF();
                    string chongxin = "";
                    for (int i = 0; i < dts.Rows.Count; i++)
                    {
                        if (!dts.Rows[i]["REG_ID"].ToString().Trim().Equals(""))
                        {
                            
                            string intRegID = dts.Rows[i]["REG_ID"].ToString().Trim();
                            // Flag "0" is the only value that differs from the audit handler's
                            // call.
                            upd.UpDate_Auditing_State_Id_200809(ref chongxin, intRegID, "0", jb_worker.Worker_id, "ClientAccess 选中取消审核");
                            
                        }
                    }
                    MessageBox.Show("取消审核成功！请重新根据条件查询后刷新列表！");
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }
            }
            #endregion
        }

        #endregion

        #region 修改项目折扣率
        /// <summary>
        /// 修改项目折扣率
        /// </summary>
        private void 修改项目折扣率ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (grvMeal_Select.DataRowCount < 0) return;
            int[] selectrows = grvMeal_Select.GetSelectedRows();
            FrmModifyDiscount frm = null;

            // With exactly one selected row, the dialog opens showing that row's DISCOUNT; with
            // none or several it opens blank.
            if (selectrows.Length == 1) //单选的情况选出的折扣显示单前项目折扣
            {
                string discount = GridClass.DeGetRowCellValue(grvMeal_Select, Convert.ToInt32(selectrows[0]), "DISCOUNT");
                frm = new FrmModifyDiscount(discount);
            }
            else
            {
                frm = new FrmModifyDiscount();
            }

            frm.ShowDialog();
            // The static itemDiscount is read after the dialog closes and written to DISCOUNT on
            // every selected row. Negative handles (group rows) are skipped, and with no selection
            // nothing is written.
            string select_discount = FrmModifyDiscount.itemDiscount.ToString();
            for (int j = 0; j < selectrows.Length; j++)
            {
                int rowindex = Convert.ToInt32(selectrows[j]);
                if (rowindex < 0) continue;
                GridClass.DeSetRowCellValue(grvMeal_Select, rowindex, "DISCOUNT", select_discount);
            }
        }
        #endregion

        #region 回车智能搜索
        /// <summary>
        /// 回车智能搜索
        /// </summary>
        private void txtAddItemPYM_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter acts. Non-empty text runs QuickFind on the PYM column with the uppercased
            // text and scrolls the match to the top; empty text clears the column filters.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                if (txtAddItemPYM.Text.Trim() != "")
                {
                    GridClass.QuickFind(grvNoSelect_AddSubtract_Item, "PYM", txtAddItemPYM.Text.Trim().ToUpper(), GridClass.Postion.Top);
                }
                else
                {
                    grvNoSelect_AddSubtract_Item.ClearColumnsFilter();
                }
            }
        }
        #endregion

        #region 修改套餐价格
        /// <summary>
        /// 修改客户已设置套餐的价格
        /// </summary>
        private void 修改套餐价格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens while the query grid has no rows.
            if (grvQuery.DataRowCount == 0) return;
            //判断客户是否属于团体且没有审核时禁止操作
            if (isHaiShenHe)
            {
                // This is the reverse of the preview check: with audit control on, an audited
                // group registration may not have its price changed.
                String strREG_ID = GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
                bool bolISGroup = new AccountBF().IsGroupRegByRegId(StaticTool.ToInt(strREG_ID));
                if (bolISGroup)
                {
                    bool blConsult_Type = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(strREG_ID);
                    if (blConsult_Type)
                    {
                        MessageBox.Show("此客户已审核不能修改价格！");
                        return;
                    }
                }
            }
            // A paid client is refused first. Only unpaid clients go on to the permission check
            // and the add/subtract check.
            if (GridClass.DeGetRowCellValue(grvQuery, -1, "缴费状态").Trim() == "已缴费")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("该客户已经缴费，不能修改价格", "提示");
            }
            else
            {
                // The permission is looked up by a key equal to this menu item's name, for the
                // current worker.
                bool bo = new Back_Works().IsHavePower("修改套餐价格ToolStripMenuItem", jb_worker.Worker_id);//是否有修改价格权限
                if (!bo)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("你没有使用此功能的权限，请确认", "提示");
                    return;
                }
                string order_form = GridClass.DeGetRowCellValue(grvQuery, -1, "预约单号").Trim();//获得预约单号
                // IsAdded is asked about the booking number; true means add/subtract items exist,
                // and the price change is refused.
                bool substractOrAdded = new Tj_registBF().IsAdded(order_form.Trim());
                if (substractOrAdded)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("该客户存在加减项，不能修改价格", "提示");
                    return;
                }
                // The registration is fetched by booking number. No rows returns silently, and
                // only the first row's prices, discount and memo are used.
                DataTable dt = new Tj_registBF().GetDataByBarCode(order_form);
                if (dt.Rows.Count == 0) return;
                string BOOK_MEAL_PRICE = dt.Rows[0]["BOOK_MEAL_PRICE"].ToString();
                string BOOK_DISCONT_PRICE = dt.Rows[0]["BOOK_DISCONT_PRICE"].ToString();
                string DISCOUNT = dt.Rows[0]["DISCOUNT"].ToString();
                string MEMO = dt.Rows[0]["MEMO"].ToString();
                // The form comes from a static factory and is shown modelessly, so this handler
                // returns immediately while that form stays open.
                ClientModifyMealPrice modifyPriceFrm = ClientModifyMealPrice.Init_ClientModifyMealPrice();
                modifyPriceFrm.Init_Price(BOOK_MEAL_PRICE, BOOK_DISCONT_PRICE, DISCOUNT, jb_worker.Worker_id, order_form, MEMO);
                modifyPriceFrm.Show();
            }
        }
        #endregion

        #region 选择正在体检的团体客户列表
        /// <summary>
        /// Opens the group tree with the current Tag preselected, in single-select mode where
        /// parent nodes can also be chosen. After it closes, the static SelectedGroupId and
        /// SelectedGroupName are copied back without any check.
        /// </summary>
        private void lueGroupName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmCZTree frmTree = new FrmCZTree();
            if (lueGroupName.Tag != null)
            {
                frmTree.SetTreeValues(lueGroupName.Tag.ToString());
            }
            frmTree.lwDevTree1.LWTreeSelectMode = MyDevTree.LWDevTree.SelectMode.Single;
            frmTree.lwDevTree1.LWIsSelectFatherForSelectMode = true;
            frmTree.ShowDialog();
            lueGroupName.Tag = FrmCZTree.SelectedGroupId;
            lueGroupName.Text = FrmCZTree.SelectedGroupName;
        }
        #endregion

        #region 展开团体列表
        /// <summary>
        /// The first click fills the dtAllGroups cache from GetAllInGR, and later clicks reuse it.
        /// dtAllGroups must already be non-null because Rows is read, and a load failure is
        /// swallowed.
        /// </summary>
        private void lueGroupName_ButtonClick_1(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Tt_groupsBF bf = new Tt_groupsBF();
            if (dtAllGroups.Rows.Count <= 0)
            {
                try
                {
                    FrmWaiting.ShowTip("正在加载团体信息，此过程中不要进行其他操作！！！");
                    dtAllGroups = bf.GetAllInGR();
                    //重建树
                    trlGroupStruct.DataSource = dtAllGroups;
                }
                catch
                {
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }
            }
            else
            {
                //重建树
                trlGroupStruct.DataSource = dtAllGroups;
            }
            // The popup opens whether the tree came from the cache or from a fresh load.
            lueGroupName.ShowPopup();
        }
        #endregion

        #region 团体改变
        /// <summary>
        /// Clearing the text resets Tag and EditValue and calls ClearCardInfo; any other text
        /// rebuilds the meal tree for the current conditions.
        /// </summary>
        private void lueGroupName_EditValueChanged_2(object sender, EventArgs e)
        {
            if (lueGroupName.Text == "")
            {
                lueGroupName.Tag = null;
                lueGroupName.EditValue = null;
                ClearCardInfo();
            }
            else
            {
                Init_MealTreeByCondtion();
            }
        }
        #endregion

        #region 回车直接跳转到查询
        /// <summary>
        /// On Enter, an empty value shows the full group tree, loading the cache if it is empty; a
        /// typed value filters groups by uppercased pinyin code.
        /// </summary>
        private void lueGroupName_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Tt_groupsBF bf = new Tt_groupsBF();
                string jobName = "";
                if (lueGroupName.EditValue != null)
                {
                    jobName = lueGroupName.EditValue.ToString();
                }

                if (jobName == "")
                {
                    if (dtAllGroups.Rows.Count <= 0)
                    {
                        try
                        {
                            FrmWaiting.ShowTip("正在加载团体信息，此过程中不要进行其他操作！！！");
                            dtAllGroups = bf.GetAllInGR();
                            //重建树
                            trlGroupStruct.DataSource = dtAllGroups;
                        }
                        catch
                        {
                        }
                        finally
                        {
                            FrmWaiting.CloseTip();
                        }
                    }
                    else
                    {
                        //重建树
                        trlGroupStruct.DataSource = dtAllGroups;
                    }
                }
                else
                {
                    if (dtAllGroups.Rows.Count <= 0)
                    {
                        try
                        {
                            FrmWaiting.ShowTip("正在加载团体信息，此过程中不要进行其他操作！！！");
                            // With an empty cache, the server is queried by pinyin code directly,
                            // and dtAllGroups stays empty, so the next search queries again.
                            trlGroupStruct.DataSource = bf.GetGroupByPYM(jobName.ToUpper());
                        }
                        catch
                        {
                        }
                        finally
                        {
                            FrmWaiting.CloseTip();
                        }
                    }
                    else
                    {
                        // With a cache, the id list goes into a "group_id in (...)" filter. For
                        // example, "3,7" becomes "group_id in (3,7)", and an empty list clears the
                        // tree.
                        string idList = bf.GetGroupfatherLst(dtAllGroups, jobName.ToUpper());
                        if (idList.Equals(""))
                        {
                            trlGroupStruct.DataSource = null;
                        }
                        else
                        {
                            trlGroupStruct.DataSource = new QueryBF().GetCondisonTable(dtAllGroups, "group_id in (" + idList + ")");
                        }
                    }

                }

                // The popup opens after every Enter, even when the tree ends up empty.
                lueGroupName.ShowPopup();
            }
        }
        #endregion
        #region 回车选中团体
        /// <summary>
        /// On Enter, a parent node expands fully and a leaf selects its group. "[空]" clears the
        /// selection, while any other group stores its id and loads its batches through Init_Pici
        /// with that id.
        /// </summary>
        private void trlGroupStruct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (trlGroupStruct.FocusedNode != null)
                {
                    if (trlGroupStruct.FocusedNode.HasChildren)
                    {
                        trlGroupStruct.FocusedNode.ExpandAll();
                    }
                    else
                    {
                        string groupID = trlGroupStruct.FocusedNode.GetValue(tlcGroupID).ToString();
                        string groupName = trlGroupStruct.FocusedNode.GetValue(tlcGroupName).ToString();
                        if (groupName.ToString() == "[空]")
                        {
                            lueGroupName.Tag = null;
                            lueGroupName.EditValue = "";
                        }
                        else
                        {
                            lueGroupName.Tag = groupID;
                            lueGroupName.EditValue = groupName.ToString();
                            Init_Pici(Convert.ToInt32(lueGroupName.Tag.ToString()));
                        }
                        lueGroupName.ClosePopup();
                    }
                }
            }
        }
        #endregion
        #region 鼠标单击选中团体
        /// <summary>
        /// Clicks on a node's expand button are ignored so that expanding does not select. A click
        /// on empty space clears the selection, and errors are swallowed.
        /// </summary>
        private void trlGroupStruct_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraTreeList.TreeListHitInfo hit = (sender as DevExpress.XtraTreeList.TreeList).CalcHitInfo(new Point(e.X, e.Y));
            if (hit.HitInfoType != DevExpress.XtraTreeList.HitInfoType.Button)
            {
                try
                {
                    if (hit.Node != null)
                    {
                        object groupIDTemp = hit.Node.GetValue(tlcGroupID);
                        object groupNameTemp = hit.Node.GetValue(tlcGroupName);
                        if (groupNameTemp.ToString() == "[空]")
                        {
                            lueGroupName.Tag = null;
                            lueGroupName.EditValue = "";
                        }
                        else
                        {
                            lueGroupName.Tag = groupIDTemp;
                            lueGroupName.EditValue = groupNameTemp.ToString();
                            Init_Pici(Convert.ToInt32(lueGroupName.Tag.ToString()));
                        }

                    }
                    else
                    {
                        lueGroupName.Tag = null;
                        lueGroupName.EditValue = "";
                    }
                    lueGroupName.ClosePopup();
                }
                catch
                {
                }
            }
        }
        #endregion

        private void ClientAccess_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Acts only when the ID-card reader is enabled and SFZLogo matches the value checked
            // here. isClose is set before CVR_CloseComm is called, and any exception is shown in
            // full.
            if (isUseSFZ)
            {
                if (SFZLogo.Equals("cvr100"))
                {
                    {
                        isClose = true;
                        //关闭设备 
                        try
                        {
                            int result = CVRSDK.CVR_CloseComm();
                        }
                        catch (Exception exp)
                        {
                            MessageBox.Show(exp.ToString());
                        }
                    }
                }
            }
        }
    }
}
