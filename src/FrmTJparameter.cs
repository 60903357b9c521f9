/*
 * Hosts a tabbed DevExpress form of parameter lookup tables, and the handlers shown here drive its
 * combination-type grid. A caller builds the form, selects a page with SetXtraTabPageShow and
 * fills the grid with SetDataSource_ComType; the Load event creates the entity/facade object pairs
 * that the toolbar handlers work through. Add and Modify hand their settings to the ShowComType
 * dialog through its static members, then reload the grid from tc_com_typeBF.GetAll() if the
 * dialog sets IsRefresh. Delete, move, submit, print and find act on the grid through GridClass
 * and the facade, and every write passes the current worker's Worker_id. Closing a tab hides it,
 * and the form closes itself once the tab control reports no selected page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using SurePostion;
using DevExpress.XtraGrid.Views.Grid;
using PageEditor;
using DevExpress.XtraTreeList.Nodes;
using MyControl;
using DevExpress.XtraEditors.Controls;

namespace CheckUpManager5
{
    public partial class FrmTJparameter : DevExpress.XtraEditors.XtraForm
    {
        #region 字段
        /// <summary>
        /// Set only by the second constructor; the parameterless constructor leaves it null, so
        /// every handler that reads jb_worker.Worker_id (Add, Modify, Delete, move and submit)
        /// needs the form to have been built with a worker.
        /// </summary>
        Jb_worker_lstBE jb_worker = null;
        string errString = "";
        /// <summary>
        /// Each entity (BE) and facade (BF) pair stays null until FrmTJparameter_Load runs, so no
        /// toolbar handler should fire before the form has loaded; the entity object is reused, and
        /// Delete overwrites its Com_type_id for every deletion.
        /// </summary>
        Tc_com_typeBE tc_com_typeBE = null;
        Tc_com_typeBF tc_com_typeBF = null;
        Tc_meal_typeBE tc_meal_typeBE = null;
        Tc_meal_typeBF tc_meal_typeBF = null;
        Cx_tube_clour_typeBE cx_tube_colur_typeBE = null;
        Cx_tube_clour_typeBF cx_tube_colur_typeBF = null;
        Tj_auditing_stateBE tj_auditing_stateBE = null;
        Tj_auditing_stateBF tj_auditing_stateBF = null;
        Tj_check_stateBE tj_check_stateBE = null;
        Tj_check_stateBF tj_check_stateBF = null;
        Tj_originBE originBE = null;
        Tj_originBF originBF = null;
        Wj_qst_itemBE wj_qst_itemBE = null;
        Wj_qst_itemBF wj_qst_itemBF = null;
        Wj_qst_item_typeBE wj_qst_item_typeBE = null;
        Wj_qst_item_typeBF wj_qst_item_typeBF = null;
        Wj_qst_item_result_mdlBE wj_qst_item_result_mdlBE = null;
        Wj_qst_item_result_mdlBF wj_qst_item_result_mdlBF = null;

        /// <summary>
        /// Created with the form and empty at start; no member in this code adds to it or reads it.
        /// </summary>
        List<int> NodeStateIndex = new List<int>();

        /// <summary>
        /// Starts false and nothing in this code changes it.
        /// </summary>
        bool isFather = false;
        /// <summary>
        /// Static, so one value is shared by every instance of this form rather than each instance
        /// keeping its own.
        /// </summary>
        static int fId = 0;

        /// <summary>
        /// Static like fId, so one reference is shared by every open instance of this form and
        /// stays alive as long as the type does.
        /// </summary>
        static TreeListNode sourceNode;
        #endregion

        #region 控件
        /// <summary>
        /// Designer container for components the form owns; the designer's Dispose normally
        /// disposes what it holds.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager_ComType;
        private DevExpress.XtraBars.Bar bar_ComType;
        private DevExpress.XtraBars.BarLargeButtonItem barComType_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barComType_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barComType_Delete;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl grd_ComType;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_ComType;
        private DevExpress.XtraEditors.MemoEdit memo_ComType;
        private DevExpress.XtraBars.BarLargeButtonItem barComType_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barComType_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barComType_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barComType_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barComType_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barComType_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barComType_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barComType_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl grd_MealType;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_MealType;
        private DevExpress.XtraEditors.MemoEdit memo_MealType;
        private DevExpress.XtraBars.BarManager barManager1_MealType;
        private DevExpress.XtraBars.Bar bar_MealType;
        private DevExpress.XtraBars.BarLargeButtonItem barMealType_Add;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarLargeButtonItem barMealType_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barMealType_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barMealType_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barMealType_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barMealType_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barMealType_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barMealType_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barMealType_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barMealType_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl grd_PipeColorType;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_PipeColorType;
        private DevExpress.XtraEditors.MemoEdit memo_TubeColorType;
        private DevExpress.XtraBars.BarManager barManager_PipeColorType;
        private DevExpress.XtraBars.Bar bar_PipeColorType;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarLargeButtonItem barPipeColorType_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barPipeColorType_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barPipeColorType_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barPipeColorType_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barPipeColorType_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barPipeColorType_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barPipeColorType_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barPipeColorType_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barPipeColorType_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barPipeColorType_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barPipeColorType_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraGrid.GridControl grd_CheckState;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_CheckState;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraBars.BarManager barManager1_CheckState;
        private DevExpress.XtraBars.Bar bar_CheckState;
        private DevExpress.XtraBars.BarLargeButtonItem barAuditing_Modify;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarLargeButtonItem barAuditing_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barAuditing_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barAuditing_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barAuditing_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barAuditing_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barAuditing_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barAuditing_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barAuditing_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraGrid.GridControl grd_TjState;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_TjState;
        private DevExpress.XtraEditors.MemoEdit memoEdit4;
        private DevExpress.XtraBars.BarManager barManager_TjState;
        private DevExpress.XtraBars.Bar bar_TjState;
        private DevExpress.XtraBars.BarLargeButtonItem barTjState_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barTjState_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barTjState_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barTjState_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barTjState_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barTjState_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barTjState_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barTjState_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barTjState_Find;
        private DevExpress.XtraBars.BarDockControl barDockControl13;
        private DevExpress.XtraBars.BarDockControl barDockControl14;
        private DevExpress.XtraBars.BarDockControl barDockControl15;
        private DevExpress.XtraBars.BarDockControl barDockControl16;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl6;
        private DevExpress.XtraGrid.GridControl grd_DataSource;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_DataSource;
        private DevExpress.XtraEditors.MemoEdit memoEdit5;
        private DevExpress.XtraBars.BarManager barManager_DataSource;
        private DevExpress.XtraBars.Bar bar_DataSource;
        private DevExpress.XtraBars.BarDockControl barDockControl17;
        private DevExpress.XtraBars.BarDockControl barDockControl18;
        private DevExpress.XtraBars.BarDockControl barDockControl19;
        private DevExpress.XtraBars.BarDockControl barDockControl20;
        private DevExpress.XtraBars.BarLargeButtonItem barDataSource_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barDataSource_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barDataSource_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barDataSource_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barDataSource_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barDataSource_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barDataSource_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barDataSource_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barDataSource_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barDataSource_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barDataSource_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
        private DevExpress.XtraGrid.GridControl grd_Qst_Item;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Qst_Item;
        private DevExpress.XtraEditors.MemoEdit memoEdit6;
        private DevExpress.XtraBars.BarManager barManager_Qst_Item;
        private DevExpress.XtraBars.Bar bar_Qst_Item;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Find;
        private DevExpress.XtraBars.BarDockControl barDockControl21;
        private DevExpress.XtraBars.BarDockControl barDockControl22;
        private DevExpress.XtraBars.BarDockControl barDockControl23;
        private DevExpress.XtraBars.BarDockControl barDockControl24;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl8;
        private DevExpress.XtraTreeList.TreeList treeQestionType;
        private DevExpress.XtraEditors.MemoEdit memoEdit7;
        private DevExpress.XtraBars.BarManager barManager_Qst_Item_Type;
        private DevExpress.XtraBars.Bar bar_Qst_Item_Type;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Type_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Type_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Type_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Type_UpLevel;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Item_Type_Find;
        private DevExpress.XtraBars.BarDockControl barDockControl25;
        private DevExpress.XtraBars.BarDockControl barDockControl26;
        private DevExpress.XtraBars.BarDockControl barDockControl27;
        private DevExpress.XtraBars.BarDockControl barDockControl28;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl9;
        private DevExpress.XtraGrid.GridControl grd_Qst_Result_Mdl;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Qst_Result_Mdl;
        private DevExpress.XtraEditors.MemoEdit memoEdit8;
        private DevExpress.XtraBars.BarManager barManager_Qst_Result_Mdl;
        private DevExpress.XtraBars.Bar bar_Qst_Result_Mdl;
        private DevExpress.XtraBars.BarDockControl barDockControl29;
        private DevExpress.XtraBars.BarDockControl barDockControl30;
        private DevExpress.XtraBars.BarDockControl barDockControl31;
        private DevExpress.XtraBars.BarDockControl barDockControl32;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Result_Mdl_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Result_Mdl_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Result_Mdl_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Result_Mdl_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Result_Mdl_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Result_Mdl_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Result_Mdl_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Result_Mdl_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Result_Mdl_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Result_Mdl_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barQst_Result_Mdl_Find;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarLargeButtonItem barMealType_Modify;
        private SurePostion.LW_SurePostion lW_SurePostion1;
        private DevExpress.XtraBars.BarLargeButtonItem barAddChildNode;
        private DevExpress.XtraBars.BarSubItem barQst_Item_Type_DownLevel;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmTJparameter()
        {
            // Builds the controls without a worker, so jb_worker stays null and the handlers that
            // pass jb_worker.Worker_id cannot run on an instance made this way.
            InitializeComponent();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="jb_worker">操作人员</param>
        public FrmTJparameter(Jb_worker_lstBE jb_worker)
        {
            // Controls must exist before the form is used; the worker is stored afterwards because
            // InitializeComponent does not read it.
            InitializeComponent();
            // The worker's Worker_id is later passed to Delete, the move calls and the submit call
            // as the user who made the change.
            this.jb_worker = jb_worker;
        }
        #endregion

        #region 窗体载入事件
        private void FrmTJparameter_Load(object sender, EventArgs e)
        {
            // Every entity/facade pair is created here, not in the constructors, so the objects
            // exist from the Load event onward and both constructors share one setup path.
            tc_com_typeBE = new Tc_com_typeBE();
            tc_com_typeBF = new Tc_com_typeBF();
            tc_meal_typeBE = new Tc_meal_typeBE();
            tc_meal_typeBF = new Tc_meal_typeBF();
            cx_tube_colur_typeBE = new Cx_tube_clour_typeBE();
            cx_tube_colur_typeBF = new Cx_tube_clour_typeBF();
            tj_auditing_stateBE = new Tj_auditing_stateBE();
            tj_auditing_stateBF = new Tj_auditing_stateBF();
            tj_check_stateBE = new Tj_check_stateBE();
            tj_check_stateBF = new Tj_check_stateBF();
            originBE = new Tj_originBE();
            originBF = new Tj_originBF();
            wj_qst_itemBE = new Wj_qst_itemBE();
            wj_qst_itemBF = new Wj_qst_itemBF();
            wj_qst_item_typeBE = new Wj_qst_item_typeBE();
            wj_qst_item_typeBF = new Wj_qst_item_typeBF();
            wj_qst_item_result_mdlBE = new Wj_qst_item_result_mdlBE();
            wj_qst_item_result_mdlBF = new Wj_qst_item_result_mdlBF();
           
        }
        #endregion

        #region 根据传递的参数选择TabPage
        /// <summary>
        ///根据传递的参数选择TabPage
        /// </summary>
        /// <param name="VisibleIndex">需要显示的TabPage的 VisisbleIndex 索引值</param>
        public void SetXtraTabPageShow(int VisibleIndex)
        {
            //显示TabPage的按钮
            this.xtraTabControl1.TabPages[VisibleIndex].PageVisible = true;
            //指定显示的TabPage
            this.xtraTabControl1.SelectedTabPageIndex = VisibleIndex;
        }
        #endregion

        #region TABPAGE关闭事件
        private void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            // Hides the page rather than removing it, so SetXtraTabPageShow can make the same page
            // visible again later.
            this.xtraTabControl1.SelectedTabPage.PageVisible = false;
            //判断是否所有的TabPage都关闭
            if (this.xtraTabControl1.SelectedTabPage == null)
            {
                // Runs only when, after the hide, the tab control reports no selected page, which
                // ends the form instead of leaving an empty tab strip.
                this.Close();
            }
        }
        #endregion

        #region "组合类型设置"
        /// <summary>
        /// 设置组合类型表格的数据源
        /// </summary>
        /// <param name="dt">表格数据源</param>
        public void SetDataSource_ComType(DataTable dt)
        {
            // A null table is ignored: the grid keeps its previous data source and no captions or
            // column settings are applied.
            if (dt != null)
            {
                // The data source must be bound first, because the caption, visibility and order
                // calls below look up the grid columns by field name.
                grd_ComType.DataSource = dt;
                // Gives each bound field a Chinese header, including the ID and audit fields,
                // which are hidden just below.
                GridClass.DeSetHeaderCaption(this.grv_ComType, "COM_TYPE_NAME", "组合类型名称");
                GridClass.DeSetHeaderCaption(this.grv_ComType, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(this.grv_ComType, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(this.grv_ComType, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(this.grv_ComType, "KEY", "快捷键");
                GridClass.DeSetHeaderCaption(this.grv_ComType, "USE_STATE_NAME", "使用状态");

                // Key, state-ID, creator/modifier-ID, flag and timestamp fields also get captions,
                // so they read properly if they are ever shown again.
                GridClass.DeSetHeaderCaption(this.grv_ComType, "COM_TYPE_ID", "组合类型ID");
                GridClass.DeSetHeaderCaption(this.grv_ComType, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(this.grv_ComType, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(this.grv_ComType, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(this.grv_ComType, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(this.grv_ComType, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(this.grv_ComType, "CAN_DEL", "能否删除");
                GridClass.DeSetHeaderCaption(this.grv_ComType, "IS_SHOW", "是否显示");
                GridClass.DeSetHeaderCaption(this.grv_ComType, "IS_DEFALT_SHOW", "是否默认显示");
                GridClass.DeSetHeaderCaption(this.grv_ComType, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(this.grv_ComType, "MODIFY_TIME", "修改时间");


                // Hides the raw key, state ID, user IDs, flags and timestamps, leaving the name,
                // pinyin code, shortcut key, position, memo, creator, modifier and state name on
                // view.
                GridClass.SetCellVisible(this.grv_ComType, "COM_TYPE_ID", false);
                GridClass.SetCellVisible(this.grv_ComType, "USE_STATE_ID", false);
                GridClass.SetCellVisible(this.grv_ComType, "CREATE_BY", false);
                GridClass.SetCellVisible(this.grv_ComType, "MODIFY_BY", false);
                GridClass.SetCellVisible(this.grv_ComType, "CAN_DEL", false);
                GridClass.SetCellVisible(this.grv_ComType, "IS_SHOW", false);
                GridClass.SetCellVisible(this.grv_ComType, "IS_DEFALT_SHOW", false);
                GridClass.SetCellVisible(this.grv_ComType, "CREATE_TIME", false);
                GridClass.SetCellVisible(this.grv_ComType, "MODIFY_TIME", false);

                //设置内容列在表格中的排列位置
                GridClass.DeSetColVisibleIndex(this.grv_ComType, "COM_TYPE_NAME", 0);
                // Visible order runs 0 to 7: name, pinyin code, shortcut key, position, memo,
                // creator name, modifier name, use-state name.
                GridClass.DeSetColVisibleIndex(this.grv_ComType, "PYM", 1);
                GridClass.DeSetColVisibleIndex(this.grv_ComType, "KEY", 2);
                GridClass.DeSetColVisibleIndex(this.grv_ComType, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(this.grv_ComType, "MEMO", 4);
                GridClass.DeSetColVisibleIndex(this.grv_ComType, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(this.grv_ComType, "MODIFY_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(this.grv_ComType, "USE_STATE_NAME", 7);


            }
        }
        /// <summary>
        /// 显示新增窗体
        /// </summary>
        private void barComType_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog receives the worker so it can record who made the change.
            ShowComType ss = new ShowComType(this.jb_worker);
            // Acs is a static member, so it must be set on the class before ShowDialog; a value
            // left over from an earlier Modify would otherwise be reused.
            ShowComType.Acs = ShowComType.Access.Add;
            // ShowDialog blocks until the dialog closes, so IsRefresh is read only after the user
            // has finished.
            ss.ShowDialog();
            // IsRefresh is static and set by the dialog; the grid is reloaded only when the dialog
            // reports a change.
            if (ShowComType.IsRefresh)
            {
                // Rebinding to GetAll() replaces the whole data source with a fresh table instead
                // of patching the one row.
                grd_ComType.DataSource = tc_com_typeBF.GetAll();
            }
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        private void barComType_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // DataRowCount counts the data rows in the view; with zero rows there is no record to
            // edit, so the user gets a notice and no dialog opens.
            if (this.grv_ComType.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Uses the same static hand-off as Add: mode and selected row are set on the class
                // before the modal dialog opens.
                ShowComType ss = new ShowComType(this.jb_worker);
                ShowComType.Acs = ShowComType.Access.Modify;
                // The chosen grid row is passed to the dialog through a static property, so it
                // must be assigned before ShowDialog.
                ShowComType.SelectRow = GridClass.GetSelectRow(this.grv_ComType, -1);
                // Blocks until the dialog closes; the static IsRefresh it leaves behind decides
                // whether the grid is reloaded.
                ss.ShowDialog();
                if (ShowComType.IsRefresh)
                {
                    grd_ComType.DataSource = tc_com_typeBF.GetAll();
                }
            }
        }

        /// <summary>
        /// A double-click on the grid runs the same path as the Modify button, empty-grid notice
        /// included.
        /// </summary>
        private void grv_ComType_DoubleClick(object sender, EventArgs e)
        {
            // Null event arguments are passed because barComType_Modify_ItemClick never reads its
            // ItemClickEventArgs.
            barComType_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// 删除信息
        /// </summary>
        private void barComType_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With an empty grid nothing is deleted and the user only sees a notice.
            if (this.grv_ComType.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The delete goes ahead only when the user answers Yes; No leaves the grid and the
                // database as they were.
                DialogResult dr = MessageBox.Show("确认要删除该记录吗？", "提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // The facade returns its error text through this ref string; it stays empty
                    // when the delete succeeds.
                    string strErr = "";
                    //取得要删除的组合类型ID
                    tc_com_typeBE.Com_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grv_ComType, -1, "COM_TYPE_ID"));
                    //删除成功后，重新绑定数据源
                    tc_com_typeBF.Delete(tc_com_typeBE, ref strErr,this.jb_worker.Worker_id);
                    // An empty string is the success signal here, so the grid reloads; any text is
                    // shown to the user and the grid is not refreshed.
                    if (strErr == "")
                    {
                        // A new facade instance is created just to reload, unlike the other
                        // handlers, which reuse tc_com_typeBF; both call the same GetAll.
                        grd_ComType.DataSource = new Tc_com_typeBF().GetAll();
                    }
                    else
                    {
                        // The text shown is exactly what the facade wrote into strErr.
                        MessageBox.Show(strErr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// 上移
        /// </summary>
        private void barComType_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // IsNullOfGridView is called with the grid view first; the move below still runs
            // whatever that call returns, because its result is not checked.
            IsNullOfGridView(this.grv_ComType);
            // The generic call takes the key column, the position column, the facade method name
            // "UpDatePlace" as a string, the facade instance and the worker id; a rename of
            // UpDatePlace on Tc_com_typeBF would leave this string out of step.
            GridClass.DeSetRecordMovePrv<Tc_com_typeBF>(this.grv_ComType, "COM_TYPE_ID", "PLACE", "UpDatePlace", tc_com_typeBF, jb_worker.Worker_id);
            // A second GridClass overload then works on the view alone, using only the PLACE
            // column and ascending order, with no facade or worker passed.
            GridClass.DeSetRecordMovePrv(this.grv_ComType, "PLACE", GridClass.SortOrder.asc);
        }

        /// <summary>
        /// 下移
        /// </summary>
        private void barComType_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Mirrors Move Up: the view check runs first and its result is not checked here.
            IsNullOfGridView(this.grv_ComType);
            // Same arguments as the Move Up call, with DeSetRecordMoveNext in place of
            // DeSetRecordMovePrv, so both buttons go through the same facade method named by the
            // "UpDatePlace" string.
            GridClass.DeSetRecordMoveNext<Tc_com_typeBF>(this.grv_ComType, "COM_TYPE_ID", "PLACE", "UpDatePlace", tc_com_typeBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(this.grv_ComType, "PLACE", GridClass.SortOrder.asc);
        }

        /// <summary>
        /// 提交
        /// </summary>
        private void barComType_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The same view check as the move handlers runs before the bulk position update.
            IsNullOfGridView(this.grv_ComType);
            // Hands the whole view to GridClass with the same key column, PLACE column and
            // "UpDatePlace" method name as the move handlers, plus the worker id.
            GridClass.MulitChangePostion<Tc_com_typeBF>(this.grv_ComType, "COM_TYPE_ID", "PLACE", "UpDatePlace", this.tc_com_typeBF, jb_worker.Worker_id);
            // Reloads from GetAll() after the submit, so the grid shows what the facade returns
            // rather than the edited view.
            grd_ComType.DataSource = tc_com_typeBF.GetAll();
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void barComType_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refresh only rebinds; it does not call SetDataSource_ComType again, so no captions,
            // hidden columns or order are set here.
            grd_ComType.DataSource = tc_com_typeBF.GetAll();
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void barComType_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The view check runs before the preview opens; its result is not used to stop the
            // preview.
            IsNullOfGridView(this.grv_ComType);
            // Opens the DevExpress print preview of the grid as it is currently shown.
            this.grd_ComType.ShowPrintPreview();
        }
        /// <summary>
        /// 查找
        /// </summary>
        private void barComType_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Find runs the same view check before handing the view to Postion.
            IsNullOfGridView(this.grv_ComType);
            // Postion receives the combination-type grid view itself; that is the view it acts on.
            Postion(this.grv_ComType);
        }
        #endregion
    }
}
