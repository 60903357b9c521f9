using System;
using DevExpress.XtraEditors;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CheckUpInterFace;

namespace CheckUpManager5
{
  public partial class FrmQueryTotal : DevExpress.XtraEditors.XtraForm
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
      this.grdUsers = new DevExpress.XtraGrid.GridControl();
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.导出团体横向体检结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.团体横向体检结果不包含子团体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.grvUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.txtGroup = new DevExpress.XtraEditors.ButtonEdit();
      this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
      this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
      this.cheTime = new DevExpress.XtraEditors.CheckEdit();
      this.btnQueryUsers = new DevExpress.XtraEditors.SimpleButton();
      this.cheGroup = new DevExpress.XtraEditors.CheckEdit();
      this.cheSex = new DevExpress.XtraEditors.CheckEdit();
      this.dateOpenEnd = new DevExpress.XtraEditors.DateEdit();
      this.dateOpenStart = new DevExpress.XtraEditors.DateEdit();
      this.txtPhone = new DevExpress.XtraEditors.TextEdit();
      this.txtAge = new DevExpress.XtraEditors.TextEdit();
      this.lookUp_Sex = new DevExpress.XtraEditors.LookUpEdit();
      this.txtPYM = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem87 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem97 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
      this.grdIll = new DevExpress.XtraGrid.GridControl();
      this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.团体横向体检结果不包含子团体ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.grvIll = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.memoResult = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
      this.txtGroup_Ill = new DevExpress.XtraEditors.ButtonEdit();
      this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
      this.radioButton2 = new System.Windows.Forms.RadioButton();
      this.radioButton1 = new System.Windows.Forms.RadioButton();
      this.txtCheck_Result = new DevExpress.XtraEditors.MemoEdit();
      this.btnQuery_Ill = new DevExpress.XtraEditors.SimpleButton();
      this.cheMainCheck = new DevExpress.XtraEditors.CheckEdit();
      this.cheRegister = new DevExpress.XtraEditors.CheckEdit();
      this.dateEnd_MainCheck = new DevExpress.XtraEditors.DateEdit();
      this.dateStart_MainCheck = new DevExpress.XtraEditors.DateEdit();
      this.dateEnd_Register = new DevExpress.XtraEditors.DateEdit();
      this.dateStart_Register = new DevExpress.XtraEditors.DateEdit();
      this.cheGroup_Ill = new DevExpress.XtraEditors.CheckEdit();
      this.cheSex_Ill = new DevExpress.XtraEditors.CheckEdit();
      this.txtAge_Ill = new DevExpress.XtraEditors.TextEdit();
      this.lookUp_Sex_Ill = new DevExpress.XtraEditors.LookUpEdit();
      this.txtPYM_Ill = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem85 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem86 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem88 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
      this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
      this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
      this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
      this.txtItemPYM = new DevExpress.XtraEditors.TextEdit();
      this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
      this.trlItem = new DevExpress.XtraTreeList.TreeList();
      this.tlcName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.tlcItemID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.NOTE_TYPE_NAME = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.chkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
      this.grdTJ = new DevExpress.XtraGrid.GridControl();
      this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
      this.团体横向体检结果不包含子团体ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
      this.grvTJ = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
      this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
      this.LookUpGroup_TJ = new DevExpress.XtraEditors.ButtonEdit();
      this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
      this.txtCheck_Result_TJ = new DevExpress.XtraEditors.MemoEdit();
      this.dateEnd_TJ = new DevExpress.XtraEditors.DateEdit();
      this.dateStart_TJ = new DevExpress.XtraEditors.DateEdit();
      this.btnQueryTJ = new DevExpress.XtraEditors.SimpleButton();
      this.cheTJ = new DevExpress.XtraEditors.CheckEdit();
      this.dateEnd_Register_TJ = new DevExpress.XtraEditors.DateEdit();
      this.dateStart_Register_TJ = new DevExpress.XtraEditors.DateEdit();
      this.cheRegister_TJ = new DevExpress.XtraEditors.CheckEdit();
      this.cheGroup_TJ = new DevExpress.XtraEditors.CheckEdit();
      this.lookUp_SexTJ = new DevExpress.XtraEditors.LookUpEdit();
      this.cheSex_TJ = new DevExpress.XtraEditors.CheckEdit();
      this.txtPymTJ = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem89 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.btnApplay = new DevExpress.XtraEditors.SimpleButton();
      this.filterControl1 = new DevExpress.XtraEditors.FilterControl();
      this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
      this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.grdIlls = new DevExpress.XtraGrid.GridControl();
      this.grvIlls = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
      this.radioButton6 = new System.Windows.Forms.RadioButton();
      this.radioButton5 = new System.Windows.Forms.RadioButton();
      this.cheExpand = new DevExpress.XtraEditors.CheckEdit();
      this.cheAllIll = new DevExpress.XtraEditors.CheckEdit();
      this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem95 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem96 = new DevExpress.XtraLayout.LayoutControlItem();
      this.grdIllResult = new DevExpress.XtraGrid.GridControl();
      this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
      this.grvIllResult = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
      this.LookUp_Group_Ills = new DevExpress.XtraEditors.ButtonEdit();
      this.radioButton4 = new System.Windows.Forms.RadioButton();
      this.radioButton3 = new System.Windows.Forms.RadioButton();
      this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
      this.cheIncludeGroup = new DevExpress.XtraEditors.CheckEdit();
      this.cheIncludeDate = new DevExpress.XtraEditors.CheckEdit();
      this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
      this.dateRegister_End = new DevExpress.XtraEditors.DateEdit();
      this.dateRegister_Start = new DevExpress.XtraEditors.DateEdit();
      this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem90 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem93 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem94 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
      this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
      this.grdIll_T = new DevExpress.XtraGrid.GridControl();
      this.contextMenuStrip5 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
      this.团体横向体检结果包含子团体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.grvIll_T = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.memoHH = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
      this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
      this.lookUp_Sex_Ill_T = new DevExpress.XtraEditors.LookUpEdit();
      this.LookUpGroup_Ill_T = new DevExpress.XtraEditors.ButtonEdit();
      this.cheSex_Ill_T = new DevExpress.XtraEditors.CheckEdit();
      this.cheGroup_Ill_T = new DevExpress.XtraEditors.CheckEdit();
      this.cheDateIll_T = new DevExpress.XtraEditors.CheckEdit();
      this.btnQueryIll_T = new DevExpress.XtraEditors.SimpleButton();
      this.dateEnd_Ill_T = new DevExpress.XtraEditors.DateEdit();
      this.dateStart_Ill_T = new DevExpress.XtraEditors.DateEdit();
      this.txtBarCode_Ill_T = new DevExpress.XtraEditors.TextEdit();
      this.txtPID_Ill_T = new DevExpress.XtraEditors.TextEdit();
      this.txtAge_Ill_T = new DevExpress.XtraEditors.TextEdit();
      this.txtPym_Ill_T = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem91 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
      this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
      this.grdTJ_Query = new DevExpress.XtraGrid.GridControl();
      this.contextMenuStrip6 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
      this.团体横向体检结果包含子团体ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.grvTJ_Query = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
      this.LookUp_Group_TJ = new DevExpress.XtraEditors.ButtonEdit();
      this.cheYesCheck = new DevExpress.XtraEditors.CheckEdit();
      this.cheChecking = new DevExpress.XtraEditors.CheckEdit();
      this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
      this.btnQuery_TJ = new DevExpress.XtraEditors.SimpleButton();
      this.cheNocheck = new DevExpress.XtraEditors.CheckEdit();
      this.dateRegisterEnd_TJ = new DevExpress.XtraEditors.DateEdit();
      this.dateRegisterStart_TJ = new DevExpress.XtraEditors.DateEdit();
      this.cheDateTj = new DevExpress.XtraEditors.CheckEdit();
      this.cheGroup_TJ_Query = new DevExpress.XtraEditors.CheckEdit();
      this.lookUp_Sex_TJ = new DevExpress.XtraEditors.LookUpEdit();
      this.cheSex_TJ_QUERY = new DevExpress.XtraEditors.CheckEdit();
      this.txtAge_TJ = new DevExpress.XtraEditors.TextEdit();
      this.txtBarCode_TJ = new DevExpress.XtraEditors.TextEdit();
      this.txtPym_TJ = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem80 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem82 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem83 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem81 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem84 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem92 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.合并档案ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
      this.xtraTabControl1.SuspendLayout();
      this.xtraTabPage1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdUsers)).BeginInit();
      this.contextMenuStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvUsers)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheTime.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheGroup.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheSex.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateOpenEnd.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateOpenEnd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateOpenStart.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateOpenStart.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lookUp_Sex.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPYM.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem97)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      this.xtraTabPage2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdIll)).BeginInit();
      this.contextMenuStrip2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvIll)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoResult)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
      this.layoutControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtGroup_Ill.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCheck_Result.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheMainCheck.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheRegister.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEnd_MainCheck.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEnd_MainCheck.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateStart_MainCheck.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateStart_MainCheck.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEnd_Register.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEnd_Register.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateStart_Register.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateStart_Register.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheGroup_Ill.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheSex_Ill.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAge_Ill.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lookUp_Sex_Ill.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPYM_Ill.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
      this.xtraTabPage3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
      this.splitContainerControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
      this.layoutControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtItemPYM.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
      this.groupControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trlItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdTJ)).BeginInit();
      this.contextMenuStrip3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvTJ)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
      this.splitContainerControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
      this.layoutControl4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.LookUpGroup_TJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCheck_Result_TJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEnd_TJ.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEnd_TJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateStart_TJ.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateStart_TJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheTJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEnd_Register_TJ.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEnd_Register_TJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateStart_Register_TJ.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateStart_Register_TJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheRegister_TJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheGroup_TJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lookUp_SexTJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheSex_TJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPymTJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem89)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      this.xtraTabPage4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
      this.splitContainerControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdIlls)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvIlls)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
      this.layoutControl6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cheExpand.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheAllIll.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdIllResult)).BeginInit();
      this.contextMenuStrip4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvIllResult)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
      this.layoutControl5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.LookUp_Group_Ills.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheIncludeGroup.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheIncludeDate.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateRegister_End.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateRegister_End.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateRegister_Start.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateRegister_Start.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
      this.xtraTabPage5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdIll_T)).BeginInit();
      this.contextMenuStrip5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvIll_T)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoHH)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
      this.layoutControl7.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lookUp_Sex_Ill_T.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LookUpGroup_Ill_T.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheSex_Ill_T.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheGroup_Ill_T.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheDateIll_T.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEnd_Ill_T.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEnd_Ill_T.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateStart_Ill_T.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateStart_Ill_T.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBarCode_Ill_T.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPID_Ill_T.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAge_Ill_T.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPym_Ill_T.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
      this.xtraTabPage6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdTJ_Query)).BeginInit();
      this.contextMenuStrip6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvTJ_Query)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
      this.layoutControl8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.LookUp_Group_TJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheYesCheck.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheChecking.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheNocheck.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateRegisterEnd_TJ.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateRegisterEnd_TJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateRegisterStart_TJ.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateRegisterStart_TJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheDateTj.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheGroup_TJ_Query.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lookUp_Sex_TJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cheSex_TJ_QUERY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAge_TJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBarCode_TJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPym_TJ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
      this.SuspendLayout();
      // 
      // xtraTabControl1
      // 
      this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.PaintStyleName = "PropertyView";
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
      this.xtraTabControl1.Size = new System.Drawing.Size(938, 536);
      this.xtraTabControl1.TabIndex = 0;
      this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
              this.xtraTabPage1,
              this.xtraTabPage2,
              this.xtraTabPage3,
              this.xtraTabPage4,
              this.xtraTabPage5,
              this.xtraTabPage6});
      this.xtraTabControl1.Text = "xtraTabControl1";
      this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
      // 
      // xtraTabPage1
      // 
      this.xtraTabPage1.Controls.Add(this.grdUsers);
      this.xtraTabPage1.Controls.Add(this.layoutControl1);
      this.xtraTabPage1.Name = "xtraTabPage1";
      this.xtraTabPage1.Size = new System.Drawing.Size(936, 514);
      this.xtraTabPage1.Text = "  人员基本信息  ";
      // 
      // grdUsers
      // 
      this.grdUsers.ContextMenuStrip = this.contextMenuStrip1;
      this.grdUsers.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grdUsers.EmbeddedNavigator.Buttons.Append.Visible = false;
      this.grdUsers.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
      this.grdUsers.EmbeddedNavigator.Buttons.Edit.Visible = false;
      this.grdUsers.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
      this.grdUsers.EmbeddedNavigator.Buttons.First.Visible = false;
      this.grdUsers.EmbeddedNavigator.Buttons.Last.Visible = false;
      this.grdUsers.EmbeddedNavigator.Buttons.Next.Visible = false;
      this.grdUsers.EmbeddedNavigator.Buttons.NextPage.Visible = false;
      this.grdUsers.EmbeddedNavigator.Buttons.Prev.Visible = false;
      this.grdUsers.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
      this.grdUsers.EmbeddedNavigator.Buttons.Remove.Visible = false;
      this.grdUsers.EmbeddedNavigator.Name = "";
      this.grdUsers.Location = new System.Drawing.Point(0, 139);
      this.grdUsers.MainView = this.grvUsers;
      this.grdUsers.Name = "grdUsers";
      this.grdUsers.Size = new System.Drawing.Size(936, 375);
      this.grdUsers.TabIndex = 1;
      this.grdUsers.UseEmbeddedNavigator = true;
      this.grdUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
              this.grvUsers,
              this.gridView2});
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
              this.导出团体横向体检结果ToolStripMenuItem,
              this.团体横向体检结果不包含子团体ToolStripMenuItem,
              this.合并档案ToolStripMenuItem});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Size = new System.Drawing.Size(251, 92);
      // 
      // 导出团体横向体检结果ToolStripMenuItem
      // 
      this.导出团体横向体检结果ToolStripMenuItem.Name = "导出团体横向体检结果ToolStripMenuItem";
      this.导出团体横向体检结果ToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
      this.导出团体横向体检结果ToolStripMenuItem.Text = "团体横向体检结果(包含子团体)";
      this.导出团体横向体检结果ToolStripMenuItem.Click += new System.EventHandler(this.团体横向体检结果ToolStripMenuItem_Click);
      // 
      // 团体横向体检结果不包含子团体ToolStripMenuItem
      // 
      this.团体横向体检结果不包含子团体ToolStripMenuItem.Name = "团体横向体检结果不包含子团体ToolStripMenuItem";
      this.团体横向体检结果不包含子团体ToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
      this.团体横向体检结果不包含子团体ToolStripMenuItem.Text = "团体横向体检结果(不包含子团体)";
      this.团体横向体检结果不包含子团体ToolStripMenuItem.Click += new System.EventHandler(this.团体横向体检结果不包含子团体ToolStripMenuItem_Click);
      // 
      // grvUsers
      // 
      this.grvUsers.GridControl = this.grdUsers;
      this.grvUsers.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
              new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "CID", null, "(此组的人数 = {0})")});
      this.grvUsers.Name = "grvUsers";
      this.grvUsers.OptionsBehavior.Editable = false;
      this.grvUsers.OptionsSelection.MultiSelect = true;
      this.grvUsers.OptionsView.ShowFooter = true;
      this.grvUsers.DoubleClick += new System.EventHandler(this.grvUsers_DoubleClick);
      // 
      // gridView2
      // 
      this.gridView2.GridControl = this.grdUsers;
      this.gridView2.Name = "gridView2";
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(this.txtGroup);
      this.layoutControl1.Controls.Add(this.txtBarcode);
      this.layoutControl1.Controls.Add(this.simpleButton1);
      this.layoutControl1.Controls.Add(this.cheTime);
      this.layoutControl1.Controls.Add(this.btnQueryUsers);
      this.layoutControl1.Controls.Add(this.cheGroup);
      this.layoutControl1.Controls.Add(this.cheSex);
      this.layoutControl1.Controls.Add(this.dateOpenEnd);
      this.layoutControl1.Controls.Add(this.dateOpenStart);
      this.layoutControl1.Controls.Add(this.txtPhone);
      this.layoutControl1.Controls.Add(this.txtAge);
      this.layoutControl1.Controls.Add(this.lookUp_Sex);
      this.layoutControl1.Controls.Add(this.txtPYM);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
      this.layoutControl1.Location = new System.Drawing.Point(0, 0);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControl1.Size = new System.Drawing.Size(936, 139);
      this.layoutControl1.TabIndex = 0;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // txtGroup
      // 
      this.txtGroup.Location = new System.Drawing.Point(645, 39);
      this.txtGroup.Name = "txtGroup";
      this.txtGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
              new DevExpress.XtraEditors.Controls.EditorButton()});
      this.txtGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.txtGroup.Size = new System.Drawing.Size(285, 21);
      this.txtGroup.StyleController = this.layoutControl1;
      this.txtGroup.TabIndex = 17;
      this.txtGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Show_Group);
      // 
      // txtBarcode
      // 
      this.txtBarcode.Location = new System.Drawing.Point(216, 7);
      this.txtBarcode.Name = "txtBarcode";
      this.txtBarcode.Size = new System.Drawing.Size(93, 21);
      this.txtBarcode.StyleController = this.layoutControl1;
      this.txtBarcode.TabIndex = 16;
      // 
      // simpleButton1
      // 
      this.simpleButton1.Location = new System.Drawing.Point(820, 103);
      this.simpleButton1.Name = "simpleButton1";
      this.simpleButton1.Size = new System.Drawing.Size(110, 23);
      this.simpleButton1.StyleController = this.layoutControl1;
      this.simpleButton1.TabIndex = 15;
      this.simpleButton1.Text = "导-出";
      this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
      // 
      // cheTime
      // 
      this.cheTime.Location = new System.Drawing.Point(7, 71);
      this.cheTime.Name = "cheTime";
      this.cheTime.Properties.Caption = "包含时间";
      this.cheTime.Size = new System.Drawing.Size(106, 19);
      this.cheTime.StyleController = this.layoutControl1;
      this.cheTime.TabIndex = 14;
      // 
      // btnQueryUsers
      // 
      this.btnQueryUsers.Location = new System.Drawing.Point(681, 103);
      this.btnQueryUsers.Name = "btnQueryUsers";
      this.btnQueryUsers.Size = new System.Drawing.Size(128, 23);
      this.btnQueryUsers.StyleController = this.layoutControl1;
      this.btnQueryUsers.TabIndex = 10;
      this.btnQueryUsers.Text = "查-询";
      this.btnQueryUsers.Click += new System.EventHandler(this.btnQueryUsers_Click);
      // 
      // cheGroup
      // 
      this.cheGroup.Location = new System.Drawing.Point(469, 39);
      this.cheGroup.Name = "cheGroup";
      this.cheGroup.Properties.Caption = "包含团体";
      this.cheGroup.Size = new System.Drawing.Size(100, 19);
      this.cheGroup.StyleController = this.layoutControl1;
      this.cheGroup.TabIndex = 13;
      // 
      // cheSex
      // 
      this.cheSex.Location = new System.Drawing.Point(7, 39);
      this.cheSex.Name = "cheSex";
      this.cheSex.Properties.Caption = "包含性别";
      this.cheSex.Size = new System.Drawing.Size(107, 19);
      this.cheSex.StyleController = this.layoutControl1;
      this.cheSex.TabIndex = 12;
      // 
      // dateOpenEnd
      // 
      this.dateOpenEnd.EditValue = null;
      this.dateOpenEnd.Location = new System.Drawing.Point(645, 71);
      this.dateOpenEnd.Name = "dateOpenEnd";
      this.dateOpenEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
              new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateOpenEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
              new DevExpress.XtraEditors.Controls.EditorButton()});
      this.dateOpenEnd.Size = new System.Drawing.Size(285, 21);
      this.dateOpenEnd.StyleController = this.layoutControl1;
      this.dateOpenEnd.TabIndex = 11;
      // 
      // dateOpenStart
      // 
      this.dateOpenStart.EditValue = null;
      this.dateOpenStart.Location = new System.Drawing.Point(213, 71);
      this.dateOpenStart.Name = "dateOpenStart";
      this.dateOpenStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
              new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateOpenStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
              new DevExpress.XtraEditors.Controls.EditorButton()});
      this.dateOpenStart.Size = new System.Drawing.Size(246, 21);
      this.dateOpenStart.StyleController = this.layoutControl1;
      this.dateOpenStart.TabIndex = 9;
      // 
      // txtPhone
      // 
      this.txtPhone.Location = new System.Drawing.Point(646, 7);
      this.txtPhone.Name = "txtPhone";
      this.txtPhone.Properties.MaxLength = 13;
      this.txtPhone.Size = new System.Drawing.Size(284, 21);
      this.txtPhone.StyleController = this.layoutControl1;
      this.txtPhone.TabIndex = 7;
      this.txtPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhone_KeyPress);
      // 
      // txtAge
      // 
      this.txtAge.Location = new System.Drawing.Point(361, 7);
      this.txtAge.Name = "txtAge";
      this.txtAge.Properties.MaxLength = 3;
      this.txtAge.Size = new System.Drawing.Size(233, 21);
      this.txtAge.StyleController = this.layoutControl1;
      this.txtAge.TabIndex = 6;
      this.txtAge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAge_KeyPress);
      // 
      // lookUp_Sex
      // 
      this.lookUp_Sex.Location = new System.Drawing.Point(214, 39);
      this.lookUp_Sex.Name = "lookUp_Sex";
      this.lookUp_Sex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
              new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lookUp_Sex.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
              new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SEX_NAME", "性别", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
      this.InitializeComponentPart2();
      this.InitializeComponentPart3();
      this.InitializeComponentPart4();
      this.InitializeComponentPart5();
    }
  }
}
