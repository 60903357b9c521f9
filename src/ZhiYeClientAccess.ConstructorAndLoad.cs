/*
 * Sets up a client-registration form in one of four layouts and fills its lookups and fields from
 * system parameters, business-layer queries and the row held in SelectRow. The two-argument
 * constructor runs first and chooses the layout from the ShowArea value: client info,
 * registration/booking, add/subtract items, or exam scheduling. It then fills that area from
 * SelectRow and from RegBF price and discount queries. ClientAccess_Load runs afterwards and
 * applies worker permissions, screen-size and parameter-driven visibility. It also binds every
 * lookup editor and, when SelectRow carries a client id, copies that client's stored record into
 * the editors. Init_FrmClientAcs hands out one shared instance and builds a new one only after the
 * previous instance is gone or disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;
using BarCodeReder;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using CommonAccess;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using FastReport;
using PortDLL;
using System.Drawing;
using DevExpress.XtraBars;

namespace CheckUpManager5
{
    public partial class ZhiYeClientAccess : DevExpress.XtraEditors.XtraForm
    {
        #region 窗口对象
        /// <summary>
        /// 客户登记套餐价.
        /// </summary>
        private decimal MealToPay = 0.00M;

        /// <summary>
        /// 客户登记金额.
        /// </summary>
        private decimal MealMoeny = 0.00M;

        /// <summary>
        /// 客户是否进入修改折扣.
        /// </summary>
        private bool isChangeDiscount = false;
        /// <summary>
        /// 非套餐收费项目表存储.
        /// </summary>
        private DataTable MealNoSelectDT = null;

        /// <summary>
        /// 是否海示审核.
        /// </summary>
        private bool isHaiShenHe = false;    
        #endregion

        //是否根据团体取批次
        private bool isRegGroup = false;

        #region 窗口全局变量定义e

        /// <summary>
        /// 定义加减项折扣金额
        /// </summary>
        private decimal AddDisCountPrice = 0.0M;
        /// <summary>
        /// 定义减项折扣金额.
        /// </summary>
        private decimal SubDisCountPrice = 0.0M;
        /// <summary>
        /// 与登记时金额进行比较.
        /// </summary>
        private decimal CompareToMealPrice = 0.0M;

        /// <summary>
        /// 客户登记折扣.
        /// </summary>
        private decimal MealDiscountPrice = 0.0M;

        #endregion
        private System.ComponentModel.IContainer components = null;
       
        /// <summary>
        /// Only builds the designer controls; it does not set jb_worker or choose a layout area,
        /// both of which the two-argument constructor does.
        /// </summary>
        public ZhiYeClientAccess()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// 窗口初始化
        /// </summary>
        /// <param name="jb_worker"></param>
        /// <param name="Area"></param>
        /// <returns></returns>
        public static ZhiYeClientAccess Init_FrmClientAcs(Jb_worker_lstBE jb_worker, ShowArea Area)
        {
            // A new form is built only when there is no cached instance or the cached one is
            // disposed. Otherwise the existing form is returned unchanged, and the jb_worker and
            // Area passed in are ignored.
            if ((FrmClientAcs == null) || FrmClientAcs.IsDisposed)
            {
                FrmClientAcs = new ZhiYeClientAccess(jb_worker, Area);
                return FrmClientAcs;
            }
            return FrmClientAcs;
        }

        #region 窗口构造函数
        /// <summary>
        /// InitializeComponent must run first because every branch below changes controls it
        /// creates. Each branch reads SelectRow, so that row must already hold the columns the
        /// chosen area uses, such as cId, RegId, meal_Name and start_time.
        /// </summary>
        public ZhiYeClientAccess(CheckUpBE.Jb_worker_lstBE jb_worker, ShowArea Area)
        {
            InitializeComponent();
            // ClientAccess_Load later reads jb_worker.Worker_id to fetch permissions, so this
            // assignment must happen before the form is shown.
            this.jb_worker = jb_worker;

            // Client-info area: only the client panel is shown, split vertically, and the
            // exam-info bars are disabled further down.
            if (Area == ShowArea.客户信息区)
            {
                splitContainerControl2.PanelVisibility = SplitPanelVisibility.Panel1;
                splitContainerControl3.PanelVisibility = SplitPanelVisibility.Both;
                this.splitContainerControl3.Horizontal = false;
                this.splitContainerControl3.Panel2.MinSize = 470;

                // 隐藏体检信息区的内容
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBtnExterInfo, false);

                // An empty cId means a new client. The register button is hidden when the system
                // parameter says an appointment is required (true) and shown when it is false.
                if (SelectRow["cId"].ToString() == "")
                {
                    Query_sys_para_lstBF sys_ParaBF = new Query_sys_para_lstBF();
                    var bo_Yuy_IsMustYuYue = sys_ParaBF.Get_YuY_IsMustYuYue();
                    if (bo_Yuy_IsMustYuYue)
                    {
                        CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemRegister, false);
                    }
                    else
                    {
                        CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemRegister, true);
                    }
                }
                else
                {
                    // An existing client gets its defaults loaded by id. The save-and-continue,
                    // booking and register buttons are hidden so that only editing remains.
                    this.SetDefaualtNum(CommonAccess.StaticTool.ToInt(SelectRow["cId"]));
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemSaveAndContinue, false);
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBooking, false);
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemRegister, false);
                }

                // 禁用体检信息区
                for (int i = 0; i < this.bar_ExternInfo.Manager.Items.Count; i++)
                {
                    // Disables every item held by the bar's Manager, not only those on this bar.
                    // The same pattern repeats for the paper-info and touch-type bars.
                    this.bar_ExternInfo.Manager.Items[i].Enabled = false;
                }
                for (int i = 0; i < this.bar_PaperInfo.Manager.Items.Count; i++)
                {
                    this.bar_PaperInfo.Manager.Items[i].Enabled = false;
                }
                for (int i = 0; i < this.bar_TouchType.Manager.Items.Count; i++)
                {
                    this.bar_TouchType.Manager.Items[i].Enabled = false;
                }
            }
            else if (Area==ShowArea.登记预约)
            {
                // Registration/booking area: loads the client's defaults when a cId is present,
                // then shows the main-item tab and hides the add/subtract tab.
                if (SelectRow["cId"].ToString()!="")
                {
                    SetDefaualtNum(CommonAccess.StaticTool.ToInt(SelectRow["cId"]));
                }
                if (SelectRow["RegId"].ToString() != "")
                {
                }
                // Meal, barcode, trade and salesperson come straight from SelectRow. The
                // salesperson id goes into Tag only when the trimmed name is non-empty; otherwise
                // Tag keeps its previous value.
                txtMealName.Text = SelectRow["meal_Name"].ToString();
                txtBarCode.Text = SelectRow["barCode"].ToString();
                lookUp_TraceType.EditValue = SelectRow["Trade_Id"];
                btnEditBusPersons.Text = SelectRow["bus_Name"].ToString().Trim();
                if (btnEditBusPersons.Text!="")
                {
                    btnEditBusPersons.Tag = SelectRow["bus_Id"];
                }
                regBF = new RegBF();
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_SaveCustInfo, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemSaveAndContinue, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBooking, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemRegister, false);
                // Hides the four customer-info buttons and widens the spacer to 700 so the
                // remaining layout fills the gap.
                emptySpaceItem3.Width = 700;
                splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                // Tab index 0 is the main registration items and index 1 the add/subtract items,
                // so the page order in the designer must not change.
                xtraTab_MealItem.TabPages[0].PageVisible = true;//登记主项区
                xtraTab_MealItem.TabPages[1].PageVisible = false;//加减项区

                // A booking shows "save booking" text and checks the booking radio button; every
                // other BookOrReg value is treated as a registration.
                if (bOr == BookOrReg.booking)
                {
                    this.btnMealRegister_Save.Text = "保存预约信息";
                    radBooking.Checked = true;
                }
                else
                {
                    this.btnMealRegister_Save.Text = "保存登记信息";
                    radRegister.Checked = true;
                }
            }
            else if (Area==ShowArea.加减项区)
            {
                // Add/subtract area: works from the registration id in SelectRow["RegId"] and
                // shows only the add/subtract tab.
                if (SelectRow["cId"].ToString() != "")
                {
                    SetDefaualtNum(CommonAccess.StaticTool.ToInt(SelectRow["cId"]));
                }
                txtmeal_Name.Text = SelectRow["meal_Name"].ToString();
                txtBarCode_AddSub.Text = SelectRow["barCode"].ToString();
                txtTrade.Text = SelectRow["Trade_Name"].ToString();
                btnYwyAddSubItem.Text = SelectRow["bus_Name"].ToString().Trim();

                // MealToPay is the stored meal price, converted with ToDecimal. MealMoeny is the
                // stored discounted price. txtRegPrice queries that same discounted price a second
                // time.
                MealToPay = CommonAccess.StaticTool.ToDecimal(new RegBF().getBookMealPrice(CommonAccess.StaticTool.ToInt(SelectRow["RegId"])));
                MealMoeny = new RegBF().getBookDiscontPrice(CommonAccess.StaticTool.ToInt(SelectRow["RegId"]));
                SetDataSource_AddSubtract_Item(CommonAccess.StaticTool.ToInt(SelectRow["RegId"]));
                txtRegPrice.Text = new RegBF().getBookDiscontPrice(CommonAccess.StaticTool.ToInt(SelectRow["RegId"])).ToString();
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_SaveCustInfo, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemSaveAndContinue, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBooking, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemRegister, false);
                emptySpaceItem3.Width = 700;
                splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                xtraTab_MealItem.TabPages[0].PageVisible = false;//登记主项区
                xtraTab_MealItem.TabPages[1].PageVisible = true;//加减项区

                // Uses the non-short-circuit | operator, so both comparisons are evaluated. For
                // bookToreg or booking, the stored price and discounted price are shown; any other
                // state shows "0.0" in both fields.
                if (bOr == BookOrReg.bookToreg | bOr == BookOrReg.booking)
                {
                    txtMoney_AddStract.Text = MealToPay.ToString();
                    txtMoney_AddStract_Sj.Text = MealMoeny.ToString();
                }
                else
                {
                    txtMoney_AddStract.Text = "0.0";
                    txtMoney_AddStract_Sj.Text = "0.0";
                }

                // The first field gets the registration's overall discount and the second gets the
                // booked meal's discount, both looked up by RegId.
                spinDiscount_AddStract.Text = new RegBF().GetDiscountByRegID(CommonAccess.StaticTool.ToInt(SelectRow["RegId"])).ToString();
                spinAddSubMealdiscout.Text = new RegBF().getBookMealDiscont(CommonAccess.StaticTool.ToInt(SelectRow["RegId"])).ToString();
                // GetComMeal is called three times. The add grid, the subtract grid and AddItemsTb
                // each get the table from their own call, and SetGridContros configures each grid
                // after binding.
                regBF = new RegBF();
                grdAddList.DataSource = regBF.GetComMeal();
                SetGridContros(grvAddList);
                grdSubtractList.DataSource = regBF.GetComMeal();
                SetGridContros(grvSubtractList);

                AddItemsTb = regBF.GetComMeal();
            }
            else if (Area==ShowArea.排检区)
            {
                // Scheduling area: hides the customer-info buttons and the contact tab (index 1)
                // and shows only the second panel of splitContainerControl1.
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_SaveCustInfo, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemSaveAndContinue, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBooking, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemRegister, false);
                emptySpaceItem3.Width = 700;
                xtraTab_CustInfo.TabPages[1].PageVisible = false;//客户联系方式
                splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
                // In Modify mode, the date and time editors are filled from the same start_time
                // and end_time values. A new schedule starts and ends on today's date, and its
                // time editors keep their designer values.
                if (sorttimeAcs==SortTimeAccess.Modify)
                {
                    btnSetPJ.Text = "修改排检";
                    dateSetPJ_Start.DateTime = CommonAccess.StaticTool.ToDataTime(SelectRow["start_time"]);
                    timeSetPJ_Start.Time= CommonAccess.StaticTool.ToDataTime(SelectRow["start_time"]);
                    dateSetPJ_End.DateTime= CommonAccess.StaticTool.ToDataTime(SelectRow["end_time"]);
                    timeSetPJ_End.Time= CommonAccess.StaticTool.ToDataTime(SelectRow["end_time"]);

                }
                else
                {
                    btnSetPJ.Text = "保存排检";
                    dateSetPJ_Start.DateTime = DateTime.Now;
                    dateSetPJ_End.DateTime = DateTime.Now;

                }
            }

            
        }
        #endregion

        #region 界面加载
        /// <summary>
        /// Rebuilds listView1 from the combo items already registered under reg_Id, as three
        /// columns: name, price and discount.
        /// </summary>
        private void Init_List(int reg_Id)
        {
            // The caption on tab index 2 is updated only when grvQuery has data rows, using the
            // "套餐价格" cell value the grid helper returns.
            if (grvQuery.DataRowCount != 0)
            {
                xtraTab_MealItem.TabPages[2].Text = "套餐组合项目【" + CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "套餐价格") + "】";
            }
            //此段代码的工作是配置listview对象，即配置显示样式等
            listView1.Columns.Clear();//清除项目
            // Columns and items are cleared first, so repeated calls replace the list instead of
            // appending to it.
            listView1.Items.Clear();//清除内容

            //获得已经登记的组合项目
            DataTable dt = new RegBF().GetComHasChoice(reg_Id);
            //添加可以滚动属性
            listView1.Scrollable = true;
            //添加可以可以点击属性
            listView1.HeaderStyle = ColumnHeaderStyle.Clickable;
            //整行选择属性
            listView1.FullRowSelect = true;
            //添加表头列名
            listView1.Columns.Add("收费项目名称【收费价格】", 300, HorizontalAlignment.Center);
            listView1.Columns.Add("原价", 160, HorizontalAlignment.Center);
            listView1.Columns.Add("折扣", 80, HorizontalAlignment.Center);

            // The array is sized to the row count. With zero rows it stays empty, and AddRange
            // adds nothing, leaving just the headers.
            int n = dt.Rows.Count;

            //新建一个listbox行数
            ListViewItem[] items = new ListViewItem[n];

            //循环给行赋值
            if (n > 0)
            {
                string[] str = new string[3];
                for (int j = 0; j < n; j++)
                {
                    // COM_NAME, PAY_PRICE and DISCOUNT fill the three columns in header order.
                    str[0] = dt.Rows[j]["COM_NAME"].ToString();
                    str[1] = dt.Rows[j]["PAY_PRICE"].ToString();
                    str[2] = dt.Rows[j]["DISCOUNT"].ToString();
                    items[j] = new ListViewItem(str);
                    //图片索格式为Int,表示image队列内标,表示使用image第几张图片
                    items[j].ImageIndex = 1;
                    this.imageList1.ImageSize = new System.Drawing.Size(200, 30);
                }
            }
            // Columns are auto-sized to their header text before any rows are added, so widths
            // follow the headers rather than the row contents.
            listView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            //添加所有的行集合
            listView1.Items.AddRange(items);

            //设置该视图文本显示为2行
            this.listView1.LabelWrap = true;
        }

        #region ClientAccess_Load 界面加载
        /// <summary>
        /// Runs after the constructor, so everything set here can override the layout choices made
        /// there.
        /// </summary>
        private void ClientAccess_Load(object sender, EventArgs e)
        {
            //判断是否是登记界面如果不是则无展示价格以及步骤信息
            if (this.Text.Trim() != "客户信息")
            {
                // Compares against the trimmed window title. Any title other than "客户信息" hides
                // layoutControlItem74.
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutControlItem74, false);
            }

            tj_reg_TimeBE = new Tj_reg_timeBE();
            tj_reg_TimeBF = new Tj_reg_timeBF();
            Back_Works BK = new Back_Works();
            // Fetches the function list this worker may use on "ClientAccess" and passes it to
            // ForControl. This depends on jb_worker having been set by the two-argument
            // constructor.
            dtQx = BK.GetFunctionListByWorkerID(jb_worker.Worker_id, "ClientAccess");
            ForControl(dtQx);

            #region 设置界面比例

            // Example: a 768-pixel-high screen takes the smaller branch (minimums 465 and 455,
            // group height 75), while a 1080-pixel screen gets 470, 490 and 60. The width is read
            // but not used.
            int height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;//获取屏幕高度
            int width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;//获取屏幕宽度

            if (height < 800)
            {
                splitContainerControl3.Panel2.MinSize = 465;
                splitContainerControl2.Panel2.MinSize = 455;
                groupControl8.Height = 75;
            }
            else
            {
                splitContainerControl3.Panel2.MinSize = 470;
                // 设置客户基本信息区高度
                splitContainerControl2.Panel2.MinSize = 490;
                groupControl8.Height = 60;
            }

            #endregion
            #region 设置默认折扣
            // The parameter is read only when layoutControlItem97 is always visible. Otherwise the
            // read-only state of txtSj_Money_Item is left as the designer set it.
            if (layoutControlItem97.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                Query_sys_para_lstBF sys_ParaBF = new Query_sys_para_lstBF();
                var bo_ZheK_IsMealZheKAndPopleZheK = sys_ParaBF.ZheK_IsMealZheKAndPopleZheK();
                if (bo_ZheK_IsMealZheKAndPopleZheK)
                {
                    this.txtSj_Money_Item.Properties.ReadOnly = false;
                }
                else
                {
                    this.txtSj_Money_Item.Properties.ReadOnly = true;
                }
            }
            #endregion

            // This block runs after the screen-size block and sets
            // splitContainerControl2.Panel2.MinSize again. Whether the summary parameter is on or
            // off, its 550 or 400 replaces the 455 or 490 set above.
            if (new Query_sys_para_lstBF().Get_TiJLR_IsMustSetSummary())
            {
                #region 体检登记时：不显示“联系电话”、“联系邮箱”、“客户邮寄地址信息”2018-1.24
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_DeMobile, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_DeEmail, false);

                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutControlItem8, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutControlItem9, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutControlItem12, false);

                splitContainerControl2.Panel2.MinSize = 550;
                splitContainerControl2.SplitterPosition = 160; 
                #endregion
            }
            else
            {
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutControlItem5, true);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutControlItem6, true);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_DeMobile, true);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_DeEmail, true);

                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutControlItem8, true);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutControlItem9, true);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutControlItem12, true);

                splitContainerControl2.Panel2.MinSize = 400;
                splitContainerControl2.SplitterPosition = 225;
            }

            // M_bookDT receives its own GetComMeal result, separate from the tables loaded in the
            // constructor.
            regBF = new RegBF();
            M_bookDT = regBF.GetComMeal();

            // Hides layoutItem_CheBandR in the query layout unconditionally.
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_CheBandR, false);

            #region 打印预览工具栏处理
            // Every print, preview and print-button item is hidden in both the access and the
            // add/subtract layouts, whatever the parameters or permissions.
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItemPjPrint_1, false);
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_Prview_PJ_1, false);
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_Btn_PJ_1, false);

            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItemPjPrint_2, false);
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_Prview_PJ_2, false);
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_Btn_PJ_2, false);


            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_DirPrints_Addsub, false);
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_DirPrv_Addsub, false);
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_Dirbtn_Addsub, false);

            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_barPrints_Addsub, false);
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_barPrv_Addsub, false);
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_barNum_Addsub, false);
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_barbtn_Addsub, false);

            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutControlItem72, false);

            #endregion

            // Creates the entity and business objects the rest of the form uses. regBF is replaced
            // again here, so any earlier instance is no longer referenced by the field.
            kh_client_contactBE = new CheckUpBE.Kh_client_contactBE();
            kh_client_contactBF = new CheckUpBF.Kh_client_contactBF();
            kh_client_certificateBE = new CheckUpBE.Kh_client_certificateBE();
            kh_client_certificateBF = new CheckUpBF.Kh_client_certificateBF();
            kh_client_ext_infoBE = new CheckUpBE.Kh_client_ext_infoBE();
            kh_client_ext_infoBF = new CheckUpBF.Kh_client_ext_infoBF();
            kh_clientBE = new CheckUpBE.Kh_clientBE();
            kh_photoBE = new CheckUpBE.Kh_photoBE();
            kh_client_infoBE = new CheckUpBE.Kh_client_infoBE();

            qianTaiBF = new CheckUpBF.QianTaiBF();
            regBF = new CheckUpBF.RegBF();
            sys_ParaBF = new CheckUpBF.Query_sys_para_lstBF();

            //海示审核.
            isHaiShenHe = sys_ParaBF.ShenH_IsHaiShenHe();
            //打开客户加减项,套餐加减项,
            var kaiqxgmeal = sys_ParaBF.Get_DengJ_IsShowFourStyle();
            // The same parameter shows or hides all three menu items together.
            if (kaiqxgmeal)
            {
                this.设置套餐ToolStripMenuItem.Visible = true;
                this.此客户加减项ToolStripMenuItem.Visible = true;
                this.设置套餐ToolStripMenuItem1.Visible = true;
            }
            else
            {
                this.设置套餐ToolStripMenuItem.Visible = false;
                this.此客户加减项ToolStripMenuItem.Visible = false;
                this.设置套餐ToolStripMenuItem1.Visible= false;
            }

            //是否根据团体取批次
            isRegGroup = sys_ParaBF.Get_JMXSCS_QT_IsVisi();
            // The batch selector is shown only when batches follow the group. Its list is filled
            // by Init_Pici, which this method calls only for an existing client.
            if (isRegGroup)
            {
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutPici, true);
            }
            else
            {
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutPici, false);
            }

            // Init_ClientByGroup sets lueGroupName to the personal group. When SelectRow has a
            // cId, the block further down overwrites it with the client's own group.
            Init_Sex();
            Init_Grade();
            Init_ClientByGroup();
            Init_Country();
            Init_Nation();
            Init_Marriage();

            Init_UseState();
            Init_UseState_TouchType();
            Init_TouchType();
            Init_UseState_PaperType();
            Init_UseState_ExInfo();
            Init_PaperInfoType();
            Init_ExInfoType();
            Init_TraceType();
            Init_Zyb_jclb();
            Init_Prints();

            #region 获取档案号规则
            //是否生成档案号.
            var tuXQY = sys_ParaBF.Get_DAH_BuTianXieShiShiFouZiDongShengCheng();
            // When archive numbers are generated automatically, the code field becomes read-only
            // and its caption colour is reset. Two TAB keystrokes are queued instead of one, so
            // focus moves one field further than in the manual case.
            if (tuXQY)
            {
                txtUserCode.Properties.ReadOnly = true;
                SendKeys.Send("{TAB}");
                SendKeys.Send("{TAB}");
                this.layoutItem_CustCode.AppearanceItemCaption.ForeColor = Color.Empty;
            }
            else
            {
                SendKeys.Send("{TAB}");
            }
            #endregion

            #region 如果是预约登记查询的数据此时需要
            // A non-blank trimmed cId loads the client's discount and stored record. Only Rows[0]
            // is read, so the query must return at least one row or the indexer throws.
            if (SelectRow["cId"].ToString().Trim() != "")
            {
                spinDisCount_Item.Text = new RegBF().GetDiscountByCid(CommonAccess.StaticTool.ToInt(SelectRow["cId"])).ToString();
                int CId = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
                DataTable dt = new QianTaiBF().GetClentByCid(CId);
                txtUserCode.Text = dt.Rows[0]["CCODE"].ToString();
                txtUserName_All.Text = dt.Rows[0]["NAME"].ToString().Trim();
                lookUp_Sex.EditValue = dt.Rows[0]["SEX_ID"];
                txtBirthday.DateTime = CommonAccess.StaticTool.ToDataTime(dt.Rows[0]["BIRTHDAY"]);
                txtCardId_All.Text = dt.Rows[0]["IDENTITY_CARD"].ToString();
                lookUp_Grade.EditValue = dt.Rows[0]["CLIENT_CLASS_ID"];
                lueGroupName.Tag = dt.Rows[0]["GROUP_ID"];
                lueGroupName.Text = dt.Rows[0]["GROUP_NAME"].ToString();
                lookUp_CountryType.EditValue = dt.Rows[0]["COUNTRY_TYPE_ID"];
                lookUp_NationType.EditValue = dt.Rows[0]["NATION_TYPE_ID"];
                lookUp_MarrType.EditValue = dt.Rows[0]["MARRIAGE_TYPE_ID"];
                lookUp_UseState_All.EditValue = dt.Rows[0]["CLIENT_USE_STATE_ID"];
                txtAddress_All.Text = dt.Rows[0]["ADDRESS"].ToString();
                txtMemo_All.Text = dt.Rows[0]["MEMO"].ToString();
                // GROUP_ID was just stored in Tag, so the batch list is rebuilt for the client's
                // own group. A null Tag would make ToString throw before Convert runs.
                Init_Pici(Convert.ToInt32(lueGroupName.Tag.ToString()));
            }
            #endregion

        }
        #endregion

        /// <summary>
        /// 加载空报告
        /// </summary>
        public void LoadNullReport()
        {
            //判断空报告是否存在
            try
            {
                // Builds the path of load.rpt under the startup folder. The message box shows only
                // when that path string is null or empty, and any exception is swallowed by the
                // empty catch.
                string TempPath = Application.StartupPath + "\\load.rpt";
                if (TempPath == null || TempPath == "")
                {
                    MessageBox.Show("请查看程序目录下是否存在load.rpt文件，如没有，请与管理员联系!", "提示");
                    return;
                }
            }
            catch { }
        }
        /// <summary>
        /// 表示初始化批次
        /// </summary>
        private void  Init_Pici(int selectGroupID)
        {
            // Looks up the batches tied to the group and falls back to the parent batch list when
            // the group has none. The result is bound by GRBATCH/GR_BATCH_ID with nothing
            // selected, and any exception leaves the editor as it was.
            try
            {
                Tt_gr_batchBF tt_gr_batchBF = new Tt_gr_batchBF();
                DataTable dt = tt_gr_batchBF.GetTT_BatchByGroup_id(selectGroupID);
                if (dt.Rows.Count==0)
                {
                    dt = new Tt_gr_batchBF().GetFatherBatchByGroupID(selectGroupID);
                }
               
                lueGrouPici.Properties.DataSource = dt;
                lueGrouPici.Properties.DisplayMember = "GRBATCH";
                lueGrouPici.Properties.ValueMember = "GR_BATCH_ID";
                lueGrouPici.EditValue = null;
            }
            catch
            {
            }


        }
        #region 数据加载初始化
        /// <summary>
        /// 表示初始化Sex
        /// </summary>
        private void Init_Sex()
        {
            // Binds sex names to ids without choosing a default, unlike the grade, country, nation
            // and marriage lookups, which preselect their first row.
            this.lookUp_Sex.Properties.DataSource = new CheckUpBF.Jb_sex_lstBF().GetAll();
            this.lookUp_Sex.Properties.DisplayMember = "SEX_NAME";
            this.lookUp_Sex.Properties.ValueMember = "SEX_ID";
        }

        /// <summary>
        /// 表示初始化Grade
        /// </summary>
        private void Init_Grade()
        {
            // Preselects the first row's class id, so the lookup table must have at least one row
            // or Rows[0] throws.
            this.lookUp_Grade.Properties.DataSource = new CheckUpBF.Ka_client_classBF().GetAll();
            this.lookUp_Grade.Properties.DisplayMember = "CLASS_NAME";
            this.lookUp_Grade.Properties.ValueMember = "CLIENT_CLASS_ID";
            this.lookUp_Grade.EditValue = ((System.Data.DataTable)this.lookUp_Grade.Properties.DataSource).Rows[0]["CLIENT_CLASS_ID"];
        }

        /// <summary>
        /// 表示初始化ClientByGroup
        /// </summary>
        private void Init_ClientByGroup()
        {
            // Both the client's group editor and the group query filter start on the personal
            // group's id and name. If any of these calls throws, the user is told to create the
            // personal group first, and any values already assigned stay.
            try
            {
                lueGroupName.Tag = new CheckUpBF.Tj_Query_QT().Get_TT_GeRenID();
                lueGroupName.Text = new CheckUpBF.Tj_Query_QT().GetTT_GR_GeRenName();

                txtGroup_Q.DataSource = new CheckUpBF.Tt_groupsBF().GetAllInGR();
                txtGroup_Q.EditValue = new CheckUpBF.Tj_Query_QT().Get_TT_GeRenID();
                txtGroup_Q.Text = new CheckUpBF.Tj_Query_QT().GetTT_GR_GeRenName();
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先建立个人团体户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 表示初始化Country
        /// </summary>
        private void Init_Country()
        {
            // Same pattern as the grade lookup: bind names to ids, then preselect the id of row 0,
            // which requires a non-empty table.
            this.lookUp_CountryType.Properties.DataSource = new CheckUpBF.Kh_country_typeBF().GetAll();
            this.lookUp_CountryType.Properties.DisplayMember = "COUNTRY_TYPE_NAME";
            this.lookUp_CountryType.Properties.ValueMember = "COUNTRY_TYPE_ID";
            this.lookUp_CountryType.EditValue = ((System.Data.DataTable)this.lookUp_CountryType.Properties.DataSource).Rows[0]["COUNTRY_TYPE_ID"];
        }

        /// <summary>
        /// 表示初始化Nation
        /// </summary>
        private void Init_Nation()
        {
            // Binds nation names to ids and preselects the first row's id; an empty table makes
            // Rows[0] throw.
            this.lookUp_NationType.Properties.DataSource = new CheckUpBF.Kh_nation_typeBF().GetAll();
            this.lookUp_NationType.Properties.DisplayMember = "NATION_TYPE_NAME";
            this.lookUp_NationType.Properties.ValueMember = "NATION_TYPE_ID";
            this.lookUp_NationType.EditValue = ((System.Data.DataTable)this.lookUp_NationType.Properties.DataSource).Rows[0]["NATION_TYPE_ID"];
        }
        /// <summary>
        /// 表示初始化Marriage
        /// </summary>
        private void Init_Marriage()
        {
            // Binds marriage-type names to ids and preselects the first row's id; an empty table
            // makes Rows[0] throw.
            this.lookUp_MarrType.Properties.DataSource = new CheckUpBF.Kh_marriage_typeBF().GetAll();
            this.lookUp_MarrType.Properties.DisplayMember = "MARRIAGE_TYPE_NAME";
            this.lookUp_MarrType.Properties.ValueMember = "MARRIAGE_TYPE_ID";
            this.lookUp_MarrType.EditValue = ((System.Data.DataTable)this.lookUp_MarrType.Properties.DataSource).Rows[0]["MARRIAGE_TYPE_ID"];
        }
        #endregion
        #endregion
    }
}
