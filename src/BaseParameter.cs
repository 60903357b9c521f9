/*
 * Hosts a set of DevExpress tab pages for keeping lookup dictionaries, each page pairing a grid or
 * tree with its own toolbar; only the contact-type page has working handlers in the code here. The
 * constructor builds the controls and stores the logged-in worker, and the Load handler then
 * creates one BE/BF pair per dictionary; the handlers need both steps done first. Contact-type
 * data enters through SetDataSource_TouchType, which binds a table and sets captions, hidden
 * columns and column order. The add and modify handlers open the ShowTouchType dialog through its
 * static Acs, SelectRow and IsRefresh fields, the delete handler calls the BF directly, and each
 * then reloads the grid from tt_contact_typeBF.GetAll(). Reordering goes through GridClass helpers
 * on the PLACE column, and SetXtraTabPageShow and the close-button handler decide which pages are
 * visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using CommonAccess;

namespace CheckUpManager5
{
    public partial class BaseParameter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Form-level error text. The delete handler declares a local with the same name, so what
        /// Delete writes there never reaches this field.
        /// </summary>
        string errString = "";

        /// <summary>
        /// 登陆人员对象
        /// </summary>
        CheckUpBE.Jb_worker_lstBE jb_worker;

        //1：国籍类型
        /// <summary>
        /// 国籍类型BE
        /// </summary>
        CheckUpBE.Kh_country_typeBE kh_country_typeBE;

        /// <summary>
        /// 国籍类型BF
        /// </summary>
        CheckUpBF.Kh_country_typeBF kh_country_typeBF;

        //4：婚姻状况
        /// <summary>
        /// 婚姻状况BE
        /// </summary>
        CheckUpBE.Kh_marriage_typeBE kh_marriage_typeBE;

        /// <summary>
        /// 婚姻状况BF
        /// </summary>
        CheckUpBF.Kh_marriage_typeBF kh_marriage_typeBF;

        //5：民族类型
        /// <summary>
        /// 民族类型BE
        /// </summary>
        CheckUpBE.Kh_nation_typeBE kh_nation_typeBE;

        /// <summary>
        /// 民族类型BF
        /// </summary>
        CheckUpBF.Kh_nation_typeBF kh_nation_typeBF;

        //8：员工
        /// <summary>
        /// 员工信息BE
        /// </summary>
        CheckUpBE.Xm_personBE xm_personBE;

        /// <summary>
        /// 员工信息BF
        /// </summary>
        CheckUpBF.Xm_personBF xm_personBF;

        //16：工作站代码类型
        /// <summary>
        /// 工作站代码类型BE
        /// </summary>
        CheckUpBE.Jb_wks_char_type_lstBE jb_wks_char_type_lstBE;

        /// <summary>
        /// 工作站代码类型BF
        /// </summary>
        CheckUpBF.Jb_wks_char_type_lstBF jb_wks_char_type_lstBF;

        //23：联系类型类型
        /// <summary>
        /// 联系类型类型BE
        /// </summary>
        CheckUpBE.Tt_contact_typeBE tt_contact_typeBE;

        /// <summary>
        /// 联系类型类型BF
        /// </summary>
        CheckUpBF.Tt_contact_typeBF tt_contact_typeBF;

        //25：性别
        /// <summary>
        /// 性别类型BE
        /// </summary>
        CheckUpBE.Jb_sex_lstBE jb_sex_lstBE;

        /// <summary>
        /// 性别类型BF
        /// </summary>
        CheckUpBF.Jb_sex_lstBF jb_sex_lstBF;

        //26：科室字典信息
        /// <summary>
        /// 科室信息BE
        /// </summary>
        CheckUpBE.Jb_department_lstBE jb_department_lstBE;

        /// <summary>
        /// 科室信息BF
        /// </summary>
        CheckUpBF.Jb_department_lstBF jb_department_lstBF;

        /// <summary>
        /// Set nowhere in the code here; it starts false.
        /// </summary>
        bool isFather;

        /// <summary>
        /// Static, so one value is shared by every open instance of this form rather than kept per
        /// window.
        /// </summary>
        static int fId;

        /// <summary>
        /// Static like fId, so a node stored here stays reachable from any instance of the form
        /// until it is overwritten.
        /// </summary>
        static DevExpress.XtraTreeList.Nodes.TreeListNode sourceNode;

        /// <summary>
        /// 保存节点展开状态
        /// </summary>
        private List<int> NodeStateIndex = new List<int>();

        /// <summary>
        /// Designer container for the non-visual components that InitializeComponent creates.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The tab control that holds every dictionary page; SetXtraTabPageShow picks pages by
        /// their position in its TabPages collection, and the close button hides pages instead of
        /// removing them.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl grd_Touch_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Touch_Type;
        private DevExpress.XtraEditors.MemoEdit memo_Range;
        private DevExpress.XtraBars.BarManager barManager_Touch_Type;
        private DevExpress.XtraBars.Bar bar_Touch_Type;
        private DevExpress.XtraBars.BarLargeButtonItem barTouch_Type_Add;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barTouch_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barTouch_Type_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barTouch_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barTouch_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barTouch_Type_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barTouch_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barTouch_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barTouch_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barTouch_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barTouch_Type_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl grd_Persons_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Persons_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraBars.BarManager barManager_Persons_Type;
        private DevExpress.XtraBars.Bar bar_Persons_Type;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarLargeButtonItem barPersons_Type_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barPersons_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barPersons_Type_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barPersons_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barPersons_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barPersons_Type_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barPersons_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barPersons_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barPersons_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barPersons_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barPersons_Type_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl grd_Country_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Country_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraBars.BarManager barManager_Country_Type;
        private DevExpress.XtraBars.Bar bar_Country_Type;
        private DevExpress.XtraBars.BarLargeButtonItem barCountry_Type_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barCountry_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barCountry_Type_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barCountry_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barCountry_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barCountry_Type_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barCountry_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barCountry_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barCountry_Type_Union;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarLargeButtonItem barCountry_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barCountry_Type_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraGrid.GridControl grd_Marr_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Marr_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraBars.BarManager barManager_Marr_Type;
        private DevExpress.XtraBars.Bar bar_Marr_Type;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarLargeButtonItem barMarr_Type_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barMarr_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barMarr_Type_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barMarr_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barMarr_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barMarr_Type_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barMarr_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barMarr_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barMarr_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barMarr_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barMarr_Type_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraGrid.GridControl grd_Nation_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Nation_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit4;
        private DevExpress.XtraBars.BarManager barManager_Nation_Type;
        private DevExpress.XtraBars.Bar bar_Nation_Type;
        private DevExpress.XtraBars.BarLargeButtonItem barNation_Type_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barNation_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barNation_Type_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barNation_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barNation_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barNation_Type_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barNation_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barNation_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barNation_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barNation_Type_Help;
        private DevExpress.XtraBars.BarDockControl barDockControl13;
        private DevExpress.XtraBars.BarDockControl barDockControl14;
        private DevExpress.XtraBars.BarDockControl barDockControl15;
        private DevExpress.XtraBars.BarDockControl barDockControl16;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl6;
        private DevExpress.XtraGrid.GridControl grd_Sex;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Sex;
        private DevExpress.XtraEditors.MemoEdit memoEdit5;
        private DevExpress.XtraBars.BarManager barManager_Sex;
        private DevExpress.XtraBars.Bar bar1;
        /// <summary>
        /// The sex toolbar declares Modify, move, commit, refresh, print, union, help and find
        /// items, but no Add or Delete item, unlike the contact-type toolbar.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barSex_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barSex_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barSex_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barSex_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barSex_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barSex_Print;
        private DevExpress.XtraBars.BarDockControl barDockControl17;
        private DevExpress.XtraBars.BarDockControl barDockControl18;
        private DevExpress.XtraBars.BarDockControl barDockControl19;
        private DevExpress.XtraBars.BarDockControl barDockControl20;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barSex_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barSex_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barSex_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
        private DevExpress.XtraGrid.GridControl grd_WorkStationCode_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_WorkStationCode_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit6;
        private DevExpress.XtraBars.BarManager barManager_WorkStationCode_Type;
        private DevExpress.XtraBars.Bar bar_WorkStationCode_Type;
        private DevExpress.XtraBars.BarLargeButtonItem barWorkStationCode_Type_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barWorkStationCode_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barWorkStationCode_Type_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barWorkStationCode_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barWorkStationCode_Type_Down;
        private DevExpress.XtraBars.BarLargeButtonItem barWorkStationCode_Type_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barWorkStationCode_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barWorkStationCode_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barWorkStationCode_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barWorkStationCode_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barWorkStationCode_Type_Find;
        private DevExpress.XtraBars.BarDockControl barDockControl21;
        private DevExpress.XtraBars.BarDockControl barDockControl22;
        private DevExpress.XtraBars.BarDockControl barDockControl23;
        private DevExpress.XtraBars.BarDockControl barDockControl24;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl8;
        private DevExpress.XtraGrid.GridControl grd_ErrListInfo_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_ErrListInfo_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit7;
        private DevExpress.XtraBars.BarManager barManager_ErrListInfo_Type;
        private DevExpress.XtraBars.Bar bar_ErrListInfo_Type;
        private DevExpress.XtraBars.BarDockControl barDockControl25;
        private DevExpress.XtraBars.BarDockControl barDockControl26;
        private DevExpress.XtraBars.BarDockControl barDockControl27;
        private DevExpress.XtraBars.BarDockControl barDockControl28;
        /// <summary>
        /// As with the sex toolbar, this bar declares no Add or Delete item; its first editing item
        /// is Modify.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barErrListInfo_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barErrListInfo_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barErrListInfo_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barErrListInfo_Type_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barErrListInfo_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barErrListInfo_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barErrListInfo_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barErrListInfo_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barErrListInfo_Type_Find;
        private DevExpress.XtraBars.BarLargeButtonItem barNation_Type_Find;
        /// <summary>
        /// Quick-positioning control that Postion fills with a view and a field lookup table before
        /// opening it.
        /// </summary>
        private SurePostion.LW_SurePostion lW_SurePostion1;
        private DevExpress.XtraBars.BarManager barManager_Department;
        private DevExpress.XtraBars.Bar barDepartment;
        private DevExpress.XtraBars.BarLargeButtonItem barAddSameLevelDepart;
        private DevExpress.XtraBars.BarLargeButtonItem barAddChildDepart;
        private DevExpress.XtraBars.BarDockControl barDockControl29;
        private DevExpress.XtraBars.BarDockControl barDockControl30;
        private DevExpress.XtraBars.BarDockControl barDockControl31;
        private DevExpress.XtraBars.BarDockControl barDockControl32;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        /// <summary>
        /// Tree used for the department dictionary, with its own bar manager and its own
        /// add-same-level and add-child items instead of a single Add.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeDepartment;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarLargeButtonItem barModify_Depart;
        private DevExpress.XtraBars.BarLargeButtonItem barDelete_Depart;
        private DevExpress.XtraBars.BarLargeButtonItem barMoveUp_Depart;
        private DevExpress.XtraBars.BarLargeButtonItem barMoveDown_Depart;
        private DevExpress.XtraBars.BarLargeButtonItem barCommit_Depart;
        private DevExpress.XtraBars.BarLargeButtonItem barLevelUp_Depart;
        private DevExpress.XtraBars.BarSubItem barLevelDown_Depart;
        private DevExpress.XtraBars.BarLargeButtonItem barRefresh_Depart;
        private DevExpress.XtraBars.BarLargeButtonItem barPrint_Depart;
        private DevExpress.XtraBars.BarLargeButtonItem barUnion_Depart;
        private DevExpress.XtraBars.BarLargeButtonItem barHelp_Depart;
        private DevExpress.XtraBars.BarLargeButtonItem barPostion_Depart;
        private DevExpress.XtraTreeList.Columns.TreeListColumn DEPA_NAME;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ORDER_ID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn USE_FLAG;
        private DevExpress.XtraTreeList.Columns.TreeListColumn PYM;
        private DevExpress.XtraTreeList.Columns.TreeListColumn DEPA_ID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn PARENT_ID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn STATUS;
        private DevExpress.XtraTreeList.Columns.TreeListColumn LEVEL_NUM;
        private DevExpress.XtraTreeList.Columns.TreeListColumn MAX_PROC_NUM;
        private DevExpress.XtraTreeList.Columns.TreeListColumn MAX_WAIT_NUM;
        private DevExpress.XtraTreeList.Columns.TreeListColumn SIMULTANEITY_NUM;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;

        /// <summary>
        /// Parameterless overload: jb_worker stays null. The delete, move and commit handlers read
        /// jb_worker.Worker_id, so they need the overload that takes a worker.
        /// </summary>
        public BaseParameter()
        {
            // Must run before any control field is touched, because it is what creates the grids,
            // bars and tab pages declared above.
            InitializeComponent();
        }

        /// <param name="jb_worker">登陆人员对象</param>
        public BaseParameter(CheckUpBE.Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();

            // Kept for the whole life of the form. It is handed to each ShowTouchType dialog, and
            // its Worker_id is passed as the last argument to every BF write call.
            this.jb_worker = jb_worker;
        }

        /// <summary>
        /// The BE/BF pairs are built here and not in the constructors, so they exist only once the
        /// form has loaded. A handler that ran before Load would find them null. Each BE is reused
        /// across operations; for example, delete overwrites tt_contact_typeBE.Contact_type_id on
        /// every call.
        /// </summary>
        private void BaseParameter_Load(object sender, EventArgs e)
        {
            kh_country_typeBE = new CheckUpBE.Kh_country_typeBE();
            kh_country_typeBF = new CheckUpBF.Kh_country_typeBF();

            kh_marriage_typeBE = new CheckUpBE.Kh_marriage_typeBE();
            kh_marriage_typeBF = new CheckUpBF.Kh_marriage_typeBF();

            kh_nation_typeBE = new CheckUpBE.Kh_nation_typeBE();
            kh_nation_typeBF = new CheckUpBF.Kh_nation_typeBF();

            xm_personBE = new CheckUpBE.Xm_personBE();
            xm_personBF = new CheckUpBF.Xm_personBF();

            jb_wks_char_type_lstBE = new CheckUpBE.Jb_wks_char_type_lstBE();
            jb_wks_char_type_lstBF = new CheckUpBF.Jb_wks_char_type_lstBF();

            tt_contact_typeBE = new CheckUpBE.Tt_contact_typeBE();
            tt_contact_typeBF = new CheckUpBF.Tt_contact_typeBF();

            jb_sex_lstBE = new CheckUpBE.Jb_sex_lstBE();
            jb_sex_lstBF = new CheckUpBF.Jb_sex_lstBF();

            jb_department_lstBE = new CheckUpBE.Jb_department_lstBE();
            jb_department_lstBF = new CheckUpBF.Jb_department_lstBF();
        }

        /// <summary>
        /// 根据传入的对象进行显示
        /// </summary>
        /// <param name="VisibleIndex"></param>
        public void SetXtraTabPageShow(int VisibleIndex)
        {
            // VisibleIndex is a position in TabPages, counted over hidden and shown pages alike,
            // not the page's place among the visible tabs. The page is made visible before it is
            // selected, so the selection lands on a page that is shown.
            this.xtraTabControl1.TabPages[VisibleIndex].PageVisible = true;
            this.xtraTabControl1.SelectedTabPageIndex = VisibleIndex;
        }

        /// <summary>
        /// 关闭标签页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            // The page is hidden, not removed, so SetXtraTabPageShow can bring it back later with
            // the same index. The hide comes first so that the null check below sees the selection
            // after this page has gone. When nothing is left selected, the whole form closes.
            this.xtraTabControl1.SelectedTabPage.PageVisible = false;
            if (this.xtraTabControl1.SelectedTabPage == null)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 定位
        /// </summary>
        /// <param name="gv"></param>
        private void Postion(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // Builds a two-column lookup of the grid's visible columns in their visible order,
            // with Code holding the field name and Caption the header text. For example, once
            // SetDataSource_TouchType has run, the first row is Code = CONTACT_TYPE_NAME and
            // Caption = 联系类型名称. Hidden columns such as CONTACT_TYPE_ID are left out, so they
            // cannot be chosen for positioning.
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Caption");
            for (int i = 0; i < gv.VisibleColumns.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr["Code"] = gv.VisibleColumns[i].FieldName;
                dr["Caption"] = gv.VisibleColumns[i].Caption;
                dt.Rows.Add(dr);
            }
            // The view, the table and the member names are set before the dialog opens.
            // ValueMember and DisplayMember name the two columns added above, so renaming either
            // column means changing both places.
            this.lW_SurePostion1.GridViewControl = gv;
            this.lW_SurePostion1.LookUpDataSource = dt;
            this.lW_SurePostion1.ValueMember = "Code";
            this.lW_SurePostion1.DisplayMember = "Caption";
            this.lW_SurePostion1.ShowQuickPostionFrm(lW_SurePostion1);
        }

        /// <summary>
        /// 判断当前数据源中是否存在记录
        /// </summary>
        /// <param name="gv">gridView对象</param>
        private void IsNullOfGridView(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // DataRowCount is zero for an empty or unbound view. In that case the user sees a
            // notice, and the method returns to its caller.
            if (gv.DataRowCount <= 0)
            {
                MessageBox.Show("无法对空记录进行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        #region 联系类型管理

        /// <summary>
        /// 设置数据源
        /// </summary>
        /// <param name="dt">数据源表</param>
        public void SetDataSource_TouchType(DataTable dt)
        {
            // A null table is ignored: the grid keeps whatever source it had, and none of the
            // column setup below runs.
            if (dt != null)
            {
                grd_Touch_Type.DataSource = dt;

                // Headers are matched by field name, so these calls depend on the exact column
                // names in the table that is passed in.
                GridClass.DeSetHeaderCaption(grv_Touch_Type, "CONTACT_TYPE_NAME", "联系类型名称");
                GridClass.DeSetHeaderCaption(grv_Touch_Type, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_Touch_Type, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_Touch_Type, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(grv_Touch_Type, "KEY", "快捷键");
                GridClass.DeSetHeaderCaption(grv_Touch_Type, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(grv_Touch_Type, "CONTACT_TYPE_ID", "联系类型名称ID");
                GridClass.DeSetHeaderCaption(grv_Touch_Type, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_Touch_Type, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_Touch_Type, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_Touch_Type, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_Touch_Type, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_Touch_Type, "CAN_DEL", "能否删除");
                GridClass.DeSetHeaderCaption(grv_Touch_Type, "IS_SHOW", "是否显示");
                GridClass.DeSetHeaderCaption(grv_Touch_Type, "IS_DEFALT_SHOW", "是否默认显示");
                GridClass.DeSetHeaderCaption(grv_Touch_Type, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_Touch_Type, "MODIFY_TIME", "修改时间");

                // Hides the id and audit columns (the type id, the use-state id, the creator and
                // modifier ids, CAN_DEL, IS_SHOW, IS_DEFALT_SHOW and both timestamps).
                // USE_STATE_NAME, CREATE_BY_NAME and MODIFY_BY_NAME stay visible as the readable
                // forms.
                GridClass.SetCellVisible(grv_Touch_Type, "CONTACT_TYPE_ID", false);
                GridClass.SetCellVisible(grv_Touch_Type, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_Touch_Type, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_Touch_Type, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_Touch_Type, "CAN_DEL", false);
                GridClass.SetCellVisible(grv_Touch_Type, "IS_SHOW",false);
                GridClass.SetCellVisible(grv_Touch_Type, "IS_DEFALT_SHOW", false);
                GridClass.SetCellVisible(grv_Touch_Type, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_Touch_Type, "MODIFY_TIME", false);

                // Gives the eight columns still visible the positions 0 to 7: name, pinyin code,
                // shortcut key, sort position, memo, creator, modifier and use state. The hidden
                // columns get no index.
                GridClass.DeSetColVisibleIndex(grv_Touch_Type, "CONTACT_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_Touch_Type, "PYM", 1);
                GridClass.DeSetColVisibleIndex(grv_Touch_Type, "KEY", 2);
                GridClass.DeSetColVisibleIndex(grv_Touch_Type, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_Touch_Type, "MEMO", 4);
                GridClass.DeSetColVisibleIndex(grv_Touch_Type, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_Touch_Type, "MODIFY_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(grv_Touch_Type, "USE_STATE_NAME", 7);
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouch_Type_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Add mode. The dialog gets the logged-in worker, and the grid is reloaded only when
            // the dialog reports a change through IsRefresh.
            CheckUpManager5.ShowTouchType showTouchType = new CheckUpManager5.ShowTouchType(this.jb_worker);
            // Acs is static on ShowTouchType, not an instance field, so it must be assigned before
            // ShowDialog, and each open overwrites what the previous one left.
            CheckUpManager5.ShowTouchType.Acs = CheckUpManager5.ShowTouchType.Access.Add;
            showTouchType.ShowDialog();
            // IsRefresh is also static and is read only after the modal dialog has returned. The
            // reload assigns GetAll() straight to the grid and does not go back through
            // SetDataSource_TouchType.
            if (CheckUpManager5.ShowTouchType.IsRefresh)
            {
                grd_Touch_Type.DataSource = tt_contact_typeBF.GetAll();
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouch_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //当前数据源中是否存在记录
            if (grv_Touch_Type.DataRowCount < 1)
            {
                // With no rows the handler stops at this notice and no dialog opens; the
                // double-click handler ends up here as well.
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                CheckUpManager5.ShowTouchType showTouchType = new CheckUpManager5.ShowTouchType(jb_worker);
                CheckUpManager5.ShowTouchType.Acs = CheckUpManager5.ShowTouchType.Access.Modify;
                // The row passed to the dialog comes from GetSelectRow with -1, the same argument
                // the delete handler gives DeGetRowCellValue. It is stored in another static
                // field, so it has to be set before ShowDialog just like Acs.
                CheckUpManager5.ShowTouchType.SelectRow = GridClass.GetSelectRow(grv_Touch_Type, -1);
                showTouchType.ShowDialog();
                if (CheckUpManager5.ShowTouchType.IsRefresh)
                {
                    grd_Touch_Type.DataSource = tt_contact_typeBF.GetAll();
                }
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grv_Touch_Type_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the modify path with null event args; the modify handler never
            // reads e, and its empty-grid check still applies.
            barTouch_Type_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouch_Type_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_Touch_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Nothing is changed unless the user answers Yes; No just closes the prompt.
                DialogResult dr = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // Starts empty, and Delete fills it by ref. An empty string after the call is
                    // treated as success and anything else is shown as the error. This local hides
                    // the form field of the same name.
                    string errString = "";
                    // The id is read from the CONTACT_TYPE_ID cell, which is hidden in the grid
                    // but still present in its data, and is written into the shared BE before
                    // Delete is called.
                    tt_contact_typeBE.Contact_type_id = GridClass.DeGetRowCellValue(grv_Touch_Type, -1, "CONTACT_TYPE_ID").ToInt();
                    tt_contact_typeBF.Delete(tt_contact_typeBE, ref errString, jb_worker.Worker_id);

                    // Only on success is the grid reloaded from the BF. On failure the grid keeps
                    // its current rows and the error text goes to the user.
                    if (errString == "")
                    {
                        grd_Touch_Type.DataSource = tt_contact_typeBF.GetAll();
                    }
                    else
                    {
                        MessageBox.Show(errString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// 上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouch_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the empty-record notice when the grid has no rows, before the move helpers are
            // called.
            this.IsNullOfGridView(grv_Touch_Type);
            // The generic overload receives the key field CONTACT_TYPE_ID, the sort field PLACE,
            // the name "UpDatePlace", the BF instance and the worker id. The overload that takes
            // only PLACE and a descending sort order then runs as a second step.
            GridClass.DeSetRecordMovePrv<CheckUpBF.Tt_contact_typeBF>(grv_Touch_Type, "CONTACT_TYPE_ID", "PLACE", "UpDatePlace", this.tt_contact_typeBF, this.jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(grv_Touch_Type, "PLACE", GridClass.SortOrder.Desc);
        }

        /// <summary>
        /// 下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouch_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.IsNullOfGridView(grv_Touch_Type);
            // Mirror of move-up: the same key field, sort field, name, BF and worker id go to the
            // MoveNext overloads, again followed by the PLACE and descending-order call.
            GridClass.DeSetRecordMoveNext<CheckUpBF.Tt_contact_typeBF>(grv_Touch_Type, "CONTACT_TYPE_ID", "PLACE", "UpDatePlace", this.tt_contact_typeBF, this.jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(grv_Touch_Type, "PLACE", GridClass.SortOrder.Desc);
        }

        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouch_Type_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the empty-record notice when the grid is empty, before the positions are
            // committed.
            this.IsNullOfGridView(grv_Touch_Type);
            // Hands the whole view to MulitChangePostion with the same key, PLACE field,
            // "UpDatePlace" name, BF and worker id that the move handlers use. The grid is then
            // reloaded from the BF whatever the outcome, so it shows the stored order.
            GridClass.MulitChangePostion<CheckUpBF.Tt_contact_typeBF>(grv_Touch_Type, "CONTACT_TYPE_ID", "PLACE", "UpDatePlace", this.tt_contact_typeBF, this.jb_worker.Worker_id);
            grd_Touch_Type.DataSource = tt_contact_typeBF.GetAll();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouch_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Replaces the bound table with a new GetAll() result, so any edits held only in the
            // old table are no longer shown.
            grd_Touch_Type.DataSource = tt_contact_typeBF.GetAll();
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouch_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the empty-record notice first when there are no rows to print.
            this.IsNullOfGridView(grv_Touch_Type);
            // Opens a print preview of the grid as it currently appears, with the visible columns
            // and their order.
            grd_Touch_Type.ShowPrintPreview();
        }
        #endregion 
    }
}
