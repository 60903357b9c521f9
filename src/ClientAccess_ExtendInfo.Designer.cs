using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CheckUpManager5
{
    public partial class ClientAccess_ExtendInfo : XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTab_OtherInfo = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTab_KaInfo = new DevExpress.XtraTab.XtraTabPage();
            
            this.xtraTab_TouchType = new DevExpress.XtraTab.XtraTabPage();
            this.splitTouchType = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_TouchMode = new DevExpress.XtraGrid.GridControl();
            this.grv_TouchMode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.standalone_ContactType = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManager_TouchType = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barTouchType_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl13 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl14 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl15 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl16 = new DevExpress.XtraBars.BarDockControl();
            this.standalone_PaperInfo = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.standalone_ExternInfo = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barTouchType_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.layoutTouchType = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel_TouchMode = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear_TouchMode = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit_TouchMode = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndContinue_TouchMode = new DevExpress.XtraEditors.SimpleButton();
            this.txtSort_Touch = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_UseState_Touch = new DevExpress.XtraEditors.LookUpEdit();
            this.txtMemo_Touch = new DevExpress.XtraEditors.MemoEdit();
            this.txtTouchBody = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_TouchType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_TouchSort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.splitKaInfo = new System.Windows.Forms.SplitContainer();
            this.grd_KaInfo = new DevExpress.XtraGrid.GridControl();
            this.grv_KaInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutKa_info = new DevExpress.XtraLayout.LayoutControl();
            this.btn_ka_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ka_clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ka_save_exit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ka_save_ok = new DevExpress.XtraEditors.SimpleButton();
            this.txtSetKaPlace = new DevExpress.XtraEditors.TextEdit();
            this.lueSetKaState = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSetKaMemo = new DevExpress.XtraEditors.MemoEdit();
            this.txtSetKaCode = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit5 = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup17 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem148 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem149 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem150 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem151 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem152 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem153 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem154 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem155 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem156 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTab_PaperInfo = new DevExpress.XtraTab.XtraTabPage();
            this.splitPaperInfo = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_PaperInfo = new DevExpress.XtraGrid.GridControl();
            this.grv_PaperInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layout_PaperInfo = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel_PaperInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear_PaperInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit_PaperInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndContinue_PaperInfo = new DevExpress.XtraEditors.SimpleButton();
            this.txtSort_Paper = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_UseState_Paper = new DevExpress.XtraEditors.LookUpEdit();
            this.txtMemo_Paper = new DevExpress.XtraEditors.MemoEdit();
            this.txtPaperNumber = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_PaperType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout_Sort_Paper = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl19 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_PaperInfo = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barPaperInfo_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl17 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl18 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl20 = new DevExpress.XtraBars.BarDockControl();
            this.barPaperInfo_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.xtraTab_ExternInfo = new DevExpress.XtraTab.XtraTabPage();
            this.splitExInfo = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_ExternInfo = new DevExpress.XtraGrid.GridControl();
            this.grv_ExternInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layout_ExInfo = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel_ExInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear_ExInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit_ExInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndContinue_ExInfo = new DevExpress.XtraEditors.SimpleButton();
            this.txtSort_ExInfo = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_UseState_ExInfo = new DevExpress.XtraEditors.LookUpEdit();
            this.txtMemo_ExInfo = new DevExpress.XtraEditors.MemoEdit();
            this.txtExInfoBody = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_ExInfoType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSort_ExInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl23 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_ExternInfo = new DevExpress.XtraBars.BarManager(this.components);
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barExternInfo_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl21 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl22 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl24 = new DevExpress.XtraBars.BarDockControl();
            this.barExternInfo_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.lW_SurePostion1 = new SurePostion.LW_SurePostion();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab_OtherInfo)).BeginInit();
            this.xtraTab_OtherInfo.SuspendLayout();
            this.xtraTab_TouchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitTouchType)).BeginInit();
            this.splitTouchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_TouchMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_TouchMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();           
            ((System.ComponentModel.ISupportInitialize)(this.barManager_TouchType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTouchType)).BeginInit();
            this.layoutTouchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSort_Touch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_UseState_Touch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo_Touch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTouchBody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_TouchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_TouchSort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.xtraTab_KaInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitKaInfo)).BeginInit();
            this.splitKaInfo.Panel1.SuspendLayout();
            this.splitKaInfo.Panel2.SuspendLayout();
            this.splitKaInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_KaInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_KaInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutKa_info)).BeginInit();
            this.layoutKa_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetKaPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSetKaState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetKaMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetKaCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem148)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem149)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem150)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem151)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem152)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem153)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem154)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem155)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem156)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.xtraTab_PaperInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPaperInfo)).BeginInit();
            this.splitPaperInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_PaperInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_PaperInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_PaperInfo)).BeginInit();
            this.layout_PaperInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSort_Paper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_UseState_Paper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo_Paper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaperNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_PaperType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Sort_Paper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_PaperInfo)).BeginInit();
            this.xtraTab_ExternInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitExInfo)).BeginInit();
            this.splitExInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_ExternInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_ExternInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_ExInfo)).BeginInit();
            this.layout_ExInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSort_ExInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_UseState_ExInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo_ExInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExInfoBody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_ExInfoType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSort_ExInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_ExternInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTab_OtherInfo
            // 
            this.xtraTab_OtherInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTab_OtherInfo.Location = new System.Drawing.Point(0, 0);
            this.xtraTab_OtherInfo.Name = "xtraTab_OtherInfo";
            this.xtraTab_OtherInfo.PaintStyleName = "PropertyView";
            this.xtraTab_OtherInfo.SelectedTabPage = this.xtraTab_TouchType;
            this.xtraTab_OtherInfo.Size = new System.Drawing.Size(1118, 530);
            this.xtraTab_OtherInfo.TabIndex = 2;
            this.xtraTab_OtherInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTab_KaInfo,
            this.xtraTab_TouchType,
            this.xtraTab_PaperInfo,
            this.xtraTab_ExternInfo});
            // 
            // xtraTab_KaInfo
            // 
            this.xtraTab_KaInfo.Controls.Add(this.splitKaInfo);
            this.xtraTab_KaInfo.Name = "xtraTab_KaInfo";
            this.xtraTab_KaInfo.Size = new System.Drawing.Size(1116, 508);
            this.xtraTab_KaInfo.Text = "会员卡信息";
            // 
            // xtraTab_TouchType
            // 
            this.xtraTab_TouchType.Controls.Add(this.splitTouchType);
            this.xtraTab_TouchType.Controls.Add(this.barDockControl3);
            this.xtraTab_TouchType.Controls.Add(this.barDockControl4);
            this.xtraTab_TouchType.Controls.Add(this.barDockControl2);
            this.xtraTab_TouchType.Controls.Add(this.barDockControl1);
            this.xtraTab_TouchType.Controls.Add(this.barDockControl15);
            this.xtraTab_TouchType.Controls.Add(this.barDockControl16);
            this.xtraTab_TouchType.Controls.Add(this.barDockControl14);
            this.xtraTab_TouchType.Controls.Add(this.barDockControl13);
            this.xtraTab_TouchType.Name = "xtraTab_TouchType";
            this.xtraTab_TouchType.Size = new System.Drawing.Size(1116, 508);
            this.xtraTab_TouchType.Text = "  联系方式  ";
            // 
            // splitTouchType
            // 
            this.splitTouchType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTouchType.Location = new System.Drawing.Point(0, 0);
            this.splitTouchType.Name = "splitTouchType";
            // 
            // splitTouchType.Panel1
            // 
            this.splitTouchType.Panel1.Controls.Add(this.grd_TouchMode);
            this.splitTouchType.Panel1.Controls.Add(this.standalone_ContactType);
            this.splitTouchType.Panel1.Text = "Panel1";
            // 
            // splitTouchType.Panel2
            // 
            this.splitTouchType.Panel2.Controls.Add(this.layoutTouchType);
            this.splitTouchType.Panel2.Text = "Panel2";
            this.splitTouchType.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitTouchType.Size = new System.Drawing.Size(1116, 508);
            this.splitTouchType.SplitterPosition = 646;
            this.splitTouchType.TabIndex = 0;
            this.splitTouchType.Text = "splitContainerControl3";
            // 
            // grd_TouchMode
            // 
            this.grd_TouchMode.Dock = DockStyle.Fill;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_TouchMode.Location = new System.Drawing.Point(0, 30);
            this.grd_TouchMode.MainView = this.grv_TouchMode;
            this.grd_TouchMode.Name = "grd_TouchMode";
            this.grd_TouchMode.Size = new System.Drawing.Size(1116, 478);
            this.grd_TouchMode.TabIndex = 0;
            this.grd_TouchMode.UseEmbeddedNavigator = true;
            this.grd_TouchMode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_TouchMode,
            this.gridView2});
            // 
            // grv_TouchMode
            // 
            this.grv_TouchMode.GridControl = this.grd_TouchMode;
            this.grv_TouchMode.Name = "grv_TouchMode";
            this.grv_TouchMode.OptionsBehavior.Editable = false;
            this.grv_TouchMode.OptionsCustomization.AllowColumnMoving = false;
            this.grv_TouchMode.OptionsCustomization.AllowFilter = false;
            this.grv_TouchMode.OptionsMenu.EnableColumnMenu = false;
            this.grv_TouchMode.OptionsMenu.EnableFooterMenu = false;
            this.grv_TouchMode.OptionsMenu.EnableGroupPanelMenu = false;
            this.grv_TouchMode.OptionsView.ShowGroupPanel = false;
            this.grv_TouchMode.DoubleClick += new System.EventHandler(this.grv_TouchMode_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grd_TouchMode;
            this.gridView2.Name = "gridView2";
            // 
            // standalone_ContactType
            // 
            this.standalone_ContactType.CausesValidation = false;
            this.standalone_ContactType.Dock = System.Windows.Forms.DockStyle.Top;
            this.standalone_ContactType.Location = new System.Drawing.Point(0, 0);
            this.standalone_ContactType.Manager = this.barManager_TouchType;
            this.standalone_ContactType.Name = "standalone_ContactType";
            this.standalone_ContactType.Size = new System.Drawing.Size(1116, 30);
            this.standalone_ContactType.Text = "standaloneBarDockControl1";
            // 
            // barManager_TouchType
            // 
            this.barManager_TouchType.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager_TouchType.DockControls.Add(this.barDockControl13);
            this.barManager_TouchType.DockControls.Add(this.barDockControl14);
            this.barManager_TouchType.DockControls.Add(this.barDockControl15);
            this.barManager_TouchType.DockControls.Add(this.barDockControl16);
            this.barManager_TouchType.DockControls.Add(this.standalone_ContactType);
            this.barManager_TouchType.DockControls.Add(this.standalone_PaperInfo);
            this.barManager_TouchType.DockControls.Add(this.standalone_ExternInfo);
            this.barManager_TouchType.Form = this.xtraTab_TouchType;
            this.barManager_TouchType.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barTouchType_Add,
            this.barTouchType_Delete,
            this.barTouchType_MoveUp,
            this.barTouchType_MoveDown,
            this.barTouchType_Commit,
            this.barTouchType_Refresh,
            this.barTouchType_Print,
            this.barTouchType_Find,
            this.barTouchType_Union,
            this.barTouchType_Modify});
            this.barManager_TouchType.MaxItemId = 11;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 1";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Find)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.StandaloneBarDockControl = this.standalone_ContactType;
            this.bar2.Text = "Custom 1";
            // 
            // barTouchType_Add
            // 
            this.barTouchType_Add.Caption = "增加联系方式";
            this.barTouchType_Add.Id = 0;
            this.barTouchType_Add.Name = "barTouchType_Add";
            this.barTouchType_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_Add_ItemClick);
            // 
            // barTouchType_Modify
            // 
            this.barTouchType_Modify.Caption = "修改";
            this.barTouchType_Modify.Id = 10;
            this.barTouchType_Modify.Name = "barTouchType_Modify";
            this.barTouchType_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_Modify_ItemClick);
            // 
            // barTouchType_Delete
            // 
            this.barTouchType_Delete.Caption = "删除";
            this.barTouchType_Delete.Id = 2;
            this.barTouchType_Delete.Name = "barTouchType_Delete";
            this.barTouchType_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_Delete_ItemClick);
            // 
            // barTouchType_MoveUp
            // 
            this.barTouchType_MoveUp.Caption = "上移";
            this.barTouchType_MoveUp.Id = 3;
            this.barTouchType_MoveUp.Name = "barTouchType_MoveUp";
            this.barTouchType_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_MoveUp_ItemClick);
            // 
            // barTouchType_MoveDown
            // 
            this.barTouchType_MoveDown.Caption = "下移";
            this.barTouchType_MoveDown.Id = 4;
            this.barTouchType_MoveDown.Name = "barTouchType_MoveDown";
            this.barTouchType_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_MoveDown_ItemClick);
            // 
            // barTouchType_Commit
            // 
            this.barTouchType_Commit.Caption = "提交";
            this.barTouchType_Commit.Id = 5;
            this.barTouchType_Commit.Name = "barTouchType_Commit";
            this.barTouchType_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_Commit_ItemClick);
            // 
            // barTouchType_Refresh
            // 
            this.barTouchType_Refresh.Caption = "刷新";
            this.barTouchType_Refresh.Id = 6;
            this.barTouchType_Refresh.Name = "barTouchType_Refresh";
            this.barTouchType_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_Refresh_ItemClick);
            // 
            // barTouchType_Print
            // 
            this.barTouchType_Print.Caption = "打印";
            this.barTouchType_Print.Id = 7;
            this.barTouchType_Print.Name = "barTouchType_Print";
            this.barTouchType_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_Print_ItemClick);
            // 
            // barTouchType_Find
            // 
            this.barTouchType_Find.Caption = "定位";
            this.barTouchType_Find.Id = 8;
            this.barTouchType_Find.Name = "barTouchType_Find";
            this.barTouchType_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_Find_ItemClick);
            // 
            // barDockControl13
            // 
            this.barDockControl13.CausesValidation = false;
            this.barDockControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl13.Location = new System.Drawing.Point(0, 0);
            this.barDockControl13.Manager = this.barManager_TouchType;
            this.barDockControl13.Size = new System.Drawing.Size(1116, 0);
            // 
            // barDockControl14
            // 
            this.barDockControl14.CausesValidation = false;
            this.barDockControl14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl14.Location = new System.Drawing.Point(0, 508);
            this.barDockControl14.Manager = this.barManager_TouchType;
            this.barDockControl14.Size = new System.Drawing.Size(1116, 0);
            //
            //barDockControl15
            //
            this.barDockControl15.CausesValidation = false;
            this.barDockControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl15.Location = new System.Drawing.Point(0, 0);
            this.barDockControl15.Manager = this.barManager_TouchType;
            this.barDockControl15.Size = new System.Drawing.Size(0, 508);
            // 
            // barDockControl16
            // 
            this.barDockControl16.CausesValidation = false;
            this.barDockControl16.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl16.Location = new System.Drawing.Point(1116, 0);
            this.barDockControl16.Manager = this.barManager_TouchType;
            this.barDockControl16.Size = new System.Drawing.Size(0, 508);
            // 
            // standalone_PaperInfo
            // 
            this.standalone_PaperInfo.CausesValidation = false;
            this.standalone_PaperInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.standalone_PaperInfo.Location = new System.Drawing.Point(0, 0);
            this.standalone_PaperInfo.Manager = this.barManager_TouchType;
            this.standalone_PaperInfo.Name = "standalone_PaperInfo";
            this.standalone_PaperInfo.Size = new System.Drawing.Size(1116, 30);
            this.standalone_PaperInfo.Text = "standaloneBarDockControl1";
            // 
            // standalone_ExternInfo
            // 
            this.standalone_ExternInfo.CausesValidation = false;
            this.standalone_ExternInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.standalone_ExternInfo.Location = new System.Drawing.Point(0, 0);
            this.standalone_ExternInfo.Manager = this.barManager_TouchType;
            this.standalone_ExternInfo.Name = "standalone_ExternInfo";
            this.standalone_ExternInfo.Size = new System.Drawing.Size(1116, 31);
            this.standalone_ExternInfo.Text = "standaloneBarDockControl1";
            // 
            // barTouchType_Union
            // 
            this.barTouchType_Union.Caption = "关联表";
            this.barTouchType_Union.Id = 9;
            this.barTouchType_Union.Name = "barTouchType_Union";
            this.barTouchType_Union.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // layoutTouchType
            // 
            this.layoutTouchType.Controls.Add(this.btnCancel_TouchMode);
            this.layoutTouchType.Controls.Add(this.btnClear_TouchMode);
            this.layoutTouchType.Controls.Add(this.btnSaveAndExit_TouchMode);
            this.layoutTouchType.Controls.Add(this.btnSaveAndContinue_TouchMode);
            this.layoutTouchType.Controls.Add(this.txtSort_Touch);
            this.layoutTouchType.Controls.Add(this.lookUp_UseState_Touch);
            this.layoutTouchType.Controls.Add(this.txtMemo_Touch);
            this.layoutTouchType.Controls.Add(this.txtTouchBody);
            this.layoutTouchType.Controls.Add(this.lookUp_TouchType);
            this.layoutTouchType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutTouchType.Location = new System.Drawing.Point(0, 0);
            this.layoutTouchType.Name = "layoutTouchType";
            this.layoutTouchType.Root = this.layoutControlGroup3;
            this.layoutTouchType.Size = new System.Drawing.Size(0, 0);
            this.layoutTouchType.TabIndex = 0;
            this.layoutTouchType.Text = "layoutControl1";
            // 
            // btnCancel_TouchMode
            // 
            this.btnCancel_TouchMode.Location = new System.Drawing.Point(372, 474);
            this.btnCancel_TouchMode.Name = "btnCancel_TouchMode";
            this.btnCancel_TouchMode.Size = new System.Drawing.Size(81, 22);
            this.btnCancel_TouchMode.StyleController = this.layoutTouchType;
            this.btnCancel_TouchMode.TabIndex = 12;
            this.btnCancel_TouchMode.Text = "取消";
            this.btnCancel_TouchMode.Click += new System.EventHandler(this.btnCancel_TouchMode_Click);
            // 
            // btnClear_TouchMode
            // 
            this.btnClear_TouchMode.Location = new System.Drawing.Point(285, 474);
            this.btnClear_TouchMode.Name = "btnClear_TouchMode";
            this.btnClear_TouchMode.Size = new System.Drawing.Size(83, 22);
            this.btnClear_TouchMode.StyleController = this.layoutTouchType;
            this.btnClear_TouchMode.TabIndex = 11;
            this.btnClear_TouchMode.Text = "清空";
            this.btnClear_TouchMode.Click += new System.EventHandler(this.btnClear_TouchMode_Click);
            // 
            // btnSaveAndExit_TouchMode
            // 
            this.btnSaveAndExit_TouchMode.Location = new System.Drawing.Point(185, 474);
            this.btnSaveAndExit_TouchMode.Name = "btnSaveAndExit_TouchMode";
            this.btnSaveAndExit_TouchMode.Size = new System.Drawing.Size(96, 22);
            this.btnSaveAndExit_TouchMode.StyleController = this.layoutTouchType;
            this.btnSaveAndExit_TouchMode.TabIndex = 10;
            this.btnSaveAndExit_TouchMode.Text = "保存并退出";
            this.btnSaveAndExit_TouchMode.Click += new System.EventHandler(this.btnSaveAndExit_TouchMode_Click);
            // 
            // btnSaveAndContinue_TouchMode
            // 
            this.btnSaveAndContinue_TouchMode.Location = new System.Drawing.Point(89, 474);
            this.btnSaveAndContinue_TouchMode.Name = "btnSaveAndContinue_TouchMode";
            this.btnSaveAndContinue_TouchMode.Size = new System.Drawing.Size(92, 22);
            this.btnSaveAndContinue_TouchMode.StyleController = this.layoutTouchType;
            this.btnSaveAndContinue_TouchMode.TabIndex = 9;
            this.btnSaveAndContinue_TouchMode.Text = "保存并继续";
            this.btnSaveAndContinue_TouchMode.Click += new System.EventHandler(this.btnSaveAndContinue_TouchMode_Click);
            // 
            // txtSort_Touch
            // 
            this.txtSort_Touch.Location = new System.Drawing.Point(300, 60);
            this.txtSort_Touch.Name = "txtSort_Touch";
            this.txtSort_Touch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSort_Touch.Properties.MaxLength = 6;
            this.txtSort_Touch.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSort_Touch_Properties_KeyPress);
            this.txtSort_Touch.Size = new System.Drawing.Size(153, 20);
            this.txtSort_Touch.StyleController = this.layoutTouchType;
            this.txtSort_Touch.TabIndex = 8;
            this.txtSort_Touch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSort_Touch_KeyPress);
            // 
            // lookUp_UseState_Touch
            // 
            this.lookUp_UseState_Touch.Enabled = false;
            this.lookUp_UseState_Touch.Location = new System.Drawing.Point(77, 60);
            this.lookUp_UseState_Touch.Name = "lookUp_UseState_Touch";
            this.lookUp_UseState_Touch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_UseState_Touch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_UseState_Touch.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "使用状态")});
            this.lookUp_UseState_Touch.Properties.NullText = "";
            this.lookUp_UseState_Touch.Size = new System.Drawing.Size(154, 20);
            this.lookUp_UseState_Touch.StyleController = this.layoutTouchType;
            this.lookUp_UseState_Touch.TabIndex = 7;
            // 
            // txtMemo_Touch
            // 
            this.txtMemo_Touch.Location = new System.Drawing.Point(77, 84);
            this.txtMemo_Touch.Name = "txtMemo_Touch";
            this.txtMemo_Touch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMemo_Touch.Properties.MaxLength = 255;
            this.txtMemo_Touch.Size = new System.Drawing.Size(376, 145);
            this.txtMemo_Touch.StyleController = this.layoutTouchType;
            this.txtMemo_Touch.TabIndex = 6;
            // 
            // txtTouchBody
            // 
            this.txtTouchBody.Location = new System.Drawing.Point(77, 36);
            this.txtTouchBody.Name = "txtTouchBody";
            this.txtTouchBody.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtTouchBody.Properties.MaxLength = 100;
            this.txtTouchBody.Size = new System.Drawing.Size(376, 20);
            this.txtTouchBody.StyleController = this.layoutTouchType;
            this.txtTouchBody.TabIndex = 5;
            // 
            // lookUp_TouchType
            // 
            this.lookUp_TouchType.Location = new System.Drawing.Point(77, 12);
            this.lookUp_TouchType.Name = "lookUp_TouchType";
            this.lookUp_TouchType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_TouchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_TouchType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CONTACT_TYPE_NAME", "联系类型")});
            this.lookUp_TouchType.Properties.NullText = "";
            this.lookUp_TouchType.Size = new System.Drawing.Size(376, 20);
            this.lookUp_TouchType.StyleController = this.layoutTouchType;
            this.lookUp_TouchType.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutItem_TouchSort,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(465, 508);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem21.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem21.Control = this.lookUp_TouchType;
            this.layoutControlItem21.CustomizationFormText = "联系类型：";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(445, 24);
            this.layoutControlItem21.Text = "联系类型：";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem22.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem22.Control = this.txtTouchBody;
            this.layoutControlItem22.CustomizationFormText = "联系内容：";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(445, 24);
            this.layoutControlItem22.Text = "联系内容：";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem22.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtMemo_Touch;
            this.layoutControlItem23.CustomizationFormText = "联系备注：";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(445, 149);
            this.layoutControlItem23.Text = "联系备注：";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem23.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem24.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem24.Control = this.lookUp_UseState_Touch;
            this.layoutControlItem24.CustomizationFormText = "使用状态：";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(223, 24);
            this.layoutControlItem24.Text = "使用状态：";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem24.TextToControlDistance = 5;
            this.layoutControlItem24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItem_TouchSort
            // 
            this.layoutItem_TouchSort.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutItem_TouchSort.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutItem_TouchSort.Control = this.txtSort_Touch;
            this.layoutItem_TouchSort.CustomizationFormText = "排序位置：";
            this.layoutItem_TouchSort.Location = new System.Drawing.Point(223, 48);
            this.layoutItem_TouchSort.Name = "layoutItem_TouchSort";
            this.layoutItem_TouchSort.Size = new System.Drawing.Size(222, 24);
            this.layoutItem_TouchSort.Text = "排序位置：";
            this.layoutItem_TouchSort.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutItem_TouchSort.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutItem_TouchSort.TextSize = new System.Drawing.Size(60, 14);
            this.layoutItem_TouchSort.TextToControlDistance = 5;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.btnSaveAndContinue_TouchMode;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(77, 462);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(96, 26);
            this.layoutControlItem48.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.btnSaveAndExit_TouchMode;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem49.Location = new System.Drawing.Point(173, 462);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem49.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.btnClear_TouchMode;
            this.layoutControlItem50.CustomizationFormText = "layoutControlItem50";
            this.layoutControlItem50.Location = new System.Drawing.Point(273, 462);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(87, 26);
            this.layoutControlItem50.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.btnCancel_TouchMode;
            this.layoutControlItem51.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem51.Location = new System.Drawing.Point(360, 462);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(85, 26);
            this.layoutControlItem51.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 462);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(77, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 221);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(445, 241);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = null;
            this.barDockControl3.Size = new System.Drawing.Size(0, 508);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1116, 0);
            this.barDockControl4.Manager = null;
            this.barDockControl4.Size = new System.Drawing.Size(0, 508);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 508);
            this.barDockControl2.Manager = null;
            this.barDockControl2.Size = new System.Drawing.Size(1116, 0);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = null;
            this.barDockControl1.Size = new System.Drawing.Size(1116, 0);
            // 
            // splitKaInfo
            // 
            this.splitKaInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitKaInfo.Location = new System.Drawing.Point(0, 0);
            this.splitKaInfo.Name = "splitKaInfo";
            // 
            // splitKaInfo.Panel1
            // 
            this.splitKaInfo.Panel1.Controls.Add(this.grd_KaInfo);
            // 
            // splitKaInfo.Panel2
            // 
            this.splitKaInfo.Panel2.Controls.Add(this.layoutKa_info);
            this.splitKaInfo.Size = new System.Drawing.Size(1116, 508);
            this.splitKaInfo.SplitterDistance = 683;
            this.splitKaInfo.TabIndex = 2;
            // 
            // grd_KaInfo
            // 
            this.grd_KaInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_KaInfo.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_KaInfo.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_KaInfo.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_KaInfo.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_KaInfo.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grd_KaInfo.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grd_KaInfo.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grd_KaInfo.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grd_KaInfo.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grd_KaInfo.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grd_KaInfo.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_KaInfo.Location = new System.Drawing.Point(0, 0);
            this.grd_KaInfo.MainView = this.grv_KaInfo;
            this.grd_KaInfo.Name = "grd_KaInfo";
            this.grd_KaInfo.Size = new System.Drawing.Size(683, 508);
            this.grd_KaInfo.TabIndex = 1;
            this.grd_KaInfo.UseEmbeddedNavigator = true;
            this.grd_KaInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_KaInfo,
            this.gridView3});
            // 
            // grv_KaInfo
            // 
            this.grv_KaInfo.GridControl = this.grd_KaInfo;
            this.grv_KaInfo.Name = "grv_KaInfo";
            this.grv_KaInfo.OptionsBehavior.Editable = false;
            this.grv_KaInfo.OptionsCustomization.AllowColumnMoving = false;
            this.grv_KaInfo.OptionsCustomization.AllowFilter = false;
            this.grv_KaInfo.OptionsMenu.EnableColumnMenu = false;
            this.grv_KaInfo.OptionsMenu.EnableFooterMenu = false;
            this.grv_KaInfo.OptionsMenu.EnableGroupPanelMenu = false;
            this.grv_KaInfo.OptionsView.ShowGroupPanel = false;
            this.grv_KaInfo.DoubleClick += new System.EventHandler(this.grv_KaInfo_DoubleClick);
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.grd_KaInfo;
            this.gridView3.Name = "gridView3";
            // 
            // layoutKa_info
            // 
            this.layoutKa_info.Controls.Add(this.btn_ka_cancel);
            this.layoutKa_info.Controls.Add(this.btn_ka_clear);
            this.layoutKa_info.Controls.Add(this.btn_ka_save_exit);
            this.layoutKa_info.Controls.Add(this.btn_ka_save_ok);
            this.layoutKa_info.Controls.Add(this.txtSetKaPlace);
            this.layoutKa_info.Controls.Add(this.lueSetKaState);
            this.layoutKa_info.Controls.Add(this.txtSetKaMemo);
            this.layoutKa_info.Controls.Add(this.txtSetKaCode);
            this.layoutKa_info.Controls.Add(this.lookUpEdit5);
            this.layoutKa_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutKa_info.Location = new System.Drawing.Point(0, 0);
            this.layoutKa_info.Name = "layoutKa_info";
            this.layoutKa_info.Root = this.layoutControlGroup17;
            this.layoutKa_info.Size = new System.Drawing.Size(429, 508);
            this.layoutKa_info.TabIndex = 1;
            this.layoutKa_info.Text = "layoutControl1";
            // 
            // btn_ka_cancel
            // 
            this.btn_ka_cancel.Location = new System.Drawing.Point(348, 474);
            this.btn_ka_cancel.Name = "btn_ka_cancel";
            this.btn_ka_cancel.Size = new System.Drawing.Size(69, 22);
            this.btn_ka_cancel.StyleController = this.layoutKa_info;
            this.btn_ka_cancel.TabIndex = 12;
            this.btn_ka_cancel.Text = "删除";
            this.btn_ka_cancel.Click += new System.EventHandler(this.btn_ka_cancel_Click);
            // 
            // btn_ka_clear
            // 
            this.btn_ka_clear.Location = new System.Drawing.Point(268, 474);
            this.btn_ka_clear.Name = "btn_ka_clear";
            this.btn_ka_clear.Size = new System.Drawing.Size(76, 22);
            this.btn_ka_clear.StyleController = this.layoutKa_info;
            this.btn_ka_clear.TabIndex = 11;
            this.btn_ka_clear.Text = "增加";
            this.btn_ka_clear.Click += new System.EventHandler(this.btn_ka_clear_Click);
            // 
            // btn_ka_save_exit
            // 
            this.btn_ka_save_exit.Location = new System.Drawing.Point(195, 474);
            this.btn_ka_save_exit.Name = "btn_ka_save_exit";
            this.btn_ka_save_exit.Size = new System.Drawing.Size(69, 22);
            this.btn_ka_save_exit.StyleController = this.layoutKa_info;
            this.btn_ka_save_exit.TabIndex = 10;
            this.btn_ka_save_exit.Text = "保存并退出";
            this.btn_ka_save_exit.Click += new System.EventHandler(this.btn_ka_save_exit_Click);
            // 
            // btn_ka_save_ok
            // 
            this.btn_ka_save_ok.Location = new System.Drawing.Point(101, 474);
            this.btn_ka_save_ok.Name = "btn_ka_save_ok";
            this.btn_ka_save_ok.Size = new System.Drawing.Size(90, 22);
            this.btn_ka_save_ok.StyleController = this.layoutKa_info;
            this.btn_ka_save_ok.TabIndex = 9;
            this.btn_ka_save_ok.Text = "保存并继续";
            this.btn_ka_save_ok.Click += new System.EventHandler(this.btn_ka_save_ok_Click);
            // 
            // txtSetKaPlace
            // 
            this.txtSetKaPlace.Location = new System.Drawing.Point(292, 60);
            this.txtSetKaPlace.Name = "txtSetKaPlace";
            this.txtSetKaPlace.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSetKaPlace.Properties.MaxLength = 6;
            this.txtSetKaPlace.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSort_Touch_Properties_KeyPress);
            this.txtSetKaPlace.Size = new System.Drawing.Size(125, 20);
            this.txtSetKaPlace.StyleController = this.layoutKa_info;
            this.txtSetKaPlace.TabIndex = 8;
            this.txtSetKaPlace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSetKaPlace_KeyPress);
            // 
            // lueSetKaState
            // 
            this.lueSetKaState.Location = new System.Drawing.Point(89, 60);
            this.lueSetKaState.Name = "lueSetKaState";
            this.lueSetKaState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lueSetKaState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSetKaState.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "使用状态")});
            this.lueSetKaState.Properties.NullText = "";
            this.lueSetKaState.Size = new System.Drawing.Size(122, 20);
            this.lueSetKaState.StyleController = this.layoutKa_info;
            this.lueSetKaState.TabIndex = 7;
            // 
            // txtSetKaMemo
            // 
            this.txtSetKaMemo.Location = new System.Drawing.Point(89, 84);
            this.txtSetKaMemo.Name = "txtSetKaMemo";
            this.txtSetKaMemo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSetKaMemo.Properties.MaxLength = 255;
            this.txtSetKaMemo.Size = new System.Drawing.Size(328, 122);
            this.txtSetKaMemo.StyleController = this.layoutKa_info;
            this.txtSetKaMemo.TabIndex = 6;
            // 
            // txtSetKaCode
            // 
            this.txtSetKaCode.Location = new System.Drawing.Point(89, 36);
            this.txtSetKaCode.Name = "txtSetKaCode";
            this.txtSetKaCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSetKaCode.Properties.MaxLength = 100;
            this.txtSetKaCode.Size = new System.Drawing.Size(328, 20);
            this.txtSetKaCode.StyleController = this.layoutKa_info;
            this.txtSetKaCode.TabIndex = 5;
            // 
            // lookUpEdit5
            // 
            this.lookUpEdit5.Location = new System.Drawing.Point(89, 12);
            this.lookUpEdit5.Name = "lookUpEdit5";
            this.lookUpEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUpEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit5.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CONTACT_TYPE_NAME", "联系类型")});
            this.lookUpEdit5.Properties.NullText = "";
            this.lookUpEdit5.Size = new System.Drawing.Size(328, 20);
            this.lookUpEdit5.StyleController = this.layoutKa_info;
            this.lookUpEdit5.TabIndex = 4;
            // 
            // layoutControlGroup17
            // 
            this.layoutControlGroup17.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem148,
            this.layoutControlItem149,
            this.layoutControlItem150,
            this.layoutControlItem151,
            this.layoutControlItem152,
            this.layoutControlItem153,
            this.layoutControlItem154,
            this.layoutControlItem155,
            this.layoutControlItem156,
            this.emptySpaceItem12,
            this.emptySpaceItem4});
            this.layoutControlGroup17.Name = "layoutControlGroup3";
            this.layoutControlGroup17.Size = new System.Drawing.Size(429, 508);
            this.layoutControlGroup17.TextVisible = false;
            // 
            // layoutControlItem148
            // 
            this.layoutControlItem148.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem148.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem148.Control = this.lookUpEdit5;
            this.layoutControlItem148.CustomizationFormText = "联系类型：";
            this.layoutControlItem148.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem148.Name = "layoutControlItem21";
            this.layoutControlItem148.Size = new System.Drawing.Size(409, 24);
            this.layoutControlItem148.Text = "联 系 类 型：";
            this.layoutControlItem148.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem148.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem148.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem148.TextToControlDistance = 5;
            this.layoutControlItem148.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem149
            // 
            this.layoutControlItem149.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem149.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem149.Control = this.txtSetKaCode;
            this.layoutControlItem149.CustomizationFormText = "联系内容：";
            this.layoutControlItem149.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem149.Name = "layoutControlItem22";
            this.layoutControlItem149.Size = new System.Drawing.Size(409, 24);
            this.layoutControlItem149.Text = "会 员 卡 号：";
            this.layoutControlItem149.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem149.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem149.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem149.TextToControlDistance = 5;
            // 
            // layoutControlItem150
            // 
            this.layoutControlItem150.Control = this.txtSetKaMemo;
            this.layoutControlItem150.CustomizationFormText = "联系备注：";
            this.layoutControlItem150.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem150.Name = "layoutControlItem23";
            this.layoutControlItem150.Size = new System.Drawing.Size(409, 126);
            this.layoutControlItem150.Text = "会员卡备注：";
            this.layoutControlItem150.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem150.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem150.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem150.TextToControlDistance = 5;
            // 
            // layoutControlItem151
            // 
            this.layoutControlItem151.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem151.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem151.Control = this.lueSetKaState;
            this.layoutControlItem151.CustomizationFormText = "使用状态：";
            this.layoutControlItem151.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem151.Name = "layoutControlItem24";
            this.layoutControlItem151.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem151.Text = "使 用 状 态：";
            this.layoutControlItem151.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem151.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem151.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem151.TextToControlDistance = 5;
            this.layoutControlItem151.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem152
            // 
            this.layoutControlItem152.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem152.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem152.Control = this.txtSetKaPlace;
            this.layoutControlItem152.CustomizationFormText = "排序位置：";
            this.layoutControlItem152.Location = new System.Drawing.Point(203, 48);
            this.layoutControlItem152.Name = "layoutItem_TouchSort";
            this.layoutControlItem152.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem152.Text = "排 序 位 置：";
            this.layoutControlItem152.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem152.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem152.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem152.TextToControlDistance = 5;
            // 
            // layoutControlItem153
            // 
            this.layoutControlItem153.Control = this.btn_ka_save_ok;
            this.layoutControlItem153.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem153.Location = new System.Drawing.Point(89, 462);
            this.layoutControlItem153.Name = "layoutControlItem48";
            this.layoutControlItem153.Size = new System.Drawing.Size(94, 26);
            this.layoutControlItem153.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem153.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem153.TextVisible = false;
            // 
            // layoutControlItem154
            // 
            this.layoutControlItem154.Control = this.btn_ka_save_exit;
            this.layoutControlItem154.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem154.Location = new System.Drawing.Point(183, 462);
            this.layoutControlItem154.Name = "layoutControlItem49";
            this.layoutControlItem154.Size = new System.Drawing.Size(73, 26);
            this.layoutControlItem154.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem154.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem154.TextVisible = false;
            // 
            // layoutControlItem155
            // 
            this.layoutControlItem155.Control = this.btn_ka_clear;
            this.layoutControlItem155.CustomizationFormText = "layoutControlItem50";
            this.layoutControlItem155.Location = new System.Drawing.Point(256, 462);
            this.layoutControlItem155.Name = "layoutControlItem50";
            this.layoutControlItem155.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem155.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem155.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem155.TextVisible = false;
            // 
            // layoutControlItem156
            // 
            this.layoutControlItem156.Control = this.btn_ka_cancel;
            this.layoutControlItem156.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem156.Location = new System.Drawing.Point(336, 462);
            this.layoutControlItem156.Name = "layoutControlItem51";
            this.layoutControlItem156.Size = new System.Drawing.Size(73, 26);
            this.layoutControlItem156.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem156.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem156.TextVisible = false;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 198);
            this.emptySpaceItem12.Name = "emptySpaceItem7";
            this.emptySpaceItem12.Size = new System.Drawing.Size(409, 264);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 462);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(89, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTab_PaperInfo
            // 
            this.xtraTab_PaperInfo.Controls.Add(this.splitPaperInfo);
            this.xtraTab_PaperInfo.Controls.Add(this.barDockControl7);
            this.xtraTab_PaperInfo.Controls.Add(this.barDockControl8);
            this.xtraTab_PaperInfo.Controls.Add(this.barDockControl6);
            this.xtraTab_PaperInfo.Controls.Add(this.barDockControl5);
            this.xtraTab_PaperInfo.Controls.Add(this.standalone_PaperInfo);
            this.xtraTab_PaperInfo.Controls.Add(this.barDockControl19);
            this.xtraTab_PaperInfo.Controls.Add(this.barDockControl20);
            this.xtraTab_PaperInfo.Controls.Add(this.barDockControl18);
            this.xtraTab_PaperInfo.Controls.Add(this.barDockControl17);
            this.xtraTab_PaperInfo.Name = "xtraTab_PaperInfo";
            this.xtraTab_PaperInfo.Size = new System.Drawing.Size(1116, 508);
            this.xtraTab_PaperInfo.Text = "  证件信息  ";
            // 
            // splitPaperInfo
            // 
            this.splitPaperInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPaperInfo.Location = new System.Drawing.Point(0, 30);
            this.splitPaperInfo.Name = "splitPaperInfo";
            // 
            // splitPaperInfo.Panel1
            // 
            this.splitPaperInfo.Panel1.Controls.Add(this.grd_PaperInfo);
            this.splitPaperInfo.Panel1.Text = "Panel1";
            // 
            // splitPaperInfo.Panel2
            // 
            this.splitPaperInfo.Panel2.Controls.Add(this.layout_PaperInfo);
            this.splitPaperInfo.Panel2.Text = "Panel2";
            this.splitPaperInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitPaperInfo.Size = new System.Drawing.Size(1116, 478);
            this.splitPaperInfo.SplitterPosition = 697;
            this.splitPaperInfo.TabIndex = 9;
            this.splitPaperInfo.Text = "splitContainerControl3";
            // 
            // grd_PaperInfo
            // 
            this.grd_PaperInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_PaperInfo.Location = new System.Drawing.Point(0, 0);
            this.grd_PaperInfo.MainView = this.grv_PaperInfo;
            this.grd_PaperInfo.Name = "grd_PaperInfo";
            this.grd_PaperInfo.Size = new System.Drawing.Size(1116, 478);
            this.grd_PaperInfo.TabIndex = 0;
            this.grd_PaperInfo.UseEmbeddedNavigator = true;
            this.grd_PaperInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_PaperInfo,
            this.gridView4});
            // 
            // grv_PaperInfo
            // 
            this.grv_PaperInfo.GridControl = this.grd_PaperInfo;
            this.grv_PaperInfo.Name = "grv_PaperInfo";
            this.grv_PaperInfo.OptionsBehavior.Editable = false;
            this.grv_PaperInfo.OptionsCustomization.AllowColumnMoving = false;
            this.grv_PaperInfo.OptionsCustomization.AllowFilter = false;
            this.grv_PaperInfo.OptionsMenu.EnableColumnMenu = false;
            this.grv_PaperInfo.OptionsMenu.EnableFooterMenu = false;
            this.grv_PaperInfo.OptionsMenu.EnableGroupPanelMenu = false;
            this.grv_PaperInfo.OptionsView.ShowGroupPanel = false;
            this.grv_PaperInfo.DoubleClick += new System.EventHandler(this.grv_PaperInfo_DoubleClick);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grd_PaperInfo;
            this.gridView4.Name = "gridView4";
            // 
            // layout_PaperInfo
            // 
            this.layout_PaperInfo.Controls.Add(this.btnCancel_PaperInfo);
            this.layout_PaperInfo.Controls.Add(this.btnClear_PaperInfo);
            this.layout_PaperInfo.Controls.Add(this.btnSaveAndExit_PaperInfo);
            this.layout_PaperInfo.Controls.Add(this.btnSaveAndContinue_PaperInfo);
            this.layout_PaperInfo.Controls.Add(this.txtSort_Paper);
            this.layout_PaperInfo.Controls.Add(this.lookUp_UseState_Paper);
            this.layout_PaperInfo.Controls.Add(this.txtMemo_Paper);
            this.layout_PaperInfo.Controls.Add(this.txtPaperNumber);
            this.layout_PaperInfo.Controls.Add(this.lookUp_PaperType);
            this.layout_PaperInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout_PaperInfo.Location = new System.Drawing.Point(0, 0);
            this.layout_PaperInfo.Name = "layout_PaperInfo";
            this.layout_PaperInfo.Root = this.layoutControlGroup4;
            this.layout_PaperInfo.Size = new System.Drawing.Size(0, 0);
            this.layout_PaperInfo.TabIndex = 0;
            this.layout_PaperInfo.Text = "layoutControl1";
            // 
            // btnCancel_PaperInfo
            // 
            this.btnCancel_PaperInfo.Location = new System.Drawing.Point(213, 114);
            this.btnCancel_PaperInfo.Name = "btnCancel_PaperInfo";
            this.btnCancel_PaperInfo.Size = new System.Drawing.Size(33, 22);
            this.btnCancel_PaperInfo.StyleController = this.layout_PaperInfo;
            this.btnCancel_PaperInfo.TabIndex = 12;
            this.btnCancel_PaperInfo.Text = "取消";
            this.btnCancel_PaperInfo.Click += new System.EventHandler(this.btnCancel_PaperInfo_Click);
            // 
            // btnClear_PaperInfo
            // 
            this.btnClear_PaperInfo.Location = new System.Drawing.Point(176, 114);
            this.btnClear_PaperInfo.Name = "btnClear_PaperInfo";
            this.btnClear_PaperInfo.Size = new System.Drawing.Size(33, 22);
            this.btnClear_PaperInfo.StyleController = this.layout_PaperInfo;
            this.btnClear_PaperInfo.TabIndex = 11;
            this.btnClear_PaperInfo.Text = "清空";
            this.btnClear_PaperInfo.Click += new System.EventHandler(this.btnClear_PaperInfo_Click);
            // 
            // btnSaveAndExit_PaperInfo
            // 
            this.btnSaveAndExit_PaperInfo.Location = new System.Drawing.Point(103, 114);
            this.btnSaveAndExit_PaperInfo.Name = "btnSaveAndExit_PaperInfo";
            this.btnSaveAndExit_PaperInfo.Size = new System.Drawing.Size(69, 22);
            this.btnSaveAndExit_PaperInfo.StyleController = this.layout_PaperInfo;
            this.btnSaveAndExit_PaperInfo.TabIndex = 10;
            this.btnSaveAndExit_PaperInfo.Text = "保存并退出";
            this.btnSaveAndExit_PaperInfo.Click += new System.EventHandler(this.btnSaveAndExit_PaperInfo_Click);
            // 
            // btnSaveAndContinue_PaperInfo
            // 
            this.btnSaveAndContinue_PaperInfo.Location = new System.Drawing.Point(30, 114);
            this.btnSaveAndContinue_PaperInfo.Name = "btnSaveAndContinue_PaperInfo";
            this.btnSaveAndContinue_PaperInfo.Size = new System.Drawing.Size(69, 22);
            this.btnSaveAndContinue_PaperInfo.StyleController = this.layout_PaperInfo;
            this.btnSaveAndContinue_PaperInfo.TabIndex = 9;
            this.btnSaveAndContinue_PaperInfo.Text = "保存并继续";
            this.btnSaveAndContinue_PaperInfo.Click += new System.EventHandler(this.btnSaveAndContinue_PaperInfo_Click);
            // 
            // txtSort_Paper
            // 
            this.txtSort_Paper.Location = new System.Drawing.Point(196, 60);
            this.txtSort_Paper.Name = "txtSort_Paper";
            this.txtSort_Paper.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSort_Paper.Properties.MaxLength = 6;
            this.txtSort_Paper.Size = new System.Drawing.Size(50, 20);
            this.txtSort_Paper.StyleController = this.layout_PaperInfo;
            this.txtSort_Paper.TabIndex = 8;
            this.txtSort_Paper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSort_Paper_KeyPress);
            // 
            // lookUp_UseState_Paper
            // 
            this.lookUp_UseState_Paper.Location = new System.Drawing.Point(77, 60);
            this.lookUp_UseState_Paper.Name = "lookUp_UseState_Paper";
            this.lookUp_UseState_Paper.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_UseState_Paper.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_UseState_Paper.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "使用状态")});
            this.lookUp_UseState_Paper.Properties.NullText = "";
            this.lookUp_UseState_Paper.Size = new System.Drawing.Size(50, 20);
            this.lookUp_UseState_Paper.StyleController = this.layout_PaperInfo;
            this.lookUp_UseState_Paper.TabIndex = 7;
            // 
            // txtMemo_Paper
            // 
            this.txtMemo_Paper.Location = new System.Drawing.Point(77, 84);
            this.txtMemo_Paper.Name = "txtMemo_Paper";
            this.txtMemo_Paper.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMemo_Paper.Properties.MaxLength = 255;
            this.txtMemo_Paper.Size = new System.Drawing.Size(169, 16);
            this.txtMemo_Paper.StyleController = this.layout_PaperInfo;
            this.txtMemo_Paper.TabIndex = 6;
            // 
            // txtPaperNumber
            // 
            this.txtPaperNumber.Location = new System.Drawing.Point(77, 36);
            this.txtPaperNumber.Name = "txtPaperNumber";
            this.txtPaperNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtPaperNumber.Properties.MaxLength = 30;
            this.txtPaperNumber.Size = new System.Drawing.Size(169, 20);
            this.txtPaperNumber.StyleController = this.layout_PaperInfo;
            this.txtPaperNumber.TabIndex = 5;
            // 
            // lookUp_PaperType
            // 
            this.lookUp_PaperType.Location = new System.Drawing.Point(77, 12);
            this.lookUp_PaperType.Name = "lookUp_PaperType";
            this.lookUp_PaperType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_PaperType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_PaperType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CLIENT_CERTIFICATE_TYPE_NAME", "证件类型")});
            this.lookUp_PaperType.Properties.NullText = "";
            this.lookUp_PaperType.Size = new System.Drawing.Size(169, 20);
            this.lookUp_PaperType.StyleController = this.layout_PaperInfo;
            this.lookUp_PaperType.TabIndex = 4;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.layout_Sort_Paper,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.emptySpaceItem3,
            this.emptySpaceItem8});
            this.layoutControlGroup4.Name = "layoutControlGroup3";
            this.layoutControlGroup4.Size = new System.Drawing.Size(258, 148);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem52.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem52.Control = this.lookUp_PaperType;
            this.layoutControlItem52.CustomizationFormText = "联系类型：";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem52.Name = "layoutControlItem21";
            this.layoutControlItem52.Size = new System.Drawing.Size(238, 24);
            this.layoutControlItem52.Text = "证件类型：";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem52.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem52.TextToControlDistance = 5;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem53.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem53.Control = this.txtPaperNumber;
            this.layoutControlItem53.CustomizationFormText = "联系内容：";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem53.Name = "layoutControlItem22";
            this.layoutControlItem53.Size = new System.Drawing.Size(238, 24);
            this.layoutControlItem53.Text = "证件号码：";
            this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem53.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem53.TextToControlDistance = 5;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.txtMemo_Paper;
            this.layoutControlItem54.CustomizationFormText = "联系备注：";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem54.Name = "layoutControlItem23";
            this.layoutControlItem54.Size = new System.Drawing.Size(238, 20);
            this.layoutControlItem54.Text = "证件备注：";
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem54.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem54.TextToControlDistance = 5;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem55.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem55.Control = this.lookUp_UseState_Paper;
            this.layoutControlItem55.CustomizationFormText = "使用状态：";
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem55.Name = "layoutControlItem24";
            this.layoutControlItem55.Size = new System.Drawing.Size(119, 24);
            this.layoutControlItem55.Text = "使用状态：";
            this.layoutControlItem55.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem55.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem55.TextToControlDistance = 5;
            this.layoutControlItem55.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layout_Sort_Paper
            // 
            this.layout_Sort_Paper.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layout_Sort_Paper.AppearanceItemCaption.Options.UseForeColor = true;
            this.layout_Sort_Paper.Control = this.txtSort_Paper;
            this.layout_Sort_Paper.CustomizationFormText = "排序位置：";
            this.layout_Sort_Paper.Location = new System.Drawing.Point(119, 48);
            this.layout_Sort_Paper.Name = "layout_Sort_Paper";
            this.layout_Sort_Paper.Size = new System.Drawing.Size(119, 24);
            this.layout_Sort_Paper.Text = "排序位置：";
            this.layout_Sort_Paper.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layout_Sort_Paper.TextLocation = DevExpress.Utils.Locations.Left;
            this.layout_Sort_Paper.TextSize = new System.Drawing.Size(60, 14);
            this.layout_Sort_Paper.TextToControlDistance = 5;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.btnSaveAndContinue_PaperInfo;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem57.Location = new System.Drawing.Point(18, 102);
            this.layoutControlItem57.Name = "layoutControlItem48";
            this.layoutControlItem57.Size = new System.Drawing.Size(73, 26);
            this.layoutControlItem57.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.btnSaveAndExit_PaperInfo;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem58.Location = new System.Drawing.Point(91, 102);
            this.layoutControlItem58.Name = "layoutControlItem49";
            this.layoutControlItem58.Size = new System.Drawing.Size(73, 26);
            this.layoutControlItem58.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.btnClear_PaperInfo;
            this.layoutControlItem59.CustomizationFormText = "layoutControlItem50";
            this.layoutControlItem59.Location = new System.Drawing.Point(164, 102);
            this.layoutControlItem59.Name = "layoutControlItem50";
            this.layoutControlItem59.Size = new System.Drawing.Size(37, 26);
            this.layoutControlItem59.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.btnCancel_PaperInfo;
            this.layoutControlItem60.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem60.Location = new System.Drawing.Point(201, 102);
            this.layoutControlItem60.Name = "layoutControlItem51";
            this.layoutControlItem60.Size = new System.Drawing.Size(37, 26);
            this.layoutControlItem60.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 102);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(18, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 92);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(238, 10);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 30);
            this.barDockControl7.Manager = null;
            this.barDockControl7.Size = new System.Drawing.Size(0, 478);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(1116, 30);
            this.barDockControl8.Manager = null;
            this.barDockControl8.Size = new System.Drawing.Size(0, 478);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 508);
            this.barDockControl6.Manager = null;
            this.barDockControl6.Size = new System.Drawing.Size(1116, 0);
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 30);
            this.barDockControl5.Manager = null;
            this.barDockControl5.Size = new System.Drawing.Size(1116, 0);
            // 
            // barDockControl19
            // 
            this.barDockControl19.CausesValidation = false;
            this.barDockControl19.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl19.Location = new System.Drawing.Point(0, 0);
            this.barDockControl19.Manager = this.barManager_PaperInfo;
            this.barDockControl19.Size = new System.Drawing.Size(0, 508);
            // 
            // barManager_PaperInfo
            // 
            this.barManager_PaperInfo.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager_PaperInfo.DockControls.Add(this.barDockControl17);
            this.barManager_PaperInfo.DockControls.Add(this.barDockControl18);
            this.barManager_PaperInfo.DockControls.Add(this.barDockControl19);
            this.barManager_PaperInfo.DockControls.Add(this.barDockControl20);
            this.barManager_PaperInfo.Form = this.xtraTab_PaperInfo;
            this.barManager_PaperInfo.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barPaperInfo_Add,
            this.barPaperInfo_Modify,
            this.barPaperInfo_Delete,
            this.barPaperInfo_MoveUp,
            this.barPaperInfo_MoveDown,
            this.barPaperInfo_Commit,
            this.barPaperInfo_Refresh,
            this.barPaperInfo_Print,
            this.barPaperInfo_Find,
            this.barPaperInfo_Union,
            this.barLargeButtonItem1});
            this.barManager_PaperInfo.MaxItemId = 11;
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 1";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar3.FloatLocation = new System.Drawing.Point(535, 302);
            this.bar3.FloatSize = new System.Drawing.Size(373, 31);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_MoveUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Refresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Find)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawBorder = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.StandaloneBarDockControl = this.standalone_PaperInfo;
            this.bar3.Text = "Custom 1";
            // 
            // barPaperInfo_Add
            // 
            this.barPaperInfo_Add.Caption = "增加证件信息";
            this.barPaperInfo_Add.Id = 0;
            this.barPaperInfo_Add.Name = "barPaperInfo_Add";
            this.barPaperInfo_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_Add_ItemClick);
            // 
            // barPaperInfo_Modify
            // 
            this.barPaperInfo_Modify.Caption = "修改";
            this.barPaperInfo_Modify.Id = 1;
            this.barPaperInfo_Modify.Name = "barPaperInfo_Modify";
            this.barPaperInfo_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_Modify_ItemClick);
            // 
            // barPaperInfo_Delete
            // 
            this.barPaperInfo_Delete.Caption = "删除";
            this.barPaperInfo_Delete.Id = 2;
            this.barPaperInfo_Delete.Name = "barPaperInfo_Delete";
            this.barPaperInfo_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_Delete_ItemClick);
            // 
            // barPaperInfo_MoveUp
            // 
            this.barPaperInfo_MoveUp.Caption = "上移";
            this.barPaperInfo_MoveUp.Id = 3;
            this.barPaperInfo_MoveUp.Name = "barPaperInfo_MoveUp";
            this.barPaperInfo_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_MoveUp_ItemClick);
            // 
            // barPaperInfo_MoveDown
            // 
            this.barPaperInfo_MoveDown.Caption = "下移";
            this.barPaperInfo_MoveDown.Id = 4;
            this.barPaperInfo_MoveDown.Name = "barPaperInfo_MoveDown";
            this.barPaperInfo_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_MoveDown_ItemClick);
            // 
            // barPaperInfo_Commit
            // 
            this.barPaperInfo_Commit.Caption = "提交";
            this.barPaperInfo_Commit.Id = 5;
            this.barPaperInfo_Commit.Name = "barPaperInfo_Commit";
            this.barPaperInfo_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_Commit_ItemClick);
            // 
            // barPaperInfo_Refresh
            // 
            this.barPaperInfo_Refresh.Caption = "刷新";
            this.barPaperInfo_Refresh.Id = 6;
            this.barPaperInfo_Refresh.Name = "barPaperInfo_Refresh";
            this.barPaperInfo_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_Refresh_ItemClick);
            // 
            // barPaperInfo_Print
            // 
            this.barPaperInfo_Print.Caption = "打印";
            this.barPaperInfo_Print.Id = 7;
            this.barPaperInfo_Print.Name = "barPaperInfo_Print";
            this.barPaperInfo_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_Print_ItemClick);
            // 
            // barPaperInfo_Find
            // 
            this.barPaperInfo_Find.Caption = "定位";
            this.barPaperInfo_Find.Id = 8;
            this.barPaperInfo_Find.Name = "barPaperInfo_Find";
            this.barPaperInfo_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_Find_ItemClick);
            // 
            // barDockControl17
            // 
            this.barDockControl17.CausesValidation = false;
            this.barDockControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl17.Location = new System.Drawing.Point(0, 0);
            this.barDockControl17.Manager = this.barManager_PaperInfo;
            this.barDockControl17.Size = new System.Drawing.Size(1116, 0);
            // 
            // barDockControl18
            // 
            this.barDockControl18.CausesValidation = false;
            this.barDockControl18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl18.Location = new System.Drawing.Point(0, 508);
            this.barDockControl18.Manager = this.barManager_PaperInfo;
            this.barDockControl18.Size = new System.Drawing.Size(1116, 0);
            // 
            // barDockControl20
            // 
            this.barDockControl20.CausesValidation = false;
            this.barDockControl20.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl20.Location = new System.Drawing.Point(1116, 0);
            this.barDockControl20.Manager = this.barManager_PaperInfo;
            this.barDockControl20.Size = new System.Drawing.Size(0, 508);
            // 
            // barPaperInfo_Union
            // 
            this.barPaperInfo_Union.Caption = "关联表";
            this.barPaperInfo_Union.Id = 9;
            this.barPaperInfo_Union.Name = "barPaperInfo_Union";
            this.barPaperInfo_Union.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "barLargeButtonItem1";
            this.barLargeButtonItem1.Id = 10;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // xtraTab_ExternInfo
            // 
            this.xtraTab_ExternInfo.Controls.Add(this.splitExInfo);
            this.xtraTab_ExternInfo.Controls.Add(this.barDockControl11);
            this.xtraTab_ExternInfo.Controls.Add(this.barDockControl12);
            this.xtraTab_ExternInfo.Controls.Add(this.barDockControl10);
            this.xtraTab_ExternInfo.Controls.Add(this.barDockControl9);
            this.xtraTab_ExternInfo.Controls.Add(this.standalone_ExternInfo);
            this.xtraTab_ExternInfo.Controls.Add(this.barDockControl23);
            this.xtraTab_ExternInfo.Controls.Add(this.barDockControl24);
            this.xtraTab_ExternInfo.Controls.Add(this.barDockControl22);
            this.xtraTab_ExternInfo.Controls.Add(this.barDockControl21);
            this.xtraTab_ExternInfo.Name = "xtraTab_ExternInfo";
            this.xtraTab_ExternInfo.Size = new System.Drawing.Size(1116, 508);
            this.xtraTab_ExternInfo.Text = "  扩展信息  ";
            // 
            // splitExInfo
            // 
            this.splitExInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitExInfo.Location = new System.Drawing.Point(0, 31);
            this.splitExInfo.Name = "splitExInfo";
            // 
            // splitExInfo.Panel1
            // 
            this.splitExInfo.Panel1.Controls.Add(this.grd_ExternInfo);
            this.splitExInfo.Panel1.Text = "Panel1";
            // 
            // splitExInfo.Panel2
            // 
            this.splitExInfo.Panel2.Controls.Add(this.layout_ExInfo);
            this.splitExInfo.Panel2.Text = "Panel2";
            this.splitExInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitExInfo.Size = new System.Drawing.Size(1116, 477);
            this.splitExInfo.SplitterPosition = 693;
            this.splitExInfo.TabIndex = 10;
            this.splitExInfo.Text = "splitContainerControl4";
            // 
            // grd_ExternInfo
            // 
            this.grd_ExternInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_ExternInfo.Location = new System.Drawing.Point(0, 0);
            this.grd_ExternInfo.MainView = this.grv_ExternInfo;
            this.grd_ExternInfo.Name = "grd_ExternInfo";
            this.grd_ExternInfo.Size = new System.Drawing.Size(1116, 477);
            this.grd_ExternInfo.TabIndex = 0;
            this.grd_ExternInfo.UseEmbeddedNavigator = true;
            this.grd_ExternInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_ExternInfo,
            this.gridView6});
            // 
            // grv_ExternInfo
            // 
            this.grv_ExternInfo.GridControl = this.grd_ExternInfo;
            this.grv_ExternInfo.Name = "grv_ExternInfo";
            this.grv_ExternInfo.OptionsBehavior.Editable = false;
            this.grv_ExternInfo.OptionsCustomization.AllowColumnMoving = false;
            this.grv_ExternInfo.OptionsCustomization.AllowFilter = false;
            this.grv_ExternInfo.OptionsView.ShowGroupPanel = false;
            this.grv_ExternInfo.DoubleClick += new System.EventHandler(this.grv_ExternInfo_DoubleClick);
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.grd_ExternInfo;
            this.gridView6.Name = "gridView6";
            // 
            // layout_ExInfo
            // 
            this.layout_ExInfo.Controls.Add(this.btnCancel_ExInfo);
            this.layout_ExInfo.Controls.Add(this.btnClear_ExInfo);
            this.layout_ExInfo.Controls.Add(this.btnSaveAndExit_ExInfo);
            this.layout_ExInfo.Controls.Add(this.btnSaveAndContinue_ExInfo);
            this.layout_ExInfo.Controls.Add(this.txtSort_ExInfo);
            this.layout_ExInfo.Controls.Add(this.lookUp_UseState_ExInfo);
            this.layout_ExInfo.Controls.Add(this.txtMemo_ExInfo);
            this.layout_ExInfo.Controls.Add(this.txtExInfoBody);
            this.layout_ExInfo.Controls.Add(this.lookUp_ExInfoType);
            this.layout_ExInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout_ExInfo.Location = new System.Drawing.Point(0, 0);
            this.layout_ExInfo.Name = "layout_ExInfo";
            this.layout_ExInfo.Root = this.layoutControlGroup5;
            this.layout_ExInfo.Size = new System.Drawing.Size(0, 0);
            this.layout_ExInfo.TabIndex = 0;
            this.layout_ExInfo.Text = "layout_ExInfo";
            // 
            // btnCancel_ExInfo
            // 
            this.btnCancel_ExInfo.Location = new System.Drawing.Point(237, 104);
            this.btnCancel_ExInfo.Name = "btnCancel_ExInfo";
            this.btnCancel_ExInfo.Size = new System.Drawing.Size(33, 22);
            this.btnCancel_ExInfo.StyleController = this.layout_ExInfo;
            this.btnCancel_ExInfo.TabIndex = 12;
            this.btnCancel_ExInfo.Text = "取消";
            this.btnCancel_ExInfo.Click += new System.EventHandler(this.btnCancel_ExInfo_Click);
            // 
            // btnClear_ExInfo
            // 
            this.btnClear_ExInfo.Location = new System.Drawing.Point(200, 104);
            this.btnClear_ExInfo.Name = "btnClear_ExInfo";
            this.btnClear_ExInfo.Size = new System.Drawing.Size(33, 22);
            this.btnClear_ExInfo.StyleController = this.layout_ExInfo;
            this.btnClear_ExInfo.TabIndex = 11;
            this.btnClear_ExInfo.Text = "清空";
            this.btnClear_ExInfo.Click += new System.EventHandler(this.btnClear_ExInfo_Click);
            // 
            // btnSaveAndExit_ExInfo
            // 
            this.btnSaveAndExit_ExInfo.Location = new System.Drawing.Point(127, 104);
            this.btnSaveAndExit_ExInfo.Name = "btnSaveAndExit_ExInfo";
            this.btnSaveAndExit_ExInfo.Size = new System.Drawing.Size(69, 22);
            this.btnSaveAndExit_ExInfo.StyleController = this.layout_ExInfo;
            this.btnSaveAndExit_ExInfo.TabIndex = 10;
            this.btnSaveAndExit_ExInfo.Text = "保存并退出";
            this.btnSaveAndExit_ExInfo.Click += new System.EventHandler(this.btnSaveAndExit_ExInfo_Click);
            // 
            // btnSaveAndContinue_ExInfo
            // 
            this.btnSaveAndContinue_ExInfo.Location = new System.Drawing.Point(54, 104);
            this.btnSaveAndContinue_ExInfo.Name = "btnSaveAndContinue_ExInfo";
            this.btnSaveAndContinue_ExInfo.Size = new System.Drawing.Size(69, 22);
            this.btnSaveAndContinue_ExInfo.StyleController = this.layout_ExInfo;
            this.btnSaveAndContinue_ExInfo.TabIndex = 9;
            this.btnSaveAndContinue_ExInfo.Text = "保存并继续";
            this.btnSaveAndContinue_ExInfo.Click += new System.EventHandler(this.btnSaveAndContinue_ExInfo_Click);
            // 
            // txtSort_ExInfo
            // 
            this.txtSort_ExInfo.Location = new System.Drawing.Point(220, 60);
            this.txtSort_ExInfo.Name = "txtSort_ExInfo";
            this.txtSort_ExInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSort_ExInfo.Properties.MaxLength = 6;
            this.txtSort_ExInfo.Size = new System.Drawing.Size(50, 20);
            this.txtSort_ExInfo.StyleController = this.layout_ExInfo;
            this.txtSort_ExInfo.TabIndex = 8;
            this.txtSort_ExInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSort_ExInfo_KeyPress);
            // 
            // lookUp_UseState_ExInfo
            // 
            this.lookUp_UseState_ExInfo.Location = new System.Drawing.Point(101, 60);
            this.lookUp_UseState_ExInfo.Name = "lookUp_UseState_ExInfo";
            this.lookUp_UseState_ExInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_UseState_ExInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_UseState_ExInfo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "使用状态")});
            this.lookUp_UseState_ExInfo.Properties.NullText = "";
            this.lookUp_UseState_ExInfo.Size = new System.Drawing.Size(50, 20);
            this.lookUp_UseState_ExInfo.StyleController = this.layout_ExInfo;
            this.lookUp_UseState_ExInfo.TabIndex = 7;
            // 
            // txtMemo_ExInfo
            // 
            this.txtMemo_ExInfo.Location = new System.Drawing.Point(101, 84);
            this.txtMemo_ExInfo.Name = "txtMemo_ExInfo";
            this.txtMemo_ExInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMemo_ExInfo.Properties.MaxLength = 255;
            this.txtMemo_ExInfo.Size = new System.Drawing.Size(169, 16);
            this.txtMemo_ExInfo.StyleController = this.layout_ExInfo;
            this.txtMemo_ExInfo.TabIndex = 6;
            // 
            // txtExInfoBody
            // 
            this.txtExInfoBody.Location = new System.Drawing.Point(101, 36);
            this.txtExInfoBody.Name = "txtExInfoBody";
            this.txtExInfoBody.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtExInfoBody.Properties.MaxLength = 50;
            this.txtExInfoBody.Size = new System.Drawing.Size(169, 20);
            this.txtExInfoBody.StyleController = this.layout_ExInfo;
            this.txtExInfoBody.TabIndex = 5;
            // 
            // lookUp_ExInfoType
            // 
            this.lookUp_ExInfoType.Location = new System.Drawing.Point(101, 12);
            this.lookUp_ExInfoType.Name = "lookUp_ExInfoType";
            this.lookUp_ExInfoType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_ExInfoType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_ExInfoType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("INFO_TYPE_NAME", "扩展信息类型")});
            this.lookUp_ExInfoType.Properties.NullText = "";
            this.lookUp_ExInfoType.Size = new System.Drawing.Size(169, 20);
            this.lookUp_ExInfoType.StyleController = this.layout_ExInfo;
            this.lookUp_ExInfoType.TabIndex = 4;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem63,
            this.layoutControlItem64,
            this.layoutSort_ExInfo,
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem69,
            this.emptySpaceItem9});
            this.layoutControlGroup5.Name = "layoutControlGroup3";
            this.layoutControlGroup5.Size = new System.Drawing.Size(282, 138);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem61.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem61.Control = this.lookUp_ExInfoType;
            this.layoutControlItem61.CustomizationFormText = "联系类型：";
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem61.Name = "layoutControlItem21";
            this.layoutControlItem61.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItem61.Text = "扩展信息类型：";
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem61.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem61.TextToControlDistance = 5;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem62.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem62.Control = this.txtExInfoBody;
            this.layoutControlItem62.CustomizationFormText = "联系内容：";
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem62.Name = "layoutControlItem22";
            this.layoutControlItem62.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItem62.Text = "扩展信息内容：";
            this.layoutControlItem62.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem62.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem62.TextToControlDistance = 5;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.txtMemo_ExInfo;
            this.layoutControlItem63.CustomizationFormText = "联系备注：";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem63.Name = "layoutControlItem23";
            this.layoutControlItem63.Size = new System.Drawing.Size(262, 20);
            this.layoutControlItem63.Text = "扩展信息备注：";
            this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem63.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem63.TextToControlDistance = 5;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem64.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem64.Control = this.lookUp_UseState_ExInfo;
            this.layoutControlItem64.CustomizationFormText = "使用状态：";
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem64.Name = "layoutControlItem24";
            this.layoutControlItem64.Size = new System.Drawing.Size(143, 24);
            this.layoutControlItem64.Text = "      使用状态：";
            this.layoutControlItem64.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem64.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem64.TextToControlDistance = 5;
            this.layoutControlItem64.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutSort_ExInfo
            // 
            this.layoutSort_ExInfo.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutSort_ExInfo.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutSort_ExInfo.Control = this.txtSort_ExInfo;
            this.layoutSort_ExInfo.CustomizationFormText = "排序位置：";
            this.layoutSort_ExInfo.Location = new System.Drawing.Point(143, 48);
            this.layoutSort_ExInfo.Name = "layoutSort_ExInfo";
            this.layoutSort_ExInfo.Size = new System.Drawing.Size(119, 24);
            this.layoutSort_ExInfo.Text = "排序位置：";
            this.layoutSort_ExInfo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutSort_ExInfo.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutSort_ExInfo.TextSize = new System.Drawing.Size(60, 14);
            this.layoutSort_ExInfo.TextToControlDistance = 5;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.btnSaveAndContinue_ExInfo;
            this.layoutControlItem66.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem66.Location = new System.Drawing.Point(42, 92);
            this.layoutControlItem66.Name = "layoutControlItem48";
            this.layoutControlItem66.Size = new System.Drawing.Size(73, 26);
            this.layoutControlItem66.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.btnSaveAndExit_ExInfo;
            this.layoutControlItem67.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem67.Location = new System.Drawing.Point(115, 92);
            this.layoutControlItem67.Name = "layoutControlItem49";
            this.layoutControlItem67.Size = new System.Drawing.Size(73, 26);
            this.layoutControlItem67.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.btnClear_ExInfo;
            this.layoutControlItem68.CustomizationFormText = "layoutControlItem50";
            this.layoutControlItem68.Location = new System.Drawing.Point(188, 92);
            this.layoutControlItem68.Name = "layoutControlItem50";
            this.layoutControlItem68.Size = new System.Drawing.Size(37, 26);
            this.layoutControlItem68.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextVisible = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.btnCancel_ExInfo;
            this.layoutControlItem69.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem69.Location = new System.Drawing.Point(225, 92);
            this.layoutControlItem69.Name = "layoutControlItem51";
            this.layoutControlItem69.Size = new System.Drawing.Size(37, 26);
            this.layoutControlItem69.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 92);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(42, 26);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Location = new System.Drawing.Point(0, 31);
            this.barDockControl11.Manager = null;
            this.barDockControl11.Size = new System.Drawing.Size(0, 477);
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Location = new System.Drawing.Point(1116, 31);
            this.barDockControl12.Manager = null;
            this.barDockControl12.Size = new System.Drawing.Size(0, 477);
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Location = new System.Drawing.Point(0, 508);
            this.barDockControl10.Manager = null;
            this.barDockControl10.Size = new System.Drawing.Size(1116, 0);
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Location = new System.Drawing.Point(0, 31);
            this.barDockControl9.Manager = null;
            this.barDockControl9.Size = new System.Drawing.Size(1116, 0);
            // 
            // barDockControl23
            // 
            this.barDockControl23.CausesValidation = false;
            this.barDockControl23.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl23.Location = new System.Drawing.Point(0, 0);
            this.barDockControl23.Manager = this.barManager_ExternInfo;
            this.barDockControl23.Size = new System.Drawing.Size(0, 508);
            // 
            // barManager_ExternInfo
            // 
            this.barManager_ExternInfo.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar4});
            this.barManager_ExternInfo.DockControls.Add(this.barDockControl21);
            this.barManager_ExternInfo.DockControls.Add(this.barDockControl22);
            this.barManager_ExternInfo.DockControls.Add(this.barDockControl23);
            this.barManager_ExternInfo.DockControls.Add(this.barDockControl24);
            this.barManager_ExternInfo.Form = this.xtraTab_ExternInfo;
            this.barManager_ExternInfo.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barExternInfo_Modify,
            this.barExternInfo_Delete,
            this.barExternInfo_MoveUp,
            this.barExternInfo_MoveDown,
            this.barExternInfo_Commit,
            this.barExternInfo_Refresh,
            this.barExternInfo_Print,
            this.barExternInfo_Find,
            this.barExternInfo_Union,
            this.barExternInfo_Add});
            this.barManager_ExternInfo.MaxItemId = 12;
            // 
            // bar4
            // 
            this.bar4.BarName = "Custom 1";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_MoveUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Refresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Find)});
            this.bar4.OptionsBar.DrawBorder = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.StandaloneBarDockControl = this.standalone_ExternInfo;
            this.bar4.Text = "Custom 1";
            // 
            // barExternInfo_Add
            // 
            this.barExternInfo_Add.Caption = "增加扩展信息";
            this.barExternInfo_Add.Id = 11;
            this.barExternInfo_Add.Name = "barExternInfo_Add";
            this.barExternInfo_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_Add_ItemClick);
            // 
            // barExternInfo_Modify
            // 
            this.barExternInfo_Modify.Caption = "修改";
            this.barExternInfo_Modify.Id = 1;
            this.barExternInfo_Modify.Name = "barExternInfo_Modify";
            this.barExternInfo_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_Modify_ItemClick);
            // 
            // barExternInfo_Delete
            // 
            this.barExternInfo_Delete.Caption = "删除";
            this.barExternInfo_Delete.Id = 2;
            this.barExternInfo_Delete.Name = "barExternInfo_Delete";
            this.barExternInfo_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_Delete_ItemClick);
            // 
            // barExternInfo_MoveUp
            // 
            this.barExternInfo_MoveUp.Caption = "上移";
            this.barExternInfo_MoveUp.Id = 3;
            this.barExternInfo_MoveUp.Name = "barExternInfo_MoveUp";
            this.barExternInfo_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_MoveUp_ItemClick);
            // 
            // barExternInfo_MoveDown
            // 
            this.barExternInfo_MoveDown.Caption = "下移";
            this.barExternInfo_MoveDown.Id = 4;
            this.barExternInfo_MoveDown.Name = "barExternInfo_MoveDown";
            this.barExternInfo_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_MoveDown_ItemClick);
            // 
            // barExternInfo_Commit
            // 
            this.barExternInfo_Commit.Caption = "提交";
            this.barExternInfo_Commit.Id = 6;
            this.barExternInfo_Commit.Name = "barExternInfo_Commit";
            this.barExternInfo_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_Commit_ItemClick);
            // 
            // barExternInfo_Refresh
            // 
            this.barExternInfo_Refresh.Caption = "刷新";
            this.barExternInfo_Refresh.Id = 7;
            this.barExternInfo_Refresh.Name = "barExternInfo_Refresh";
            this.barExternInfo_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_Refresh_ItemClick);
            // 
            // barExternInfo_Print
            // 
            this.barExternInfo_Print.Caption = "打印";
            this.barExternInfo_Print.Id = 8;
            this.barExternInfo_Print.Name = "barExternInfo_Print";
            this.barExternInfo_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_Print_ItemClick);
            // 
            // barExternInfo_Find
            // 
            this.barExternInfo_Find.Caption = "定位";
            this.barExternInfo_Find.Id = 9;
            this.barExternInfo_Find.Name = "barExternInfo_Find";
            this.barExternInfo_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_Find_ItemClick);
            // 
            // barDockControl21
            // 
            this.barDockControl21.CausesValidation = false;
            this.barDockControl21.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl21.Location = new System.Drawing.Point(0, 0);
            this.barDockControl21.Manager = this.barManager_ExternInfo;
            this.barDockControl21.Size = new System.Drawing.Size(1116, 0);
            // 
            // barDockControl22
            // 
            this.barDockControl22.CausesValidation = false;
            this.barDockControl22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl22.Location = new System.Drawing.Point(0, 508);
            this.barDockControl22.Manager = this.barManager_ExternInfo;
            this.barDockControl22.Size = new System.Drawing.Size(1116, 0);
            // 
            // barDockControl24
            // 
            this.barDockControl24.CausesValidation = false;
            this.barDockControl24.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl24.Location = new System.Drawing.Point(1116, 0);
            this.barDockControl24.Manager = this.barManager_ExternInfo;
            this.barDockControl24.Size = new System.Drawing.Size(0, 508);
            // 
            // barExternInfo_Union
            // 
            this.barExternInfo_Union.Caption = "关联表";
            this.barExternInfo_Union.Id = 10;
            this.barExternInfo_Union.Name = "barExternInfo_Union";
            this.barExternInfo_Union.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Find),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Union, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Tools";
            // 
            // lW_SurePostion1
            // 
            this.lW_SurePostion1.ControlType = SurePostion.LW_SurePostion.EnumControlType.DataGridView;
            this.lW_SurePostion1.DisplayMember = null;
            this.lW_SurePostion1.GridViewControl = null;
            this.lW_SurePostion1.LikePlace = SurePostion.LW_SurePostion.EnumLikePlace.Default;
            this.lW_SurePostion1.Location = new System.Drawing.Point(0, 0);
            this.lW_SurePostion1.LookUpDataSource = null;
            this.lW_SurePostion1.Name = "LW_SurePostion";
            this.lW_SurePostion1.Size = new System.Drawing.Size(20, 20);
            this.lW_SurePostion1.TabIndex = 0;
            this.lW_SurePostion1.TreeListControl = null;
            this.lW_SurePostion1.ValueMember = null;
            // 
            // ClientAccess_ExtendInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1118, 530);
            this.Controls.Add(this.xtraTab_OtherInfo);
            this.Name = "ClientAccess_ExtendInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "扩展信息设置";
            this.Load += new System.EventHandler(this.ClientAccess_ExtendInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab_OtherInfo)).EndInit();
            this.xtraTab_OtherInfo.ResumeLayout(false);
            this.xtraTab_TouchType.ResumeLayout(false);
            this.xtraTab_TouchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitTouchType)).EndInit();
            this.splitTouchType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_TouchMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_TouchMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_TouchType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTouchType)).EndInit();
            this.layoutTouchType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSort_Touch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_UseState_Touch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo_Touch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTouchBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_TouchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_TouchSort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.xtraTab_KaInfo.ResumeLayout(false);
            this.splitKaInfo.Panel1.ResumeLayout(false);
            this.splitKaInfo.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitKaInfo)).EndInit();
            this.splitKaInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_KaInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_KaInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutKa_info)).EndInit();
            this.layoutKa_info.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSetKaPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSetKaState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetKaMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetKaCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem148)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem149)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem150)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem151)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem152)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem153)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem154)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem155)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem156)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.xtraTab_PaperInfo.ResumeLayout(false);
            this.xtraTab_PaperInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPaperInfo)).EndInit();
            this.splitPaperInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_PaperInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_PaperInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_PaperInfo)).EndInit();
            this.layout_PaperInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSort_Paper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_UseState_Paper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo_Paper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaperNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_PaperType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Sort_Paper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_PaperInfo)).EndInit();
            this.xtraTab_ExternInfo.ResumeLayout(false);
            this.xtraTab_ExternInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitExInfo)).EndInit();
            this.splitExInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_ExternInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_ExternInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_ExInfo)).EndInit();
            this.layout_ExInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSort_ExInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_UseState_ExInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo_ExInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExInfoBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_ExInfoType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSort_ExInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_ExternInfo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
