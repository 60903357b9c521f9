/*
 * A DevExpress form for one customer's checkup record. Its constructor picks one of four layouts
 * by ShowArea: customer info, booking/registration, add/subtract items, or exam scheduling (排检).
 * For each layout it hides layout items, switches split panels and tabs, and fills editors from
 * the SelectRow fields. In the add/subtract layout it also loads the booked prices and discounts
 * through CheckUpBF.RegBF. Init_FrmClientAcs keeps a single live instance. The helpers read and
 * write the price-type setting in the XML config, apply a font size to the grids, and fill
 * listView1 with the chosen charge items.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ReportBF;
using PortDLL;
using System.Management;
using System.Drawing.Imaging;
using DevExpress.Utils;
using System.ServiceModel;
using CheckUpInterFace;
using System.Collections.Generic;
using Websharp.Data;
using Microsoft.VisualBasic;
namespace CheckUpManager5
{
    public partial class ClientAccess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 顾客付款金额
        /// </summary>
        private decimal MealToPay = 0.00m;

        /// <summary>
        /// 使用优惠卡优惠后应付金额
        /// </summary>
        private decimal MealMoeny = 0.00m;

        /// <summary>
        /// 是否更改了优惠金额
        /// </summary>
        private bool isChangeDiscount = false;

        private DataTable MealNoSelectDT = null;

        /// <summary>
        /// 是否审核
        /// </summary>
        private bool isHaiShenHe = false;

        /// <summary>
        /// 是否为团体
        /// </summary>
        private bool isRegGroup = false;

        /// <summary>
        /// 是否使用“身份证读卡器”
        /// </summary>
        private bool isUseSFZ = false;

        /// <summary>
        /// 身份证阅读器
        /// </summary>
        private string SFZLogo = "";

        private bool isClose = false;

        /// <summary>
        /// USB返回参数
        /// </summary>
        private int iRetUSB = 0;

        /// <summary>
        /// COM返回参数
        /// </summary>
        private int iRetCOM = 0;

        /// <summary>
        /// 权限
        /// </summary>
        private bool bolAuthent = false;

        /// <summary>
        /// 端口
        /// </summary>
        private int port = 0;

        private int meal_id_pay = 0;


        /// <summary>
        /// //折扣卡折扣金额
        /// </summary>
        private string kaMoney = "";
        /// <summary>
        /// 折扣卡卡号
        /// </summary>
        private string kaCode = "";
        private decimal AddDisCountPrice = 0.0m;//加项折扣总金额
        private decimal AddInitPrice = 0.0m;//加项标准总金额
        private decimal SubDisCountPrice = 0.0m;//减项折扣总金额
        private decimal SubInitPrice = 0.0m;//减项标准总金额
        private decimal CompareToMealPrice = 0.0m;//加减项，比对总金额

        private decimal MealDiscountPrice = 0.0m;//折扣

        private bool IsPrinting = false;

        private bool IsClickedDirection;

        private bool IsClickedBarCode;

        private bool IsSetPJ;

        CheckUpBE.Tj_arrangeBE tj_arrangeBE2 = null;

        private System.ComponentModel.IContainer components = null;
        #region "Method"

        /// <summary>
        /// Runs only InitializeComponent, so jb_worker, interface_check_up_info and the per-area
        /// layout stay unset on a form built this way.
        /// </summary>
        public ClientAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体初始化方法入口
        /// </summary>
        /// <returns></returns>
        public static ClientAccess Init_FrmClientAcs(CheckUpBE.Jb_worker_lstBE jb_worker,ShowArea Area)
        {
            // A new form is built only when none exists or the old one has been disposed. A live
            // instance is returned as it is, so the jb_worker and Area passed in are then ignored
            // and the form keeps its earlier layout.
            if (FrmClientAcs == null || FrmClientAcs.IsDisposed)
            {
                FrmClientAcs = new ClientAccess(jb_worker,Area);
                return FrmClientAcs;
            }
            else
            {
                return FrmClientAcs;
            }
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        public ClientAccess(CheckUpBE.Jb_worker_lstBE jb_worker, ShowArea Area)
        {
            InitializeComponent();
            // jb_worker is stored first because its Worker_name is copied into
            // interface_check_up_info at the end of the constructor.
            this.jb_worker = jb_worker;

            XmlControl xmlc = new XmlControl();
            // The font size comes from Config/FontSize/tjlr and is parsed with Convert.ToSingle,
            // so non-numeric text there throws here and the form is never built.
            float fontsize = Convert.ToSingle(xmlc.GetNodeValue("Config/FontSize/tjlr"));
            this.SetControlSize(this, fontsize);
            if (Area == ShowArea.客户信息区)
            {
                splitContainerControl2.PanelVisibility = SplitPanelVisibility.Panel1;
                splitContainerControl3.PanelVisibility = SplitPanelVisibility.Both;

                splitContainerControl3.Horizontal = false;
                splitContainerControl3.Panel2.MinSize = 470;

                this.layoutCusInfo.VisibleLayoutItem(layoutItemBtnExterInfo, false);

                // SelectRow is indexed directly here, so SelectRow, bOr and sorttimeAcs must
                // already hold the chosen row and mode before this constructor runs. An empty cId
                // means no customer yet: the register button is shown only when the system
                // parameter does not make booking (预约) mandatory. With a cId, defaults are loaded
                // by SetDefaualtNum and the save-and-continue, booking and register buttons are
                // hidden.
                if (SelectRow["cId"].ToString() == "")
                {
                    bool IsMustYuYue = (new CheckUpBF.Query_sys_para_lstBF()).Get_YuY_IsMustYuYue();
                    if (IsMustYuYue)
                    {
                        this.layoutCusInfo.VisibleLayoutItem(layoutItemRegister, false);
                    }
                    else
                    {
                        this.layoutCusInfo.VisibleLayoutItem(layoutItemRegister, true);
                    }
                }
                else
                {
                    SetDefaualtNum(StaticTool.ToInt(SelectRow["cId"]));
                    this.layoutCusInfo.VisibleLayoutItem(layoutItemSaveAndContinue, false);
                    this.layoutCusInfo.VisibleLayoutItem(layoutItemBooking, false);
                    this.layoutCusInfo.VisibleLayoutItem(layoutItemRegister, false);
                }
                // In the customer-info layout every item in the managers of the extra-info,
                // paper-info and touch-type bars is disabled, so those bars are shown read-only.
                for (int i = 0; i < bar_ExternInfo.Manager.Items.Count; i++)
                {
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
            }
            else if (Area == ShowArea.登记预约)
            {
                // Registration/booking layout: defaults are loaded only when a cId exists. Meal,
                // barcode, trade and salesperson come from SelectRow, and the salesperson id is
                // kept in Tag only when a name is present.
                if (SelectRow["cId"].ToString() != "")
                {
                    SetDefaualtNum(StaticTool.ToInt(SelectRow["cId"]));
                }
                txtMealName.Text = SelectRow["meal_Name"].ToString();
                txtBarCode.Text = SelectRow["barCode"].ToString();
                lookUp_TraceType.EditValue = SelectRow["Trade_Id"];
                btnEditBusPersons.Text = SelectRow["bus_Name"].ToString().Trim();
                if (btnEditBusPersons.Text != "")
                {
                    btnEditBusPersons.Tag = SelectRow["bus_Id"];
                }
                regBF = new CheckUpBF.RegBF();
                this.layoutCusInfo.VisibleLayoutItem(layoutItem_SaveCustInfo, false);
                this.layoutCusInfo.VisibleLayoutItem(layoutItemSaveAndContinue, false);
                this.layoutCusInfo.VisibleLayoutItem(layoutItemBooking, false);
                this.layoutCusInfo.VisibleLayoutItem(layoutItemRegister, false);
                emptySpaceItem3.Width = 700;
                splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                xtraTab_MealItem.TabPages[0].PageVisible = true;
                xtraTab_MealItem.TabPages[1].PageVisible = false;

                // bOr decides both the save button caption and which radio button starts checked.
                // Any value other than booking is treated as registration.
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
            else if (Area == ShowArea.加减项区)
            {
                if (SelectRow["cId"].ToString() != "")
                {
                    SetDefaualtNum(StaticTool.ToInt(SelectRow["cId"]));
                }
                txtmeal_Name.Text = SelectRow["meal_Name"].ToString();
                txtBarCode_AddSub.Text = SelectRow["barCode"].ToString();
                txtTrade.Text = SelectRow["Trade_Name"].ToString();
                btnYwyAddSubItem.Text = SelectRow["bus_Name"].ToString().Trim();
                if (btnYwyAddSubItem.Text != "")
                {
                    btnYwyAddSubItem.Tag = SelectRow["bus_Id"];
                }

                // Booked meal price for this registration. It is shown in txtMoney_AddStract only
                // when bOr is booking or bookToreg; otherwise that box shows "0.0".
                MealToPay = StaticTool.ToDecimal((new CheckUpBF.RegBF()).getBookMealPrice(StaticTool.ToInt(SelectRow["RegId"])));
                //顾客优惠的金额
                MealMoeny = (new CheckUpBF.RegBF()).getBookDiscontPrice(StaticTool.ToInt(SelectRow["RegId"]));
                SetDataSource_AddSubtract_Item(StaticTool.ToInt(SelectRow["RegId"]));

                // txtRegPrice shows the same booked discount price that MealMoeny received above,
                // read again by RegId.
                txtRegPrice.Text = (new CheckUpBF.RegBF()).getBookDiscontPrice(StaticTool.ToInt(SelectRow["RegId"])).ToString();
                this.layoutCusInfo.VisibleLayoutItem(layoutItem_SaveCustInfo, false);
                this.layoutCusInfo.VisibleLayoutItem(layoutItemSaveAndContinue, false);
                this.layoutCusInfo.VisibleLayoutItem(layoutItemBooking, false);
                this.layoutCusInfo.VisibleLayoutItem(layoutItemRegister, false);
                emptySpaceItem3.Width = 700;
                splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                xtraTab_MealItem.TabPages[0].PageVisible = false;
                xtraTab_MealItem.TabPages[1].PageVisible = true;
                if ((bOr == BookOrReg.bookToreg) || bOr == BookOrReg.booking)
                {
                    txtMoney_AddStract.Text =MealToPay.ToString();
                    txtMoney_AddStract_Sj.Text =MealMoeny.ToString();
                }
                else
                {
                    txtMoney_AddStract.Text = "0.0";
                    txtMoney_AddStract_Sj.Text = "0.0";
                }
                // spinDiscount_AddStract gets the registration's discount (GetDiscountByRegID),
                // while spinAddSubMealdiscout gets the booked meal discount (getBookMealDiscont).
                // These are two separate lookups on the same RegId.
                spinDiscount_AddStract.Text = (new CheckUpBF.RegBF()).GetDiscountByRegID(StaticTool.ToInt(SelectRow["RegId"])).ToString();

                spinAddSubMealdiscout.Text = (new CheckUpBF.RegBF()).getBookMealDiscont(StaticTool.ToInt(SelectRow["RegId"])).ToString();
                // regBF is set to a fresh RegBF here. GetComMeal is then called once each for the
                // add grid, the subtract grid and AddItemsTb.
                regBF = new CheckUpBF.RegBF();
                grdAddList.DataSource = regBF.GetComMeal();
                SetGridContros(grvAddList);
                grdSubtractList.DataSource = regBF.GetComMeal();
                SetGridContros(grvSubtractList);

                AddItemsTb = regBF.GetComMeal();
            }
            else if (Area == ShowArea.排检区)
            {
                this.layoutCusInfo.VisibleLayoutItem(layoutItem_SaveCustInfo, false);
                this.layoutCusInfo.VisibleLayoutItem(layoutItemSaveAndContinue, false);
                this.layoutCusInfo.VisibleLayoutItem(layoutItemBooking, false);
                this.layoutCusInfo.VisibleLayoutItem(layoutItemRegister, false);
                emptySpaceItem3.Width = 700;
                xtraTab_CustInfo.TabPages[1].PageVisible = false;
                splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
                // In Modify mode the date and time editors are filled from the row's stored
                // start_time and end_time, and the button reads 修改排检. Otherwise only the two date
                // editors are set to now and the time editors keep their designer values.
                if (sorttimeAcs == SortTimeAccess.Modify)
                {
                    btnSetPJ.Text = "修改排检";
                    dateSetPJ_Start.DateTime = StaticTool.ToDataTime(SelectRow["start_time"]);
                    timeSetPJ_Start.Time = StaticTool.ToDataTime(SelectRow["start_time"]);

                    dateSetPJ_End.DateTime = StaticTool.ToDataTime(SelectRow["end_time"]);
                    timeSetPJ_End.Time = StaticTool.ToDataTime(SelectRow["end_time"]);
                }
                else
                {
                    btnSetPJ.Text = "保存排检";
                    dateSetPJ_Start.DateTime = System.DateTime.Now;

                    dateSetPJ_End.DateTime = System.DateTime.Now;
                }
            }
            //检查单位接口赋值
            CheckUpInterFace.InterFaceConfig Conn = new CheckUpInterFace.InterFaceConfig();
            // The system-parameter key selects the checkup-interface configuration that
            // CheckUpConfig returns. Worker_name is set on the returned object afterwards, so this
            // order must stay.
            string Key = new CheckUpBF.Query_sys_para_lstBF().Get_Interface_CheckUp_Info();
            interface_check_up_info = Conn.CheckUpConfig(Key);
            interface_check_up_info.Worker_name = this.jb_worker.Worker_name;

            // dtAllGroups and dtAllMeals start as empty tables with no columns in every layout.
            dtAllGroups = new DataTable();
            dtAllMeals = new DataTable();
        }

        /// <summary>
        /// 获取价格类型
        /// </summary>
        /// <returns></returns>
        private int GetPriceType_Config()
        {
            string s = new XmlControl().GetNodeValue("Config/RegForm/PriceType");
            // An empty node value gives price type 0; any other text goes through
            // StaticTool.ToInt, so a stored "2" returns 2. The value is the radio-group index
            // written by SetPriceType_Config.
            return s == string.Empty ? 0 : StaticTool.ToInt(s);
        }

        /// <summary>
        /// 设置价格类型
        /// </summary>
        /// <returns></returns>
        private void SetPriceType_Config()
        {
            // Persists the selected index of rdoRegSelectPrice, not its caption, so the value
            // GetPriceType_Config returns can be used directly as an index again.
            new XmlControl().SetNodeValue("Config/RegForm/PriceType", this.rdoRegSelectPrice.SelectedIndex.ToString());
        }

        private void SetControlSize(Control cons, Single fontsize)
        {
            // Walks the control tree depth-first. It matches only controls whose exact type is
            // GridControl, not subclasses. It recurses into every control that has children, grids
            // included.
            foreach (Control con in cons.Controls)
            {
                if (con.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                {
                    DevExpress.XtraGrid.Views.Base.BaseView view = ((DevExpress.XtraGrid.GridControl)(object)con).Views[0];
                    // The first view is hard-cast to GridView, so a grid whose Views[0] is another
                    // view type throws InvalidCastException. Only the row font changes, always to
                    // Tahoma at the configured size.
                    DevExpress.XtraGrid.Views.Grid.GridView gdView = (DevExpress.XtraGrid.Views.Grid.GridView)(object)view;
                    gdView.Appearance.Row.Font = new Font("Tahoma", fontsize);
                }
                if (con.Controls.Count > 0)
                {
                    SetControlSize(con, fontsize);
                }

            }
        }
        private void Init_List(int reg_Id)
        {

            // The meal-item tab caption gets the 套餐价格 value appended only when grvQuery has data
            // rows; otherwise the caption is left as it was.
            if (grvQuery.DataRowCount != 0)
            {
                xtraTab_MealItem.TabPages[2].Text = "套餐组合项目【" + CommonAccess.GridClass.DeGetRowCellValue(this.grvQuery, -1, "套餐价格") + "】";
            }
            // Columns and items are cleared first, so each call rebuilds the list for reg_Id
            // instead of adding to the previous rows.
            listView1.Columns.Clear();
            listView1.Items.Clear();
            DataTable dtChoice = (new CheckUpBF.RegBF()).GetComHasChoice(reg_Id);
            listView1.Scrollable = true;
            listView1.HeaderStyle = ColumnHeaderStyle.Clickable;
            listView1.FullRowSelect = true;

            listView1.Columns.Add("收费项目名称【收费价格】", 300, HorizontalAlignment.Center);
            listView1.Columns.Add("原价", 160, HorizontalAlignment.Center);
            listView1.Columns.Add("折扣", 80, HorizontalAlignment.Center);
            int count = dtChoice.Rows.Count;
            // The array has one slot per chosen item returned by GetComHasChoice. With zero rows
            // it is empty, and AddRange below adds nothing.
            ListViewItem[] newItem = new ListViewItem[count];

            if (count > 0)
            {
                // temp is reused for every row. ListViewItem copies the strings into its subitems
                // when it is constructed, so rows already built keep their own values.
                string[] temp = new string[3];
                for (int i = 0; i < count; i++)
                {
                    // The first column holds the item name (COM_NAME), which fills the 收费项目名称
                    // header.
                    temp[0] = dtChoice.Rows[i]["COM_NAME"].ToString();
                    // The second column shows PAY_PRICE, the price before the discount (原价, as
                    // its header reads). The third column shows DISCOUNT as stored.
                    temp[1] = dtChoice.Rows[i]["PAY_PRICE"].ToString();
                    temp[2] = dtChoice.Rows[i]["DISCOUNT"].ToString();
                    newItem[i] = new ListViewItem(temp);
                    // Every row uses image index 1 of the list view's image list.
                    newItem[i].ImageIndex = 1;
                    imageList1.ImageSize = new Size(200, 30);
                }
            }
            // Columns are auto-sized to their header text before the items are added, so the
            // widths fit the headers rather than the row contents.
            listView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            listView1.Items.AddRange(newItem);
            listView1.LabelWrap = true;
        }
        #endregion
    }
}
