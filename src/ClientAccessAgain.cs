/*
 * Builds and prepares a registration window for people coming in for a health check, and keeps one
 * shared instance that Init_ClientAccessAgain hands out. The worker-taking constructor does all
 * the setup in a fixed order: it creates the business objects, applies the worker's control
 * rights, fills in missing local XML settings, picks a default client group, binds the lookup
 * lists, and reads queue and ID-card options. Small helper methods read printer and form options
 * from the local XmlControl settings, each with its own default when a node is empty. Meal
 * selection opens a modal dialog filtered by the entered sex, age, client group and batch, and it
 * calls SetDataByMeal only when IsSelectMeal is true after that dialog closes.
 */
using System;
using System.Drawing;
using System.Data;
using System.Management;
using DevExpress.XtraEditors;
using System.Threading;
using CheckUpBE;
using CheckUpManager5;
using CheckUpBF;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using System.Security.Cryptography;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpInterFace;
using FastReport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using PageEditor;
using System.ServiceModel;
using Common;
using CommonAccess;

using DevExpress.XtraLayout.Customization;
using SurePostion;

namespace CheckUpManager5
{
    public partial class ClientAccessAgain : DevExpress.XtraEditors.XtraForm
    {
        #region 创建对象

        CheckUpBE.tj_process_recordBE tj_Process_RecordBE;
        CheckUpBE.Tj_reg_timeBE tj_reg_TimeBE;
        CheckUpBF.Tj_reg_timeBF tj_reg_TimeBF;
        XmlControl xmlControl;
        CheckUpBF.Query_sys_para_lstBF sys_ParaBF;
        CheckUpBF.RegBF regBF;
        CheckUpBE.Tj_registBE tj_registBE;
        CheckUpBE.Tj_person_mealBE tj_person_mealBE;
        CheckUpBF.upd_Tj_Reg_Auditing_State_IdBF auditingBF;
        CheckUpBF.PaiDuiBF paiduiBF;
        DataTable comSelectDT;
        DataTable comNoSelectDT;
        private CheckUpBF.QianTaiBF qianTaiBF;
        CheckUpBE.Kh_clientBE kh_clientBE;
        CheckUpBE.Kh_photoBE kh_photoBE;
        CheckUpBE.Kh_client_contactBE kh_client_contactBE;
        CheckUpBF.Kh_client_contactBF kh_client_contactBF;
        CheckUpBE.Jb_worker_lstBE jb_worker;
        CheckUpBE.Kh_client_infoBE kh_client_infoBE;
        /// <summary>外部登记调用接口</summary>
        ICheckUp interface_check_up_info;
        /// <summary>身份证阅读器</summary>
        IdCardHelper.IdCardHelperInfo IdCardHelper;
        #endregion

        #region 定义变量
        /// <summary>
        /// Set to true by the worker constructor, together with the "new" caption on
        /// group_BaseInfo, so a fresh window starts in add mode.
        /// </summary>
        private bool IsAddBaseInfo = true;
        private string tempMobile_ForMoidify = string.Empty;
        private string tempIdCard_ForMoidify = string.Empty;
        private bool IsLevedMobile = false;
        private bool IsLevedIdCard = false;
        private bool IsReadIdCard = false;
        private bool IsMustReSelectMeal = false;
        /// <summary>
        /// Static, so every instance of the form shares one table. Each run of the worker
        /// constructor replaces it with regBF.GetComMeal().
        /// </summary>
        static DataTable M_bookDT;
        /// <summary>
        /// Holds the trimmed EnableWebPd node text. Only the exact value "1" leads the constructor
        /// to read strWebApiUrl, so in any other case that URL stays empty.
        /// </summary>
        private string isWebApi = string.Empty;
        private string strWebApiUrl = string.Empty;
        private string strOption = "登记";
        /// <summary>
        /// Set to 0 by the worker constructor, alongside IsAddBaseInfo, for a fresh registration.
        /// </summary>
        private int regId = 0;
        bool IsClickedDirection = false;
        bool IsClickedBarCode = false;
        bool isHaiShenHe = false;
        bool isRegGroup = false;
        bool isChangeDiscount = false;
        bool isSaveMealItem = false;
        private bool renZhengShiBie = false;
        private string face_sfz = "";
        private string face_photoPath = "";
        #endregion

        #region 套餐操作
        /// <summary>套餐金额</summary>
        double mealPrice;
        /// <summary>套餐折扣金额</summary>
        double mealDiscountPrice;
        /// <summary>套餐收费金额</summary>
        double mealPayPrice;
        /// <summary>是否选择了体检套餐</summary>
        bool IsSelectMeal;
        /// <summary>是否选择了体检组合</summary> 
        bool IsSelectGroup;


        /// <summary>
        /// These four thread references start as null. No code in this file starts them.
        /// </summary>
        Thread ThreadObj_Check = null;
        Thread ThreadObj_UnCheck = null;
        Thread ThreadObjSaveMeal_Check = null;
        Thread ThreadObjSaveMeal_UnCheck = null;
        #endregion

        #region 定义卡支付变量
        string kaMoney = "";
        string kaCode = "";
        #endregion

        #region 控件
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
        private DevExpress.XtraEditors.ButtonEdit btnSelectHistroyMeal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_HistroyMeal;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private DevExpress.XtraEditors.LookUpEdit lookUp_WorkType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnAddItemGroup;
        private DevExpress.XtraEditors.ButtonEdit btnMZH;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.MemoEdit txtRegisterMemo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        #endregion

        #region 构造方法
        /// <summary>
        /// Cached instance behind Init_ClientAccessAgain. It is replaced only once the form is null
        /// or disposed.
        /// </summary>
        private static ClientAccessAgain clientAccessAgain;

        /// <summary>
        /// 新增的构造方法
        /// </summary>
        public ClientAccessAgain()
        {
            // Only the designer setup runs here. jb_worker, the business objects and the lookup
            // data sources stay null, because only the constructor that takes a worker does that
            // setup.
            InitializeComponent();
        }
        /// <summary>
        /// 新增的构造方法
        /// </summary>
        public ClientAccessAgain(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            // jb_worker has to be assigned before Init_CtrlVisibile, which reads its Worker_id to
            // fetch the rights list.
            this.jb_worker = jb_worker;
            this.IsAddBaseInfo = true;
            this.group_BaseInfo.Text = "人员基本信息——新增";

            this.regId = 0;

            regBF = new RegBF();
            M_bookDT = regBF.GetComMeal();
            xmlControl = new XmlControl();
            sys_ParaBF = new Query_sys_para_lstBF();
            regBF = new RegBF();
            qianTaiBF = new QianTaiBF();
            kh_client_contactBF = new Kh_client_contactBF();
            tj_reg_TimeBF = new Tj_reg_timeBF();
            auditingBF = new upd_Tj_Reg_Auditing_State_IdBF();
            paiduiBF = new PaiDuiBF();
            this.IdCardHelper = new IdCardHelper.IdCardHelperInfo();
            // Reads the system parameter into isHaiShenHe once at construction, so a later change
            // to the parameter does not reach an open window.
            isHaiShenHe = sys_ParaBF.ShenH_IsHaiShenHe();

            // Runs before the check below, because it is the only code here that can make the
            // change-discount item visible.
            Init_CtrlVisibile();
            // The read-only rule for the paid item amount applies only when the worker has the
            // change-discount right. Otherwise the designer's ReadOnly value stays as it is.
            if (layoutControlItem_ChangeDiscount.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                Query_sys_para_lstBF bll = new Query_sys_para_lstBF();
                bool isMealZheK = bll.ZheK_IsMealZheKAndPopleZheK();
                // Editable exactly when the meal-and-person discount parameter is true: true gives
                // ReadOnly false, and false gives ReadOnly true.
                txtSj_Money_Item.Properties.ReadOnly = isMealZheK ? false : true;
            }
            // Meal totals start at zero, so a new registration holds no price before a meal is
            // chosen.
            this.mealPrice = 0;
            this.mealDiscountPrice = 0;
            this.mealPayPrice = 0;

            InitWindowConfig();
            // Runs before the lookups are bound, so btnEditGroup already holds the default group
            // ID in Tag and its name in Text.
            Init_ClientByGroup();

            Init_Sex();
            Init_Grade();
            Init_Country();
            Init_Nation();
            Init_Marriage();
            Init_TraceType();
            // An empty user code also drops any Tag value on txtUserCode, so the Tag cannot hold
            // an ID while the text is blank.
            if (this.txtUserCode.Text.Trim() == string.Empty)
                this.txtUserCode.Tag = null;
            // The parameter decides whether the batch picker lueGrouPici is shown. When it is
            // hidden, btnSelectMeal_ButtonClick still reads its EditValue and falls back to batch
            // 0 when that is null.
            isRegGroup = sys_ParaBF.Get_JMXSCS_QT_IsVisi();
            if (isRegGroup)//如果是团体分组
                this.layoutPici.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else//如果不是团体分组
                this.layoutPici.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Restores the last saved price-type choice from config. An empty node gives index 0.
            rdoRegSelectPrice.SelectedIndex = GetPriceType_Config();

            XmlControl xmlCon = new XmlControl();
            // Trimmed before the comparison, so " 1 " in the XML still enables the web queue.
            isWebApi = xmlCon.GetNodeValue("Config/PaiDui/EnableWebPd").Trim();
            if (isWebApi == "1")
            {
                strWebApiUrl = xmlCon.GetNodeValue("Config/PaiDui/PdWebApiUrl").Trim();
            }
            // When the ID card number is required, only its caption colour changes to red. Nothing
            // in this constructor blocks saving.
            bool Check = new Query_sys_para_lstBF().Get_IsMustIdCard();
            if (Check)
            {
                layoutControlItem18.AppearanceItemCaption.ForeColor = Color.Red;//身份证号
            }
            else
            {
                layoutControlItem18.AppearanceItemCaption.ForeColor = Color.Black;//身份证号
            }
        }

        /// <summary>
        /// Returns the cached window, or builds one when none exists or the last one was closed and
        /// disposed. When a live instance is returned, the jb_worker argument is ignored and the
        /// window keeps the worker it was built with.
        /// </summary>
        public static ClientAccessAgain Init_ClientAccessAgain(Jb_worker_lstBE jb_worker)
        {
            if (clientAccessAgain == null || clientAccessAgain.IsDisposed)
            {
                clientAccessAgain = new ClientAccessAgain(jb_worker);
            }

            return clientAccessAgain;
        }

        #endregion

        #region @事件

        /// <summary>
        /// The handler is empty. All setup runs in the constructor, so it is done before the form
        /// loads.
        /// </summary>
        private void ClientAccessAgain_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region @功能函数


        /// <summary>
        /// 设置控件权限，单击页面体检客户信息档案没有的权限
        /// </summary>
        private void Init_CtrlVisibile()
        {
            // Reads the rights rows for this worker under the "ClientAccess" function key. Each
            // row names a control in CTRL_NAME.
            Back_Works bk = new Back_Works();
            DataTable dt = bk.GetFunctionListByWorkerID(this.jb_worker.Worker_id, "ClientAccess");
            // An empty table leaves every control at its designer visibility.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string name = dt.Rows[i]["CTRL_NAME"].ToString().Trim();
                // Only "btnChangeDiscount_Item" is acted on. Other control names in the list are
                // passed over without effect, and duplicate rows just set the same visibility
                // again.
                switch (name)
                {
                    case "btnChangeDiscount_Item":
                        layoutControlItem_ChangeDiscount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        break;
                }
            }
        }

        ///<summary>
        ///初始化通用设置
        ///</summary>
        private void InitWindowConfig()
        {
            // Each check looks up a node by element name only and, when it is missing, inserts it
            // with a default under Config/PrinterSetting. Nodes that already exist keep their
            // stored values.
            bool isHave1 = xmlControl.xmlElementNodeIsExist("EnglishShow");
            if (!isHave1) { xmlControl.InsertElement2("Config/PrinterSetting", "EnglishShow", "0"); }
            bool isHave2 = xmlControl.xmlElementNodeIsExist("DoubleFacePrint");
            if (!isHave2) { xmlControl.InsertElement2("Config/PrinterSetting", "DoubleFacePrint", "0"); }
            bool isHave3 = xmlControl.xmlElementNodeIsExist("PrintLostCheck");
            if (!isHave3) { xmlControl.InsertElement2("Config/PrinterSetting", "PrintLostCheck", "0"); }
            bool IsHave4 = xmlControl.xmlElementNodeIsExist("IncludeLastResult");
            // This is the only printer flag added with "1" instead of "0".
            if (!IsHave4) { xmlControl.InsertElement2("Config/PrinterSetting", "IncludeLastResult", "1"); }
            bool isHaveAutoSign = xmlControl.xmlElementNodeIsExist("AutoSign");
            if (!isHaveAutoSign)
            {
                // AutoSign goes under Config/RegForm, not PrinterSetting, and this is the one
                // branch that calls Save right after inserting.
                xmlControl.InsertNode("Config", "RegForm", "AutoSign", "0");
                xmlControl.Save();
            }

            bool isHaveNoBlood = xmlControl.xmlElementNodeIsExist("noBloodLabelPrint");
            if (!isHaveNoBlood) { xmlControl.InsertElement2("Config/PrinterSetting", "noBloodLabelPrint", "0"); }

            bool isHaveComAutoPrint = xmlControl.xmlElementNodeIsExist("comAutoPrint");
            // The default "2" matches the value GetComAutoPrint returns when the node is empty.
            if (!isHaveComAutoPrint) { xmlControl.InsertElement2("Config/PrinterSetting", "comAutoPrint", "2"); }
        }

        ///<summary>
        ///获取切换套餐，默认显示的套餐价格类型
        ///</summary>
        private int GetPriceType_Config()
        {
            string rdoType = new XmlControl().GetNodeValue("Config/RegForm/PriceType");
            // An empty node gives 0, which is the first radio option. Otherwise the text goes
            // through StaticTool.ToInt, so "2" gives index 2. This pairs with SetPriceType_Config,
            // which writes SelectedIndex back as text.
            return rdoType == string.Empty ? 0 : StaticTool.ToInt(rdoType);
        }

        ///<summary>
        ///更新切换套餐，默认显示的套餐价格类型
        ///</summary>
        private void SetPriceType_Config()
        {
            // Saves the current radio index as text under the same node GetPriceType_Config reads,
            // so the choice carries over to the next window.
            new XmlControl().SetNodeValue("Config/RegForm/PriceType", rdoRegSelectPrice.SelectedIndex.ToString());
        }

        ///<summary>
        ///体检流程卡打印机名称
        ///</summary>
        private string GetPrintName_Direction()
        {

            return new XmlControl().GetNodeValue("Config/PrinterSetting/zydPrinterName");
        }

        ///<summary>
        ///条码打印机名称
        ///</summary>
        private string GetPrintName_BarCode()
        {
            return new XmlControl().GetNodeValue("Config/PrinterSetting/txmPrinterName");
        }

        ///<summary>
        ///收件标签打印机名称
        ///</summary>
        private string GetPrintName_Address()
        {
            return new XmlControl().GetNodeValue("Config/PrinterSetting/printAddressLabelName");
        }

        ///<summary>
        ///客户标签打印机名称
        ///</summary>
        private string GetPrintName_Names()
        {
            return new XmlControl().GetNodeValue("Config/PrinterSetting/printNameLabelName");
        }

        ///<summary>
        ///客户标签打印张数
        ///</summary>
        private int GetPrintNum_Names()
        {
            // The default is one label. It stays at one when the node is empty or when
            // StaticTool.ToInt throws, because the catch below swallows the exception. For
            // example, "3" gives 3, and an empty node gives 1.
            int printNum = 1;
            string printNum_Str = new XmlControl().GetNodeValue("Config/PrinterSetting/printLabelNumber");
            if (printNum_Str != string.Empty)
            {
                try
                {
                    printNum = StaticTool.ToInt(printNum_Str);
                }
                catch
                { }
            }

            return printNum;
        }

        ///<summary>
        ///是否英文显示
        ///</summary>
        private bool GetEnglishShow()
        {
            // Only the trimmed value "1" means true. A missing node, "0" or any other text gives
            // false. The flag readers through GetAutoInQueue use the same rule.
            string IsEnglishShow = new XmlControl().GetNodeValue("Config/PrinterSetting/EnglishShow").Trim();
            if (IsEnglishShow == "1") return true;
            else return false;
        }

        ///<summary>
        ///体检流程卡是否自动打印
        ///</summary>
        private bool GetAutoPrint()
        {
            string IsAutoPrint = new XmlControl().GetNodeValue("Config/PrinterSetting/autoPrint").Trim();
            if (IsAutoPrint == "1") return true;
            else return false;
        }

        /// <summary>  是否自动打印条码 </summary>
        /// <returns></returns>
        private int GetComAutoPrint()
        {
            string IsNoBlood = new XmlControl().GetNodeValue("Config/PrinterSetting/comAutoPrint").Trim();
            // An empty node gives 2. Any other text goes through StaticTool.ToInt, so "0" gives 0.
            if (IsNoBlood == string.Empty)
            {
                return 2;
            }
            else
            {
                return StaticTool.ToInt(IsNoBlood);
            }
        }

        /// <summary>  是否打印抽血条码 </summary>
        /// <returns></returns>
        private bool GetNoBlood()
        {
            string IsNoBlood = new XmlControl().GetNodeValue("Config/PrinterSetting/noBloodLabelPrint").Trim();
            if (IsNoBlood == "1") return true;
            else return false;
        }

        /// <summary> 是否选项选择性打印条码 </summary>
        /// <returns></returns>
        private bool GetOptionalPrintBarCode()
        {
            string IsOptionalPrintBarCode = new XmlControl().GetNodeValue("Config/PrinterSetting/OptionalPrintBarCode").Trim();
            if (IsOptionalPrintBarCode == "1") return true;
            else return false;
        }

        /// <summary>
        /// 获取登记成功后是否进入签到界面
        /// </summary>
        /// <returns></returns>
        private bool GetAutoSign()
        {
            string IsAutoSign = new XmlControl().GetNodeValue("Config/RegForm/AutoSign").Trim();
            if (IsAutoSign == "1") return true;
            else return false;
        }

        private bool GetAutoInQueue()
        {
            // Despite the local variable's name, this reads the queue node qdpdrd under
            // Config/qdForm, not the AutoSign node.
            string IsAutoSign = new XmlControl().GetNodeValue("Config/qdForm/qdpdrd").Trim();
            if (IsAutoSign == "1") return true;
            else return false;
        }

        ///<summary>
        ///绑定性别
        ///</summary>
        private void Init_Sex()
        {
            // The lookup shows SEX_NAME and stores SEX_ID. No default value is set here, so
            // EditValue stays null until chosen, which btnSelectMeal_ButtonClick checks for.
            this.lookUp_Sex.Properties.DataSource = new CheckUpBF.Jb_sex_lstBF().GetAll();
            this.lookUp_Sex.Properties.DisplayMember = "SEX_NAME";
            this.lookUp_Sex.Properties.ValueMember = "SEX_ID";
        }

        ///<summary>
        ///绑定客户类型
        ///</summary>
        private void Init_Grade()
        {
            this.lookUp_Grade.Properties.DataSource = new CheckUpBF.Ka_client_classBF().GetAll();
            this.lookUp_Grade.Properties.DisplayMember = "CLASS_NAME";
            this.lookUp_Grade.Properties.ValueMember = "CLIENT_CLASS_ID";
            // Defaults the lookup to the first row's ID. This relies on GetAll returning at least
            // one row, since Rows[0] on an empty table throws IndexOutOfRangeException. Country,
            // nation, marriage and trade type below default to their first row the same way.
            this.lookUp_Grade.EditValue = ((DataTable)this.lookUp_Grade.Properties.DataSource).Rows[0]["CLIENT_CLASS_ID"];
        }

        ///<summary>
        ///绑定国家地区
        ///</summary>
        private void Init_Country()
        {
            this.lookUp_CountryType.Properties.DataSource = new CheckUpBF.Kh_country_typeBF().GetAll();
            this.lookUp_CountryType.Properties.DisplayMember = "COUNTRY_TYPE_NAME";
            this.lookUp_CountryType.Properties.ValueMember = "COUNTRY_TYPE_ID";
            this.lookUp_CountryType.EditValue = ((DataTable)this.lookUp_CountryType.Properties.DataSource).Rows[0]["COUNTRY_TYPE_ID"];
        }

        ///<summary>
        ///绑定民族
        ///</summary>
        private void Init_Nation()
        {
            DataTable dt = new CheckUpBF.Kh_nation_typeBF().GetAll();
            this.lookUp_NationType.Properties.DataSource = dt;
            this.lookUp_NationType.Properties.ValueMember = "NATION_TYPE_ID";
            this.lookUp_NationType.Properties.DisplayMember = "NATION_TYPE_NAME";

            this.lookUp_NationType.EditValue = ((DataTable)this.lookUp_NationType.Properties.DataSource).Rows[0]["NATION_TYPE_ID"];
        }

        ///<summary>
        ///绑定婚姻状态
        ///</summary>
        private void Init_Marriage()
        {
            this.lookUp_MarrType.Properties.DataSource = new CheckUpBF.Kh_marriage_typeBF().GetAll();
            this.lookUp_MarrType.Properties.DisplayMember = "MARRIAGE_TYPE_NAME";
            this.lookUp_MarrType.Properties.ValueMember = "MARRIAGE_TYPE_ID";
            this.lookUp_MarrType.EditValue = ((DataTable)this.lookUp_MarrType.Properties.DataSource).Rows[0]["MARRIAGE_TYPE_ID"];
        }

        /// <summary>
        /// 绑定体检工种
        /// </summary>
        private void Init_TraceType()
        {
            CheckUpBF.Kh_client_zybBF bll = new Kh_client_zybBF();
            // ExistWorkType returning -1 triggers the insert of one trade-type row with its ID
            // from the sequence. Any other return value skips the insert.
            if (bll.ExistWorkType() == -1)
            {
                string strSql = "insert into tj_trade_type(trade_type_id,create_by,modify_by, use_state_id,trade_type_name, place,pym,KEY,can_del,is_show,is_defalt_show) values(SEQ_TJ_TRADE_TYPE.Nextval, 6, 6, 1, '健康证', 99, 'JKZ', 'JKZ', 0, 1, 1)";
                // A positive affected-row count is taken as success and nothing is shown. Zero
                // rows brings up a message box, but binding still goes on below.
                if (bll.ExecuteNonQuery(strSql) > 0)
                { }
                else
                    MessageBox.Show("健康证类型添加失败");
            }

            // Bound after the possible insert, so a row added just now is in the list and can
            // become the first-row default.
            this.lookUp_TraceType.Properties.DataSource = new CheckUpBF.Tj_trade_typeBF().GetAll();
            this.lookUp_TraceType.Properties.DisplayMember = "TRADE_TYPE_NAME";
            this.lookUp_TraceType.Properties.ValueMember = "TRADE_TYPE_ID";
            this.lookUp_TraceType.EditValue = ((DataTable)this.lookUp_TraceType.Properties.DataSource).Rows[0]["TRADE_TYPE_ID"];
        }

        /// <summary>
        /// 绑定体检类型
        /// </summary>
        private void Init_ClientByGroup()
        {
            try
            {
                // A group is filled in only when none is set yet, so an existing Tag is kept. Tag
                // holds the ID that btnSelectMeal_ButtonClick later passes as client_id, and Text
                // holds the shown name.
                if (this.btnEditGroup.Tag == null)
                {
                    this.btnEditGroup.Tag = new CheckUpBF.Tj_Query_QT().Get_TT_GeRenID();
                    this.btnEditGroup.Text = new CheckUpBF.Tj_Query_QT().GetTT_GR_GeRenName();
                }
            }
            catch
            {
                // Any exception from either lookup lands here and only shows a message. Tag then
                // stays null, and StaticTool.ToInt(btnEditGroup.Tag) later receives null.
                XtraMessageBox.Show("请先建立个人团体户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 绑定套餐树
        /// </summary>
        private void btnSelectMeal_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Sex is required because the meal tree is filtered by it. Age, group and batch have
            // no such check.
            if (this.lookUp_Sex.EditValue == null)
            {
                XtraMessageBox.Show("没有选择性别，无法选择套餐，请确认！", "提示");
                return;
            }
            int sex_id = StaticTool.ToInt(this.lookUp_Sex.EditValue);
            // The age goes to the dialog as trimmed raw text, not as a number. An empty field
            // passes an empty string.
            string ages = this.txtAges.Text.Trim();
            int client_id = StaticTool.ToInt(this.btnEditGroup.Tag);
            // A null batch picker, for example when it is hidden or nothing is chosen, passes
            // batch 0.
            int pici = this.lueGrouPici.EditValue == null ? 0 : StaticTool.ToInt(this.lueGrouPici.EditValue);//团体分样本分批次

            // The flag is cleared before the modal dialog, so a true value left from an earlier
            // pick cannot trigger SetDataByMeal on its own. This form reads it only after
            // ShowDialog returns.
            this.IsSelectMeal = false;
            ClientAccess_SelectMeal frm = new ClientAccess_SelectMeal();
            frm.Text = "选择套餐";
            frm.Init_MealTreeByCondtion(sex_id, ages, client_id, pici);
            // Modal with this form as owner, so the check below runs only after the dialog closes.
            frm.ShowDialog(this);

            if (this.IsSelectMeal)
            {
                SetDataByMeal();
            }
        }
        #endregion
    }
}
