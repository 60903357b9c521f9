/*
 * Hosts the back-office main window, a left-docked navigation pane whose items each open a
 * maintenance form, either as an MDI child of this window or as a modal dialog. On load, the
 * signed-in worker's function list is fetched. Any navigation item whose Name matches a row's
 * ctrl_name is enabled, and items the designer leaves disabled stay disabled otherwise. Many items
 * share one click handler per group. Each item's string Tag is turned into an integer that picks
 * both the tab page to show and the lookup table to load into that form. Every handler passes on
 * the worker record held in jb_work, or just its Worker_id.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraNavBar;
using System.Data;
using DevExpress.XtraBars;

namespace CheckUpManager5
{
    public partial class FrmBackManagerMain : DevExpress.XtraEditors.XtraForm
    {
        #region 所有变量区域


        /// <summary>
        /// Worker record for the signed-in user. Its Worker_id drives the permission lookup on load
        /// and is passed to most child forms, and its Worker_name decides the admin override in
        /// checkNavBarGroup.
        /// </summary>
        Jb_worker_lstBE jb_work;
        bool isEdit = false;
        string path = Application.StartupPath + @"\test.xml";
        /// <summary>
        /// Holds the FrmBase MDI child that navBarItem7_LinkClicked reuses across clicks.
        /// navBarItem6_LinkClicked declares a local of the same name, so its modal FrmBase is never
        /// stored here.
        /// </summary>
        FrmBase frmBase;
        FrmTJparameter tjParameter;
        FrmItemParameter itemParameter;
        /// <summary>
        /// This field and the ones below are assigned by their matching handlers further down, and
        /// each click replaces the stored form with a fresh instance.
        /// </summary>
        FrmMainCheckParameter mCheckParameter;
        HealthService healthService;
        PrintWith printWith;
        BaseParameter baseParameter;
        FinanceParameter financeParameter;
        CommonParameter commonParameter;
        #endregion

        #region 构造函数区域
        /// <summary>
        /// Parameterless constructor. It turns on user painting with double buffering before the
        /// designer builds the controls, and it uses a blank worker record as the current user.
        /// </summary>
        public FrmBackManagerMain()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            InitializeComponent();
            jb_work = new Jb_worker_lstBE();
            // With Worker_id 0, the permission query on load asks for worker 0, so only items
            // matching rows returned for that id get enabled.
            jb_work.Worker_id = 0;
        }

        /// <summary>
        /// Main constructor: keeps the given worker record for the permission check on load and for
        /// every child form opened later.
        /// </summary>
        public FrmBackManagerMain(Jb_worker_lstBE jb_work)
        {
            InitializeComponent();
            this.jb_work = jb_work;
        }
        #endregion

        #region 窗口事件区域
        #region 菜单事件区域

        #region 基础信息

        #region 检查科目档案
        //检查科目档案
        private void navBarItem6_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Each click builds a new modal FrmBase. The designer gives this item Tag "1", so
            // StaticTool.ToInt yields 1 and that tab page is shown.
            FrmBase frmBase = new FrmBase(jb_work);
            int s = StaticTool.ToInt(((NavBarItem)sender).Tag);
            // int s of index show XtraTabContext;
            frmBase.SetXtraTabPageShow(s);
            // ShowDialog blocks this window until the dialog closes, unlike the MDI children
            // opened by other handlers.
            frmBase.ShowDialog();
        }
        #endregion

        #region 公共使用状态
        private void navBarItem7_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // A new MDI child is made when no MDI child is open, none was made yet, or the last
            // one was closed. Otherwise the existing frmBase only switches tab.
            if (this.MdiChildren.Length == 0 || frmBase == null || frmBase.IsDisposed)
            {
                frmBase = new FrmBase(jb_work);
                frmBase.MdiParent = this;
                frmBase.Show();
            }
            // navBarItem7's Tag is "0", so the shared MDI FrmBase switches to tab 0 whether it was
            // just created or already open.
            int s = StaticTool.ToInt(((NavBarItem)sender).Tag);
            // int s of index show XtraTabContext;
            frmBase.SetXtraTabPageShow(s);
        }
        #endregion

        #region 用户管理
        //用户管理
        private void navBarItem12_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Opens a new user-management MDI child on every click, passing only the worker id, so
            // repeated clicks stack several copies.
            UserManager frmUserManager = new UserManager(jb_work.Worker_id);
            frmUserManager.MdiParent = this;
            frmUserManager.Show();
        }
        #endregion

        #region 权限对应控件
        //权限对应控件
        private void navBarItem13_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Permission-to-control mapping form, opened as a new MDI child per click with the
            // worker id.
            FrmPope2Control frmPop = new FrmPope2Control(jb_work.Worker_id);
            frmPop.MdiParent = this;
            frmPop.Show();
        }

        private void navBarItem4_LinkClicked(object sender, NavBarLinkEventArgs e)
        {

        }
        #endregion

        #region 问卷项目与问卷结果模板
        private void navBarItem5_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Reached only through navBarItem5, which the designer hides, so it runs only if that
            // item is made visible.
            FrmQuestionItemAndResultModule childFormQuestion = new FrmQuestionItemAndResultModule(jb_work);
            childFormQuestion.MdiParent = this;
            childFormQuestion.Show();
        }
        #endregion

        #endregion

        #region 体检参数

        #region 组合类型 0
        // 组合类型
        private void navBar_ComType_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Shared by every item in the exam-parameter group, and a fresh modal form is built
            // per click.
            FrmTJparameter tjParameter = new FrmTJparameter(jb_work);

            // Tags here run from 0 to 9. For example, navBar_MealType has "2", giving s = 2, which
            // shows tab 2 and then loads the meal types from Tc_meal_typeBF.
            int s = StaticTool.ToInt(((NavBarItem)sender).Tag);
            // int s of index show XtraTabContext;
            tjParameter.SetXtraTabPageShow(s);
            // Tag 1 (navBar_IsResult) has no case, so its tab is shown with no data source set.
            // Any tag outside 0 and 2–9 is handled the same way.
            switch (s)
            { 
                case 0:
                    tjParameter.SetDataSource_ComType(new Tc_com_typeBF().GetAll());
                    break;
                //套餐类型
                case 2:
                    tjParameter.SetDataSource_MealType(new Tc_meal_typeBF().GetAll());
                    break;
                //管型颜色类型
                case 3:
                    tjParameter.SetDataSource_Tube_Color_Type(new Cx_tube_clour_typeBF().GetAll());
                    break;
                //审核状态
                case 4:
                    tjParameter.SetDataSource_AuditingState(new Tj_auditing_stateBF().GetAll());
                    break;
                //体检状态
                case 5:
                    tjParameter.SetDataSource_TjState(new Tj_check_stateBF().GetAll());
                    break;
                //体检针对的数据来源
                case 6:
                    tjParameter.SetDataSource_DataSource(new Tj_originBF().GetAll());
                    break;
                //问卷项目
                case 7:
                    tjParameter.SetDataSource_Qst_Item(new Wj_qst_itemBF().GetAll());
                    break;
                //问卷项目类型
                case 8:
                    tjParameter.SetDataSource_Qst_Item_Type(new Wj_qst_item_typeBF().GetAll());
                    break;
                //问卷结果模块
                case 9:
                    tjParameter.SetDataSource_Qst_Item_Reulst_Mdl(new Wj_qst_item_result_mdlBF().GetAll());
                    break;


            }

            // The page is chosen and its data bound before the dialog opens, so the form shows
            // filled on first paint.
            tjParameter.ShowDialog();
        }
        #endregion

        #endregion

        #region 项目参数

        #region 科室体检项目界面类型
        //科室体检项目界面类型
        private void navBar_Sec_TJ_Item_UI_Type_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Shared by the item-parameter type entries, whose Tags run from 0 to 8, and a new
            // modal form is built per click.
            FrmItemParameter itemParameter = new FrmItemParameter(jb_work);
            int s = StaticTool.ToInt(((NavBarItem)sender).Tag);
            // int s of index show XtraTabContext;
            itemParameter.SetXtraTabPageShow(s);
            // Tag 8 (navBarItem27, hidden by the designer) matches no case, so its tab opens
            // without data being bound.
            switch (s)
            {
                case 0:
                    itemParameter.SetDataSource_Sec_TJ_Item_UI_Type(new Xm_window_typeBF().GetAll());
                    break;
                //项目性质
                case 1:
                    itemParameter.SetDataSource_ItemChara(new Xm_item_kindBF().GetAll());
                    break;
                //项目右键弹出类型
                case 2:
                    itemParameter.SetDataSource_RightKeyType(new Xm_right_key_typeBF().GetAll());
                    break;
                //体检项目类型
                case 3:
                    itemParameter.SetDataSource_TjItemType(new Tj_item_typeBF().GetAll());
                    break;
                //项目结果类型
                case 4:
                    itemParameter.SetDataSource_Item_Result_Type(new Xm_result_typeBF().GetAll());
                    break;
                //加减项性质
                case 5:
                    itemParameter.SetDataSource_Add_Subtract_Item_Pro(new Jj_plus_minus_kindBF().GetAll());
                    break;
                //加减项类型
                case 6:
                    itemParameter.SetDataSource_Add_Subtract_Type(new Jj_plus_minus_item_typeBF().GetAll());
                    break;
                //节点类型
                case 7:
                    itemParameter.SetDataSource_NodeType(new Xm_note_typeBF().GetAll());
                    break;
            }
            itemParameter.ShowDialog();

        }
        #endregion

        #region 主检参数

        #region 主检诊断类型
        //主检诊断类型
        private void navBar_MainChek_Diagnose_Type_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Unlike the two handlers above, this stores the new form in the mCheckParameter
            // field, though each click still replaces it with a fresh instance.
            mCheckParameter = new FrmMainCheckParameter(jb_work);
            int s = StaticTool.ToInt(((NavBarItem)sender).Tag);
            // int s of index show XtraTabContext;
            mCheckParameter.SetXtraTabPageShow(s);
            // Tags 0–3 come from the four main-check type items, and only Tag 1 (main-check state)
            // is visible by default.
            switch (s)
            {
                case 0:
                    mCheckParameter.SetDataSource_Mc_diagnose_type(new Zj_mc_diagnose_typeBF().GetAll());
                    break;
                //主检状态
                case 1:
                    mCheckParameter.SetDataSource_Zj_mc_state(new Zj_mc_stateBF().GetAll());
                    break;
                //主检组合建议分类类型
                case 2:
                    mCheckParameter.SetDataSource_Zj_mc_group_type(new Zj_mc_group_typeBF().GetAll());
                    break;
                //主检建议类型
                case 3:
                    mCheckParameter.SetDataSource_Zj_advice_type(new Zj_advice_typeBF().GetAll());
                    break;
            }

            mCheckParameter.ShowDialog();
        }
        #endregion


        #endregion

        #endregion

        #region 健康服务

        #region 记录类型 0
        //记录类型
        private void navBar_RecordType_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Stored in the healthService field and rebuilt per click. Tags 0–5 map to the six
            // type items of the health-service group.
            healthService = new HealthService(jb_work);

            int s = StaticTool.ToInt(((NavBarItem)sender).Tag);
            // int s of index show XtraTabContext;
            healthService.SetXtraTabPageShow(s);
            switch (s)
            {
                case 0:
                    healthService.SetDataSource_Tj_Record_Type(new Tj_record_typeBF().GetAll());
                    break;
                //卡类型
                case 1:
                    healthService.SetDataSource_CardType(new Ka_card_typeBF().GetAll());
                    break;
                //客户等级类型
                case 2:
                    healthService.SetDataSource_Client_Class_Type(new Ka_client_class_typeBF().GetAll());
                    break;
                //疾病类型
                case 3:
                    healthService.SetDataSource_IllType(new Zj_disease_typeBF().GetAll());
                    break;
                //客户级别
                case 4:
                    // Client levels are loaded through GetAll1 rather than GetAll, unlike every
                    // other case in these handlers.
                    healthService.SetDataSource_ClientLevel(new Ka_client_classBF().GetAll1());
                    break;
                //客户等级折扣对应
                case 5:
                    healthService.SetDataSource_CustLevelToDiscount(new Ka_client_class_discBF().GetAll());
                    break;
            }
            healthService.ShowDialog();
        }
        #endregion

        #endregion

        #region 打印相关

        #region 条码信息类型
        //条码信息类型
        private void navBar_BarItem_NameType_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Tags 0–3 map to the four barcode items in the printing group, and only Tags 1 and 3
            // are visible by default.
            printWith = new PrintWith(jb_work);

            int s = StaticTool.ToInt(((NavBarItem)sender).Tag);
            // int s of index show XtraTabContext;
            printWith.SetXtraTabPageShow(s);
            switch (s)
            {
                //条码组显示的项目名称
                case 0:
                    printWith.SetDataSource_Cx_bar_gr_show_item(new Cx_bar_gr_show_itemBF().GetAll());
                    break;
                //条码组类型
                case 1:
                    printWith.SetDataSource_Cx_bar_gr_type(new Cx_bar_gr_typeBF().GetAll());
                    break;
                //条码组编码规则
                case 2:
                    printWith.SetDataSource_Bar_rule_type(new Cx_bar_rule_typeBF().GetAll());
                    break;
                //条码组名称
                case 3:
                    printWith.SetDataSource_Cx_bar_group(new Cx_bar_groupBF().GetAll());
                    break;
            }

            printWith.ShowDialog();
        }
        #endregion

        #endregion

        #region 基本参数

        #region 联系类型
        //联系类型
        private void navBar_Touch_Type_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Covers the basic-parameter group, whose Tags run from 0 to 8, with a fresh modal
            // form per click.
            baseParameter = new BaseParameter(jb_work);

            int s = StaticTool.ToInt(((NavBarItem)sender).Tag);
            // int s of index show XtraTabContext;
            baseParameter.SetXtraTabPageShow(s);
            // Tag 7 (error detail type, hidden) has no case, so that tab opens without data.
            switch (s)
            {
                case 0:
                    baseParameter.SetDataSource_TouchType(new Tt_contact_typeBF().GetAll());
                    break;
                //人群类型
                case 1:
                    baseParameter.SetDataSource_PersonType(new Xm_personBF().GetAll());
                    break;
                //国家类型
                case 2:
                    baseParameter.SetDataSource_CountryType(new Kh_country_typeBF().GetAll());
                    break;
                //婚姻类型
                case 3:
                    baseParameter.SetDataSource_MarrType(new Kh_marriage_typeBF().GetAll());
                    break;
                //民族类型
                case 4:
                    baseParameter.SetDataSource_NationType(new Kh_nation_typeBF().GetAll());
                    break;
                //性别
                case 5:
                    baseParameter.SetDataSource_Sex(new Jb_sex_lstBF().GetAll());
                    break;
                //工作站特征码类型
                case 6:
                    baseParameter.SetDataSource_WorkStationCode(new Jb_wks_char_type_lstBF().GetAll());
                    break;
                //部门
                case 8:
                    baseParameter.SetDataSource_Department(new Jb_department_lstBF().GetAll());
                    break;
            }

            baseParameter.ShowDialog();
        }

        private void navBar_Pay_Type_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Finance group: Tag 0 loads pay modes and Tag 1 loads payment types, each into a
            // fresh modal form.
            financeParameter = new FinanceParameter(jb_work);
            int s = StaticTool.ToInt(((NavBarItem)sender).Tag);
            // int s of index show XtraTabContext;
            financeParameter.SetXtraTabPageShow(s);
            switch (s)
            {
                case 0:
                    financeParameter.SetDataSource_Pay_Type(new Sf_pay_modeBF().GetAll());
                    break;
                //缴费类型
                case 1:
                    financeParameter.SetDataSource_Capture_Type(new Sf_pay_typeBF().GetAll());
                    break;
            }
            financeParameter.ShowDialog();
        }

        //用户类型
        private void navBar_CusType_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Common-parameter group, whose Tags run from 0 to 10, stored in the commonParameter
            // field and rebuilt per click.
            commonParameter = new CommonParameter(jb_work);

            int s = StaticTool.ToInt(((NavBarItem)sender).Tag);
            // int s of index show XtraTabContext;
            commonParameter.SetXtraTabPageShow(s);
            // Tags 1, 2, 3 and 9 belong to hidden items and have no case, so they show their tab
            // unbound.
            switch (s)
            {
                case 0:
                    commonParameter.SetDataSource_UsersType(new Jj_consumer_typeBF().GetAll());
                    break;
                //客户折扣类型
                case 4:
                    commonParameter.SetDataSource_DiscountType(new Ka_client_discount_typeBF().GetAll());
                    break;
                //使用状态
                case 5:
                    commonParameter.SetDataSource_UseState(new Qt_use_stateBF().GetAll());
                    break;
                //打印状态
                case 6:
                    commonParameter.SetDataSource_PrintState(new Tj_print_stateBF().GetAll());
                    break;
                //行业类型
                case 7:
                    commonParameter.SetDataSource_TraceType(new Tj_trade_typeBF().GetAll());
                    break;
                //体检指引单状态
                case 8:
                    commonParameter.SetDataSource_DirBill(new Tj_guide_b_stateBF().GetAll());
                    break;
                //检查结果标志
                case 10:
                    commonParameter.SetDataSource_Che_Result_Flag(new Xm_check_result_stateBF().GetAll());
                    break;
            }
            commonParameter.ShowDialog();
        }
        #endregion

        #endregion

        #region 体检操作

        #region 条码组对应的收费项目
        private void navBarItem9_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Barcode-group-to-charge-item mapping, opened as a new MDI child keyed by worker id.
            FrmBarCode2Com bar = new FrmBarCode2Com(jb_work.Worker_id);
            bar.MdiParent = this;
            bar.Show();
        }
        #endregion

        #region 组合改项目维护
        private void navBarItem4_LinkClicked_1(object sender, NavBarLinkEventArgs e)
        {
            // Combination-to-item maintenance, opened as a new MDI child for each click.
            FrmReCom frm = new FrmReCom(jb_work.Worker_id);
            frm.MdiParent = this;
            frm.Show();
        }
        #endregion

        #region 套餐改组合
        private void navBarItem10_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Passes the whole worker record rather than only its id, and opens as an MDI child.
            FrmReMealAgain frm = new FrmReMealAgain(jb_work);
            frm.MdiParent = this;
            frm.Show();
        }
        #endregion

        #region 科室项目设置窗体
        private void navBarItem11_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Department item settings, opened as a new MDI child with the worker id.
            FrmSectionSubject frmCombigChan = new FrmSectionSubject(jb_work.Worker_id);
            frmCombigChan.MdiParent = this;
            frmCombigChan.Show();
        }

        #endregion

        #region 系统参数设置
        private void navBarItem14_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // System settings form, opened as a new MDI child with the worker id.
            FormSettings fSettings = new FormSettings(jb_work.Worker_id);
            fSettings.MdiParent = this;
            fSettings.Show();
        }
        #endregion

        #region 医生科室权限
        private void navBarItem15_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Doctor-to-department permissions, opened as a new MDI child with the worker id.
            FrmDoctor2Subject frmDoc = new FrmDoctor2Subject(jb_work.Worker_id);
            frmDoc.MdiParent = this;
            frmDoc.Show();
        }
        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Runs once when the form loads. A single query returns the functions this worker may use
        /// under the "barBackManager" key, and the same table is checked against all nine
        /// navigation groups.
        /// </summary>
        private void FrmBackManagerMain_Load(object sender, EventArgs e)
        {
            Back_Works back = new Back_Works();
            // The returned table is read by checkNavBarGroup through its ctrl_name and
            // NAME_ON_CTRL columns.
            DataTable dt1 = back.GetFunctionListByWorkerID(jb_work.Worker_id, "barBackManager");
            checkNavBarGroup(navBarGroup1, dt1);
            checkNavBarGroup(navBarGroup2, dt1);
            checkNavBarGroup(navBarGroup3, dt1);
            checkNavBarGroup(navBarGroup4, dt1);
            checkNavBarGroup(navBarGroup5, dt1);
            checkNavBarGroup(navBarGroup6, dt1);
            checkNavBarGroup(navBarGroup7, dt1);
            checkNavBarGroup(navBarGroup8, dt1);
            checkNavBarGroup(navBarGroup9, dt1);
        }
        /// <summary>
        /// 检查权限表与菜单选项
        /// </summary>
        /// <param name="dtQx">具有权限的表</param>
        private void checkNavBarGroup(NavBarGroup navBarGroup, DataTable dtQx)
        {
            // Walks each link in the group and compares the item's Name with every row's
            // ctrl_name, and a match enables the item. Nothing is ever disabled here, so items the
            // designer leaves enabled stay enabled whatever the table holds.
            for (int i = 0; i < navBarGroup.ItemLinks.Count; i++)
            {
                string strTypeName = navBarGroup.ItemLinks[i].GetType().Name;
                // The check compares the exact runtime type name, so a link of any subclass skips
                // the table match but still gets the admin check below.
                if (strTypeName.Equals("NavBarItemLink"))
                {
                    for (int j = 0; j < dtQx.Rows.Count; j++)
                    {
                        // Names are the designer field names: a row with ctrl_name "navBar_Sex"
                        // enables the sex item. Duplicate rows just enable it again, and an empty
                        // table enables nothing here.
                        if (navBarGroup.ItemLinks[i].Item.Name.Equals(dtQx.Rows[j]["ctrl_name"].ToString()))
                        {
                            // Writes each permitted menu caption to the console for tracing, and
                            // it has no effect on the UI.
                            Console.WriteLine("有权限的菜单：" + dtQx.Rows[j]["NAME_ON_CTRL"].ToString());
                            navBarGroup.ItemLinks[i].Item.Enabled = true;
                        }
                    }
                }
                //权限特殊处理：管理员用户始终具有用户管理、权限对应控件、系统参数设置、医生对应科室权限
                if (jb_work.Worker_name.Equals("admin"))
                {
                    // The name comparison above is case-sensitive, so only a worker name of
                    // exactly "admin" gets these four items without a matching table row.
                    if (navBarGroup.ItemLinks[i].Item.Name.Equals("navBarItem12")
                        || navBarGroup.ItemLinks[i].Item.Name.Equals("navBarItem13")
                        || navBarGroup.ItemLinks[i].Item.Name.Equals("navBarItem14")
                        || navBarGroup.ItemLinks[i].Item.Name.Equals("navBarItem15")
                        )
                    {
                        navBarGroup.ItemLinks[i].Item.Enabled = true;
                    }
                }
            }
        }

        #region 医院设置
        private void navBarItem8_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Hospital settings, opened as a new MDI child with the worker id.
            FrmHospital frmHos = new FrmHospital(jb_work.Worker_id);
            frmHos.MdiParent = this;
            frmHos.Show();
        }
        #endregion

        #region 手工档案交接设置
        private void navBarItem16_ItemChanged(object sender, EventArgs e)
        {

        }

        private void navBarItem16_LinkClicked(object sender, NavBarLinkEventArgs e)
        {

        }

        private void navBarItem16_LinkClicked_1(object sender, NavBarLinkEventArgs e)
        {
            // Handover type maintenance, opened as a new MDI child with the worker id.
            FrmHandType frmhand = new FrmHandType(jb_work.Worker_id);
            frmhand.MdiParent = this;
            frmhand.Show();
        }
        #endregion

        private void calcgroupclientheight(object sender, NavBarCalcGroupClientHeightEventArgs e)
        {

        }

        #region 医生对应客户等级管理
        private void navBarItem17_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Doctor-to-client-level mapping, opened as a new MDI child with the worker id.
            FrmDoctor2CusLevel frmdoccus = new FrmDoctor2CusLevel(jb_work.Worker_id);
            frmdoccus.MdiParent = this;
            frmdoccus.Show();
        }
        #endregion

        private void navBarControl1_Click(object sender, EventArgs e)
        {

        }

        private void navBarItem28_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Obtained through the form's static Init_FrmComGroup method instead of a constructor,
            // then activated and shown modeless with no MDI parent.
            FrmComGroup fm = FrmComGroup.Init_FrmComGroup(jb_work.Worker_id);
            fm.Activate();
            fm.Show();
        }

        private void navBar_WebMainCheckErr_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // No worker data is passed, and the form is shown as a separate top-level window.
            FrmWebCheckMainError frm = new FrmWebCheckMainError();
            frm.Activate();
            frm.Show();
        }
        #endregion

        private void navBarItem29_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Important positive indicator types, created with the worker id and shown modeless
            // outside the MDI area.
            FrmZYYXZB_TYPE frm = new FrmZYYXZB_TYPE(jb_work.Worker_id);
            frm.Activate();
            frm.Show();
        }

        private void navbarItem_Question_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Questionnaire editor, opened modally with no worker data.
            PageEditor.UI.FrmEditor frm = new PageEditor.UI.FrmEditor();
            frm.ShowDialog();
        }



        private void navBarItem30_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Main-check advice maintenance, given the full worker record and shown modeless.
            CheckUpManagerFifthly.FrmCheckMainModuleManager frm = new CheckUpManagerFifthly.FrmCheckMainModuleManager(jb_work);
            frm.Activate();
            frm.Show();
        }      


        private void navBarItem32_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Occupational-disease counterpart of the handler above, with the same worker record
            // and modeless display.
            CheckUpManagerFifthly.FrmCheckMainModuleManager_ZYB frm = new CheckUpManagerFifthly.FrmCheckMainModuleManager_ZYB(jb_work);
            frm.Activate();
            frm.Show();
        }

        private void navBarItem33_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Report mapping form, shown modeless with no worker data.
            CheckUpManagerFifthly.ZYBPrintSetFrm frm = new CheckUpManagerFifthly.ZYBPrintSetFrm();
            frm.Show();
        }

        private void navBarItem34_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Work-type maintenance, opened modally with a fixed first argument and null as the
            // second.
            Frm_WZ_ZDB frm = new Frm_WZ_ZDB("10006", null);
            frm.ShowDialog();
        }

        private void navBarItem35_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            CheckUpManagerFifthly.FrmCheckResultManager frm = new CheckUpManagerFifthly.FrmCheckResultManager(jb_work);
            frm.Activate();
            frm.Show();
        }

        private void navBarItem36_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Combination association settings, obtained from the form's static
            // Init_FrmComUnionSet method with the worker id.
            FrmComUnionSet frm = FrmComUnionSet.Init_FrmComUnionSet(jb_work.Worker_id);
            frm.Activate();
            frm.Show();
        }

        private void navBarItem35_LinkClicked_1(object sender, NavBarLinkEventArgs e)
        {
            // Combination add-on package form, obtained from the static Init_FrmComunion method
            // with the worker id.
            FrmComUnion frm = FrmComUnion.Init_FrmComunion(jb_work.Worker_id);
            frm.Activate();
            frm.Show();
        }

        private void navBarItem_JoinMainCheck_ItemChanged(object sender, EventArgs e)
        {
        }

        private void navBarItem_JoinMainCheck_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Main-check merge settings, obtained from the static Init_FrmJoinMainCheck method,
            // then activated and shown modeless.
            FrmJoinMainCheck frm = FrmJoinMainCheck.Init_FrmJoinMainCheck(jb_work.Worker_id);
            frm.Activate();
            frm.Show();
        }
    }
}
