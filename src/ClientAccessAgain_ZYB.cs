/*
 * Builds a DevExpress registration form for an occupational-disease checkup, where a person's base
 * data, meal (package) and item selection are entered. The worker-taking constructor does all
 * setup: it creates the business-layer objects, reads the worker's function permissions, writes
 * missing default keys into the local XML config, and reads system parameters that decide which
 * controls show. It also fills every lookup editor from database tables. Price totals, selection
 * flags and the option string are shared as fields across the form's handlers. Callers obtain the
 * form through the static Init_ClientAccessAgain, which keeps a single live instance.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraBars.Docking2010;
using CommonAccess;
using CheckUpInterFace;
using System.Threading;
using BarCodeReder;
using Microsoft.Win32;
using System.Collections;
using IdCardHelper;
using SignHelper;
using DevExpress.XtraEditors;
namespace CheckUpManager5
{
    public partial class ClientAccessAgain_ZYB :DevExpress.XtraEditors.XtraForm
    {
        CheckUpBE.tj_process_recordBE tj_Process_RecordBE;//调用接口用于GenerateCheckDays


        Tj_reg_timeBE tj_reg_TimeBE;
        Tj_reg_timeBF tj_reg_TimeBF;
        XmlControl xmlControl;
        Query_sys_para_lstBF sys_ParaBF;
        RegBF regBF;
        Tj_registBE tj_registBE;
        Tj_person_mealBE tj_person_mealBE;
        upd_Tj_Reg_Auditing_State_IdBF auditingBF;
        PaiDuiBF paiduiBF;
        DataTable comSelectDT;
        DataTable comNoSelectDT;
        QianTaiBF qianTaiBF;
        Kh_clientBE kh_clientBE;
        Kh_photoBE kh_photoBE;
        Kh_client_contactBE kh_client_contactBE;
        Kh_client_contactBF kh_client_contactBF;
        Jb_worker_lstBE jb_worker;
        Kh_client_infoBE kh_client_infoBE;
        /// <summary>
        /// True means the form is adding a new person rather than editing one; the constructor sets
        /// it together with the group caption that marks add mode.
        /// </summary>
        bool IsAddBaseInfo = true;

        ICheckUp interface_check_up_info;

        IdCardHelperInfo IdCardHelper;

        /// <summary>
        /// 用于记录修改时，更改前的旧联系方式，以便和新的对比
        /// </summary>
        string tempMobile_ForMoidify = string.Empty;
        /// <summary>
        /// 用于记录修改时，更改前的旧身份证，以便和新的对比
        /// </summary>
        string tempIdCard_ForMoidify = string.Empty;
        /// <summary>
        /// 标记联系电话是否合法
        /// </summary>
        bool IsLevedMobile = false;
        /// <summary>
        /// 标记身份证号是否合法
        /// </summary>
        bool IsLevedIdCard = false;

        /// <summary>
        /// 是否读取过身份证信息的标识
        /// </summary>
        bool IsReadIdCard = false;

        private Kh_client_zybBE kh_client_zybBE;

        /// <summary>
        /// 手动选择套餐后，标记为true，再设置套餐时，则不会发生自动选择套餐
        /// </summary>
        bool IsMustReSelectMeal = false;
        /// <summary>
        /// 保留--启用WEB api（服务器端在servers目录中 1=启用，0=不启用
        /// </summary>
        string isWebApi = string.Empty;
        /// <summary>
        /// 保留--接口endpoint字符串
        /// </summary>
        string strWebApiUrl = string.Empty;

        /// <summary>
        /// These three meal totals start at zero, and the constructor sets them to zero again
        /// before any lookup or config loading runs.
        /// </summary>
        double mealPrice = 0;
        double mealDiscountPrice = 0;
        double mealPayPrice = 0;
        bool IsSelectMeal = false;
        bool IsSelectGroup = false;

        /// <summary>
        /// Default operation label used while the form is in its registration mode.
        /// </summary>
        string strOption = "登记";

        /// <summary>
        /// Zero marks that no registration record is loaded yet; the constructor resets it to 0 for
        /// every new form.
        /// </summary>
        int regId = 0;


        bool IsClickedDirection = false;
        bool IsClickedBarCode = false;

        /// <summary>
        /// Holds the system parameter read through ShenH_IsHaiShenHe in the constructor.
        /// </summary>
        bool isHaiShenHe = false;


        /// <summary>
        /// Mirrors the Get_JMXSCS_QT_IsVisi system parameter and decides whether the batch (pici)
        /// lookup row is shown.
        /// </summary>
        bool isRegGroup = false; //批次分组

        /// <summary>
        /// Static, so one table is shared by every instance of this form; each constructor call
        /// replaces it with a fresh result of regBF.GetComMeal().
        /// </summary>
        static DataTable M_bookDT;

        bool isSaveMealItem = false;

        Thread ThreadObj_Check = null;
        Thread ThreadObj_UnCheck = null;
        Thread ThreadObjSaveMeal_Check = null;
        Thread ThreadObjSaveMeal_UnCheck = null;

        /// <summary>
        /// Designer-managed container for components that need disposal along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel winUIBtnPanel;
        private DevExpress.XtraEditors.GroupControl group_BaseInfo;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraEditors.LookUpEdit lookUp_CountryType;
        private DevExpress.XtraEditors.ButtonEdit txtPassport;
        private DevExpress.XtraEditors.MemoEdit txtMemo_All;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Grade;
        private DevExpress.XtraEditors.LookUpEdit lookUp_NationType;
        private DevExpress.XtraEditors.LookUpEdit lookUp_MarrType;
        private DevExpress.XtraEditors.ButtonEdit txtAddress_All;
        private DevExpress.XtraEditors.LookUpEdit lueGrouPici;
        private DevExpress.XtraEditors.ButtonEdit txtCardId_All;
        private DevExpress.XtraEditors.ButtonEdit btnEditGroup;
        private DevExpress.XtraEditors.TextEdit txtUserCode;
        private DevExpress.XtraEditors.ButtonEdit btnMobile;
        private DevExpress.XtraEditors.TextEdit txtAges;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Sex;
        private DevExpress.XtraEditors.ButtonEdit txtEmail;
        private DevExpress.XtraEditors.PictureEdit picHeader;
        private DevExpress.XtraEditors.DateEdit txtBirthday;
        private DevExpress.XtraLayout.LayoutControlGroup layoutCusInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem labUserCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutPici;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.CheckEdit chkWriteCard;
        private DevExpress.XtraEditors.TextEdit txtCardNo;
        private DevExpress.XtraEditors.TextEdit txtKaMoney;
        private DevExpress.XtraEditors.TextEdit txtKaType;
        private DevExpress.XtraEditors.TextEdit txtCardMemo;
        private DevExpress.XtraEditors.ButtonEdit btnSelectMeal;
        private DevExpress.XtraEditors.RadioGroup rdoRegSelectPrice;
        private DevExpress.XtraEditors.ButtonEdit btnEditBusPersons;
        private DevExpress.XtraEditors.LookUpEdit lookUp_TraceType;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraGrid.GridControl grdMeal_Select;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMeal_Select;
        private DevExpress.XtraEditors.TextEdit txtYJMoney_item;
        private DevExpress.XtraEditors.TextEdit txtMoney_Item;
        private DevExpress.XtraEditors.TextEdit txtSj_Money_Item;
        private DevExpress.XtraEditors.SpinEdit spinMealdiscount;
        private DevExpress.XtraEditors.SpinEdit spinDisCount_Item;
        private DevExpress.XtraEditors.SimpleButton btnChangeDiscount_Item;
        private DevExpress.XtraGrid.GridControl grdMeal_NoSelect;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMeal_NoSelect;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_CardInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_MealInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ChangeDiscount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl label_SelectItem;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel winUIBtnPan_SaveExtendInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.Utils.ImageCollection icBackground;
        private DevExpress.XtraEditors.TextEdit txtUserName_All;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private SurePostion.LW_ConSulutControl lW_ConSulutControl1;
        private DevExpress.XtraEditors.ButtonEdit btnPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.ContextMenuStrip contextMenuMealSelect;
        private System.Windows.Forms.ToolStripMenuItem 设置套餐ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenu_MealSelectItem;
        private System.Windows.Forms.ToolStripMenuItem popup_To_No_Select;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem 修改项目折扣率ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem 组合详情ToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenu_MealNoSelectItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭分组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem popup_To_Yes_Select;
        private System.Windows.Forms.ToolStripMenuItem 修改项目收费金额ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem 组合详情ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraEditors.TextEdit txtRegisterMemo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ButtonEdit btnSelectHistroyMeal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_HistroyMeal;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.TextEdit txtWorkerCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LookUpEdit lookUp_WorkerType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.TextEdit txtHarmfulYears;
        private DevExpress.XtraEditors.TextEdit txtWorkYears;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Workshop;
        private DevExpress.XtraEditors.LookUpEdit lookUp_IndustryType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkHarmfulFactors;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkTaboo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.SimpleButton btnAddItemGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;

        /// <summary>
        /// Parameterless constructor only builds the designer controls; no business object, worker
        /// or lookup data is set up here, so the form needs the worker constructor to be usable.
        /// </summary>
        public ClientAccessAgain_ZYB()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Backing field for the single shared form instance handed out by Init_ClientAccessAgain.
        /// </summary>
        static ClientAccessAgain_ZYB clientAccessAgain = null;
        /// <summary>
        /// Returns the cached form while it is still alive, and builds a new one only when none
        /// exists yet or the old one was disposed (closed). When a live instance is returned, the
        /// jb_worker argument is not applied, so the form keeps the worker it was first built with.
        /// </summary>
        public static ClientAccessAgain_ZYB Init_ClientAccessAgain(Jb_worker_lstBE jb_worker)
        {
            if (clientAccessAgain == null || clientAccessAgain.IsDisposed)
                clientAccessAgain = new ClientAccessAgain_ZYB(jb_worker);
            return clientAccessAgain;
        }

        /// <summary>
        /// Flag for whether the item discount rate has been changed.
        /// </summary>
        private bool isChangeDiscount = false;//是否修改折扣率

        /// <summary>
        /// Card amount and card code kept for the member-card prompt.
        /// </summary>
        string kaMoney = "";  //增加会员提示信息框
        string kaCode = "";

        /// <summary>
        /// Full setup path: controls first, then business objects, permissions, config defaults,
        /// lookups and parameter-driven visibility. The order matters because later steps read
        /// controls and fields set by earlier ones, for example the discount check below depends on
        /// Init_CtrlVisibile.
        /// </summary>
        public ClientAccessAgain_ZYB(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            // Stored before Init_CtrlVisibile runs, which reads Worker_id from it; a null worker
            // would fail there.
            this.jb_worker = jb_worker;
            IsAddBaseInfo = true;
            this.group_BaseInfo.Text = "人员基本信息——新增";

          
                regId = 0;
           


            regBF = new RegBF();
            // Loads the shared meal table once per construction, so every open use of M_bookDT
            // sees the data from the latest construction.
            M_bookDT = regBF.GetComMeal();
            xmlControl = new XmlControl();
            sys_ParaBF = new Query_sys_para_lstBF();
            regBF = new RegBF();
            qianTaiBF = new QianTaiBF();
            kh_client_contactBF = new Kh_client_contactBF();
            tj_reg_TimeBF = new Tj_reg_timeBF();
            auditingBF = new upd_Tj_Reg_Auditing_State_IdBF();
            paiduiBF = new PaiDuiBF();


            IdCardHelper = new IdCardHelperInfo();

            // Read once here; later changes to the system parameter are not seen by this form
            // instance.
            isHaiShenHe = sys_ParaBF.ShenH_IsHaiShenHe();


            // Must run before the visibility test below, because it is the step that can switch
            // the change-discount item to Always.
            Init_CtrlVisibile();

            // The editable state of the actual item amount is decided only when the worker has the
            // change-discount right; otherwise ReadOnly keeps its designer setting.
            if (layoutControlItem_ChangeDiscount.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                Query_sys_para_lstBF sBF = new Query_sys_para_lstBF();
                // When meal discount and person discount are both enabled, the actual amount can
                // be typed directly; otherwise it is locked to what the form computes.
                bool is_ZheK = sBF.ZheK_IsMealZheKAndPopleZheK();
                if (is_ZheK)
                {
                    txtSj_Money_Item.Properties.ReadOnly = false;
                }
                else
                {
                    txtSj_Money_Item.Properties.ReadOnly = true;
                }
            }




            mealPrice = 0;
            mealDiscountPrice = 0;
            mealPayPrice = 0;
            //根据配置设置程序启动方式
            InitWindowConfig();

            //加载体检类型
            Init_ClientByGroup();
            // Each Init call binds one lookup editor to its table. Several of them also preselect
            // the first row, so an empty table in any of those stops construction with an
            // exception.
            Init_Sex();
            Init_Grade();
            Init_Country();
            Init_Nation();
            Init_Marriage();
            Init_TraceType();

            // Occupational lookups (worker type, workshop, industry, harmful factors, taboo) all
            // come from the same dictionary table, each filtered by its own category number.
            init_WorkerType();
            init_Workshop();
            init_IndustryType();
            init_HarmfulFactors();
            init_Taboo();
            #region  //体检码生成模式
            // An empty person code leaves the Tag null, which is the state that means no code has
            // been generated or loaded yet.
            if (this.txtUserCode.Text.Trim() == string.Empty)
            {
                this.txtUserCode.Tag = null;
            }
            #endregion

            //从数据库参数中获取
            isRegGroup = sys_ParaBF.Get_JMXSCS_QT_IsVisi();

            // Batch lookup visible only when the system parameter enables batch grouping;
            // otherwise it stays hidden.
            if (isRegGroup)
            {
                this.layoutPici.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//批次操作
            }
            else
            {
                this.layoutPici.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//批次操作
            }

            // Restores the price-selection radio from config; a missing key gives index 0, see
            // GetPriceType_Config.
            rdoRegSelectPrice.SelectedIndex = GetPriceType_Config();


            #region 排队接口服务启用
            // The queue web API settings are read only from the local XML config; the URL is
            // fetched only when EnableWebPd is exactly "1" after trimming, so any other value
            // leaves strWebApiUrl empty.
            XmlControl pdXmlControl = new XmlControl();
            isWebApi = pdXmlControl.GetNodeValue("Config/PaiDui/EnableWebPd").Trim();
            if (isWebApi == "1")
            {
                strWebApiUrl = pdXmlControl.GetNodeValue("Config/PaiDui/PdWebApiUrl").Trim();
            }
            #endregion

            #region 身份证必填
            // A red caption on the ID card item signals that the system parameter makes the ID
            // card number required; the value itself is not checked here.
            bool is_Must_IdCard = sys_ParaBF.Get_IsMustIdCard();
            if (is_Must_IdCard)
            {
                layoutControlItem18.AppearanceItemCaption.ForeColor = Color.Red;
            }
            else
            {
                layoutControlItem18.AppearanceItemCaption.ForeColor = Color.Black;
            }
            #endregion
        }

        /// <summary>  根据权限控制界面部分控件是否显示（目前只控制修改折扣率，暂定以后其他按钮控制也在此方法里） </summary>
        private void Init_CtrlVisibile()
        {
            // Loads the functions granted to this worker for the ClientAccess screen and scans
            // their CTRL_NAME values.
            Back_Works works = new Back_Works();
            DataTable dtFunc = works.GetFunctionListByWorkerID(jb_worker.Worker_id, "ClientAccess");
            // Stops at the first matching row, so duplicate grants are harmless; with no match the
            // change-discount item keeps whatever visibility the designer gave it.
            for (int i = 0; i < dtFunc.Rows.Count; i++)
            {
                string function = dtFunc.Rows[i]["CTRL_NAME"].ToString().Trim();
                //修改折扣率
                if (function == "btnChangeDiscount_Item")
                {
                    this.layoutControlItem_ChangeDiscount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    return;
                }
            }
        }


        private void ClientAccessAgain_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 根据配置设置程序启动方式
        /// 主要保存功能的状态 （目前打印已经放到配置文件里，所以此方法主要处理非打印功能）
        /// </summary>
        private void InitWindowConfig()
        {
            //英文打印
            bool isEnglish = xmlControl.xmlElementNodeIsExist("EnglishShow");
            // Each check looks up the element by name only and, when it is missing, inserts it
            // with a default. Defaults used: EnglishShow 0, DoubleFacePrint 0, PrintLostCheck 0,
            // IncludeLastResult 1, noBloodLabelPrint 0, comAutoPrint 2.
            if (!isEnglish)
                xmlControl.InsertElement2("Config/PrinterSetting", "EnglishShow", "0");
            //双面打印
            bool isDoubleFacePrint = xmlControl.xmlElementNodeIsExist("DoubleFacePrint");
            if (!isDoubleFacePrint)
                xmlControl.InsertElement2("Config/PrinterSetting", "DoubleFacePrint", "0");
            //不打印漏检项目
            bool isPrintLostChk = xmlControl.xmlElementNodeIsExist("PrintLostCheck");
            if (!isPrintLostChk)
                xmlControl.InsertElement2("Config/PrinterSetting", "PrintLostCheck", "0");
            //包括上次结果
            bool isIncludLastRes = xmlControl.xmlElementNodeIsExist("IncludeLastResult");
            if (!isIncludLastRes)
                xmlControl.InsertElement2("Config/PrinterSetting", "IncludeLastResult", "1");
            //登记自动签到
            bool isAutoSign = xmlControl.xmlElementNodeIsExist("AutoSign");
            // AutoSign lives under Config/RegForm rather than the printer section, and it is added
            // with InsertNode followed by an explicit Save.
            if (!isAutoSign)
            {
                xmlControl.InsertNode("Config", "RegForm", "AutoSign", "0");
                xmlControl.Save();
            }
            //去除抽血条码打印
            bool isNoBloodPrint = xmlControl.xmlElementNodeIsExist("noBloodLabelPrint");
            if (!isNoBloodPrint)
                xmlControl.InsertElement2("Config/PrinterSetting", "noBloodLabelPrint", "0");

            //自动打印方式 默认检验分开打印
            bool ComAutoPrint = xmlControl.xmlElementNodeIsExist("comAutoPrint");
            // The default of 2 matches the fallback GetComAutoPrint returns when the key is empty,
            // so both paths agree.
            if (!ComAutoPrint)
                xmlControl.InsertElement2("Config/PrinterSetting", "comAutoPrint", "2");
        }



        #region 配置项目

        /// <summary>
        /// 从配置文件中获取价格选取设置
        /// </summary>
        private int GetPriceType_Config()
        {
            // A missing or empty PriceType gives index 0; otherwise the text goes through
            // StaticTool.ToInt, so "1" selects the second radio option.
            string type = new XmlControl().GetNodeValue("Config/RegForm/PriceType");
            return type == string.Empty ? 0 : StaticTool.ToInt(type);
        }

        /// <summary>
        /// 设置价格选取方式
        /// </summary>
        private void SetPriceType_Config()
        {
            // Writes the current radio index back as text, the same form GetPriceType_Config reads
            // on the next construction.
            new XmlControl().SetNodeValue("Config/RegForm/PriceType", rdoRegSelectPrice.SelectedIndex.ToString());
        }

        //读取导检单打印机名称
        private string GetPrintName_Direction()
        {
            return new XmlControl().GetNodeValue("Config/PrinterSetting/zydPrinterName");
        }

        //获取条形码打印机名称
        private string GetPrintName_BarCode()
        {
            return new XmlControl().GetNodeValue("Config/PrinterSetting/txmPrinterName");
        }
        //读取地址打印机名称
        private string GetPrintName_Address()
        {
            return new XmlControl().GetNodeValue("Config/PrinterSetting/printAddressLabelName");
        }
        //读取标签打印机名称
        private string GetPrintName_Names()
        {
            return new XmlControl().GetNodeValue("Config/PrinterSetting/printNameLabelName");
        }
        //获取标签打印机的打印份数
        private int GetPrintNum_Names()
        {
            // Defaults to one copy. A non-empty value is converted, and if the conversion throws,
            // the exception is swallowed and the result stays 1; for example "3" gives 3.
            int num = 1;
            string num_str = new XmlControl().GetNodeValue("Config/PrinterSetting/printLabelNumber");
            if (num_str != String.Empty)
            {
                try
                {
                    num = StaticTool.ToInt(num_str);
                }
                catch
                { }
            }
            return num;
        }
        //获取是否打印英文导检单
        private Boolean GetEnglishShow()
        {
            string s = new XmlControl().GetNodeValue("Config/PrinterSetting/EnglishShow").Trim();
            // Only the exact text "1" after trimming counts as on; "0", an empty value or "true"
            // all give false. The same rule holds for every boolean getter in this region.
            return s == "1" ? true : false;
        }
        //获取是否自动打印导检单
        private Boolean GetAutoPrint()
        {
            string s = new XmlControl().GetNodeValue("Config/PrinterSetting/autoPrint").Trim();
            return s == "1" ? true : false;
        }
        //获取自动打印方式
        private int GetComAutoPrint()
        {
            string s = new XmlControl().GetNodeValue("Config/PrinterSetting/comAutoPrint").Trim();

            // An empty key falls back to 2; any other text is converted with StaticTool.ToInt, so
            // "1" gives 1.
            if (s == String.Empty) //没有配置时默认为2
            {
                return 2;
            }
            else
            {
                return StaticTool.ToInt(s);
            }
        }

        //获取是否去除抽血条码的打印
        private Boolean GetNoBlood()
        {
            string s = new XmlControl().GetNodeValue("Config/PrinterSetting/noBloodLabelPrint").Trim();
            return s == "1" ? true : false;
        }

        //获取是否可选择是否打印条形码
        private Boolean GetOptionalPrintBarCode()
        {
            string s = new XmlControl().GetNodeValue("Config/PrinterSetting/OptionalPrintBarCode").Trim();
            return s == "1" ? true : false;
        }
        //获取是否登记自动签到
        private Boolean GetAutoSign()
        {
            string s = new XmlControl().GetNodeValue("Config/RegForm/AutoSign").Trim();
            return s == "1" ? true : false;
        }
        //获取是否自动排队
        private Boolean GetAutoInQueue()
        {
            // Auto-queue is read from the qdForm section, not from RegForm or PrinterSetting like
            // the other flags.
            string s = new XmlControl().GetNodeValue("Config/qdForm/qdpdrd").Trim();
            return s == "1" ? true : false;
        }
        #endregion



        #region  基础数据加载
        
        //性别
        private void Init_Sex()
        {
            // Unlike most of the lookups below, sex is bound without preselecting a row, so the
            // editor starts empty.
            Jb_sex_lstBF sexBF = new Jb_sex_lstBF();
            DataTable dt = sexBF.GetAll();
            this.lookUp_Sex.Properties.DataSource = dt;
            this.lookUp_Sex.Properties.DisplayMember = "SEX_NAME";
            this.lookUp_Sex.Properties.ValueMember = "SEX_ID";
        }

        //工种
        private void init_WorkerType()
        {
            Wz_zdbBF wzzdbBF = new Wz_zdbBF();
            // Category 10001 feeds the worker-type lookup. All five dictionary lookups show the
            // NAME column and store WZ_ZDB_ID, so the saved value is the dictionary row id rather
            // than its text.
            DataTable dt = wzzdbBF.GetDateByWZ_ZDFLB_ID(10001, 2);
            this.lookUp_WorkerType.Properties.DataSource = dt;
            this.lookUp_WorkerType.Properties.DisplayMember = "NAME";
            this.lookUp_WorkerType.Properties.ValueMember = "WZ_ZDB_ID";
        }

        //车间
        private void init_Workshop()
        {
            Wz_zdbBF wzzdbBF = new Wz_zdbBF();
            DataTable dt = wzzdbBF.GetDateByWZ_ZDFLB_ID(10002, 2);
            this.lookUp_Workshop.Properties.DataSource = dt;
            this.lookUp_Workshop.Properties.DisplayMember = "NAME";
            this.lookUp_Workshop.Properties.ValueMember = "WZ_ZDB_ID";
        }

        //行业
        private void init_IndustryType()
        {
            Wz_zdbBF wzzdbBF = new Wz_zdbBF();
            DataTable dt = wzzdbBF.GetDateByWZ_ZDFLB_ID(10003, 2);
            this.lookUp_IndustryType.Properties.DataSource = dt;
            this.lookUp_IndustryType.Properties.DisplayMember = "NAME";
            this.lookUp_IndustryType.Properties.ValueMember = "WZ_ZDB_ID";
        }

        //有害因素
        private void init_HarmfulFactors()
        {
            Wz_zdbBF wzzdbBF = new Wz_zdbBF();
            DataTable dt = wzzdbBF.GetDateByWZ_ZDFLB_ID(10004, 2);
            // A checked combo, so several harmful factors can be ticked; the edit value combines
            // the chosen WZ_ZDB_ID values.
            this.chkHarmfulFactors.Properties.DataSource = dt;
            this.chkHarmfulFactors.Properties.DisplayMember = "NAME";
            this.chkHarmfulFactors.Properties.ValueMember = "WZ_ZDB_ID";
        }
        //职业禁忌
        private void init_Taboo()
        {
            Wz_zdbBF wzzdbBF = new Wz_zdbBF();
            DataTable dt = wzzdbBF.GetDateByWZ_ZDFLB_ID(10005, 2);
            // Also a checked combo, allowing several taboo entries to be selected from category
            // 10005.
            this.chkTaboo.Properties.DataSource = dt;
            this.chkTaboo.Properties.DisplayMember = "NAME";
            this.chkTaboo.Properties.ValueMember = "WZ_ZDB_ID";
        }

        //客户分类
        private void Init_Grade()
        {
            Ka_client_classBF ka_client_classBF = new Ka_client_classBF();
            // After binding, the first row's CLIENT_CLASS_ID is preselected. Indexing Rows[0] on
            // an empty table throws, which would abort the constructor; the country, nation and
            // marriage lookups behave the same way.
            DataTable dt = ka_client_classBF.GetAll();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookUp_Grade.Properties).DataSource = dt;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookUp_Grade.Properties).DisplayMember = "CLASS_NAME";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookUp_Grade.Properties).ValueMember = "CLIENT_CLASS_ID";
            ((DevExpress.XtraEditors.BaseEdit)this.lookUp_Grade).EditValue = ((DataTable)((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookUp_Grade.Properties).DataSource).Rows[0]["CLIENT_CLASS_ID"];
        }

        //国别
        private void Init_Country()
        {
            Kh_country_typeBF kh_country_typeBF = new Kh_country_typeBF();
            // Preselects the first country row, using the same first-row rule as the grade lookup.
            DataTable dt = kh_country_typeBF.GetAll();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookUp_CountryType.Properties).DataSource = dt;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookUp_CountryType.Properties).DisplayMember = "COUNTRY_TYPE_NAME";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookUp_CountryType.Properties).ValueMember = "COUNTRY_TYPE_ID";
            ((DevExpress.XtraEditors.BaseEdit)this.lookUp_CountryType).EditValue = ((DataTable)((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookUp_CountryType.Properties).DataSource).Rows[0]["COUNTRY_TYPE_ID"];
        }

        //民族
        private void Init_Nation()
        {
            Kh_nation_typeBF kh_nation_typeBF = new Kh_nation_typeBF();
            // Preselects the first nation row in the same way.
            DataTable dt = kh_nation_typeBF.GetAll();
            this.lookUp_NationType.Properties.DataSource = dt;
            this.lookUp_NationType.Properties.ValueMember = "NATION_TYPE_ID";
            this.lookUp_NationType.Properties.DisplayMember = "NATION_TYPE_NAME";
            ((DevExpress.XtraEditors.BaseEdit)this.lookUp_NationType).EditValue = ((DataTable)((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookUp_NationType.Properties).DataSource).Rows[0]["NATION_TYPE_ID"];
        }

        //婚姻
        private void Init_Marriage()
        {
            Kh_marriage_typeBF kh_nation_typeBF = new Kh_marriage_typeBF();
            // Preselects the first marriage row; the local variable name is reused from the nation
            // loader.
            DataTable dt = kh_nation_typeBF.GetAll();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookUp_MarrType.Properties).DataSource = dt;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookUp_MarrType.Properties).DisplayMember = "MARRIAGE_TYPE_NAME";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookUp_MarrType.Properties).ValueMember = "MARRIAGE_TYPE_ID";
            ((DevExpress.XtraEditors.BaseEdit)this.lookUp_MarrType).EditValue = ((DataTable)((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookUp_MarrType.Properties).DataSource).Rows[0]["MARRIAGE_TYPE_ID"];
        }

        #region 职业病
        Hashtable comboboxItemtable = new Hashtable();
        //职业病类型
        private void Init_TraceType()
        {
            Kh_client_zybBF kh_client_zybBF = new Kh_client_zybBF();
            // ExistZybType returning -1 is taken to mean the occupational-disease trade type row
            // does not exist yet, and the row is then created.
            if (kh_client_zybBF.ExistZybType() == -1)
            {
                // The new row takes its id from the SEQ_TJ_TRADE_TYPE sequence and is stored with
                // fixed creator, state and display values.
                string sql = "insert into tj_trade_type(trade_type_id,create_by,modify_by, use_state_id,trade_type_name, place,pym,KEY,can_del,is_show,is_defalt_show) values(SEQ_TJ_TRADE_TYPE.Nextval, 6, 6, 1, '职业病', 99, 'ZYB', 'ZYB', 0, 1, 1)";

                // A count of zero affected rows shows an error message but does not stop loading,
                // so the lookup is still bound below.
                int selNum = kh_client_zybBF.ExecuteNonQuery(sql);
                if (selNum > 0)
                {
                }
                else
                    MessageBox.Show("职业病类型添加失败");
            }

            // Bound after the insert so the newly created type is already part of the list.
            Tj_trade_typeBF trace_TypeBF = new Tj_trade_typeBF();
            this.lookUp_TraceType.Properties.DataSource = trace_TypeBF.GetAll();
            this.lookUp_TraceType.Properties.DisplayMember = "TRADE_TYPE_NAME";
            this.lookUp_TraceType.Properties.ValueMember = "TRADE_TYPE_ID";


            // Second lookup picks up the id the sequence just assigned. If the insert failed it
            // returns -1, which matches no row, so the editor then shows no selection.
            int kh_client_Id = kh_client_zybBF.ExistZybType();
            ((DevExpress.XtraEditors.BaseEdit)this.lookUp_TraceType).EditValue = kh_client_Id;
        }
        #endregion
        #endregion

    }
}
