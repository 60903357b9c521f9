/*
 * Runs the booking and registration side of the client access form. The new-booking and
 * new-registration menu commands call NewBookOrRegister, which clears the customer pane. For an
 * existing customer, it loads the focused query-grid row's record through qianTaiBF and then calls
 * SetBookingInformation, which uses regBF to fill the discount, price and meal-item grids. Radio
 * buttons rewrite the query button captions, and the query handlers read those captions to pick
 * which QianTaiBF list goes to FillGridByCust, with isHaiShenHe choosing the QTSH variants.
 * SelectRow carries "cId" and "RegId" between handlers, MealNoSelectDT keeps the unfiltered item
 * table for searching, and AlradyTJ1 holds COM_IDs to highlight. Printer panel toggling, card
 * writing, barcode copying and list view modes are also handled here.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Management;


using CommonAccess;
using BarCodeReder;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using CheckUpBE;

namespace CheckUpManager5
{
    #region 预约，登记功能
    public partial class ZhiYeClientAccess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills the booking section from one booking's values; NewBookOrRegister passes all empty
        /// strings, which sets defaults and the discount and then stops before any grid is
        /// reloaded.
        /// </summary>
        private void SetBookingInformation(string meal_name, string trade_id, string trade_name, string bus_id, string bus_name, string barcode,string reg_Id)
        {
            // Drops any earlier RegId entry before adding, so SelectRow always holds the id passed
            // in this call, which btnSetRegServer_Click later reads.
            SelectRow.Remove("RegId");
            SelectRow.Add("RegId", reg_Id);

            txtMealName.Text = meal_name.Trim();
            // The choice depends on the trade name being blank, not the id, so a non-blank name
            // with a blank id still goes through StaticTool.ToInt.
            if (trade_name.Trim() != "")
            {
                lookUp_TraceType.EditValue = StaticTool.ToInt(trade_id);
            }
            else
            {
                // With no trade name the first row of the lookup's table becomes the default; this
                // needs the data source to be a DataTable with at least one row.
                lookUp_TraceType.EditValue = ((DataTable)lookUp_TraceType.Properties.DataSource).Rows[0]["TRADE_TYPE_ID"];
            }

            if (bus_name.Trim() != "")
            {
                btnEditBusPersons.EditValue = StaticTool.ToInt(bus_id);
            }
            txtBarCode.Text = barcode.Trim();

            // The sex lookup's value is passed as the first argument of
            // Getperson_mealComNotInMealID below.
            int clientClass = StaticTool.ToInt(lookUp_Sex.EditValue);
            int empId = -1;
            // If reading cId throws, the method ends here, so the meal name, trade type and
            // barcode are set but the discount and grids stay as they were.
            try
            {
                empId = StaticTool.ToInt(SelectRow["cId"]);
            }
            catch
            {
                return;

            }
            regBF = new CheckUpBF.RegBF();
            // The discount is looked up before the reg-id check below, so it is filled even for a
            // new, empty booking.
            spinDisCount_Item.Text = regBF.GetDiscountByCid(empId).ToString();//查询客户类别折扣

            // Without both a reg id and a meal name there is no booking to load, which is the path
            // every NewBookOrRegister call takes.
            if (reg_Id.Trim() == "" || meal_name.Trim() == "")
            {
                return;
            }

            txtMoney_Item.Text = regBF.getBookDiscontPrice(StaticTool.ToInt(reg_Id)).ToString();
            txtSj_Money_Item.Text = regBF.getBookDiscontPrice(StaticTool.ToInt(reg_Id)).ToString();
            spinMealdiscount.Text = regBF.getBookMealDiscont(StaticTool.ToInt(reg_Id)).ToString();
            // Clearing the columns before rebinding lets the view build its columns from the new
            // table instead of keeping those of the previous binding; SetGridContros then
            // reapplies the view settings.
            if (grdMeal_NoSelect.DataSource != null)
            {
                grvMeal_NoSelect.Columns.Clear();
            }
            grdMeal_NoSelect.DataSource = regBF.Getperson_mealComNotInMealID(clientClass, StaticTool.ToInt(reg_Id));
            // MealNoSelectDT is the unfiltered table that txtComPym_KeyPress copies and filters
            // when searching by pym.
            MealNoSelectDT = regBF.Getperson_mealComNotInMealID(clientClass, StaticTool.ToInt(reg_Id));
            SetGridContros(grvMeal_NoSelect);
            if (grdMeal_Select.DataSource != null)
            {
                grvMeal_Select.Columns.Clear();
            }
            grdMeal_Select.DataSource = regBF.GetComHasChoice(StaticTool.ToInt(reg_Id));
            SetGridContros(grvMeal_Select);
        }

        #region manual code
        /// <summary>
        /// Passes true for a blank new customer and 1 for booking mode; the handlers below use
        /// false for the focused customer and 2 for registration.
        /// </summary>
        private void 新预约ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewBookOrRegister(true, 1);
        }

        private void 新登记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewBookOrRegister(true, 2);
        }

        private void 此客户新预约ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewBookOrRegister(false, 1);
            // The grids are emptied here because SetBookingInformation returned before touching
            // them when given an empty reg id.
            grdMeal_Select.DataSource = null;
            grdMeal_NoSelect.DataSource = null;
            if (grvQuery.DataRowCount > 0)
            {
                int empId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "客户ID"));
                GetImage(empId);
            }
        }

        private void 此客户新登记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Registration for an existing customer needs at least one query row, because the
            // customer id and photo are read right after NewBookOrRegister.
            if (grvQuery.DataRowCount <= 0)
            {
                return;
            }
            NewBookOrRegister(false, 2);
            grdMeal_Select.DataSource = null;
            grdMeal_NoSelect.DataSource = null; 
            int empId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "客户ID"));
            GetImage(empId);

            //获取登记次数，并提醒
            int regCount = new CheckUpBF.RegBF().GetRegNums(empId);
            // The count from GetRegNums is shown as a welcome message giving which registration
            // this is.
            DevExpress.XtraEditors.XtraMessageBox.Show("欢迎您来体检，本次是第" + regCount + "次登记！", "提示");
        }

        /// <summary>
        /// Resets the form for a booking when BorR is 1 or a registration for any other value. With
        /// isNew false it loads the focused query row's customer. It then arranges tabs and panels
        /// and clears the booking rows and highlight list.
        /// </summary>
        private void NewBookOrRegister(bool isNew, int BorR)
        {
            
            picUser.Image = null;
            //清除所有客户信息
            CommonAccess.MyLayoutControl.InitPageControls(layoutCusInfo, "");
            //选择的客户ID
            SelectRow["cId"] = "";

            #region 清除登记信息
            layoutItem_Dephone.Tag = null;
            layoutItem_DeMobile.Tag = null;
            layoutItem_DeEmail.Tag = null;

            lookUp_Sex.EditValue = null;
            txtBirthday.EditValue = null;
            txtBirthday.Text = "";
            txtAges.Text = "";
            #endregion

            // qianTaiBF is created on first use; btnQuery_BorR_Click and the today buttons do the
            // same.
            if (qianTaiBF == null)
            {
                qianTaiBF = new CheckUpBF.QianTaiBF();
            }
            if (isNew)//新客户
            {
                SetBookingInformation("", "", "", "", "", "","");
            }
            else//老客户 
            {
                // Hides the context menu, since this path is reached from it, before showing the
                // no-records message.
                if (grvQuery.DataRowCount <= 0)
                {
                    contextMenu_BorR_New.Hide();
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有客户信息记录，无法完成此项操作！", "提示");
                    return;
                }
                // A negative focused handle means no data row is focused, so there is no customer
                // to load.
                if (grvQuery.FocusedRowHandle < 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("你先选择客户信息记录后再操作！", "提示");
                    return;
                }
                int empId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "客户ID"));
                SelectRow["cId"] = empId;
                // Every field below reads Rows[0], so the customer id must return at least one
                // row.
                DataTable dt_Cust = qianTaiBF.GetClentByCid(empId);

                // Batches for the customer's group are loaded before lueGrouPici.EditValue is set,
                // so the lookup already holds them when the row's batch is assigned.
                Init_Pici(Convert.ToInt32(dt_Cust.Rows[0]["GROUP_ID"]));//初始化团体登记表的批次
                lueGrouPici.EditValue = GridClass.DeGetRowCellValue(grvQuery, -1, "批次");

                labBatch.Text = GridClass.DeGetRowCellValue(grvQuery, -1, "批次").ToString();
     
                txtUserCode.Text = dt_Cust.Rows[0]["CCODE"].ToString();
                txtUserName_All.Text = dt_Cust.Rows[0]["NAME"].ToString().Trim();

                lookUp_Sex.EditValue = dt_Cust.Rows[0]["SEX_ID"];

                //生日的处理
                txtBirthday.DateTime = (StaticTool.ToDataTime(dt_Cust.Rows[0]["BIRTHDAY"]));
                txtCardId_All.Text = dt_Cust.Rows[0]["IDENTITY_CARD"].ToString();
                lookUp_Grade.EditValue = dt_Cust.Rows[0]["CLIENT_CLASS_ID"];

                lueGroupName.Tag = dt_Cust.Rows[0]["GROUP_ID"];      //带出单位
                lueGroupName.Text = dt_Cust.Rows[0]["GROUP_NAME"].ToString();

                //设置国别
                lookUp_CountryType.EditValue = dt_Cust.Rows[0]["COUNTRY_TYPE_ID"];
                ////设置民族
                lookUp_NationType.EditValue = dt_Cust.Rows[0]["NATION_TYPE_ID"];
                ////设置婚姻状态
                lookUp_MarrType.EditValue = dt_Cust.Rows[0]["MARRIAGE_TYPE_ID"];

                lookUp_UseState_All.EditValue = dt_Cust.Rows[0]["CLIENT_USE_STATE_ID"];
                txtAddress_All.Text = dt_Cust.Rows[0]["ADDRESS"].ToString();
                txtMemo_All.Text = dt_Cust.Rows[0]["MEMO"].ToString();
                // The customer's own booking is not loaded; SetBookingInformation again gets empty
                // strings, and its discount lookup uses the cId stored just above.
                SetDefaualtNum(empId);
                RefreshCustExInfo(empId); //加载客户扩展信息

                SetBookingInformation("", "", "", "", "", "","");

            }
            // Shows the customer tab and only meal tab page 0; grvQuery_FocusedRowChanged does the
            // opposite and shows only page 2.
            xtraTab_CustInfo.SelectedTabPageIndex = 0;
            xtraTab_MealItem.TabPages[2].PageVisible = false;
            splitContainerControl3.PanelVisibility = SplitPanelVisibility.Panel1;
            splitContainerControl3.Horizontal = true;
            splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            xtraTab_MealItem.TabPages[0].PageVisible = true;
            xtraTab_MealItem.TabPages[1].PageVisible = false;
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBtnExterInfo, true);
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_SaveCustInfo, false);
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemSaveAndContinue, false);
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBooking, false);
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemRegister, false);
            emptySpaceItem3.Width = 700;
            simpleButton1.Text = "保存并设置扩展信息";
            // The window caption set here is what grvQuery_MouseDown checks to decide whether
            // booking or registration mode is active.
            if (BorR == 1)
            {
                this.Text = "客户预约";
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, true);
                btnMealRegister_Save.Text = "保存预约信息";
            }
            else
            {
                this.Text = "客户登记";
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, true);
                btnMealRegister_Save.Text = "保存登记信息";
            }
            // Clears the previous customer's booking rows and the COM_IDs that
            // grvSelect_AddSubtract_Item_RowStyle paints green.
            M_bookDT.Rows.Clear();
            AlradyTJ1.Clear();
        }
        #endregion

        #endregion
        /// <summary>
        /// The button caption holds the toggle state: on "设置打印机" the printer items are shown and
        /// the caption becomes "关闭设置", otherwise they are hidden again.
        /// </summary>
        private void btnSetPrints_Click(object sender, EventArgs e)
        {
            int ScreenHeight = Screen.PrimaryScreen.Bounds.Height; //获取当前屏幕的分辨率高度
            if (btnSetPrints.Text == "设置打印机")
            {
                btnSetPrints.Text = "关闭设置";
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, this.layoutItem_DirPrints_Addsub, true);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, this.layoutItem_DirPrv_Addsub, true);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, this.layoutItem_Dirbtn_Addsub, true);

                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, this.layoutItem_barPrints_Addsub, true);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, this.layoutItem_barPrv_Addsub, true);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, this.layoutItem_barNum_Addsub, true);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, this.layoutItem_barbtn_Addsub, true);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, this.layoutControlItem72, true);
                // The group height depends on screen height; for example, a 768-pixel-high screen
                // gets 140 when open and 75 when closed, while 800 or more gets 126 and 60.
                if (ScreenHeight < 800)
                {
                    this.groupControl8.Height = 140;
                }
                else
                {
                    this.groupControl8.Height = 126;
                }
            }
            else
            {
                btnSetPrints.Text = "设置打印机";
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, this.layoutItem_DirPrints_Addsub, false);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, this.layoutItem_DirPrv_Addsub, false);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, this.layoutItem_Dirbtn_Addsub, false);

                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, this.layoutItem_barPrints_Addsub, false);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, this.layoutItem_barPrv_Addsub, false);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, this.layoutItem_barNum_Addsub, false);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, this.layoutItem_barbtn_Addsub, false);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, this.layoutControlItem72, false);

                if (ScreenHeight < 800)
                {
                    this.groupControl8.Height = 75;
                }
                else
                {
                    this.groupControl8.Height = 60;
                }
            }

        }

        /// <summary>
        /// 右键点击查询列表时，非预约、登记状态下隐藏新建菜单
        /// </summary>
        private void grvQuery_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The captions compared here are the two set by NewBookOrRegister, so the
                // new-record menu is only kept in booking or registration mode.
                if (this.Text != "客户预约" && this.Text != "客户登记")
                {
                    contextMenu_BorR_New.Hide();

                }
            }
        }

        private void contextMenu_RemItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Paints each row as the grid asks for it. A MEMO of "+" turns the row red, and any error
        /// reading the cell is ignored. A row whose COM_ID is in AlradyTJ1 then gets a pale green
        /// fill that overrides the red.
        /// </summary>
        private void grvSelect_AddSubtract_Item_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (grvSelect_AddSubtract_Item.DataRowCount != 0)
            {
                try
                {
                    if (GridClass.DeGetRowCellValue(grvSelect_AddSubtract_Item, e.RowHandle, "MEMO").Trim() == "+")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.Red;//设置该行为红色
                    }
                }
                catch
                {
                }
            }

            if (AlradyTJ1.Count == 0)
            {
                return;
            }
            else
            {
                // Every stored id is compared against every row each time one row is painted, so
                // the work per row grows with both the list size and the row count.
                for (int j = 0; j < AlradyTJ1.Count; j++)
                {
                    for (int i = 0; i < grvSelect_AddSubtract_Item.DataRowCount; i++)
                    {
                        // The stored id is compared as text through ToString, so a stored 12
                        // matches a COM_ID cell of "12".
                        if (GridClass.DeGetRowCellValue(grvSelect_AddSubtract_Item, i, "COM_ID") == AlradyTJ1[j].ToString())
                        {
                            // Only the row being painted is styled; if row 3 holds a stored id, it
                            // turns green only when e.RowHandle is 3.
                            if (e.RowHandle == i)
                            {
                                e.Appearance.Options.UseBackColor = true;
                                e.Appearance.BackColor = Color.PaleGreen;
                                e.Appearance.BackColor2 = Color.Snow;
                            }
                        }
                    }
                }
            }

        }

        private void btnQuery_BorR_Click(object sender, EventArgs e)
        {
            if (qianTaiBF == null)
            {
                qianTaiBF = new CheckUpBF.QianTaiBF();
            }
            DataTable dt_result = null;
            // The caption set by radBooking or radRegister decides between today's bookings and
            // today's registrations; isHaiShenHe picks the QTSH query in each case.
            if (btnQuery_BorR.Text == "今日预约")
            {
                if (!isHaiShenHe)
                {
                    dt_result = qianTaiBF.GetTodayBook();
                }
                else
                {
                    dt_result = qianTaiBF.GetTodayBookQTSH();
                }
            }
            else
            {
                if (!isHaiShenHe)
                {
                    dt_result = qianTaiBF.GetTodayReg();
                }
                else
                {
                    dt_result = qianTaiBF.GetTodayReg_QTSH();
                }
            }

            FillGridByCust(dt_result);
        }

        private void btnQuery_All_Click(object sender, EventArgs e)
        {
            DataTable dt_result = null;
            // Three cases by caption: all bookings, all registrations, or any other caption, which
            // radOpenAouct sets to "全部客户", for all clients.
            if (btnQuery_All.Text == "全部预约")
            {
                if (!isHaiShenHe)
                {
                    dt_result = qianTaiBF.GetAllBook();
                }
                else
                {
                    dt_result = qianTaiBF.GetAllBookQTSH();
                }
            }
            else if (btnQuery_All.Text == "全部登记")
            {
                // With the group box checked, only that group's registrations are loaded, so no
                // confirmation is asked.
                if (cheIncludeGroup.Checked)
                {
                    int groupId = StaticTool.ToInt(txtGroup_Q.EditValue);
                    if (!isHaiShenHe)
                    {
                        dt_result = qianTaiBF.GetAllReg(groupId);//全部登记时，考虑体检的团队
                    }
                    else
                    {
                        dt_result = qianTaiBF.GetAllRegQTSH(groupId);//全部登记时，考虑体检的团队
                    }
                }
                else
                {
                    // Loading every registration can be slow, so the user must confirm; choosing
                    // No returns and leaves the grid unchanged.
                    DialogResult loadMessage = MessageBox.Show("是否要显示所有客户登记信息！此过程可能需要等待几分钟！是否继续", "提醒", MessageBoxButtons.YesNo);
                    if (loadMessage == DialogResult.Yes)
                    {
                        if (!isHaiShenHe)
                        {
                            dt_result = qianTaiBF.GetAllReg();
                        }
                        else
                        {
                            dt_result = qianTaiBF.GetAllReg_QTSH();
                        }
                    }
                    else
                        return;
                }
            }
            else
            {
                DialogResult loadMessage = MessageBox.Show("是否要显示所有客户信息！此过程可能需要等待几分钟！是否继续", "提醒", MessageBoxButtons.YesNo);
                if (loadMessage == DialogResult.Yes)
                {
                    if (!isHaiShenHe)
                    {
                        dt_result = qianTaiBF.GetAllClient();
                    }
                    else
                    {
                        dt_result = qianTaiBF.GetAllClientQTSH();
                    }
                }
                else
                    return;
            }
            FillGridByCust(dt_result);
        }

        /// <summary>
        /// Writes a one-based row number as text into colName; for three rows the values are "1",
        /// "2" and "3", and an empty table is left untouched.
        /// </summary>
        public void AddTableCode(DataTable tb, string colName)
        {
            for (int i = 1; i < tb.Rows.Count + 1; i++)
            {
                tb.Rows[i - 1][colName] = i.ToString();
            }
        }

        private void grvSelect_AddSubtract_Item_Click(object sender, EventArgs e)
        {

        }

        private void ClientAccess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the highlight ids when the form closes.
            AlradyTJ1.Clear();
        }

        /// <summary>
        /// The captions set here are the mode that btnQuery_BorR_Click and btnQuery_All_Click read.
        /// </summary>
        private void radBooking_CheckedChanged(object sender, EventArgs e)
        {

            if (radBooking.Checked)
            {
                MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_BorR, true);
                this.btnQuery_BorR.Text = "今日预约";
                this.btnQuery_All.Text = "全部预约";
            }
        }

        private void radRegister_CheckedChanged(object sender, EventArgs e)
        {

            if (radRegister.Checked)
            {
                MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_BorR, true);
                btnQuery_BorR.Text = "今日登记";
                this.btnQuery_All.Text = "全部登记";
            }
        }

        private void radOpenAouct_CheckedChanged(object sender, EventArgs e)
        {
            // Client mode disables the barcode query box and hides the today button; leaving
            // client mode only re-enables the box.
            if (radOpenAouct.Checked)
            {
                this.txtBarCode_Q.Enabled = false;
                MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_BorR, false);
                this.btnQuery_All.Text = "全部客户";

            }
            else
            {
                this.txtBarCode_Q.Enabled = true;
            }
        }

        private void ClientAccess_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the help file in the startup folder at the keyword index entry "个人登记".
            Help.ShowHelp(this, Application.StartupPath + "\\天利健康管理一体化系统功能帮助5.0版Help.chm", HelpNavigator.KeywordIndex, "个人登记");
        }

        /// <summary>
        /// Runs Find once for each ctrl_name in the table across the whole control tree.
        /// </summary>
        public void ForControl(DataTable controlDt)
        {
            string ctrlName = "";
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                ctrlName = controlDt.Rows[i]["ctrl_name"].ToString();
                Find(this, this.Controls, ctrlName);
            }
        }

        /// <summary>
        /// Walks the tree depth-first and logs each leaf control. Controls that have children are
        /// only searched, never matched themselves. A leaf SimpleButton whose name matches makes
        /// layoutControlItem97 visible, whichever button it is.
        /// </summary>
        public void Find(Control tmp, Control.ControlCollection controls, string controlName)
        {
            foreach (Control c in controls)
            {
                if (c.Controls.Count > 0)
                {
                    Find(c, c.Controls, controlName);
                }
                else
                {
                    Console.WriteLine("c.name =" + c.Name + " control name :" + controlName + " control type: " + c.GetType().Name);
                    if (c.GetType().Name == "SimpleButton")
                    { 
                        if(c.Name == controlName)
                        {
                            MyLayoutControl.VisibleLayoutItem(layout_PayMoney, this.layoutControlItem97, true);
                        }
                    }

                }
            }
        }
       
        /// <summary>
        /// Writes the barcode text to a card through the MagneticManager instance; an empty barcode
        /// does nothing.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if (txtBarCode.Text != "")
            {
                string strBarCodeValue = txtBarCode.Text;
                string strReturn = "";

                MagneticManager m_magneticManager = MagneticManager.GetInstance();

                try
                {
                    if (m_magneticManager.Write(strBarCodeValue, ref strReturn))
                    {

                        System.Windows.Forms.MessageBox.Show("创建体检卡成功！");
                    }
                    else
                    {
                        // A false result is turned into an exception carrying strReturn, so both
                        // failure paths show their message in the same catch.
                        throw new Exception(strReturn);
                    }
                }
                catch (Exception objErr)
                {
                    System.Windows.Forms.MessageBox.Show(objErr.Message);

                }
            }

        }

        private void 创建体检卡ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the focused row's "体检号"; an empty value is treated as an unregistered customer,
            // and no focused row does nothing.
            DataRow dr = grvQuery.GetFocusedDataRow();
            if (dr != null)
            {
                string strBarCodeValue = dr["体检号"].ToString();
                string strReturn = "";

                MagneticManager m_magneticManager = MagneticManager.GetInstance();
                if (strBarCodeValue != "")
                {
                    try
                    {
                        if (m_magneticManager.Write(strBarCodeValue, ref strReturn))
                        {
                            
                            System.Windows.Forms.MessageBox.Show("创建体检卡成功！");
                        }
                        else
                        {
                            throw new Exception(strReturn);
                        }
                    }
                    catch (Exception objErr)
                    {
                        System.Windows.Forms.MessageBox.Show(objErr.Message);
                        
                    }
               }
               else
               {
                   System.Windows.Forms.MessageBox.Show("此客户未登记，请登记后创建！");
               }
            }
        }

        private void 查看客户横向体检结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvQuery.DataRowCount > 0)
            {
                // Loads the results for the current row's REG_ID and shows them in a modal
                // FrmExportHZ dialog.
                int regId = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID"));
                FrmExportHZ form3 = new FrmExportHZ();
                DataTable dt = new CheckUpBF.Illstat().GetHengCheckItemByRegId(regId);
                form3.SetPerson_HXTJ(dt);
                form3.ShowDialog();
            }
        }

        private void lookUp_UseState_All_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each of these menu items sets one listView1 display mode; all but the list mode also
        /// turn on label wrapping.
        /// </summary>
        private void 大图标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.listView1.View = System.Windows.Forms.View.LargeIcon;
            this.listView1.LabelWrap = true;
        }

        private void 小图标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.listView1.View = System.Windows.Forms.View.SmallIcon;
            this.listView1.LabelWrap = true;
        }

        private void 详细列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.LabelWrap = true;
        }

        private void 列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.listView1.View = System.Windows.Forms.View.List;
        }

        /// <summary>
        /// When the focused row changes, the current row's registration is loaded into the list and
        /// only meal tab page 2 is shown; any error is silently ignored.
        /// </summary>
        private void grvQuery_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (grvQuery.DataRowCount > 0)
                {
                    int regId = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID"));
                    Init_List(regId);
                    xtraTab_CustInfo.SelectedTabPageIndex = 2;
                    xtraTab_MealItem.TabPages[0].PageVisible = false;
                    xtraTab_MealItem.TabPages[1].PageVisible = false;
                    xtraTab_MealItem.TabPages[2].PageVisible = true;
                }//end if
                else
                {
                    xtraTab_MealItem.TabPages[2].PageVisible = false;
                }
            }
            catch
            { }
        }

        private void btnSetServer_Click(object sender, EventArgs e)
        {
            if (SelectRow["cId"] != null)
            {
                // The customer id is passed through a static field and is set before the form is
                // created.
                FrmSetuserServer.cId = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
                FrmSetuserServer frm = new FrmSetuserServer(this.jb_worker);
                frm.ShowDialog();
            }
        }

        private void btnSetRegServer_Click(object sender, EventArgs e)
        {
            if (SelectRow["RegId"] != null)
            {
                FrmSetRegServer.regId = CommonAccess.StaticTool.ToInt(SelectRow["RegId"]);
                FrmSetRegServer frm = new FrmSetRegServer(this.jb_worker);
                frm.ShowDialog();
            }
        }

        private void 复制条码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the current row's trimmed "体检号" to the clipboard.
            string barCode = GridClass.DeGetRowCellValue(grvQuery, -1, "体检号").ToString().Trim();
            Clipboard.SetDataObject(barCode.Trim());
        }

        private void txtComPym_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter, a blank search rebinds the full MealNoSelectDT; otherwise a copy is
            // filtered so the original's default view stays unfiltered.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                if (txtJhgl.Text.Trim() != "")
                {
                    DataTable tt = MealNoSelectDT.Copy();
                    DataView dv = tt.DefaultView;

                    // Single quotes are doubled for the filter expression, so a search of a'b
                    // becomes pym like '%a''b%'.
                    dv.RowFilter = " pym like '%" + txtJhgl.Text.Trim().Replace("'", "''") + "%' ";
                    // Binding the table lets the grid use its default view, which is the view
                    // carrying the filter.
                    grdMeal_NoSelect.DataSource = dv.Table;

                }
                else
                {
                    grdMeal_NoSelect.DataSource = MealNoSelectDT;
                }
                grvSubtractList.CollapseAllGroups();
            }
        }

        private void txtCardId_All_Enter(object sender, EventArgs e)
        {
        }

        private void txtCardId_All_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtCardId_All_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void lookUp_Grade_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Always loads today's bookings without the isHaiShenHe choice, then switches to customer
        /// tab 1; btnRegToday_Click does the same for registrations.
        /// </summary>
        private void btnBookToday_Click(object sender, EventArgs e)
        {
            if (qianTaiBF == null)
            {
                qianTaiBF = new CheckUpBF.QianTaiBF();
            }
            DataTable dt_result = null;
            dt_result = qianTaiBF.GetTodayBook();
            FillGridByCust(dt_result);
            xtraTab_CustInfo.SelectedTabPageIndex = 1;
        }

        private void btnRegToday_Click(object sender, EventArgs e)
        {
            if (qianTaiBF == null)
            {
                qianTaiBF = new CheckUpBF.QianTaiBF();
            }
            DataTable dt_result = null;
            dt_result = qianTaiBF.GetTodayReg();
            FillGridByCust(dt_result);
            xtraTab_CustInfo.SelectedTabPageIndex = 1;
        }
    }
}
