/*
 * Prepares this customer window for booking or registering a health check and handles its query,
 * printing, permission and card-writing controls. Three entry points reset the customer panel,
 * load one customer record through qianTaiBF.GetClentByCid into the editors, and then switch the
 * panels, tabs and save button into booking or registration mode. They share state with the rest
 * of the class: SelectRow["cId"] marks whether a save targets an existing customer, and M_bookDT
 * and AlradyTJ1 are emptied each time. The query buttons choose a qianTaiBF query by their current
 * caption, which the radio handlers set, and pass the table to FillGridByCust. The row-style
 * handler colours item rows from their cells and from the ids held in AlradyTJ1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace CheckUpManager5
{
    public partial class ClientAccess : XtraForm
    {

        #region
        /// <summary>
        /// Resets the panel, then fills it for a new customer (isNew true) or for the customer in
        /// the query grid's current row (isNew false). BorR 1 selects booking mode; any other
        /// value, such as 0 or 2, selects registration mode.
        /// </summary>
        private void NewBookOrRegister(bool isNew, int BorR)
        {
            isUpdateBaseInfo = false;//新增时肯定是新客户
            //客户照片
            pictureBox1.Image = null;


            MyLayoutControl.InitPageControls(layoutCusInfo, "");//刷新布局

            //更新客户基本信息时，先给它赋空值。假设下面跳过，进入完善客户的信息中。如果SelectRow["cId"]还有值的话就会将信息存储到PE_BASE_CUSTOMER表中，不符合要求
            SelectRow["cId"] = "";

            //移除增加的2个"来电号码""手机""邮箱"布局，
            layoutItem_Dephone.Tag = null;
            layoutItem_DeMobile.Tag = null;
            layoutItem_DeEmail.Tag = null;

            //加载性别给为空值
            lookUp_Sex.EditValue = null;

            //加载出生日期和年龄为空
            txtBirthday.EditValue = null;
            txtBirthday.Text = "";
            txtAges.Text = "";

            //初始化
            if (qianTaiBF == null)
            {
                // The business object is created lazily; each entry point checks it again before
                // its first use.
                qianTaiBF = new QianTaiBF();
            }
            if (isNew)
            {
                // Both branches end with this same call with all seven arguments empty, so the
                // booking section is reset the same way for new and existing customers.
                SetBookingInformation("", "", "", "", "", "", "");
            }
            else
            {
                // These guards return after the fields above are already cleared and cId is
                // already "", but before the layout and mode switch further down. The panel stays
                // cleared and its mode does not change.
                if (grvQuery.DataRowCount <= 0)
                {
                    contextMenu_BorR_New.Hide();
                    XtraMessageBox.Show("没有客户信息记录，无法完成此项操作！", "提示");
                    return;
                }
                if (grvQuery.FocusedRowHandle < 0)
                {
                    XtraMessageBox.Show("你先选择客户信息记录后再操作！", "提示");
                    return;
                }
                // The id is read from the query grid's 客户ID cell and stored in SelectRow["cId"],
                // which replaces the empty value set above. This marks the later save as one for
                // an existing customer.
                int cid = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "客户ID"));
                SelectRow["cId"] = cid;

                //查询客户信息加载到页面控件上
                DataTable dt = qianTaiBF.GetClentByCid(cid);

                //加载批次
                Init_Pici(Convert.ToInt32(dt.Rows[0]["GROUP_ID"]));
                // The 批次 cell is read twice: once as the lookup's edit value and once as text for
                // the label.
                lueGrouPici.EditValue = GridClass.DeGetRowCellValue(grvQuery, -1, "批次");
                labBatch.Text = GridClass.DeGetRowCellValue(grvQuery, -1, "批次").ToString();

                //客户姓名 cname,chospital_id,chospital_name
                txtUserCode.Text = dt.Rows[0]["CCODE"].ToString();
                // The next lines read dt.Rows[0], so GetClentByCid must return at least one row.
                // On an empty table, indexing Rows[0] throws.
                txtUserName_All.Text = dt.Rows[0]["NAME"].ToString().Trim();

                //性别
                lookUp_Sex.EditValue = dt.Rows[0]["SEX_ID"];

                //出生日期
                txtBirthday.DateTime = StaticTool.ToDataTime(dt.Rows[0]["BIRTHDAY"]);

                //身份证
                txtCardId_All.Text = dt.Rows[0]["IDENTITY_CARD"].ToString();

                //客户分类
                lookUp_Grade.EditValue = dt.Rows[0]["CLIENT_CLASS_ID"];

                //单位编号
                lueGroupName.Tag = dt.Rows[0]["GROUP_ID"];
                // The group id is kept in Tag and the group name is shown as Text. The id stays
                // with the control without a lookup data source.
                lueGroupName.Text = dt.Rows[0]["GROUP_NAME"].ToString();

                //国籍
                lookUp_CountryType.EditValue = dt.Rows[0]["COUNTRY_TYPE_ID"];

                //民族
                lookUp_NationType.EditValue = dt.Rows[0]["NATION_TYPE_ID"];

                //婚姻状况
                lookUp_MarrType.EditValue = dt.Rows[0]["MARRIAGE_TYPE_ID"];

                //客户类型 cl.CLIENT_STATE_NAME
                lookUp_UseState_All.EditValue = dt.Rows[0]["CLIENT_USE_STATE_ID"];

                //住址
                txtAddress_All.Text = dt.Rows[0]["ADDRESS"].ToString();

                //备注
                txtMemo_All.Text = dt.Rows[0]["MEMO"].ToString();

                //设置随检套餐
                SetDefaualtNum(cid);

                //查询基本医疗信息&&性别年龄控制
                RefreshCustExInfo(cid);

                //预约、登记信息
                SetBookingInformation("", "", "", "", "", "", "");
            }

            // The same layout block appears in every entry point. It shows the first customer tab
            // and the first meal tab, hides the other two meal tabs, and shows only Panel1 of the
            // outer and inner splitters.
            xtraTab_CustInfo.SelectedTabPageIndex = 0;

            xtraTab_MealItem.TabPages[2].PageVisible = false;

            splitContainerControl3.PanelVisibility = SplitPanelVisibility.Panel1;
            splitContainerControl3.Horizontal = true;
            splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            xtraTab_MealItem.TabPages[0].PageVisible = true;
            xtraTab_MealItem.TabPages[1].PageVisible = false;

            //控制页面按钮显示
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBtnExterInfo, true);//【查看基本信息扩展信息】
            // The save buttons inside the customer layout are hidden. In every mode the save goes
            // through btnMealRegister_Save, whose caption is set below.
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_SaveCustInfo, false);
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemSaveAndContinue, false);
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBooking, false);//【保存预约】
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemRegister, false);

            emptySpaceItem3.Width = 700;
            simpleButton1.Text = "保存并设置扩展信息";

            // Both branches show the same layoutControlItem100. Only the window title and the save
            // button's caption tell booking (1) apart from registration (every other value).
            if (BorR == 1)
            {
                this.Text = "客户预约";
                MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, true);//【保存预约】
                btnMealRegister_Save.Text = "保存预约信息";
            }
            else
            {
                this.Text = "客户登记";
                MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, true);//【保存登记】
                btnMealRegister_Save.Text = "保存登记信息";
            }
            // Empties the booking rows and the id list that grvSelect_AddSubtract_Item_RowStyle
            // uses for its green highlight, so nothing from the previous customer stays.
            M_bookDT.Rows.Clear();
            AlradyTJ1.Clear();

        }
        #endregion

        #region
        //修改弹窗
        public void NewBookOrRegister(bool isNew, int BorR, int cId, string strBatchCode, string strBatchName)
        {
            //isUpdateBaseInfo赋值为false。
            isUpdateBaseInfo = false;
            //加载头像
            pictureBox1.Image = null;
            //刷新
            MyLayoutControl.InitPageControls(layoutCusInfo, "");
            //更新客户基本信息时，先给它赋空值。假设下面跳过，进入完善客户的信息中。如果SelectRow["cId"]还有值的话就会将信息存储到PE_BASE_CUSTOMER表中，不符合要求。
            if (SelectRow["cId"] == null)
            {
                // A missing key reads as null here, so the key is added first. The assignment on
                // the next line then always has an entry to overwrite.
                SelectRow.Add("cId", string.Empty);
            }
            SelectRow["cId"] = "";
            layoutItem_Dephone.Tag = null;
            layoutItem_DeMobile.Tag = null;
            layoutItem_DeEmail.Tag = null;
            lookUp_Sex.EditValue = null;
            txtBirthday.EditValue = null; txtBirthday.Text = ""; txtAges.Text = "";

            if (qianTaiBF == null)
            {
                qianTaiBF = new QianTaiBF();
            }
            if (isNew)
            {
                SetBookingInformation("", "", "", "", "", "", "");  //显示预约登记信息
            }
            else
            {
                // The customer id, batch code and batch name come from the caller, not from the
                // query grid. Because of this, the grid guards of the other overload are not
                // needed.
                SelectRow["cId"] = cId;
                DataTable dt = qianTaiBF.GetClentByCid(cId);
                //加载批次
                Init_Pici(Convert.ToInt32(dt.Rows[0]["GROUP_ID"]));
                // An empty batch code leaves lueGrouPici as Init_Pici left it. Any other code is
                // converted with StaticTool.ToInt, so "12" becomes 12.
                if (strBatchCode != string.Empty)
                {
                    lueGrouPici.EditValue = StaticTool.ToInt(strBatchCode);
                }
                // The label takes the batch name even when the batch code is empty.
                labBatch.Text = strBatchName;
                //客户姓名 
                txtUserCode.Text = dt.Rows[0]["CCODE"].ToString();
                txtUserName_All.Text = dt.Rows[0]["NAME"].ToString().Trim();
                //加载性别
                lookUp_Sex.EditValue = dt.Rows[0]["SEX_ID"];
                //加载出生日期
                txtBirthday.DateTime = StaticTool.ToDataTime(dt.Rows[0]["BIRTHDAY"]);
                //身份证 
                txtCardId_All.Text = dt.Rows[0]["IDENTITY_CARD"].ToString();
                //客户分类 
                lookUp_Grade.EditValue = dt.Rows[0]["CLIENT_CLASS_ID"];
                lueGroupName.Tag = dt.Rows[0]["GROUP_ID"];
                lueGroupName.Text = dt.Rows[0]["GROUP_NAME"].ToString();
                //国籍
                lookUp_CountryType.EditValue = dt.Rows[0]["COUNTRY_TYPE_ID"];
                //民族
                lookUp_NationType.EditValue = dt.Rows[0]["NATION_TYPE_ID"];
                //婚姻状况
                lookUp_MarrType.EditValue = dt.Rows[0]["MARRIAGE_TYPE_ID"];
                //客户类型 
                lookUp_UseState_All.EditValue = dt.Rows[0]["CLIENT_USE_STATE_ID"];
                //住址
                txtAddress_All.Text = dt.Rows[0]["ADDRESS"].ToString();
                //备注
                txtMemo_All.Text = dt.Rows[0]["MEMO"].ToString();
                //设置随检套餐
                SetDefaualtNum(cId);
                //查询基本医疗信息&&性别年龄控制
                RefreshCustExInfo(cId);

                // The same seven empty arguments are used as in the other overload.
                SetBookingInformation("", "", "", "", "", "", "");  //显示预约登记信息
            }

            xtraTab_CustInfo.SelectedTabPageIndex = 0;
            xtraTab_MealItem.TabPages[2].PageVisible = false;

            splitContainerControl3.PanelVisibility = SplitPanelVisibility.Panel1;
            splitContainerControl3.Horizontal = true;
            splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            xtraTab_MealItem.TabPages[0].PageVisible = true;
            xtraTab_MealItem.TabPages[1].PageVisible = false;

            //控制页面按钮显示
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBtnExterInfo, true);//【查看基本信息扩展信息】
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_SaveCustInfo, false);
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemSaveAndContinue, false);
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBooking, false);//【保存预约】
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemRegister, false);

            emptySpaceItem3.Width = 700;
            simpleButton1.Text = "保存并设置扩展信息";

            if (BorR == 1)
            {
                this.Text = "客户预约";
                MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, true);//【保存预约】
                btnMealRegister_Save.Text = "保存预约信息";
            }
            else
            {
                this.Text = "客户登记";
                MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, true);//【保存登记】
                btnMealRegister_Save.Text = "保存登记信息";
            }
            // This overload checks both collections for null before clearing them.
            // NewBookOrRegister(bool, int) and NewRegister clear them without this check.
            if (M_bookDT != null)
            {
                M_bookDT.Rows.Clear();
            }
            if (AlradyTJ1 != null)
            {
                AlradyTJ1.Clear();
            }
            // Both meal grids are unbound, so neither the selected nor the unselected meal lists
            // from an earlier customer stay visible.
            grdMeal_Select.DataSource = null;
            grdMeal_NoSelect.DataSource = null;
            // The photo is loaded only while the query grid has at least one row. With an empty
            // grid, the picture stays cleared even though cId is known.
            if (grvQuery.DataRowCount <= 0)
            {
            }
            else
                GetImage(cId);
        }
        /// <summary>
        /// Loads the customer with the given id into the panel and always ends in registration
        /// mode. Unlike the two overloads, it leaves isUpdateBaseInfo and SelectRow unchanged.
        /// </summary>
        private void NewRegister(int cid)
        {
            //客户照片
            pictureBox1.Image = null;
            MyLayoutControl.InitPageControls(layoutCusInfo, "");//刷新布局

            //移除增加的2个"来电号码""手机""邮箱"布局，
            layoutItem_Dephone.Tag = null;
            layoutItem_DeMobile.Tag = null;
            layoutItem_DeEmail.Tag = null;

            //加载性别给为空值
            lookUp_Sex.EditValue = null;

            //加载出生日期和年龄为空
            txtBirthday.EditValue = null;
            txtBirthday.Text = "";
            txtAges.Text = "";

            //初始化
            if (qianTaiBF == null)
            {
                qianTaiBF = new QianTaiBF();
            }
             //查询客户信息加载到页面控件上
            DataTable dt = qianTaiBF.GetClentByCid(cid);

            //加载批次
            Init_Pici(Convert.ToInt32(dt.Rows[0]["GROUP_ID"]));
            //客户编码
            txtUserCode.Text = dt.Rows[0]["CCODE"].ToString();
            //客户姓名 
            txtUserName_All.Text = dt.Rows[0]["NAME"].ToString().Trim();

            //性别
            lookUp_Sex.Properties.ImmediatePopup = false;
            // ImmediatePopup makes a DevExpress lookup open its dropdown as the user types. Here
            // it is turned off only around the assignment in code and is always set back to true.
            // The same pattern repeats for each lookup below.
            lookUp_Sex.EditValue = dt.Rows[0]["SEX_ID"];
            lookUp_Sex.Properties.ImmediatePopup = true;
            //出生日期
            txtBirthday.DateTime = StaticTool.ToDataTime(dt.Rows[0]["BIRTHDAY"]);
            //身份证
            txtCardId_All.Text = dt.Rows[0]["IDENTITY_CARD"].ToString();

            //客户分类
            lookUp_Grade.Properties.ImmediatePopup = false;
            lookUp_Grade.EditValue = dt.Rows[0]["CLIENT_CLASS_ID"];
            lookUp_Grade.Properties.ImmediatePopup = true;

            //单位编号
            lueGroupName.Tag = dt.Rows[0]["GROUP_ID"];
            lueGroupName.Text = dt.Rows[0]["GROUP_NAME"].ToString();

            //国籍
            lookUp_CountryType.Properties.ImmediatePopup = false;
            lookUp_CountryType.EditValue = dt.Rows[0]["COUNTRY_TYPE_ID"];
            lookUp_CountryType.Properties.ImmediatePopup = true;

            //民族
            lookUp_NationType.Properties.ImmediatePopup = false;
            lookUp_NationType.EditValue = dt.Rows[0]["NATION_TYPE_ID"];
            lookUp_NationType.Properties.ImmediatePopup = true;

            //婚姻状况
            lookUp_MarrType.Properties.ImmediatePopup = false;
            lookUp_MarrType.EditValue = dt.Rows[0]["MARRIAGE_TYPE_ID"];
            lookUp_MarrType.Properties.ImmediatePopup = true;

            //客户类型 cl.CLIENT_STATE_NAME
            lookUp_UseState_All.Properties.ImmediatePopup = false;
            lookUp_UseState_All.EditValue = dt.Rows[0]["CLIENT_USE_STATE_ID"];
            lookUp_UseState_All.Properties.ImmediatePopup = true;

            //住址
            txtAddress_All.Text = dt.Rows[0]["ADDRESS"].ToString();
            
            //备注
            txtMemo_All.Text = dt.Rows[0]["MEMO"].ToString();

            //设置随检套餐
            SetDefaualtNum(cid);

            //查询基本医疗信息&&性别年龄控制
            RefreshCustExInfo(cid);

            //预约、登记信息
            SetBookingInformation("", "", "", "", "", "", "");
            

            xtraTab_CustInfo.SelectedTabPageIndex = 0;

            xtraTab_MealItem.TabPages[2].PageVisible = false;

            //组合套餐
            splitContainerControl3.PanelVisibility = SplitPanelVisibility.Panel1;
            splitContainerControl3.Horizontal = true;
            splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            xtraTab_MealItem.TabPages[0].PageVisible = true;
            xtraTab_MealItem.TabPages[1].PageVisible = false;
            

            //控制页面按钮显示
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBtnExterInfo, true);//【查看基本信息扩展信息】
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_SaveCustInfo, false);
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemSaveAndContinue, false);
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBooking, false);//【保存预约】
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemRegister, false);

            emptySpaceItem3.Width = 700;
            simpleButton1.Text = "保存并设置扩展信息";

         
            this.Text = "客户登记";
            MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, true);//【保存登记】
            btnMealRegister_Save.Text = "保存登记信息";
            
            // These two collections are cleared without a null check, so both must exist before
            // this method runs.
            M_bookDT.Rows.Clear();
            AlradyTJ1.Clear();
           

        }

        //设置打印机
        private void btnSetPrints_Click(object sender, EventArgs e)
        {
            // The button caption works as the on/off state: "设置打印机" means the settings are hidden,
            // and "关闭设置" means they are shown. The group height depends on the primary screen's
            // height. A 768-pixel screen gets 140 when open and 75 when closed; an 800-pixel or
            // taller screen gets 126 and 60.
            var ScreenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            if (btnSetPrints.Text == "设置打印机")
            {
                btnSetPrints.Text = "关闭设置";
                // Shows the eight printer layout items: the report printer, its preview and
                // button, and the barcode printer with its preview, count and button, plus
                // layoutControlItem72.
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_DirPrints_Addsub, true);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_DirPrv_Addsub, true);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_Dirbtn_Addsub, true);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_barPrints_Addsub, true);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_barPrv_Addsub, true);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_barNum_Addsub, true);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_barbtn_Addsub, true);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutControlItem72, true);

                if (ScreenHeight < 800)
                {
                    groupControl8.Height = 140;
                }
                else
                {
                    groupControl8.Height = 126;
                }

            }
            else
            {
                btnSetPrints.Text = "设置打印机";
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_DirPrints_Addsub, false);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_DirPrv_Addsub, false);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_Dirbtn_Addsub, false);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_barPrints_Addsub, false);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_barPrv_Addsub, false);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_barNum_Addsub, false);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_barbtn_Addsub, false);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutControlItem72, false);

                if (ScreenHeight < 800)
                {
                    groupControl8.Height = 75;
                }
                else
                {
                    groupControl8.Height = 60;
                }

            }
        }

        //客户查询
        private void grvQuery_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right click changes the context menu. All other mouse buttons are ignored.
            if (e.Button == MouseButtons.Right)
            {
                if (this.Text != "客户预约" || this.Text != "客户登记")
                {
                    contextMenu_BorR_New.Hide();
                }

                // With no data source bound, the menu items are disabled before returning. With a
                // bound but empty grid, the method returns and leaves the items as they were.
                if (grdQuery.DataSource == null)
                {
                    SetContextMenuItemEnable(false);
                    return;
                }
                else
                {
                    //判断是否数据为空
                    if (grvQuery.DataRowCount == 0)
                        return;
                    // A row with an empty REG_ID gets all menu items disabled. A row with a REG_ID
                    // value gets them enabled.
                    string READY_FLAG = GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
                    if (string.IsNullOrEmpty(READY_FLAG))
                    {
                        SetContextMenuItemEnable(false);
                        return;
                    }
                    else
                    {
                        SetContextMenuItemEnable(true);
                    }
                }

            }
        }

        //弹出菜单
        private void contextMenu_RemItem_Click(object sender, EventArgs e)
        {
        }

        //一些控制
        private void grvSelect_AddSubtract_Item_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Runs for each painted row. MEMO "+" gives light blue. Otherwise COM_USE_STATE_ID "0"
            // gives red (the original comment marks these as stopped items). Any exception while
            // reading the cells is swallowed and the row keeps its default look.
            if (grvSelect_AddSubtract_Item.DataRowCount != 0)
            {
                try
                {
                    if (GridClass.DeGetRowCellValue(grvSelect_AddSubtract_Item,
                        e.RowHandle, "MEMO").Trim() == "+")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.LightBlue;

                    }
                        //已停用的项目上添加颜色变化
                    else if (GridClass.DeGetRowCellValue(grvSelect_AddSubtract_Item,
                        e.RowHandle, "COM_USE_STATE_ID").Trim() == "0")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                catch
                {
                }
            }
            // Every id in AlradyTJ1 is compared with the COM_ID of every data row, so each painted
            // row costs ids × rows comparisons. For example, if row 2 has COM_ID "15" and
            // AlradyTJ1 holds 15, painting row 2 sets PaleGreen over any colour chosen above.
            if (AlradyTJ1.Count == 0)
            { }
            else
            {
                for (int i = 0; i < AlradyTJ1.Count; i++)
                {
                    for (int j = 0; j < grvSelect_AddSubtract_Item.DataRowCount; j++)
                    {
                        if (CommonAccess.GridClass.DeGetRowCellValue(grvSelect_AddSubtract_Item, j, "COM_ID") == AlradyTJ1[i].ToString())
                        {
                            if (e.RowHandle == j)
                            {
                                e.Appearance.Options.UseBackColor = true;
                                e.Appearance.BackColor = Color.PaleGreen;
                                // BackColor2 sets a second colour, Snow, next to the PaleGreen
                                // back colour.
                                e.Appearance.BackColor2 = Color.Snow;
                            }
                        }
                    }
                }
            }
        }

        //今日预约
        private void btnQuery_BorR_Click(object sender, EventArgs e)
        {
            if (qianTaiBF == null)
            {
                qianTaiBF = new QianTaiBF();
            }
            DataTable dt = null;
            // The query depends on the caption set by the radio handlers. "今日预约" loads today's
            // bookings, and any other caption loads today's registrations.
            if (btnQuery_BorR.Text == "今日预约")
            {
                dt = qianTaiBF.GetTodayBook();

            }
            else
            {
                dt = qianTaiBF.GetTodayReg_ClientAccess();
            }
            FillGridByCust(dt);
        }

        //全部预约
        private void btnQuery_All_Click(object sender, EventArgs e)
        {
            DataTable dt = null;
            // Unlike btnQuery_BorR_Click, this handler does not create qianTaiBF. An earlier call
            // must already have created it.
            if (btnQuery_All.Text == "全部预约")
            {
                dt = qianTaiBF.GetAllBook();
            }
            else if (btnQuery_All.Text == "全部登记")
            {
                // With the include-group box checked, registrations are filtered by the id from
                // txtGroup_Q, converted with StaticTool.ToInt. Without it, the full list loads
                // only after the user confirms the long wait.
                if (cheIncludeGroup.Checked)
                {
                    int Group_L_ID = StaticTool.ToInt(txtGroup_Q.EditValue);
                    dt = qianTaiBF.GetAllRegbyFatherGroupId(Group_L_ID);
                }
                else
                {
                    DialogResult Result = MessageBox.Show("是否要显示所有客户登记信息！此过程可能需要等待几分钟！是否继续", "提醒", MessageBoxButtons.YesNo);
                    if (Result == DialogResult.Yes)
                    {
                        dt = qianTaiBF.GetAllReg();
                    }
                    else
                    {
                        return;
                    }
                }

            }
            else
            {
                // Reached for any other caption, such as "全部客户" set by
                // radOpenAouct_CheckedChanged. All clients load only after a Yes answer, and a No
                // answer returns without touching the grid.
                DialogResult Result = MessageBox.Show("是否要显示所有客户信息！此过程可能需要等待几分钟！是否继续", "提醒", MessageBoxButtons.YesNo);
                if (Result == DialogResult.Yes)
                {
                    dt = qianTaiBF.GetAllClient();
                }
                else
                {
                    return;
                }

            }
            FillGridByCust(dt);
        }

        //查询控制
        public void AddTableCode(DataTable tb, string colName)
        {
            // Writes a 1-based sequence number as text into colName for each row. A table of three
            // rows gets "1", "2" and "3". An empty table is left unchanged.
            for (int i = 1; i < tb.Rows.Count + 1; i++)
            {
                tb.Rows[i - 1][colName] = i.ToString();
            }
        }

        private void grvSelect_AddSubtract_Item_Click(object sender, EventArgs e)
        {
        }

        #endregion

        private void ClientAccess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Empties the id list behind the green row highlight when the form closes.
            AlradyTJ1.Clear();
        }

        #region 事件
        //选中需要预约的
        private void radBooking_CheckedChanged(object sender, EventArgs e)
        {
            // Only the radio being checked reacts. The handler shows the "today" button and sets
            // both captions that the query handlers branch on.
            if (radBooking.Checked)
            {
                MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_BorR, true);
                btnQuery_BorR.Text = "今日预约";
                btnQuery_All.Text = "全部预约";
            }
        }

        //选择所有已登记信息
        private void radRegister_CheckedChanged(object sender, EventArgs e)
        {
            if (radRegister.Checked)
            {
                MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_BorR, true);
                btnQuery_BorR.Text = "今日登记";
                btnQuery_All.Text = "全部登记";
            }
        }

        //下面2个radio是为了两个不同的查询模块
        private void radOpenAouct_CheckedChanged(object sender, EventArgs e)
        {
            if (radOpenAouct.Checked)//开户信息查询中【输入体检编号】控件将被禁用。同时【今日XX】按钮所在布局项将被隐藏
            {
                txtBarCode_Q.Enabled = false;
                MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_BorR, false);
                btnQuery_All.Text = "全部客户";
            }
            else
            {
                // The barcode box is turned back on when this radio is unchecked. The caption and
                // the hidden layout item are left for the other radio's handler to set.
                txtBarCode_Q.Enabled = true;
            }
        }
        #endregion

        //触发对话框
        #region
        //体检预约
        private void ClientAccess_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the compiled help file in the application's startup folder at the "个人登记"
            // keyword.
            Help.ShowHelp(this, Application.StartupPath + "\\天利健康管理一体化系统功能帮助5.0版Help.chm", HelpNavigator.KeywordIndex, "个人登记");
        }
        #endregion


        #region//权限
        /// <summary>
        /// For each permission row, the ctrl_name text is matched exactly. A match with
        /// "删除此客户此次体检信息" makes that menu item visible, and every name is also searched for among
        /// the form's controls.
        /// </summary>
        public void ForControl(DataTable controlDt)
        {
            string strName = "";
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                strName = controlDt.Rows[i]["ctrl_name"].ToString();
                if (strName == "删除此客户此次体检信息")
                {
                    删除此客户此次体检信息.Visible = true;
                }

                Find(this, Controls, strName);

            }
        }
        public void Find(Control tmp, Control.ControlCollection controls, string controlName)
        {


            // Recurses into every control that has children and tests only leaf controls. A
            // container with children is never compared by name itself.
            foreach (Control c in controls)
            {
                if (c.Controls.Count > 0)
                {
                    Find(c, c.Controls, controlName);
                }
                else
                {
                    Console.WriteLine("c.name =" + c.Name + " control name :" + controlName + " control type: " + c.GetType().Name);
                    // A control matches only when its runtime type name is "SimpleButton" and its
                    // Name equals controlName. Any such match shows the same layoutControlItem97
                    // in layout_PayMoney.
                    if (c.GetType().Name == "SimpleButton")
                    {
                        if (c.Name == controlName)
                        {
                            MyLayoutControl.VisibleLayoutItem(layout_PayMoney, layoutControlItem97, true);

                        }
                    }

                }
            }

        }
        #endregion

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // With an empty barcode box, nothing is written and no message appears.
            if (txtBarCode.Text != "")
            {
                string barcode = txtBarCode.Text;
                string str = "";
                // The card writer is taken from MagneticManager.GetInstance instead of being
                // created here.
                BarCodeReder.MagneticManager card = BarCodeReder.MagneticManager.GetInstance();
                try
                {
                    // Write reports success as its return value and passes an error text back
                    // through str. A false result is turned into an exception, so the single catch
                    // shows both that text and any exception thrown by Write itself.
                    if (card.Write(barcode, ref str))
                    {
                        MessageBox.Show("创建体检卡成功！");
                    }
                    else
                        throw new Exception(str);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
        }
    }
}
