/*
 * Handles part of a self-service registration and triage form. It resets the customer entry panel,
 * picks a package from a tree filtered by sex, recomputes discounted charges, and schedules and
 * charts arrangement slots (排检). Double-clicking or pressing Enter on a package node fills in the
 * package name, discount and prices. It also fills two grids: the items in the package and the
 * items outside it. The shared row SelectRow carries the customer id (cId), the registration id
 * (RegId) and the arrangement id (arrage_id) between handlers, so each handler that reads it
 * depends on an earlier one having filled it. Scheduling joins separate date and time editors into
 * date-time strings, then either inserts a new arrangement and links it to the registration, or
 * updates the existing one, depending on the button caption.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraCharts;

namespace CheckUpManager5
{
    /// <summary>
    /// 自助登记分诊
    /// </summary>
    public partial class ZhiYeClientAccess : DevExpress.XtraEditors.XtraForm
    {
        #region 保存用户信息

        /// <summary>
        /// 保存用户信息
        /// 基本信息,联系人，单位
        /// </summary>
        private void btnSaveCusInfo_Click(object sender, EventArgs e)
        {
            //医院端、自助端用户输入用户编码开关
            bool isYes = sys_ParaBF.Get_DAH_BuTianXieShiShiFouZiDongShengCheng();
            // When the parameter says customer codes are generated automatically, focus goes to
            // the name field and the code box is locked; otherwise focus starts on the code box so
            // the user types the code first.
            if (isYes)
            {
                layoutCusInfo.ActiveControl = layoutItem_CustName.Control;
                txtUserCode.Properties.ReadOnly = true;
                // Color.Empty returns the code caption to its default color.
                layoutItem_CustCode.AppearanceItemCaption.ForeColor = System.Drawing.Color.Empty;
            }
            else
            {
                layoutCusInfo.ActiveControl = layoutItem_CustCode.Control;
                txtUserCode.Properties.ReadOnly = false;
            }
            //设置窗体中相关控件的状态
            for (int i = 0; i < bar_ExternInfo.Manager.Items.Count; i++)
            {
                // Every item of the three bar managers is disabled and the three detail grids are
                // unbound, so none of them can act on the previous customer's rows.
                bar_ExternInfo.Manager.Items[i].Enabled = false;
            }
            for (int i = 0; i < bar_PaperInfo.Manager.Items.Count; i++)
            {
                bar_PaperInfo.Manager.Items[i].Enabled = false;
            }
            for (int i = 0; i < bar_TouchType.Manager.Items.Count; i++)
            {
                bar_TouchType.Manager.Items[i].Enabled = false;
            }
            grd_ExternInfo.DataSource = null;
            grd_PaperInfo.DataSource = null;
            grd_TouchMode.DataSource = null;

            // Clears the customer layout's controls, then explicitly resets cId, the contact tags,
            // sex, birthday and age as well.
            CommonAccess.MyLayoutControl.InitPageControls(layoutCusInfo, "");//请空内容
            // An empty cId means no customer is loaded; treeMealGroup_DoubleClick then takes a
            // package without asking for confirmation.
            SelectRow["cId"] = "";
            layoutItem_Dephone.Tag = null;
            layoutItem_DeMobile.Tag = null;
            layoutItem_DeEmail.Tag = null;
            lookUp_Sex.EditValue = null;
            txtBirthday.EditValue = null;
            txtBirthday.Text = "";
            txtAges.Text = "";
            // Only Save is left enabled for the blank record; save-and-continue, booking,
            // registering and server set-up are turned off.
            btnSave.Enabled = true;
            btnSaveAndContiue.Enabled = false;
            btnBooking.Enabled = false;
            btnRegister.Enabled = false;
            btnSetServer.Enabled = false;
        }
        #endregion
        #region 设置排检

        /// <summary>
        /// cheCust and cheSystem behave as a pair: checking one clears the other. Unchecking does
        /// nothing here, so both can end up cleared, and btnQueryPj_Click rejects that state.
        /// Custom mode unlocks the date and time range and disables the arrangement-number combo.
        /// </summary>
        private void cheCust_CheckedChanged(object sender, EventArgs e)
        {
            if (cheCust.Checked)
            {
                cheSystem.Checked = false;
                comPJ_Nums.Enabled = false;
                datePJ_Start.Properties.ReadOnly = false;
                timePJ_Start.Properties.ReadOnly = false;
                datePJ_End.Properties.ReadOnly = false;
                timePJ_End.Properties.ReadOnly = false;
                // Both ends default to now, so the range starts as a single day.
                datePJ_Start.DateTime = DateTime.Now;
                datePJ_End.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// System mode selects data by the arrangement number in comPJ_Nums, so the range editors
        /// are locked.
        /// </summary>
        private void cheSystem_CheckedChanged(object sender, EventArgs e)
        {
            if (cheSystem.Checked)
            {
                cheCust.Checked = false;
                comPJ_Nums.Enabled = true;
                datePJ_Start.Properties.ReadOnly = true;
                timePJ_Start.Properties.ReadOnly = true;
                datePJ_End.Properties.ReadOnly = true;
                timePJ_End.Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// The time editors used when saving an arrangement are editable only while cheHaveTime is
        /// checked. btnSetPJ_Click compares start and end times only in that case, although it
        /// always puts the times into the saved strings.
        /// </summary>
        private void cheHaveTime_CheckedChanged(object sender, EventArgs e)
        {
            if (cheHaveTime.Checked)
            {
                timeSetPJ_Start.Properties.ReadOnly = false;
                timeSetPJ_End.Properties.ReadOnly = false;
            }
            else
            {
                timeSetPJ_Start.Properties.ReadOnly = true;
                timeSetPJ_End.Properties.ReadOnly = true;
            }
        }
        #endregion

        /// <summary>
        /// 根据性别ID，获取套餐树形类别
        /// </summary>
        /// <param name="sex_Id"></param>
        public void Init_MealTree(int sex_Id)
        {           
            // The column setup below expects the returned table to contain SHOWNAME, PRICE,
            // S_PRICE, KEYID and PARENTID. KEYID and PARENTID are hidden, but
            // treeMealGroup_DoubleClick still reads them through these columns.
            treeMealGroup.DataSource = new RegBF().GetMealViewToTreeList(sex_Id);
            treeMealGroup.Columns["SHOWNAME"].Caption = "套餐";
            treeMealGroup.Columns["PRICE"].Caption = "原价";
            treeMealGroup.Columns["PRICE"].Width = 50;
            treeMealGroup.Columns["S_PRICE"].Caption = "收费价格";
            treeMealGroup.Columns["S_PRICE"].Width = 50;
            treeMealGroup.Columns["KEYID"].Visible = false;
            treeMealGroup.Columns["PARENTID"].Visible = false;
            treeMealGroup.BestFitColumns();
        }

        /// <summary>
        /// 根据性别ID，获取套餐树形类别
        /// </summary>
        /// <param name="sex_Id"></param>
        public void Init_MealTree(int sex_Id,string meal_Name)
        {
            // Binds only when the tree has no data source yet, so later calls keep the existing
            // tree even if sex_Id differs. Unlike the one-argument overload, this path leaves the
            // price column widths to BestFitColumns.
            if (treeMealGroup.DataSource == null)
            {
                treeMealGroup.DataSource = new RegBF().GetMealViewToTreeList(sex_Id);
                treeMealGroup.Columns["SHOWNAME"].Caption = "套餐";
                treeMealGroup.Columns["PRICE"].Caption = "原价";
                treeMealGroup.Columns["S_PRICE"].Caption = "收费价格";
                treeMealGroup.Columns["KEYID"].Visible = false;
                treeMealGroup.Columns["PARENTID"].Visible = false;
                treeMealGroup.BestFitColumns();
            }
        }

        /// <summary>
        /// 双击套餐
        /// </summary>
        private void treeMealGroup_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens without a focused node. A PARENTID of "-1" marks a category node,
            // which is only expanded; any other node is treated as a package.
            if (treeMealGroup.FocusedNode != null)
            {
                if (treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["PARENTID"]).ToString() == "-1")
                {
                    treeMealGroup.FocusedNode.ExpandAll();
                }
                else
                {
                    int mealID = CommonAccess.StaticTool.ToInt(treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["KEYID"]));
                    //判断是否选择了
                    string meal_Name = treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["SHOWNAME"]).ToString().Trim();

                    // When a customer is loaded and a different package name is already shown, the
                    // user must confirm the switch. Answering No returns before any field or grid
                    // changes. When the name box is empty, or no customer is loaded, the new name
                    // is taken directly.
                    if (SelectRow["cId"].ToString() != "")
                    {
                        if (txtMealName.Text.Trim() == "")
                        {
                            txtMealName.Text = meal_Name;
                        }
                        else
                        {
                            if (meal_Name != txtMealName.Text.Trim())
                            {
                                DialogResult result = XtraMessageBox.Show("你确定要换套餐吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                                if (result == DialogResult.Yes)
                                {
                                    txtMealName.Text = meal_Name;
                                    // With a non-empty barcode, SaveGridWithM_Book runs right
                                    // after the name changes, before the item grids below are
                                    // rebound to the new package.
                                    if (txtBarCode.Text.Trim() != "")
                                    {
                                        SaveGridWithM_Book();
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        txtMealName.Text = meal_Name;
                    }

                    //设置套餐折扣
                    spinMealdiscount.Text = new RegBF().GetMealDiscontByMealID(mealID, 0).ToString();

                    // Loads the items belonging to the chosen package for the selected grid.
                    DataTable dt = regBF.GetComByMealID(mealID);
                    //解除绑定
                    if (grdMeal_Select.DataSource != null)
                    {
                        // Existing columns are cleared before rebinding so the view builds its
                        // columns from the new table; SetGridContros then configures the rebuilt
                        // view.
                        grvMeal_Select.Columns.Clear();
                    }
                    grdMeal_Select.DataSource = dt;
                    SetGridContros(grvMeal_Select);

                    // The original and charged prices come from the focused node's PRICE and
                    // S_PRICE. Writing S_PRICE into txtMoney_Item changes the value that
                    // txtMoney_Item_EditValueChanged uses for the discounted amount.
                    txtYJMoney_item.Text = treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["PRICE"]).ToString();
                    txtMoney_Item.Text = treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["S_PRICE"]).ToString();

                    //绑定套餐之外的项目
                    int sex_Id = CommonAccess.StaticTool.ToInt(lookUp_Sex.EditValue);
                    // Items outside the package, filtered by the currently selected sex. The same
                    // DataTable instance is stored in MealNoSelectDT and bound to the grid, so
                    // edits through the grid show up in the field.
                    DataTable dtOther = regBF.GetComNotInMealID(mealID, sex_Id);
                    MealNoSelectDT = null;
                    MealNoSelectDT = dtOther;
                    grdMeal_NoSelect.DataSource = dtOther;
                    SetGridContros(grvMeal_NoSelect);
                }
            }
        }
 
      
        #region 身价，折扣
        /// <summary>
        /// The discounted amount is the charge times the discount, rounded to one decimal with
        /// decimal.Round's default midpoint-to-even rule. For example, 368 × 0.85 = 312.8, and 24.5
        /// × 0.5 = 12.25 rounds to 12.2.
        /// </summary>
        private void txtMoney_Item_EditValueChanged(object sender, EventArgs e)
        {
            //编辑身价后自动计算优惠价
            txtSj_Money_Item.Text = Convert.ToString(decimal.Round(CommonAccess.StaticTool.ToDecimal(txtMoney_Item.Text) * CommonAccess.StaticTool.ToDecimal(spinDisCount_Item.Value), 1));
        }

        private void spinDisCount_Item_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        private void spinDisCount_Item_EditValueChanged(object sender, EventArgs e)
        {
            // Recalculates only while isChangeDiscount is true. A rate outside 0–1 shows a message
            // and leaves the previous discounted amount in place. This handler reads the editor's
            // Text, whereas the handler above reads spinDisCount_Item.Value.
            if (isChangeDiscount)
            {
                if (CommonAccess.StaticTool.ToDecimal(spinDisCount_Item.Text) < 0 || CommonAccess.StaticTool.ToDecimal(spinDisCount_Item.Text) > 1)
                {
                    XtraMessageBox.Show("折扣率为0-1的数值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                    txtSj_Money_Item.Text = Convert.ToString(decimal.Round(CommonAccess.StaticTool.ToDecimal(txtMoney_Item.Text) * CommonAccess.StaticTool.ToDecimal(spinDisCount_Item.Text), 1));
            }
        }


        /// <summary>
        /// 验证输入折扣的数值是否合法
        /// </summary>
        /// <param name="spEdit"></param>
        private void ValidateDiscount(SpinEdit spEdit)
        {
            // The bounds are inclusive, so 0 and 1 are accepted. Any other value is reset to 1.0
            // (no discount) and the editor is refocused so the user can re-enter it.
            if (CommonAccess.StaticTool.ToDecimal(spEdit.Value) < 0 || CommonAccess.StaticTool.ToDecimal(spEdit.Value) > 1)
            {
                XtraMessageBox.Show("折扣率介于0-1之间，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                spEdit.Value = 1.0M;
                spEdit.Focus();
            }
        }
        #endregion
     
        /// <summary>
        /// 回车选择套餐
        /// </summary>
        private void treeMealGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the double-click logic; the null event args are never read by that
            // handler.
            if (e.KeyCode == Keys.Enter)
            {
                treeMealGroup_DoubleClick(this, null);
            }
        }

      
        /// <summary>
        /// A negative argument means "use the RegId already in SelectRow"; zero or positive values
        /// are used as given. Either way the result is written back to SelectRow. For example, -1
        /// keeps the stored id, while 57 sets RegId to 57 for later handlers such as
        /// btnSetPJ_Click.
        /// </summary>
        public void SetDataSource_AddSubtract_Item(int reg_Id_Out)
        {
            int reg_Id = 0;
            if (reg_Id_Out < 0)
            {
                reg_Id = CommonAccess.StaticTool.ToInt(SelectRow["RegId"]);
            }
            else
            {
                reg_Id = reg_Id_Out;
            }
            SelectRow["RegId"] = reg_Id;//登记ID赋值
            int sex_Id = CommonAccess.StaticTool.ToInt(lookUp_Sex.EditValue);
            //绑定过滤掉已追加套餐项目
            DataTable dtCom = new RegBF().Getperson_mealComNotInMealID(sex_Id, reg_Id);
            grdNoSelect_AddSubtract_Item.DataSource = dtCom;
            SetGridContros(grvNoSelect_AddSubtract_Item);
            ////绑定已经选择
            DataTable dtReg_Com = new RegBF().GetComHasChoice(reg_Id);
            grdSelect_AddSubtract_Item.DataSource = dtReg_Com;
            SetGridContros(grvSelect_AddSubtract_Item);
        }


        /// <summary>
        /// 查询排检情况，显示图表
        /// </summary>
        private void btnQueryPj_Click(object sender, EventArgs e)
        {
            // One of the two query modes must be checked; otherwise only a prompt is shown.
            if (cheSystem.Checked == false && cheCust.Checked == false)
            {
                XtraMessageBox.Show("请选择条件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DataTable dt = null;
                string the_Month = "";
                // The chart is expected to already hold two series: index 0 receives the booked
                // counts and index 1 the spare places. Both are emptied before each query so
                // points do not pile up.
                if (chartControl_PJNums.Series.Count > 0)
                {
                    chartControl_PJNums.Series[0].Points.Clear();
                    chartControl_PJNums.Series[1].Points.Clear();
                }
                if (cheSystem.Checked == true)
                {
                    // In system mode the rows are selected by the arrangement number text alone,
                    // and the date editors are ignored.
                    string current_Arrange = comPJ_Nums.Text.Trim();
                    dt = new Tj_regist_tj_arrangeBF().GetTjArrangeByArrange(current_Arrange);
                    the_Month = "每天排检情况";
                }
                else
                {
                    //判断日期时间是否合法
                    if (datePJ_Start.DateTime.Date > datePJ_End.DateTime.Date)
                    {
                        XtraMessageBox.Show("起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (datePJ_Start.DateTime.Date == datePJ_End.DateTime.Date)
                    {
                        if (timePJ_Start.Time.TimeOfDay > timePJ_End.Time.TimeOfDay)
                        {
                            XtraMessageBox.Show("起始的日期时间不能大于结束的日期时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    string start_satrt = datePJ_Start.DateTime.ToString("yyyy-MM-dd");
                    string start_end = datePJ_End.DateTime.ToString("yyyy-MM-dd");
                    string time_start = timePJ_Start.Time.TimeOfDay.ToString();
                    string time_end = timePJ_End.Time.TimeOfDay.ToString();
                    // Each bound is built as the "yyyy-MM-dd" date, a space, and the TimeSpan text
                    // of the time editor, such as 08:30:00.
                    string pj_nums_start = start_satrt.Trim() + " " + time_start.Trim();//字符串的排检日期时间
                    string pj_nums_end = start_end.Trim() + " " + time_end.Trim();//字符串的排检日期时间
                    dt = new Tj_regist_tj_arrangeBF().GetTjArrangeByDataTime(pj_nums_start, pj_nums_end);
                    the_Month = "时段排检情况";
                }
                // The title is replaced on every query so titles do not accumulate.
                if (chartControl_PJNums.Titles.Count > 0)
                {
                    chartControl_PJNums.Titles.Clear();
                }
                ChartTitle chartTitle = new ChartTitle();
                chartTitle.Text = the_Month;
                chartTitle.Font = new System.Drawing.Font("Viner Hand ITC", 10);
                chartTitle.Alignment = System.Drawing.StringAlignment.Center;
                this.chartControl_PJNums.Titles.Add(chartTitle);

                // The X label is the TjArrangeDateTime text without its first five characters.
                // That strips a leading four-digit year and separator when the text starts with
                // one. Text shorter than five characters makes Substring throw.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string day = dt.Rows[i]["TjArrangeDateTime"].ToString().Substring(5);
                    SeriesPoint sp = new SeriesPoint(day, new object[] { dt.Rows[i]["TjArrangeCountPerson"] });
                    SeriesPoint sp1 = new SeriesPoint(day, new object[] { dt.Rows[i]["SparePerson"] });


                    chartControl_PJNums.Series[0].Points.Add(sp);
                    chartControl_PJNums.Series[1].Points.Add(sp1);
                }
            }
        }

        //设置时间（时间段）的联动
        private void datePJ_Start_EditValueChanged(object sender, EventArgs e)
        {
            // Start and end dates follow each other only when the edit would put the start after
            // the end; otherwise a range across days is kept.
            if (datePJ_End.DateTime.Date < datePJ_Start.DateTime.Date)
                datePJ_End.DateTime = datePJ_Start.DateTime;
        }
       
        /// <summary>
        /// Mirrors the start handler: when the end date moves before the start, the start is pulled
        /// back to the end.
        /// </summary>
        private void datePJ_End_EditValueChanged(object sender, EventArgs e)
        {
            if (datePJ_Start.DateTime.Date > datePJ_End.DateTime.Date)
                datePJ_Start.DateTime = datePJ_End.DateTime;
        }

        /// <summary>
        /// In booking mode the two arrangement dates are kept equal: changing either one copies it
        /// to the other, so a booking spans a single day.
        /// </summary>
        private void dateSetPJ_Start_EditValueChanged(object sender, EventArgs e)
        {
            if (bOr == BookOrReg.booking)
            {
                dateSetPJ_End.DateTime = dateSetPJ_Start.DateTime;
            }
        }

        private void dateSetPJ_End_EditValueChanged(object sender, EventArgs e)
        {
            if (bOr == BookOrReg.booking)
            {
                dateSetPJ_Start.DateTime = dateSetPJ_End.DateTime;
            }
        }

        /// <summary>
        /// 保存排检
        /// </summary>
        private void btnSetPJ_Click(object sender, EventArgs e)
        {
            // An empty RegId blocks scheduling; SetDataSource_AddSubtract_Item is one of the
            // places that fills it.
            if (SelectRow["RegId"].ToString() == "")
            {
                XtraMessageBox.Show("没有相关信息，无法进行排检操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Only the start date is compared with today. The end date is checked only against
                // the start.
                if (dateSetPJ_Start.DateTime.Date < DateTime.Now.Date)//不能预约前面日期的排检
                {
                    XtraMessageBox.Show("排检日期不能小于当前日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // If the start date is after the end date, a message is shown and nothing is
                // saved; the button re-enable at the end of this block runs only when this check
                // passes.
                if (dateSetPJ_Start.DateTime.Date > dateSetPJ_End.DateTime.Date)
                {
                    XtraMessageBox.Show("起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The time order is checked only when cheHaveTime is checked and both dates
                    // fall on the same day.
                    if (cheHaveTime.Checked)
                    {
                        if (dateSetPJ_Start.DateTime.Date == dateSetPJ_End.DateTime.Date)
                        {
                            if (timeSetPJ_Start.Time.TimeOfDay > timeSetPJ_End.Time.TimeOfDay)
                            {
                                XtraMessageBox.Show("起始的日期时间不能大于结束的日期时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                    }
                    string start_satrt = dateSetPJ_Start.DateTime.ToString("yyyy-MM-dd");
                    string start_end = dateSetPJ_End.DateTime.ToString("yyyy-MM-dd");
                    string time_start = timeSetPJ_Start.Time.TimeOfDay.ToString();
                    string time_end = timeSetPJ_End.Time.TimeOfDay.ToString();
                    string pj_nums_start = start_satrt.Trim() + " " + time_start.Trim();//字符串的支持日期时间
                    string pj_nums_end = start_end.Trim() + " " + time_end.Trim();//字符串的支持日期时间
                    // Fresh entity and service objects are stored in the form's fields on every
                    // click. The state id is set to 1, and both the creator and the modifier are
                    // the current worker.
                    tj_arrangeBE = new Tj_arrangeBE();
                    tj_arrangeBF = new Tj_arrangeBF();
                    tj_arrangeBE.State_time = CommonAccess.StaticTool.ToDataTime(pj_nums_start);
                    tj_arrangeBE.End_time = CommonAccess.StaticTool.ToDataTime(pj_nums_end);
                    tj_arrangeBE.Use_state_id = 1;
                    tj_arrangeBE.Create_by = jb_worker.Worker_id;
                    tj_arrangeBE.Modify_by = jb_worker.Worker_id;
                    tj_arrangeBE.Memo = "";
                    string err = "";
                    int maxId = 0;//新的支持单号
                    //执行保存
                    if (btnSetPJ.Text.Trim() == "保存排检")
                    {
                        tj_arrangeBF.Insert(tj_arrangeBE, ref err, jb_worker.Worker_id, ref maxId);
                        if (err == "")
                        {
                            int reg_Id = CommonAccess.StaticTool.ToInt(SelectRow["RegId"]);
                            tj_arrangeBF.UpDateTjRegistByTjArrange(reg_Id, maxId, jb_worker.Worker_id, ref err);
                            if (err == "")
                            {
                                btnSetPJ.Enabled = false;
                                XtraMessageBox.Show("排检保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                                XtraMessageBox.Show(err, "错误-修改登记表中的排检号", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            XtraMessageBox.Show(err, "错误-插入排检", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // After an insert attempt, whether it succeeded or failed, the split
                        // container collapses to Panel1 only.
                        this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    }
                    else
                    {
                        // The edit path takes arrage_id from SelectRow as the key and leaves the
                        // registration link as it is.
                        tj_arrangeBE.Arrange_id = CommonAccess.StaticTool.ToInt(SelectRow["arrage_id"]);
                        //执行编辑排检
                        tj_arrangeBF.UpDate(tj_arrangeBE, ref err, jb_worker.Worker_id);
                        if (err == "")
                        {
                            XtraMessageBox.Show("排检修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            XtraMessageBox.Show(err, "错误-修改排检", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    btnSetPJ.Enabled = true;
                }
            }
        }


    }
}
