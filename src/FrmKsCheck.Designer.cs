using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CommonAccess;
using CheckUpInterFace;
using Common;
using FastReport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using System.ServiceModel;
using System.Management;
using LogHelper;
using SignHelper;
using System.Collections.Generic;
using DevExpress.XtraLayout.Utils;
using IdCardHelper;
using SurePostion;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Views.Base;

namespace CheckUpManager5
{
    public partial class FrmKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds every control and wires its handlers. All 32 tooth-chart labels share lLU1_Click,
        /// and both number inputs accept at most 15 characters.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKsCheck));
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar2 = new DevExpress.XtraBars.Bar();
            barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            barcode = new DevExpress.XtraBars.BarEditItem();
            txtBarCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            bar3 = new DevExpress.XtraBars.Bar();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            dockManager1 = new DevExpress.XtraBars.Docking.DockManager(components);
            hideContainerLeft = new DevExpress.XtraBars.Docking.AutoHideContainer();
            panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel3 = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            groupControl8 = new DevExpress.XtraEditors.GroupControl();
            dgDayCheckLst = new DevExpress.XtraGrid.GridControl();
            gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl7 = new DevExpress.XtraEditors.GroupControl();
            simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            txtName = new DevExpress.XtraEditors.TextEdit();
            dateEnd = new DevExpress.XtraEditors.DateEdit();
            dateStar = new DevExpress.XtraEditors.DateEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            chkEnd = new DevExpress.XtraEditors.CheckEdit();
            chkStar = new DevExpress.XtraEditors.CheckEdit();
            dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            dgyjwjKs = new DevExpress.XtraGrid.GridControl();
            gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            gridControl5 = new DevExpress.XtraGrid.GridControl();
            gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            dockPanel4 = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            xtcXgmb = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            gdItemResult = new DevExpress.XtraGrid.GridControl();
            contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(components);
            Strip_Add = new System.Windows.Forms.ToolStripMenuItem();
            Strip_Modify = new System.Windows.Forms.ToolStripMenuItem();
            Strip_Delete = new System.Windows.Forms.ToolStripMenuItem();
            gvItemResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            result = new DevExpress.XtraGrid.Columns.GridColumn();
            describe = new DevExpress.XtraGrid.Columns.GridColumn();
            check_result_flag_name = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            result_disc_id = new DevExpress.XtraGrid.Columns.GridColumn();
            toolTipController1 = new DevExpress.Utils.ToolTipController(components);
            dropDownButton2 = new DevExpress.XtraEditors.DropDownButton();
            xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            gdSummary = new DevExpress.XtraGrid.GridControl();
            gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            CONTENT = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            M_SUMMARY_FLAG_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            CHECK_RESULT_FLAG_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl9 = new DevExpress.XtraEditors.GroupControl();
            simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            txtPym = new DevExpress.XtraEditors.TextEdit();
            simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            添加小结 = new System.Windows.Forms.ToolStripMenuItem();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            dgClientManager = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            dgCheckKsLis = new DevExpress.XtraGrid.GridControl();
            gvCheckks = new DevExpress.XtraGrid.Views.Grid.GridView();
            KSNAMEID = new DevExpress.XtraGrid.Columns.GridColumn();
            KSNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            dgChangGui = new DevExpress.XtraGrid.GridControl();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            splitContainerControl6 = new DevExpress.XtraEditors.SplitContainerControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            splitContainerControl8 = new DevExpress.XtraEditors.SplitContainerControl();
            gdCheckItems = new DevExpress.XtraGrid.GridControl();
            gvCheckItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            ITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            CHECK_RUSULT = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            RESULT_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            GRIDCOLUMN7 = new DevExpress.XtraGrid.Columns.GridColumn();
            GIVEUP = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            CHECKED = new DevExpress.XtraGrid.Columns.GridColumn();
            DOWNANDUP = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            chkDelXmItem = new DevExpress.XtraEditors.CheckEdit();
            chkfeigexiaojie = new DevExpress.XtraEditors.CheckEdit();
            chkZJSummary = new DevExpress.XtraEditors.CheckEdit();
            btnBuildCheckSummary = new DevExpress.XtraEditors.SimpleButton();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnCheckInfo = new DevExpress.XtraEditors.SimpleButton();
            labMessage = new DevExpress.XtraEditors.LabelControl();
            radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            gdCheckOtherKS = new DevExpress.XtraGrid.GridControl();
            gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            gdCheckAllItemLst = new DevExpress.XtraGrid.GridControl();
            gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            rd8 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            rd7 = new System.Windows.Forms.Label();
            rd6 = new System.Windows.Forms.Label();
            rd5 = new System.Windows.Forms.Label();
            rd4 = new System.Windows.Forms.Label();
            rd3 = new System.Windows.Forms.Label();
            rd2 = new System.Windows.Forms.Label();
            rd1 = new System.Windows.Forms.Label();
            ld8 = new System.Windows.Forms.Label();
            ld7 = new System.Windows.Forms.Label();
            ld6 = new System.Windows.Forms.Label();
            ld5 = new System.Windows.Forms.Label();
            ld4 = new System.Windows.Forms.Label();
            ld3 = new System.Windows.Forms.Label();
            ld2 = new System.Windows.Forms.Label();
            ld1 = new System.Windows.Forms.Label();
            ru8 = new System.Windows.Forms.Label();
            ru7 = new System.Windows.Forms.Label();
            ru6 = new System.Windows.Forms.Label();
            ru5 = new System.Windows.Forms.Label();
            ru4 = new System.Windows.Forms.Label();
            ru3 = new System.Windows.Forms.Label();
            ru2 = new System.Windows.Forms.Label();
            RU1 = new System.Windows.Forms.Label();
            LU8 = new System.Windows.Forms.Label();
            LU7 = new System.Windows.Forms.Label();
            LU6 = new System.Windows.Forms.Label();
            LU5 = new System.Windows.Forms.Label();
            LU4 = new System.Windows.Forms.Label();
            Lu3 = new System.Windows.Forms.Label();
            lLU2 = new System.Windows.Forms.Label();
            lLU1 = new System.Windows.Forms.Label();
            pic = new System.Windows.Forms.PictureBox();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            grdxj = new DevExpress.XtraGrid.GridControl();
            grvxj = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            gdCheckSummary = new DevExpress.XtraGrid.GridControl();
            gvCheckSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            SUM_CONTENT = new DevExpress.XtraGrid.Columns.GridColumn();
            IS_ABNORMITY = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            splitContainerControl7 = new DevExpress.XtraEditors.SplitContainerControl();
            groupControl5 = new DevExpress.XtraEditors.GroupControl();
            gdCheckItemLst = new DevExpress.XtraGrid.GridControl();
            gridView15 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl6 = new DevExpress.XtraEditors.GroupControl();
            gdSummaryLst = new DevExpress.XtraGrid.GridControl();
            gridView16 = new DevExpress.XtraGrid.Views.Grid.GridView();
            deDepas = new DevExpress.XtraEditors.PanelControl();
            lDepas = new DevExpress.XtraEditors.LookUpEdit();
            simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            txtBarcodeInfo = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dockManager1)).BeginInit();
            hideContainerLeft.SuspendLayout();
            panelContainer1.SuspendLayout();
            dockPanel3.SuspendLayout();
            dockPanel3_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl8)).BeginInit();
            groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgDayCheckLst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl7)).BeginInit();
            groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateStar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateStar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkStar.Properties)).BeginInit();
            dockPanel1.SuspendLayout();
            dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgyjwjKs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView10)).BeginInit();
            dockPanel2.SuspendLayout();
            dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView8)).BeginInit();
            dockPanel4.SuspendLayout();
            dockPanel4_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtcXgmb)).BeginInit();
            xtcXgmb.SuspendLayout();
            xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gdItemResult)).BeginInit();
            contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gvItemResult)).BeginInit();
            xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gdSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl9)).BeginInit();
            groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtPym.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl2)).BeginInit();
            splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgClientManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl3)).BeginInit();
            splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgCheckKsLis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvCheckks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl3)).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgChangGui)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl4)).BeginInit();
            splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl5)).BeginInit();
            splitContainerControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl6)).BeginInit();
            splitContainerControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            contextMenuStrip3.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl8)).BeginInit();
            splitContainerControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gdCheckItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvCheckItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkDelXmItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkfeigexiaojie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkZJSummary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radioGroup1.Properties)).BeginInit();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gdCheckOtherKS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView11)).BeginInit();
            xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gdCheckAllItemLst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView12)).BeginInit();
            xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pic)).BeginInit();
            xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdxj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grvxj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl4)).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gdCheckSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvCheckSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl7)).BeginInit();
            splitContainerControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl5)).BeginInit();
            groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gdCheckItemLst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl6)).BeginInit();
            groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gdSummaryLst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deDepas)).BeginInit();
            deDepas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lDepas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtBarcodeInfo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2, bar3 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockManager = dockManager1;
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItem1, barcode, barButtonItem2, barButtonItem3, barButtonItem4, barButtonItem5, barEditItem1, barButtonItem6, barLargeButtonItem1 });
            barManager1.MainMenu = bar3;
            barManager1.MaxItemId = 9;
            barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemTextEdit1, txtBarCode });
            barManager1.StatusBar = bar3;
            barManager1.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(barManager1_EditorKeyDown);
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItem5),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, barcode, "", false, true, true, 105),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItem2),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItem4),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItem6),
                new DevExpress.XtraBars.LinkPersistInfo(barLargeButtonItem1) });
            bar2.Text = "Main menu";
            bar2.Visible = false;
            // 
            // barButtonItem5
            // 
            barButtonItem5.Caption = "体检号";
            barButtonItem5.Id = 5;
            barButtonItem5.Name = "barButtonItem5";
            // 
            // barcode
            // 
            barcode.Caption = "barEditItem1";
            barcode.Edit = txtBarCode;
            barcode.EditValue = "";
            barcode.Id = 1;
            barcode.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Alt);
            barcode.Name = "barcode";
            // 
            // txtBarCode
            // 
            txtBarCode.AutoHeight = false;
            txtBarCode.MaxLength = 15;
            txtBarCode.Name = "txtBarCode";
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "保存";
            barButtonItem2.Id = 2;
            barButtonItem2.Name = "barButtonItem2";
            barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem2_ItemClick);
            // 
            // barButtonItem4
            // 
            barButtonItem4.Caption = "中断体检";
            barButtonItem4.Id = 4;
            barButtonItem4.Name = "barButtonItem4";
            barButtonItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem6
            // 
            barButtonItem6.Caption = "加检项";
            barButtonItem6.Id = 7;
            barButtonItem6.Name = "barButtonItem6";
            barButtonItem6.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem1
            // 
            barLargeButtonItem1.Caption = "体检情况";
            barLargeButtonItem1.Id = 8;
            barLargeButtonItem1.Name = "barLargeButtonItem1";
            barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItem1_ItemClick);
            // 
            // bar3
            // 
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Status bar";
            bar3.Visible = false;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(1126, 31);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 537);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(1126, 23);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 506);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1126, 31);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 506);
            // 
            // dockManager1
            // 
            dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] { hideContainerLeft });
            dockManager1.Form = this;
            dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { dockPanel2 });
            dockManager1.MenuManager = barManager1;
            dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { dockPanel4 });
            dockManager1.TopZIndexControls.AddRange(new string[] {
                "DevExpress.XtraBars.BarDockControl",
                "System.Windows.Forms.StatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonControl" });
            // 
            // hideContainerLeft
            // 
            hideContainerLeft.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            hideContainerLeft.Controls.Add(panelContainer1);
            hideContainerLeft.Dock = System.Windows.Forms.DockStyle.Left;
            hideContainerLeft.Location = new System.Drawing.Point(0, 31);
            hideContainerLeft.Name = "hideContainerLeft";
            hideContainerLeft.Size = new System.Drawing.Size(20, 506);
            // 
            // panelContainer1
            // 
            panelContainer1.ActiveChild = dockPanel3;
            panelContainer1.Controls.Add(dockPanel1);
            panelContainer1.Controls.Add(dockPanel3);
            panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            panelContainer1.FloatVertical = true;
            panelContainer1.ID = new System.Guid("89c74497-42f7-408e-8782-3be4bec91e84");
            panelContainer1.Location = new System.Drawing.Point(0, 0);
            panelContainer1.Name = "panelContainer1";
            panelContainer1.OriginalSize = new System.Drawing.Size(0, 0);
            panelContainer1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            panelContainer1.SavedIndex = 1;
            panelContainer1.SavedParent = dockPanel2;
            panelContainer1.SavedSizeFactor = 1D;
            panelContainer1.SavedTabbed = true;
            panelContainer1.Size = new System.Drawing.Size(293, 504);
            panelContainer1.Tabbed = true;
            panelContainer1.Text = "panelContainer1";
            panelContainer1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel3
            // 
            dockPanel3.Controls.Add(dockPanel3_Container);
            dockPanel3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            dockPanel3.ID = new System.Guid("bf3a5bde-f9c6-4ab2-8ff7-9723a9cd649f");
            dockPanel3.Location = new System.Drawing.Point(3, 29);
            dockPanel3.Name = "dockPanel3";
            dockPanel3.OriginalSize = new System.Drawing.Size(0, 0);
            dockPanel3.SavedSizeFactor = 0D;
            dockPanel3.Size = new System.Drawing.Size(286, 471);
            dockPanel3.Text = "工作量查询";
            dockPanel3.Enter += new System.EventHandler(dockPanel3_Enter);
            // 
            // dockPanel3_Container
            // 
            dockPanel3_Container.Controls.Add(groupControl8);
            dockPanel3_Container.Controls.Add(groupControl7);
            dockPanel3_Container.Location = new System.Drawing.Point(0, 0);
            dockPanel3_Container.Name = "dockPanel3_Container";
            dockPanel3_Container.Size = new System.Drawing.Size(245, 404);
            dockPanel3_Container.TabIndex = 0;
            // 
            // groupControl8
            // 
            groupControl8.Controls.Add(dgDayCheckLst);
            groupControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl8.Location = new System.Drawing.Point(0, 0);
            groupControl8.Name = "groupControl8";
            groupControl8.Size = new System.Drawing.Size(245, 247);
            groupControl8.TabIndex = 1;
            groupControl8.Text = "已检查的人员信息";
            // 
            // dgDayCheckLst
            // 
            dgDayCheckLst.Dock = System.Windows.Forms.DockStyle.Fill;
            dgDayCheckLst.EmbeddedNavigator.Buttons.Append.Visible = false;
            dgDayCheckLst.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            dgDayCheckLst.EmbeddedNavigator.Buttons.EnabledAutoRepeat = false;
            dgDayCheckLst.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            dgDayCheckLst.EmbeddedNavigator.Buttons.First.Visible = false;
            dgDayCheckLst.EmbeddedNavigator.Buttons.Last.Visible = false;
            dgDayCheckLst.EmbeddedNavigator.Buttons.Next.Visible = false;
            dgDayCheckLst.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            dgDayCheckLst.EmbeddedNavigator.Buttons.Prev.Visible = false;
            dgDayCheckLst.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            dgDayCheckLst.EmbeddedNavigator.Buttons.Remove.Visible = false;
            dgDayCheckLst.Location = new System.Drawing.Point(2, 21);
            dgDayCheckLst.MainView = gridView7;
            dgDayCheckLst.Name = "dgDayCheckLst";
            dgDayCheckLst.Size = new System.Drawing.Size(241, 224);
            dgDayCheckLst.TabIndex = 0;
            dgDayCheckLst.UseEmbeddedNavigator = true;
            dgDayCheckLst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView7 });
            // 
            // gridView7
            // 
            gridView7.GridControl = dgDayCheckLst;
            gridView7.Name = "gridView7";
            gridView7.OptionsBehavior.AutoSelectAllInEditor = false;
            gridView7.OptionsBehavior.Editable = false;
            gridView7.OptionsView.ColumnAutoWidth = false;
            gridView7.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView7_CustomDrawRowIndicator);
            gridView7.DoubleClick += new System.EventHandler(gridView7_DoubleClick);
            // 
            // groupControl7
            // 
            groupControl7.Controls.Add(simpleButton7);
            groupControl7.Controls.Add(labelControl7);
            groupControl7.Controls.Add(txtName);
            groupControl7.Controls.Add(dateEnd);
            groupControl7.Controls.Add(dateStar);
            groupControl7.Controls.Add(labelControl5);
            groupControl7.Controls.Add(lookUpEdit1);
            groupControl7.Controls.Add(simpleButton1);
            groupControl7.Controls.Add(labelControl3);
            groupControl7.Controls.Add(labelControl2);
            groupControl7.Controls.Add(labelControl1);
            groupControl7.Controls.Add(chkEnd);
            groupControl7.Controls.Add(chkStar);
            groupControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupControl7.Location = new System.Drawing.Point(0, 247);
            groupControl7.Name = "groupControl7";
            groupControl7.Size = new System.Drawing.Size(245, 157);
            groupControl7.TabIndex = 0;
            groupControl7.Text = "当日体检情况";
            // 
            // simpleButton7
            // 
            simpleButton7.Location = new System.Drawing.Point(1, 87);
            simpleButton7.Name = "simpleButton7";
            simpleButton7.Size = new System.Drawing.Size(99, 27);
            simpleButton7.TabIndex = 12;
            simpleButton7.Text = "今日未检人员";
            simpleButton7.Click += new System.EventHandler(simpleButton7_Click);
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(110, 92);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(28, 14);
            labelControl7.TabIndex = 11;
            labelControl7.Text = "姓名:";
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(148, 90);
            txtName.Name = "txtName";
            txtName.Properties.MaxLength = 15;
            txtName.Size = new System.Drawing.Size(132, 20);
            txtName.TabIndex = 10;
            txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(txtName_KeyDown);
            // 
            // dateEnd
            // 
            dateEnd.EditValue = null;
            dateEnd.Location = new System.Drawing.Point(148, 59);
            dateEnd.Name = "dateEnd";
            dateEnd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton() });
            dateEnd.Size = new System.Drawing.Size(132, 20);
            dateEnd.TabIndex = 8;
            // 
            // dateStar
            // 
            dateStar.EditValue = null;
            dateStar.Location = new System.Drawing.Point(148, 28);
            dateStar.Name = "dateStar";
            dateStar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            dateStar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateStar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton() });
            dateStar.Size = new System.Drawing.Size(132, 20);
            dateStar.TabIndex = 8;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(26, 127);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(36, 14);
            labelControl5.TabIndex = 5;
            labelControl5.Text = "科室：";
            // 
            // lookUpEdit1
            // 
            lookUpEdit1.Location = new System.Drawing.Point(75, 121);
            lookUpEdit1.Name = "lookUpEdit1";
            lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ITEM_NAME", "科室名称") });
            lookUpEdit1.Size = new System.Drawing.Size(135, 20);
            lookUpEdit1.TabIndex = 4;
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new System.Drawing.Point(215, 125);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(65, 27);
            simpleButton1.TabIndex = 3;
            simpleButton1.Text = "查询";
            simpleButton1.Click += new System.EventHandler(simpleButton1_Click);
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(-37, 66);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(72, 14);
            labelControl3.TabIndex = 2;
            labelControl3.Text = "总体检人数：";
            labelControl3.Visible = false;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(-23, 43);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(60, 14);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "待检人数：";
            labelControl2.Visible = false;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(-23, 21);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(60, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "已检人数：";
            labelControl1.Visible = false;
            // 
            // chkEnd
            // 
            chkEnd.Cursor = System.Windows.Forms.Cursors.Default;
            chkEnd.EditValue = true;
            chkEnd.Location = new System.Drawing.Point(58, 61);
            chkEnd.Name = "chkEnd";
            chkEnd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkEnd.Properties.Appearance.Options.UseFont = true;
            chkEnd.Properties.Caption = "结束日期:";
            chkEnd.Size = new System.Drawing.Size(103, 19);
            chkEnd.TabIndex = 9;
            // 
            // chkStar
            // 
            chkStar.Cursor = System.Windows.Forms.Cursors.Default;
            chkStar.EditValue = true;
            chkStar.Location = new System.Drawing.Point(58, 29);
            chkStar.Name = "chkStar";
            chkStar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkStar.Properties.Appearance.Options.UseFont = true;
            chkStar.Properties.Caption = "开始日期:";
            chkStar.Size = new System.Drawing.Size(103, 19);
            chkStar.TabIndex = 9;
            // 
            // dockPanel1
            // 
            dockPanel1.Controls.Add(dockPanel1_Container);
            dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            dockPanel1.FloatVertical = true;
            dockPanel1.ID = new System.Guid("fc7d9f5a-89a7-4b57-9f68-0d9f31511f25");
            dockPanel1.Location = new System.Drawing.Point(3, 29);
            dockPanel1.Name = "dockPanel1";
            dockPanel1.OriginalSize = new System.Drawing.Size(0, 0);
            dockPanel1.SavedSizeFactor = 0D;
            dockPanel1.Size = new System.Drawing.Size(286, 471);
            dockPanel1.Text = "已检/未检科室";
            // 
            // dockPanel1_Container
            // 
            dockPanel1_Container.Controls.Add(simpleButton2);
            dockPanel1_Container.Controls.Add(dgyjwjKs);
            dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            dockPanel1_Container.Name = "dockPanel1_Container";
            dockPanel1_Container.Size = new System.Drawing.Size(245, 404);
            dockPanel1_Container.TabIndex = 0;
            // 
            // simpleButton2
            // 
            simpleButton2.Location = new System.Drawing.Point(198, 721);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new System.Drawing.Size(65, 27);
            simpleButton2.TabIndex = 6;
            simpleButton2.Text = "刷新";
            // 
            // dgyjwjKs
            // 
            dgyjwjKs.Dock = System.Windows.Forms.DockStyle.Fill;
            dgyjwjKs.Location = new System.Drawing.Point(0, 0);
            dgyjwjKs.MainView = gridView10;
            dgyjwjKs.Name = "dgyjwjKs";
            dgyjwjKs.Size = new System.Drawing.Size(245, 404);
            dgyjwjKs.TabIndex = 2;
            dgyjwjKs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView10 });
            // 
            // gridView10
            // 
            gridView10.GridControl = dgyjwjKs;
            gridView10.Name = "gridView10";
            gridView10.OptionsBehavior.AutoSelectAllInEditor = false;
            gridView10.OptionsBehavior.Editable = false;
            gridView10.OptionsFilter.AllowFilterEditor = false;
            // 
            // dockPanel2
            // 
            dockPanel2.Controls.Add(dockPanel2_Container);
            dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            dockPanel2.ID = new System.Guid("0475b22d-fa63-4aad-8372-4404901ca913");
            dockPanel2.Location = new System.Drawing.Point(20, 25);
            dockPanel2.Name = "dockPanel2";
            dockPanel2.OriginalSize = new System.Drawing.Size(0, 0);
            dockPanel2.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            dockPanel2.SavedIndex = 1;
            dockPanel2.SavedSizeFactor = 1D;
            dockPanel2.Size = new System.Drawing.Size(245, 538);
            dockPanel2.Text = "排队(待检)信息";
            dockPanel2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel2_Container
            // 
            dockPanel2_Container.Controls.Add(gridControl5);
            dockPanel2_Container.Location = new System.Drawing.Point(3, 25);
            dockPanel2_Container.Name = "dockPanel2_Container";
            dockPanel2_Container.Size = new System.Drawing.Size(239, 510);
            dockPanel2_Container.TabIndex = 0;
            // 
            // gridControl5
            // 
            gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl5.Location = new System.Drawing.Point(0, 0);
            gridControl5.MainView = gridView8;
            gridControl5.Name = "gridControl5";
            gridControl5.Size = new System.Drawing.Size(239, 510);
            gridControl5.TabIndex = 0;
            gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView8 });
            // 
            // gridView8
            // 
            gridView8.GridControl = gridControl5;
            gridView8.Name = "gridView8";
            // 
            // dockPanel4
            // 
            dockPanel4.Controls.Add(dockPanel4_Container);
            dockPanel4.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            dockPanel4.FloatVertical = true;
            dockPanel4.ID = new System.Guid("a30c52c2-fa58-4a24-aa6a-75586de52f37");
            dockPanel4.Location = new System.Drawing.Point(850, 31);
            dockPanel4.Name = "dockPanel4";
            dockPanel4.OriginalSize = new System.Drawing.Size(276, 506);
            dockPanel4.SavedSizeFactor = 0D;
            dockPanel4.Size = new System.Drawing.Size(276, 506);
            dockPanel4.Text = "相关模板";
            // 
            // dockPanel4_Container
            // 
            dockPanel4_Container.Controls.Add(xtcXgmb);
            dockPanel4_Container.Controls.Add(groupControl9);
            dockPanel4_Container.Controls.Add(dropDownButton1);
            dockPanel4_Container.Location = new System.Drawing.Point(5, 23);
            dockPanel4_Container.Name = "dockPanel4_Container";
            dockPanel4_Container.Size = new System.Drawing.Size(267, 479);
            dockPanel4_Container.TabIndex = 0;
            // 
            // xtcXgmb
            // 
            xtcXgmb.Dock = System.Windows.Forms.DockStyle.Fill;
            xtcXgmb.Location = new System.Drawing.Point(0, 0);
            xtcXgmb.Name = "xtcXgmb";
            xtcXgmb.SelectedTabPage = xtraTabPage7;
            xtcXgmb.Size = new System.Drawing.Size(267, 394);
            xtcXgmb.TabIndex = 0;
            xtcXgmb.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage7, xtraTabPage8 });
            xtcXgmb.Click += new System.EventHandler(xtcXgmb_Click);
            // 
            // xtraTabPage7
            // 
            xtraTabPage7.Controls.Add(gdItemResult);
            xtraTabPage7.Controls.Add(dropDownButton2);
            xtraTabPage7.Name = "xtraTabPage7";
            xtraTabPage7.Size = new System.Drawing.Size(261, 365);
            xtraTabPage7.Text = "项目模板";
            // 
            // gdItemResult
            // 
            gdItemResult.ContextMenuStrip = contextMenuStrip2;
            gdItemResult.Dock = System.Windows.Forms.DockStyle.Fill;
            gdItemResult.Location = new System.Drawing.Point(0, 0);
            gdItemResult.MainView = gvItemResult;
            gdItemResult.Name = "gdItemResult";
            gdItemResult.Size = new System.Drawing.Size(261, 365);
            gdItemResult.TabIndex = 0;
            gdItemResult.ToolTipController = toolTipController1;
            gdItemResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvItemResult });
            // 
            // contextMenuStrip2
            // 
            contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { Strip_Add, Strip_Modify, Strip_Delete });
            contextMenuStrip2.Name = "contextMenuStrip2";
            contextMenuStrip2.Size = new System.Drawing.Size(101, 70);
            // 
            // Strip_Add
            // 
            Strip_Add.Name = "Strip_Add";
            Strip_Add.Size = new System.Drawing.Size(100, 22);
            Strip_Add.Text = "添加";
            Strip_Add.Visible = false;
            Strip_Add.Click += new System.EventHandler(Strip_Add_Click);
            // 
            // Strip_Modify
            // 
            Strip_Modify.Name = "Strip_Modify";
            Strip_Modify.Size = new System.Drawing.Size(100, 22);
            Strip_Modify.Text = "修改";
            Strip_Modify.Visible = false;
            Strip_Modify.Click += new System.EventHandler(Strip_Modify_Click);
            // 
            // Strip_Delete
            // 
            Strip_Delete.Name = "Strip_Delete";
            Strip_Delete.Size = new System.Drawing.Size(100, 22);
            Strip_Delete.Text = "删除";
            Strip_Delete.Visible = false;
            Strip_Delete.Click += new System.EventHandler(Strip_Delete_Click);
            // 
            // gvItemResult
            // 
            gvItemResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { result, describe, check_result_flag_name, gridColumn1, result_disc_id });
            gvItemResult.GridControl = gdItemResult;
            gvItemResult.Name = "gvItemResult";
            gvItemResult.OptionsBehavior.Editable = false;
            gvItemResult.OptionsCustomization.AllowColumnMoving = false;
            gvItemResult.OptionsCustomization.AllowFilter = false;
            gvItemResult.OptionsCustomization.AllowSort = false;
            gvItemResult.OptionsMenu.EnableColumnMenu = false;
            gvItemResult.OptionsMenu.EnableFooterMenu = false;
            gvItemResult.OptionsMenu.EnableGroupPanelMenu = false;
            gvItemResult.OptionsView.ColumnAutoWidth = false;
            gvItemResult.OptionsView.ShowGroupPanel = false;
            gvItemResult.Click += new System.EventHandler(gvItemResult_Click);
            gvItemResult.DoubleClick += new System.EventHandler(gridView13_DoubleClick);
            // 
            // result
            // 
            result.Caption = "生成小结内容";
            result.FieldName = "RESULT";
            result.Name = "result";
            result.OptionsColumn.AllowEdit = false;
            result.OptionsColumn.ReadOnly = true;
            result.Visible = true;
            result.VisibleIndex = 0;
            result.Width = 104;
            // 
            // describe
            // 
            describe.Caption = "检查结果";
            describe.FieldName = "DESCRIBE";
            describe.Name = "describe";
            describe.OptionsColumn.AllowEdit = false;
            describe.OptionsColumn.ReadOnly = true;
            describe.Visible = true;
            describe.VisibleIndex = 1;
            describe.Width = 97;
            // 
            // check_result_flag_name
            // 
            check_result_flag_name.Caption = "是否正常";
            check_result_flag_name.FieldName = "CHECK_RESULT_FLAG_NAME";
            check_result_flag_name.Name = "check_result_flag_name";
            check_result_flag_name.OptionsColumn.AllowEdit = false;
            check_result_flag_name.OptionsColumn.ReadOnly = true;
            check_result_flag_name.Visible = true;
            check_result_flag_name.VisibleIndex = 3;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "建议";
            gridColumn1.FieldName = "MEMO";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 2;
            // 
            // result_disc_id
            // 
            result_disc_id.Caption = "结果描述ID";
            result_disc_id.Name = "result_disc_id";
            // 
            // toolTipController1
            // 
            toolTipController1.Appearance.ForeColor = System.Drawing.Color.Red;
            toolTipController1.Appearance.Options.UseForeColor = true;
            // 
            // dropDownButton2
            // 
            dropDownButton2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dropDownButton2.Location = new System.Drawing.Point(202, 419);
            dropDownButton2.Name = "dropDownButton2";
            dropDownButton2.Size = new System.Drawing.Size(334, 12);
            dropDownButton2.TabIndex = 4;
            dropDownButton2.Text = "公共模板设置";
            // 
            // xtraTabPage8
            // 
            xtraTabPage8.Controls.Add(gdSummary);
            xtraTabPage8.Name = "xtraTabPage8";
            xtraTabPage8.Size = new System.Drawing.Size(261, 365);
            xtraTabPage8.Text = "科室小结模板";
            // 
            // gdSummary
            // 
            gdSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            gdSummary.Location = new System.Drawing.Point(0, 0);
            gdSummary.MainView = gvSummary;
            gdSummary.Name = "gdSummary";
            gdSummary.Size = new System.Drawing.Size(261, 365);
            gdSummary.TabIndex = 0;
            gdSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvSummary });
            // 
            // gvSummary
            // 
            gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CONTENT, gridColumn4, M_SUMMARY_FLAG_NAME, CHECK_RESULT_FLAG_ID });
            gvSummary.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvSummary.GridControl = gdSummary;
            gvSummary.Name = "gvSummary";
            gvSummary.OptionsBehavior.Editable = false;
            gvSummary.OptionsCustomization.AllowColumnMoving = false;
            gvSummary.OptionsCustomization.AllowFilter = false;
            gvSummary.OptionsCustomization.AllowSort = false;
            gvSummary.OptionsMenu.EnableColumnMenu = false;
            gvSummary.OptionsMenu.EnableFooterMenu = false;
            gvSummary.OptionsMenu.EnableGroupPanelMenu = false;
            gvSummary.OptionsView.ColumnAutoWidth = false;
            gvSummary.OptionsView.ShowGroupPanel = false;
            gvSummary.DoubleClick += new System.EventHandler(gvSummary_DoubleClick);
            // 
            // CONTENT
            // 
            CONTENT.Caption = "小结内容";
            CONTENT.FieldName = "CONTENT";
            CONTENT.Name = "CONTENT";
            CONTENT.Visible = true;
            CONTENT.VisibleIndex = 0;
            CONTENT.Width = 150;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "建议";
            gridColumn4.FieldName = "MEMO";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 1;
            // 
            // M_SUMMARY_FLAG_NAME
            // 
            M_SUMMARY_FLAG_NAME.Caption = "状态";
            M_SUMMARY_FLAG_NAME.FieldName = "CHECK_RESULT_FLAG_NAME";
            M_SUMMARY_FLAG_NAME.Name = "M_SUMMARY_FLAG_NAME";
            M_SUMMARY_FLAG_NAME.Visible = true;
            M_SUMMARY_FLAG_NAME.VisibleIndex = 2;
            // 
            // CHECK_RESULT_FLAG_ID
            // 
            CHECK_RESULT_FLAG_ID.Caption = "gridColumn1";
            CHECK_RESULT_FLAG_ID.FieldName = "CHECK_RESULT_FLAG_ID";
            CHECK_RESULT_FLAG_ID.Name = "CHECK_RESULT_FLAG_ID";
            // 
            // groupControl9
            // 
            groupControl9.Controls.Add(simpleButton4);
            groupControl9.Controls.Add(txtPym);
            groupControl9.Controls.Add(simpleButton3);
            groupControl9.Controls.Add(labelControl4);
            groupControl9.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupControl9.Location = new System.Drawing.Point(0, 394);
            groupControl9.Name = "groupControl9";
            groupControl9.Size = new System.Drawing.Size(267, 85);
            groupControl9.TabIndex = 2;
            groupControl9.Text = "模板操作";
            // 
            // simpleButton4
            // 
            simpleButton4.Location = new System.Drawing.Point(128, 54);
            simpleButton4.Name = "simpleButton4";
            simpleButton4.Size = new System.Drawing.Size(100, 27);
            simpleButton4.TabIndex = 6;
            simpleButton4.Text = "个人模板设置";
            simpleButton4.Visible = false;
            simpleButton4.Click += new System.EventHandler(simpleButton4_Click);
            // 
            // txtPym
            // 
            txtPym.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPym.Location = new System.Drawing.Point(61, 21);
            txtPym.Name = "txtPym";
            txtPym.Size = new System.Drawing.Size(382, 20);
            txtPym.TabIndex = 3;
            txtPym.TextChanged += new System.EventHandler(txtPym_TextChanged);
            txtPym.KeyDown += new System.Windows.Forms.KeyEventHandler(txtPym_KeyDown);
            // 
            // simpleButton3
            // 
            simpleButton3.Location = new System.Drawing.Point(8, 54);
            simpleButton3.Name = "simpleButton3";
            simpleButton3.Size = new System.Drawing.Size(98, 27);
            simpleButton3.TabIndex = 5;
            simpleButton3.Text = "公共模板设置";
            simpleButton3.Visible = false;
            simpleButton3.Click += new System.EventHandler(simpleButton3_Click);
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(9, 26);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(48, 14);
            labelControl4.TabIndex = 2;
            labelControl4.Text = "拼音码：";
            // 
            // dropDownButton1
            // 
            dropDownButton1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dropDownButton1.Location = new System.Drawing.Point(9, 378);
            dropDownButton1.Name = "dropDownButton1";
            dropDownButton1.Size = new System.Drawing.Size(440, 27);
            dropDownButton1.TabIndex = 1;
            dropDownButton1.Text = "个人模板设置";
            dropDownButton1.Visible = false;
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "barButtonddItem1";
            barButtonItem1.Id = 0;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem3
            // 
            barButtonItem3.Caption = "barButtonItem3";
            barButtonItem3.Id = 3;
            barButtonItem3.Name = "barButtonItem3";
            // 
            // barEditItem1
            // 
            barEditItem1.Caption = "barEditItem1";
            barEditItem1.Edit = txtBarCode;
            barEditItem1.Id = 6;
            barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 添加小结 });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(125, 26);
            // 
            // 添加小结
            // 
            添加小结.Name = "添加小结";
            添加小结.Size = new System.Drawing.Size(124, 22);
            添加小结.Text = "添加小结";
            添加小结.Click += new System.EventHandler(添加诊断_Click);
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Location = new System.Drawing.Point(20, 60);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(splitContainerControl2);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(splitContainerControl4);
            splitContainerControl1.Panel2.MinSize = 50;
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(830, 477);
            splitContainerControl1.SplitterPosition = 233;
            splitContainerControl1.TabIndex = 4;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl2
            // 
            splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl2.Horizontal = false;
            splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            splitContainerControl2.Name = "splitContainerControl2";
            splitContainerControl2.Panel1.Controls.Add(groupControl1);
            splitContainerControl2.Panel1.Text = "Panel1";
            splitContainerControl2.Panel2.Controls.Add(splitContainerControl3);
            splitContainerControl2.Panel2.Text = "Panel2";
            splitContainerControl2.Size = new System.Drawing.Size(233, 477);
            splitContainerControl2.SplitterPosition = 253;
            splitContainerControl2.TabIndex = 0;
            splitContainerControl2.Text = "splitContainerControl2";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(dgClientManager);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(233, 253);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "基本信息";
            // 
            // dgClientManager
            // 
            dgClientManager.Dock = System.Windows.Forms.DockStyle.Fill;
            dgClientManager.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode1.RelationName = "Level1";
            dgClientManager.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            dgClientManager.Location = new System.Drawing.Point(2, 21);
            dgClientManager.MainView = gridView1;
            dgClientManager.Name = "dgClientManager";
            dgClientManager.Size = new System.Drawing.Size(229, 230);
            dgClientManager.TabIndex = 0;
            dgClientManager.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1, gridView2 });
            // 
            // gridView1
            // 
            gridView1.GridControl = dgClientManager;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsCustomization.AllowColumnMoving = false;
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsFilter.AllowFilterEditor = false;
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsMenu.EnableFooterMenu = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridView2
            // 
            gridView2.GridControl = dgClientManager;
            gridView2.Name = "gridView2";
            // 
            // splitContainerControl3
            // 
            splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl3.Horizontal = false;
            splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            splitContainerControl3.Name = "splitContainerControl3";
            splitContainerControl3.Panel1.Controls.Add(groupControl2);
            splitContainerControl3.Panel1.Text = "Panel1";
            splitContainerControl3.Panel2.Controls.Add(groupControl3);
            splitContainerControl3.Panel2.Text = "Panel2";
            splitContainerControl3.Size = new System.Drawing.Size(233, 219);
            splitContainerControl3.SplitterPosition = 176;
            splitContainerControl3.TabIndex = 0;
            splitContainerControl3.Text = "splitContainerControl3";
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(dgCheckKsLis);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl2.Location = new System.Drawing.Point(0, 0);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(233, 176);
            groupControl2.TabIndex = 1;
            groupControl2.Text = "体检科室";
            // 
            // dgCheckKsLis
            // 
            dgCheckKsLis.Dock = System.Windows.Forms.DockStyle.Fill;
            dgCheckKsLis.Location = new System.Drawing.Point(2, 21);
            dgCheckKsLis.MainView = gvCheckks;
            dgCheckKsLis.Name = "dgCheckKsLis";
            dgCheckKsLis.Size = new System.Drawing.Size(229, 153);
            dgCheckKsLis.TabIndex = 1;
            dgCheckKsLis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCheckks, gridView4 });
            // 
            // gvCheckks
            // 
            gvCheckks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { KSNAMEID, KSNAME, STATE });
            gvCheckks.GridControl = dgCheckKsLis;
            gvCheckks.Name = "gvCheckks";
            gvCheckks.OptionsBehavior.Editable = false;
            gvCheckks.OptionsCustomization.AllowColumnMoving = false;
            gvCheckks.OptionsCustomization.AllowFilter = false;
            gvCheckks.OptionsCustomization.AllowSort = false;
            gvCheckks.OptionsFilter.AllowFilterEditor = false;
            gvCheckks.OptionsMenu.EnableColumnMenu = false;
            gvCheckks.OptionsMenu.EnableFooterMenu = false;
            gvCheckks.OptionsMenu.EnableGroupPanelMenu = false;
            gvCheckks.OptionsView.ColumnAutoWidth = false;
            gvCheckks.OptionsView.ShowGroupPanel = false;
            gvCheckks.Click += new System.EventHandler(gvCheckks_Click);
            // 
            // KSNAMEID
            // 
            KSNAMEID.Caption = "科室名称ID";
            KSNAMEID.FieldName = "KSNAMEID";
            KSNAMEID.Name = "KSNAMEID";
            KSNAMEID.Visible = true;
            KSNAMEID.VisibleIndex = 2;
            // 
            // KSNAME
            // 
            KSNAME.Caption = "科室名称";
            KSNAME.FieldName = "KSNAME";
            KSNAME.Name = "KSNAME";
            KSNAME.Visible = true;
            KSNAME.VisibleIndex = 0;
            // 
            // STATE
            // 
            STATE.Caption = "状态";
            STATE.FieldName = "STATE";
            STATE.Name = "STATE";
            STATE.Visible = true;
            STATE.VisibleIndex = 1;
            // 
            // gridView4
            // 
            gridView4.GridControl = dgCheckKsLis;
            gridView4.Name = "gridView4";
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(dgChangGui);
            groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl3.Location = new System.Drawing.Point(0, 0);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(233, 38);
            groupControl3.TabIndex = 1;
            groupControl3.Text = "体检常规信息";
            // 
            // dgChangGui
            // 
            dgChangGui.Dock = System.Windows.Forms.DockStyle.Fill;
            dgChangGui.Location = new System.Drawing.Point(2, 21);
            dgChangGui.MainView = gridView5;
            dgChangGui.Name = "dgChangGui";
            dgChangGui.Size = new System.Drawing.Size(229, 15);
            dgChangGui.TabIndex = 1;
            dgChangGui.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView5, gridView6 });
            // 
            // gridView5
            // 
            gridView5.GridControl = dgChangGui;
            gridView5.Name = "gridView5";
            gridView5.OptionsBehavior.Editable = false;
            gridView5.OptionsCustomization.AllowColumnMoving = false;
            gridView5.OptionsCustomization.AllowFilter = false;
            gridView5.OptionsFilter.AllowFilterEditor = false;
            gridView5.OptionsMenu.EnableColumnMenu = false;
            gridView5.OptionsMenu.EnableFooterMenu = false;
            gridView5.OptionsMenu.EnableGroupPanelMenu = false;
            gridView5.OptionsView.ColumnAutoWidth = false;
            gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridView6
            // 
            gridView6.GridControl = dgChangGui;
            gridView6.Name = "gridView6";
            // 
            // splitContainerControl4
            // 
            splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl4.Location = new System.Drawing.Point(0, 0);
            splitContainerControl4.Name = "splitContainerControl4";
            splitContainerControl4.Panel1.Controls.Add(splitContainerControl5);
            splitContainerControl4.Panel1.Text = "Panel1";
            splitContainerControl4.Panel2.Text = "Panel2";
            splitContainerControl4.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            splitContainerControl4.Size = new System.Drawing.Size(592, 477);
            splitContainerControl4.SplitterPosition = 350;
            splitContainerControl4.TabIndex = 0;
            splitContainerControl4.Text = "splitContainerControl4";
            // 
            // splitContainerControl5
            // 
            splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl5.Horizontal = false;
            splitContainerControl5.Location = new System.Drawing.Point(0, 0);
            splitContainerControl5.Name = "splitContainerControl5";
            splitContainerControl5.Panel1.Controls.Add(splitContainerControl6);
            splitContainerControl5.Panel1.Text = "Panel1";
            splitContainerControl5.Panel2.Controls.Add(splitContainerControl7);
            splitContainerControl5.Panel2.Text = "Panel2";
            splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            splitContainerControl5.Size = new System.Drawing.Size(592, 477);
            splitContainerControl5.SplitterPosition = 556;
            splitContainerControl5.TabIndex = 0;
            splitContainerControl5.Text = "splitContainerControl5";
            // 
            // splitContainerControl6
            // 
            splitContainerControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl6.Horizontal = false;
            splitContainerControl6.Location = new System.Drawing.Point(0, 0);
            splitContainerControl6.Name = "splitContainerControl6";
            splitContainerControl6.Panel1.Controls.Add(xtraTabControl1);
            splitContainerControl6.Panel1.Text = "Panel1";
            splitContainerControl6.Panel2.Controls.Add(groupControl4);
            splitContainerControl6.Panel2.Text = "Panel2";
            splitContainerControl6.Size = new System.Drawing.Size(592, 477);
            splitContainerControl6.SplitterPosition = 404;
            splitContainerControl6.TabIndex = 1;
            splitContainerControl6.Text = "splitContainerControl6";
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.ContextMenuStrip = contextMenuStrip3;
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(592, 404);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2, xtraTabPage5, xtraTabPage6, xtraTabPage3 });
            xtraTabControl1.Click += new System.EventHandler(xtraTabControl1_Click);
            xtraTabControl1.MouseLeave += new System.EventHandler(xtraTabControl1_MouseLeave);
            // 
            // contextMenuStrip3
            // 
            contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem1 });
            contextMenuStrip3.Name = "contextMenuStrip1";
            contextMenuStrip3.Size = new System.Drawing.Size(173, 26);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
            toolStripMenuItem1.Text = "导出历史体检结果";
            toolStripMenuItem1.Click += new System.EventHandler(toolStripMenuItem1_Click);
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(splitContainerControl8);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(586, 375);
            xtraTabPage1.Text = "检查项目";
            xtraTabPage1.DoubleClick += new System.EventHandler(xtraTabPage1_DoubleClick);
            // 
            // splitContainerControl8
            // 
            splitContainerControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl8.Location = new System.Drawing.Point(0, 0);
            splitContainerControl8.Name = "splitContainerControl8";
            splitContainerControl8.Panel1.Controls.Add(gdCheckItems);
            splitContainerControl8.Panel1.Controls.Add(panelControl2);
            splitContainerControl8.Panel1.MinSize = 540;
            splitContainerControl8.Panel1.Text = "Panel1";
            splitContainerControl8.Panel2.Controls.Add(radioGroup1);
            splitContainerControl8.Panel2.MinSize = 60;
            splitContainerControl8.Panel2.Text = "Panel2";
            splitContainerControl8.Size = new System.Drawing.Size(586, 375);
            splitContainerControl8.SplitterPosition = 415;
            splitContainerControl8.TabIndex = 2;
            splitContainerControl8.Text = "splitContainerControl8";
            // 
            // gdCheckItems
            // 
            gdCheckItems.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.RelationName = "Level1";
            gdCheckItems.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode2 });
            gdCheckItems.Location = new System.Drawing.Point(0, 0);
            gdCheckItems.MainView = gvCheckItem;
            gdCheckItems.Name = "gdCheckItems";
            gdCheckItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit2, repositoryItemMemoEdit1, repositoryItemMemoEdit2, repositoryItemMemoEdit3 });
            gdCheckItems.Size = new System.Drawing.Size(540, 346);
            gdCheckItems.TabIndex = 1;
            gdCheckItems.ToolTipController = toolTipController1;
            gdCheckItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCheckItem });
            gdCheckItems.Click += new System.EventHandler(gdCheckItems_Click);
            // 
            // gvCheckItem
            // 
            gvCheckItem.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gvCheckItem.Appearance.Row.Options.UseFont = true;
            gvCheckItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ITEMNAME, gridColumn3, CHECK_RUSULT, gridColumn8, gridColumn5, RESULT_STATE, GRIDCOLUMN7, GIVEUP, CHECKED, DOWNANDUP, gridColumn6, gridColumn9, gridColumn10, gridColumn11, gridColumn12 });
            gvCheckItem.GridControl = gdCheckItems;
            gvCheckItem.Name = "gvCheckItem";
            gvCheckItem.OptionsCustomization.AllowColumnMoving = false;
            gvCheckItem.OptionsCustomization.AllowFilter = false;
            gvCheckItem.OptionsCustomization.AllowSort = false;
            gvCheckItem.OptionsMenu.EnableColumnMenu = false;
            gvCheckItem.OptionsMenu.EnableFooterMenu = false;
            gvCheckItem.OptionsMenu.EnableGroupPanelMenu = false;
            gvCheckItem.OptionsView.ColumnAutoWidth = false;
            gvCheckItem.OptionsView.RowAutoHeight = true;
            gvCheckItem.OptionsView.ShowGroupPanel = false;
            gvCheckItem.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvCheckItem_FocusedRowChanged);
            gvCheckItem.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(gvCheckItem_FocusedColumnChanged);
            gvCheckItem.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvCheckItem_CellValueChanged);
            gvCheckItem.MouseDown += new System.Windows.Forms.MouseEventHandler(gvCheckItem_MouseDown);
            gvCheckItem.MouseEnter += new System.EventHandler(gvCheckItem_MouseEnter);
            gvCheckItem.MouseLeave += new System.EventHandler(gvCheckItem_MouseLeave);
            gvCheckItem.Click += new System.EventHandler(gvCheckItem_Click);
            gvCheckItem.DoubleClick += new System.EventHandler(gvCheckItem_DoubleClick);
            // 
            // ITEMNAME
            // 
            ITEMNAME.Caption = "项目名称";
            ITEMNAME.ColumnEdit = repositoryItemMemoEdit2;
            ITEMNAME.FieldName = "ITEM_NAME";
            ITEMNAME.MinWidth = 70;
            ITEMNAME.Name = "ITEMNAME";
            ITEMNAME.OptionsColumn.AllowEdit = false;
            ITEMNAME.OptionsColumn.ReadOnly = true;
            ITEMNAME.Visible = true;
            ITEMNAME.VisibleIndex = 0;
            ITEMNAME.Width = 107;
            // 
            // repositoryItemMemoEdit2
            // 
            repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            repositoryItemMemoEdit2.ReadOnly = true;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "项目ID";
            gridColumn3.FieldName = "ITEM_ID";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.OptionsColumn.ReadOnly = true;
            gridColumn3.Width = 20;
            // 
            // CHECK_RUSULT
            // 
            CHECK_RUSULT.Caption = "检查结果";
            CHECK_RUSULT.ColumnEdit = repositoryItemMemoEdit1;
            CHECK_RUSULT.FieldName = "CHECK_RUSULT";
            CHECK_RUSULT.Name = "CHECK_RUSULT";
            CHECK_RUSULT.Visible = true;
            CHECK_RUSULT.VisibleIndex = 1;
            CHECK_RUSULT.Width = 300;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "生成小结内容";
            gridColumn8.ColumnEdit = repositoryItemMemoEdit3;
            gridColumn8.FieldName = "ERRRESLUT";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 2;
            gridColumn8.Width = 100;
            // 
            // repositoryItemMemoEdit3
            // 
            repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "单位";
            gridColumn5.FieldName = "UNIT";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.Width = 60;
            // 
            // RESULT_STATE
            // 
            RESULT_STATE.Caption = "状态";
            RESULT_STATE.FieldName = "RESULT_STATE";
            RESULT_STATE.Name = "RESULT_STATE";
            RESULT_STATE.OptionsColumn.AllowEdit = false;
            RESULT_STATE.OptionsColumn.ReadOnly = true;
            RESULT_STATE.Width = 40;
            // 
            // GRIDCOLUMN7
            // 
            GRIDCOLUMN7.Caption = "是否正常";
            GRIDCOLUMN7.FieldName = "CHECK_RESULT_FLAG_NAME";
            GRIDCOLUMN7.Name = "GRIDCOLUMN7";
            GRIDCOLUMN7.Visible = true;
            GRIDCOLUMN7.VisibleIndex = 3;
            GRIDCOLUMN7.Width = 60;
            // 
            // GIVEUP
            // 
            GIVEUP.Caption = "放弃";
            GIVEUP.ColumnEdit = repositoryItemCheckEdit2;
            GIVEUP.FieldName = "GIVEUP";
            GIVEUP.Name = "GIVEUP";
            GIVEUP.Visible = true;
            GIVEUP.VisibleIndex = 4;
            GIVEUP.Width = 40;
            // 
            // repositoryItemCheckEdit2
            // 
            repositoryItemCheckEdit2.AutoHeight = false;
            repositoryItemCheckEdit2.FullFocusRect = true;
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // CHECKED
            // 
            CHECKED.Caption = "检查完毕";
            CHECKED.ColumnEdit = repositoryItemCheckEdit2;
            CHECKED.FieldName = "CHECKED";
            CHECKED.Name = "CHECKED";
            CHECKED.Visible = true;
            CHECKED.VisibleIndex = 5;
            CHECKED.Width = 60;
            // 
            // DOWNANDUP
            // 
            DOWNANDUP.Caption = "参考范围";
            DOWNANDUP.FieldName = "DOWNANDUP";
            DOWNANDUP.Name = "DOWNANDUP";
            DOWNANDUP.OptionsColumn.ReadOnly = true;
            DOWNANDUP.Width = 60;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "备注";
            gridColumn6.FieldName = "MEMO";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn6.OptionsColumn.ReadOnly = true;
            gridColumn6.Width = 100;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "WORKER_NAME";
            gridColumn9.FieldName = "WORKER_NAME";
            gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "OLD_WORKER_NAME";
            gridColumn10.FieldName = "OLD_WORKER_NAME";
            gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "OLD_WORKER_ID";
            gridColumn11.FieldName = "OLD_WORKER_ID";
            gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "gridColumn12";
            gridColumn12.FieldName = "COMID";
            gridColumn12.Name = "gridColumn12";
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(chkDelXmItem);
            panelControl2.Controls.Add(chkfeigexiaojie);
            panelControl2.Controls.Add(chkZJSummary);
            panelControl2.Controls.Add(btnBuildCheckSummary);
            panelControl2.Controls.Add(btnSave);
            panelControl2.Controls.Add(btnCheckInfo);
            panelControl2.Controls.Add(labMessage);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl2.Location = new System.Drawing.Point(0, 346);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(540, 29);
            panelControl2.TabIndex = 8;
            // 
            // chkDelXmItem
            // 
            chkDelXmItem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkDelXmItem.Location = new System.Drawing.Point(-52, 5);
            chkDelXmItem.Name = "chkDelXmItem";
            chkDelXmItem.Properties.Caption = "去掉小结项目名称";
            chkDelXmItem.Size = new System.Drawing.Size(139, 19);
            chkDelXmItem.TabIndex = 5;
            chkDelXmItem.CheckedChanged += new System.EventHandler(chkDelXmItem_CheckedChanged);
            // 
            // chkfeigexiaojie
            // 
            chkfeigexiaojie.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkfeigexiaojie.Location = new System.Drawing.Point(86, 3);
            chkfeigexiaojie.Name = "chkfeigexiaojie";
            chkfeigexiaojie.Properties.Caption = "拆分小结";
            chkfeigexiaojie.Size = new System.Drawing.Size(87, 19);
            chkfeigexiaojie.TabIndex = 5;
            chkfeigexiaojie.CheckedChanged += new System.EventHandler(chkfeigexiaojie_CheckedChanged);
            // 
            // chkZJSummary
            // 
            chkZJSummary.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkZJSummary.Location = new System.Drawing.Point(175, 5);
            chkZJSummary.Name = "chkZJSummary";
            chkZJSummary.Properties.Caption = "追加小结";
            chkZJSummary.Size = new System.Drawing.Size(87, 19);
            chkZJSummary.TabIndex = 5;
            chkZJSummary.CheckedChanged += new System.EventHandler(chkZJSummary_CheckedChanged);
            // 
            // btnBuildCheckSummary
            // 
            btnBuildCheckSummary.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnBuildCheckSummary.Location = new System.Drawing.Point(353, 2);
            btnBuildCheckSummary.Name = "btnBuildCheckSummary";
            btnBuildCheckSummary.Size = new System.Drawing.Size(87, 27);
            btnBuildCheckSummary.TabIndex = 4;
            btnBuildCheckSummary.Text = "生成小结";
            btnBuildCheckSummary.Click += new System.EventHandler(btnBuildCheckSummary_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Location = new System.Drawing.Point(445, 2);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(87, 27);
            btnSave.TabIndex = 2;
            btnSave.Text = "保存";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // btnCheckInfo
            // 
            btnCheckInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnCheckInfo.Location = new System.Drawing.Point(261, 2);
            btnCheckInfo.Name = "btnCheckInfo";
            btnCheckInfo.Size = new System.Drawing.Size(87, 27);
            btnCheckInfo.TabIndex = 3;
            btnCheckInfo.Text = "体检情况";
            btnCheckInfo.Click += new System.EventHandler(btnCheckInfo_Click);
            // 
            // labMessage
            // 
            labMessage.Appearance.ForeColor = System.Drawing.Color.Blue;
            labMessage.Appearance.Options.UseForeColor = true;
            labMessage.Location = new System.Drawing.Point(6, 7);
            labMessage.Name = "labMessage";
            labMessage.Size = new System.Drawing.Size(60, 14);
            labMessage.TabIndex = 0;
            labMessage.Text = "提示信息：";
            // 
            // radioGroup1
            // 
            radioGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            radioGroup1.ImeMode = System.Windows.Forms.ImeMode.On;
            radioGroup1.Location = new System.Drawing.Point(0, 0);
            radioGroup1.Name = "radioGroup1";
            radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem("左", "左"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem("右", "右"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem("双", "双") });
            radioGroup1.Size = new System.Drawing.Size(41, 191);
            radioGroup1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(gdCheckOtherKS);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(586, 375);
            xtraTabPage2.Text = "已检项目";
            // 
            // gdCheckOtherKS
            // 
            gdCheckOtherKS.Dock = System.Windows.Forms.DockStyle.Fill;
            gdCheckOtherKS.Location = new System.Drawing.Point(0, 0);
            gdCheckOtherKS.MainView = gridView11;
            gdCheckOtherKS.Name = "gdCheckOtherKS";
            gdCheckOtherKS.Size = new System.Drawing.Size(586, 375);
            gdCheckOtherKS.TabIndex = 0;
            gdCheckOtherKS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView11 });
            // 
            // gridView11
            // 
            gridView11.GridControl = gdCheckOtherKS;
            gridView11.Name = "gridView11";
            gridView11.OptionsBehavior.Editable = false;
            gridView11.OptionsFilter.AllowFilterEditor = false;
            gridView11.OptionsView.ColumnAutoWidth = false;
            // 
            // xtraTabPage5
            // 
            xtraTabPage5.Controls.Add(gdCheckAllItemLst);
            xtraTabPage5.Name = "xtraTabPage5";
            xtraTabPage5.Size = new System.Drawing.Size(586, 375);
            xtraTabPage5.Text = "历史体检结果";
            // 
            // gdCheckAllItemLst
            // 
            gdCheckAllItemLst.Dock = System.Windows.Forms.DockStyle.Fill;
            gdCheckAllItemLst.Location = new System.Drawing.Point(0, 0);
            gdCheckAllItemLst.MainView = gridView12;
            gdCheckAllItemLst.Name = "gdCheckAllItemLst";
            gdCheckAllItemLst.Size = new System.Drawing.Size(586, 375);
            gdCheckAllItemLst.TabIndex = 0;
            gdCheckAllItemLst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView12 });
            gdCheckAllItemLst.MouseClick += new System.Windows.Forms.MouseEventHandler(gdCheckAllItemLst_MouseClick);
            // 
            // gridView12
            // 
            gridView12.GridControl = gdCheckAllItemLst;
            gridView12.Name = "gridView12";
            gridView12.OptionsBehavior.Editable = false;
            gridView12.OptionsFilter.AllowFilterEditor = false;
            gridView12.OptionsView.ColumnAutoWidth = false;
            // 
            // xtraTabPage6
            // 
            xtraTabPage6.Controls.Add(rd8);
            xtraTabPage6.Controls.Add(label2);
            xtraTabPage6.Controls.Add(label1);
            xtraTabPage6.Controls.Add(rd7);
            xtraTabPage6.Controls.Add(rd6);
            xtraTabPage6.Controls.Add(rd5);
            xtraTabPage6.Controls.Add(rd4);
            xtraTabPage6.Controls.Add(rd3);
            xtraTabPage6.Controls.Add(rd2);
            xtraTabPage6.Controls.Add(rd1);
            xtraTabPage6.Controls.Add(ld8);
            xtraTabPage6.Controls.Add(ld7);
            xtraTabPage6.Controls.Add(ld6);
            xtraTabPage6.Controls.Add(ld5);
            xtraTabPage6.Controls.Add(ld4);
            xtraTabPage6.Controls.Add(ld3);
            xtraTabPage6.Controls.Add(ld2);
            xtraTabPage6.Controls.Add(ld1);
            xtraTabPage6.Controls.Add(ru8);
            xtraTabPage6.Controls.Add(ru7);
            xtraTabPage6.Controls.Add(ru6);
            xtraTabPage6.Controls.Add(ru5);
            xtraTabPage6.Controls.Add(ru4);
            xtraTabPage6.Controls.Add(ru3);
            xtraTabPage6.Controls.Add(ru2);
            xtraTabPage6.Controls.Add(RU1);
            xtraTabPage6.Controls.Add(LU8);
            xtraTabPage6.Controls.Add(LU7);
            xtraTabPage6.Controls.Add(LU6);
            xtraTabPage6.Controls.Add(LU5);
            xtraTabPage6.Controls.Add(LU4);
            xtraTabPage6.Controls.Add(Lu3);
            xtraTabPage6.Controls.Add(lLU2);
            xtraTabPage6.Controls.Add(lLU1);
            xtraTabPage6.Controls.Add(pic);
            xtraTabPage6.Name = "xtraTabPage6";
            xtraTabPage6.Size = new System.Drawing.Size(586, 375);
            xtraTabPage6.Text = "牙位图";
            // 
            // rd8
            // 
            rd8.ForeColor = System.Drawing.Color.Green;
            rd8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            rd8.Location = new System.Drawing.Point(50, 306);
            rd8.Name = "rd8";
            rd8.Size = new System.Drawing.Size(23, 23);
            rd8.TabIndex = 70;
            rd8.Text = "8";
            rd8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            rd8.Click += new System.EventHandler(lLU1_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.White;
            label2.Location = new System.Drawing.Point(325, 30);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(43, 14);
            label2.TabIndex = 69;
            label2.Text = "位置左";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(40, 31);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(43, 14);
            label1.TabIndex = 68;
            label1.Text = "位置右";
            // 
            // rd7
            // 
            rd7.ForeColor = System.Drawing.Color.Green;
            rd7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            rd7.Location = new System.Drawing.Point(61, 349);
            rd7.Name = "rd7";
            rd7.Size = new System.Drawing.Size(23, 23);
            rd7.TabIndex = 66;
            rd7.Text = "7";
            rd7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            rd7.Click += new System.EventHandler(lLU1_Click);
            // 
            // rd6
            // 
            rd6.ForeColor = System.Drawing.Color.Green;
            rd6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            rd6.Location = new System.Drawing.Point(78, 398);
            rd6.Name = "rd6";
            rd6.Size = new System.Drawing.Size(23, 23);
            rd6.TabIndex = 65;
            rd6.Text = "6";
            rd6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            rd6.Click += new System.EventHandler(lLU1_Click);
            // 
            // rd5
            // 
            rd5.ForeColor = System.Drawing.Color.Green;
            rd5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            rd5.Location = new System.Drawing.Point(93, 434);
            rd5.Name = "rd5";
            rd5.Size = new System.Drawing.Size(23, 23);
            rd5.TabIndex = 64;
            rd5.Text = "5";
            rd5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            rd5.Click += new System.EventHandler(lLU1_Click);
            // 
            // rd4
            // 
            rd4.ForeColor = System.Drawing.Color.Green;
            rd4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            rd4.Location = new System.Drawing.Point(112, 465);
            rd4.Name = "rd4";
            rd4.Size = new System.Drawing.Size(23, 23);
            rd4.TabIndex = 63;
            rd4.Text = "4";
            rd4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            rd4.Click += new System.EventHandler(lLU1_Click);
            // 
            // rd3
            // 
            rd3.ForeColor = System.Drawing.Color.Green;
            rd3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            rd3.Location = new System.Drawing.Point(142, 485);
            rd3.Name = "rd3";
            rd3.Size = new System.Drawing.Size(23, 23);
            rd3.TabIndex = 62;
            rd3.Text = "3";
            rd3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            rd3.Click += new System.EventHandler(lLU1_Click);
            // 
            // rd2
            // 
            rd2.ForeColor = System.Drawing.Color.Green;
            rd2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            rd2.Location = new System.Drawing.Point(173, 495);
            rd2.Name = "rd2";
            rd2.Size = new System.Drawing.Size(23, 23);
            rd2.TabIndex = 61;
            rd2.Text = "2";
            rd2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            rd2.Click += new System.EventHandler(lLU1_Click);
            // 
            // rd1
            // 
            rd1.ForeColor = System.Drawing.Color.Green;
            rd1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            rd1.Location = new System.Drawing.Point(198, 499);
            rd1.Name = "rd1";
            rd1.Size = new System.Drawing.Size(23, 23);
            rd1.TabIndex = 60;
            rd1.Text = "1";
            rd1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            rd1.Click += new System.EventHandler(lLU1_Click);
            // 
            // ld8
            // 
            ld8.ForeColor = System.Drawing.Color.Green;
            ld8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ld8.Location = new System.Drawing.Point(349, 306);
            ld8.Name = "ld8";
            ld8.Size = new System.Drawing.Size(23, 23);
            ld8.TabIndex = 59;
            ld8.Text = "8";
            ld8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ld8.Click += new System.EventHandler(lLU1_Click);
            // 
            // ld7
            // 
            ld7.ForeColor = System.Drawing.Color.Green;
            ld7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ld7.Location = new System.Drawing.Point(343, 348);
            ld7.Name = "ld7";
            ld7.Size = new System.Drawing.Size(23, 23);
            ld7.TabIndex = 58;
            ld7.Text = "7";
            ld7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ld7.Click += new System.EventHandler(lLU1_Click);
            // 
            // ld6
            // 
            ld6.ForeColor = System.Drawing.Color.Green;
            ld6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ld6.Location = new System.Drawing.Point(330, 390);
            ld6.Name = "ld6";
            ld6.Size = new System.Drawing.Size(23, 23);
            ld6.TabIndex = 57;
            ld6.Text = "6";
            ld6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ld6.Click += new System.EventHandler(lLU1_Click);
            // 
            // ld5
            // 
            ld5.ForeColor = System.Drawing.Color.Green;
            ld5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ld5.Location = new System.Drawing.Point(322, 429);
            ld5.Name = "ld5";
            ld5.Size = new System.Drawing.Size(23, 23);
            ld5.TabIndex = 56;
            ld5.Text = "5";
            ld5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ld5.Click += new System.EventHandler(lLU1_Click);
            // 
            // ld4
            // 
            ld4.ForeColor = System.Drawing.Color.Green;
            ld4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ld4.Location = new System.Drawing.Point(302, 460);
            ld4.Name = "ld4";
            ld4.Size = new System.Drawing.Size(23, 23);
            ld4.TabIndex = 55;
            ld4.Text = "4";
            ld4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ld4.Click += new System.EventHandler(lLU1_Click);
            // 
            // ld3
            // 
            ld3.ForeColor = System.Drawing.Color.Green;
            ld3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ld3.Location = new System.Drawing.Point(276, 481);
            ld3.Name = "ld3";
            ld3.Size = new System.Drawing.Size(23, 23);
            ld3.TabIndex = 54;
            ld3.Text = "3";
            ld3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ld3.Click += new System.EventHandler(lLU1_Click);
            // 
            // ld2
            // 
            ld2.ForeColor = System.Drawing.Color.Green;
            ld2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ld2.Location = new System.Drawing.Point(248, 496);
            ld2.Name = "ld2";
            ld2.Size = new System.Drawing.Size(23, 23);
            ld2.TabIndex = 53;
            ld2.Text = "2";
            ld2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ld2.Click += new System.EventHandler(lLU1_Click);
            // 
            // ld1
            // 
            ld1.ForeColor = System.Drawing.Color.Green;
            ld1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ld1.Location = new System.Drawing.Point(225, 498);
            ld1.Name = "ld1";
            ld1.Size = new System.Drawing.Size(23, 23);
            ld1.TabIndex = 52;
            ld1.Text = "1";
            ld1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ld1.Click += new System.EventHandler(lLU1_Click);
            // 
            // ru8
            // 
            ru8.ForeColor = System.Drawing.Color.Green;
            ru8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ru8.Location = new System.Drawing.Point(47, 238);
            ru8.Name = "ru8";
            ru8.Size = new System.Drawing.Size(23, 23);
            ru8.TabIndex = 51;
            ru8.Text = "8";
            ru8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ru8.Click += new System.EventHandler(lLU1_Click);
            // 
            // ru7
            // 
            ru7.ForeColor = System.Drawing.Color.Green;
            ru7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ru7.Location = new System.Drawing.Point(50, 203);
            ru7.Name = "ru7";
            ru7.Size = new System.Drawing.Size(23, 23);
            ru7.TabIndex = 50;
            ru7.Text = "7";
            ru7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ru7.Click += new System.EventHandler(lLU1_Click);
            // 
            // ru6
            // 
            ru6.BackColor = System.Drawing.Color.Transparent;
            ru6.ForeColor = System.Drawing.Color.Green;
            ru6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ru6.Location = new System.Drawing.Point(58, 162);
            ru6.Name = "ru6";
            ru6.Size = new System.Drawing.Size(23, 23);
            ru6.TabIndex = 49;
            ru6.Text = "6";
            ru6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ru6.Click += new System.EventHandler(lLU1_Click);
            // 
            // ru5
            // 
            ru5.ForeColor = System.Drawing.Color.Green;
            ru5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ru5.Location = new System.Drawing.Point(69, 121);
            ru5.Name = "ru5";
            ru5.Size = new System.Drawing.Size(23, 23);
            ru5.TabIndex = 48;
            ru5.Text = "5";
            ru5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ru5.Click += new System.EventHandler(lLU1_Click);
            // 
            // ru4
            // 
            ru4.ForeColor = System.Drawing.Color.Green;
            ru4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ru4.Location = new System.Drawing.Point(89, 90);
            ru4.Name = "ru4";
            ru4.Size = new System.Drawing.Size(23, 23);
            ru4.TabIndex = 47;
            ru4.Text = "4";
            ru4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ru4.Click += new System.EventHandler(lLU1_Click);
            // 
            // ru3
            // 
            ru3.ForeColor = System.Drawing.Color.Green;
            ru3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ru3.Location = new System.Drawing.Point(111, 57);
            ru3.Name = "ru3";
            ru3.Size = new System.Drawing.Size(23, 23);
            ru3.TabIndex = 46;
            ru3.Text = "3";
            ru3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ru3.Click += new System.EventHandler(lLU1_Click);
            // 
            // ru2
            // 
            ru2.ForeColor = System.Drawing.Color.Green;
            ru2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ru2.Location = new System.Drawing.Point(141, 31);
            ru2.Name = "ru2";
            ru2.Size = new System.Drawing.Size(23, 23);
            ru2.TabIndex = 45;
            ru2.Text = "2";
            ru2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ru2.Click += new System.EventHandler(lLU1_Click);
            // 
            // RU1
            // 
            RU1.ForeColor = System.Drawing.Color.Green;
            RU1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            RU1.Location = new System.Drawing.Point(174, 17);
            RU1.Name = "RU1";
            RU1.Size = new System.Drawing.Size(23, 23);
            RU1.TabIndex = 44;
            RU1.Text = "1";
            RU1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            RU1.Click += new System.EventHandler(lLU1_Click);
            // 
            // LU8
            // 
            LU8.ForeColor = System.Drawing.Color.Green;
            LU8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            LU8.Location = new System.Drawing.Point(350, 231);
            LU8.Name = "LU8";
            LU8.Size = new System.Drawing.Size(23, 23);
            LU8.TabIndex = 43;
            LU8.Text = "8";
            LU8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LU8.Click += new System.EventHandler(lLU1_Click);
            // 
            // LU7
            // 
            LU7.ForeColor = System.Drawing.Color.Green;
            LU7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            LU7.Location = new System.Drawing.Point(343, 202);
            LU7.Name = "LU7";
            LU7.Size = new System.Drawing.Size(23, 23);
            LU7.TabIndex = 42;
            LU7.Text = "7";
            LU7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LU7.Click += new System.EventHandler(lLU1_Click);
            // 
            // LU6
            // 
            LU6.ForeColor = System.Drawing.Color.Green;
            LU6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            LU6.Location = new System.Drawing.Point(330, 160);
            LU6.Name = "LU6";
            LU6.Size = new System.Drawing.Size(23, 23);
            LU6.TabIndex = 41;
            LU6.Text = "6";
            LU6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LU6.Click += new System.EventHandler(lLU1_Click);
            // 
            // LU5
            // 
            LU5.ForeColor = System.Drawing.Color.Green;
            LU5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            LU5.Location = new System.Drawing.Point(318, 117);
            LU5.Name = "LU5";
            LU5.Size = new System.Drawing.Size(23, 23);
            LU5.TabIndex = 40;
            LU5.Text = "5";
            LU5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LU5.Click += new System.EventHandler(lLU1_Click);
            // 
            // LU4
            // 
            LU4.ForeColor = System.Drawing.Color.Green;
            LU4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            LU4.Location = new System.Drawing.Point(297, 89);
            LU4.Name = "LU4";
            LU4.Size = new System.Drawing.Size(23, 23);
            LU4.TabIndex = 39;
            LU4.Text = "4";
            LU4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LU4.Click += new System.EventHandler(lLU1_Click);
            // 
            // Lu3
            // 
            Lu3.ForeColor = System.Drawing.Color.Green;
            Lu3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Lu3.Location = new System.Drawing.Point(275, 55);
            Lu3.Name = "Lu3";
            Lu3.Size = new System.Drawing.Size(23, 23);
            Lu3.TabIndex = 38;
            Lu3.Text = "3";
            Lu3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Lu3.Click += new System.EventHandler(lLU1_Click);
            // 
            // lLU2
            // 
            lLU2.ForeColor = System.Drawing.Color.Green;
            lLU2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lLU2.Location = new System.Drawing.Point(245, 33);
            lLU2.Name = "lLU2";
            lLU2.Size = new System.Drawing.Size(23, 23);
            lLU2.TabIndex = 37;
            lLU2.Text = "2";
            lLU2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lLU2.Click += new System.EventHandler(lLU1_Click);
            // 
            // lLU1
            // 
            lLU1.ForeColor = System.Drawing.Color.Green;
            lLU1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lLU1.Location = new System.Drawing.Point(213, 19);
            lLU1.Name = "lLU1";
            lLU1.Size = new System.Drawing.Size(23, 23);
            lLU1.TabIndex = 36;
            lLU1.Text = "1";
            lLU1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lLU1.Click += new System.EventHandler(lLU1_Click);
            // 
            // pic
            // 
            pic.Image = ((System.Drawing.Image)(resources.GetObject("pic.Image")));
            pic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pic.Location = new System.Drawing.Point(-108, 0);
            pic.Name = "pic";
            pic.Size = new System.Drawing.Size(647, 544);
            pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pic.TabIndex = 35;
            pic.TabStop = false;
            pic.MouseDown += new System.Windows.Forms.MouseEventHandler(pic_MouseDown);
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(grdxj);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(586, 375);
            xtraTabPage3.Text = "历史体检小结";
            // 
            // grdxj
            // 
            grdxj.Dock = System.Windows.Forms.DockStyle.Fill;
            grdxj.Location = new System.Drawing.Point(0, 0);
            grdxj.MainView = grvxj;
            grdxj.Name = "grdxj";
            grdxj.Size = new System.Drawing.Size(586, 375);
            grdxj.TabIndex = 2;
            grdxj.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvxj });
            // 
            // grvxj
            // 
            grvxj.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            grvxj.GridControl = grdxj;
            grvxj.Name = "grvxj";
            grvxj.OptionsBehavior.AutoSelectAllInEditor = false;
            grvxj.OptionsBehavior.Editable = false;
            grvxj.OptionsFilter.AllowFilterEditor = false;
            grvxj.OptionsView.ColumnAutoWidth = false;
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(gdCheckSummary);
            groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl4.Location = new System.Drawing.Point(0, 0);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(592, 68);
            groupControl4.TabIndex = 0;
            groupControl4.Text = "科室小结";
            // 
            // gdCheckSummary
            // 
            gdCheckSummary.ContextMenuStrip = contextMenuStrip1;
            gdCheckSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            gdCheckSummary.Location = new System.Drawing.Point(2, 21);
            gdCheckSummary.MainView = gvCheckSummary;
            gdCheckSummary.Name = "gdCheckSummary";
            gdCheckSummary.Size = new System.Drawing.Size(588, 45);
            gdCheckSummary.TabIndex = 3;
            gdCheckSummary.ToolTipController = toolTipController1;
            gdCheckSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCheckSummary });
            // 
            // gvCheckSummary
            // 
            gvCheckSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { SUM_CONTENT, IS_ABNORMITY, gridColumn2 });
            gvCheckSummary.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvCheckSummary.GridControl = gdCheckSummary;
            gvCheckSummary.Name = "gvCheckSummary";
            gvCheckSummary.OptionsCustomization.AllowColumnMoving = false;
            gvCheckSummary.OptionsCustomization.AllowFilter = false;
            gvCheckSummary.OptionsCustomization.AllowSort = false;
            gvCheckSummary.OptionsMenu.EnableColumnMenu = false;
            gvCheckSummary.OptionsMenu.EnableFooterMenu = false;
            gvCheckSummary.OptionsMenu.EnableGroupPanelMenu = false;
            gvCheckSummary.OptionsView.ShowGroupPanel = false;
            gvCheckSummary.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvCheckSummary_CellValueChanged);
            gvCheckSummary.Click += new System.EventHandler(gvCheckSummary_Click);
            gvCheckSummary.DoubleClick += new System.EventHandler(lstSummary_DoubleClick);
            // 
            // SUM_CONTENT
            // 
            SUM_CONTENT.Caption = "小结内容";
            SUM_CONTENT.FieldName = "SUM_CONTENT";
            SUM_CONTENT.Name = "SUM_CONTENT";
            SUM_CONTENT.Visible = true;
            SUM_CONTENT.VisibleIndex = 0;
            SUM_CONTENT.Width = 250;
            // 
            // IS_ABNORMITY
            // 
            IS_ABNORMITY.Caption = "是否异常";
            IS_ABNORMITY.FieldName = "IS_ABNORMITY";
            IS_ABNORMITY.Name = "IS_ABNORMITY";
            IS_ABNORMITY.Visible = true;
            IS_ABNORMITY.VisibleIndex = 1;
            IS_ABNORMITY.Width = 100;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "建议";
            gridColumn2.FieldName = "MEMO";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 2;
            // 
            // splitContainerControl7
            // 
            splitContainerControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl7.Horizontal = false;
            splitContainerControl7.Location = new System.Drawing.Point(0, 0);
            splitContainerControl7.Name = "splitContainerControl7";
            splitContainerControl7.Panel1.Controls.Add(groupControl5);
            splitContainerControl7.Panel1.Text = "Panel1";
            splitContainerControl7.Panel2.Controls.Add(groupControl6);
            splitContainerControl7.Panel2.Text = "Panel2";
            splitContainerControl7.Size = new System.Drawing.Size(0, 0);
            splitContainerControl7.SplitterPosition = 405;
            splitContainerControl7.TabIndex = 2;
            splitContainerControl7.Text = "splitContainerControl7";
            // 
            // groupControl5
            // 
            groupControl5.Controls.Add(gdCheckItemLst);
            groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl5.Location = new System.Drawing.Point(0, 0);
            groupControl5.Name = "groupControl5";
            groupControl5.Size = new System.Drawing.Size(0, 0);
            groupControl5.TabIndex = 3;
            groupControl5.Text = "历史检查结果";
            // 
            // gdCheckItemLst
            // 
            gdCheckItemLst.Dock = System.Windows.Forms.DockStyle.Fill;
            gdCheckItemLst.Location = new System.Drawing.Point(0, 20);
            gdCheckItemLst.MainView = gridView15;
            gdCheckItemLst.Name = "gdCheckItemLst";
            gdCheckItemLst.Size = new System.Drawing.Size(0, 0);
            gdCheckItemLst.TabIndex = 2;
            gdCheckItemLst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView15 });
            gdCheckItemLst.MouseDown += new System.Windows.Forms.MouseEventHandler(gdCheckItemLst_MouseDown);
            // 
            // gridView15
            // 
            gridView15.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            gridView15.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            gridView15.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            gridView15.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            gridView15.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gridView15.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            gridView15.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            gridView15.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            gridView15.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            gridView15.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            gridView15.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            gridView15.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            gridView15.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gridView15.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            gridView15.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            gridView15.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            gridView15.Appearance.Empty.BackColor = System.Drawing.Color.White;
            gridView15.Appearance.Empty.Options.UseBackColor = true;
            gridView15.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            gridView15.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            gridView15.Appearance.EvenRow.Options.UseBackColor = true;
            gridView15.Appearance.EvenRow.Options.UseForeColor = true;
            gridView15.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            gridView15.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            gridView15.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            gridView15.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            gridView15.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gridView15.Appearance.FilterCloseButton.Options.UseBackColor = true;
            gridView15.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            gridView15.Appearance.FilterCloseButton.Options.UseForeColor = true;
            gridView15.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            gridView15.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            gridView15.Appearance.FilterPanel.Options.UseBackColor = true;
            gridView15.Appearance.FilterPanel.Options.UseForeColor = true;
            gridView15.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            gridView15.Appearance.FixedLine.Options.UseBackColor = true;
            gridView15.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            gridView15.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            gridView15.Appearance.FocusedCell.Options.UseBackColor = true;
            gridView15.Appearance.FocusedCell.Options.UseForeColor = true;
            gridView15.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            gridView15.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            gridView15.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView15.Appearance.FocusedRow.Options.UseForeColor = true;
            gridView15.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            gridView15.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            gridView15.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            gridView15.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            gridView15.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gridView15.Appearance.FooterPanel.Options.UseBackColor = true;
            gridView15.Appearance.FooterPanel.Options.UseBorderColor = true;
            gridView15.Appearance.FooterPanel.Options.UseForeColor = true;
            gridView15.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            gridView15.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            gridView15.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            gridView15.Appearance.GroupButton.Options.UseBackColor = true;
            gridView15.Appearance.GroupButton.Options.UseBorderColor = true;
            gridView15.Appearance.GroupButton.Options.UseForeColor = true;
            gridView15.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            gridView15.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            gridView15.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            gridView15.Appearance.GroupFooter.Options.UseBackColor = true;
            gridView15.Appearance.GroupFooter.Options.UseBorderColor = true;
            gridView15.Appearance.GroupFooter.Options.UseForeColor = true;
            gridView15.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            gridView15.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
            gridView15.Appearance.GroupPanel.Options.UseBackColor = true;
            gridView15.Appearance.GroupPanel.Options.UseForeColor = true;
            gridView15.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            gridView15.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            gridView15.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridView15.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            gridView15.Appearance.GroupRow.Options.UseBackColor = true;
            gridView15.Appearance.GroupRow.Options.UseBorderColor = true;
            gridView15.Appearance.GroupRow.Options.UseFont = true;
            gridView15.Appearance.GroupRow.Options.UseForeColor = true;
            gridView15.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            gridView15.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            gridView15.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            gridView15.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            gridView15.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gridView15.Appearance.HeaderPanel.Options.UseBackColor = true;
            gridView15.Appearance.HeaderPanel.Options.UseBorderColor = true;
            gridView15.Appearance.HeaderPanel.Options.UseForeColor = true;
            gridView15.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            gridView15.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            gridView15.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridView15.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridView15.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            gridView15.Appearance.HorzLine.Options.UseBackColor = true;
            gridView15.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            gridView15.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            gridView15.Appearance.OddRow.Options.UseBackColor = true;
            gridView15.Appearance.OddRow.Options.UseForeColor = true;
            gridView15.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            gridView15.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            gridView15.Appearance.Preview.Options.UseBackColor = true;
            gridView15.Appearance.Preview.Options.UseForeColor = true;
            gridView15.Appearance.Row.BackColor = System.Drawing.Color.White;
            gridView15.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            gridView15.Appearance.Row.Options.UseBackColor = true;
            gridView15.Appearance.Row.Options.UseForeColor = true;
            gridView15.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            gridView15.Appearance.RowSeparator.Options.UseBackColor = true;
            gridView15.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            gridView15.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            gridView15.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView15.Appearance.SelectedRow.Options.UseForeColor = true;
            gridView15.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            gridView15.Appearance.VertLine.Options.UseBackColor = true;
            gridView15.GridControl = gdCheckItemLst;
            gridView15.Name = "gridView15";
            gridView15.OptionsBehavior.Editable = false;
            gridView15.OptionsCustomization.AllowColumnMoving = false;
            gridView15.OptionsCustomization.AllowFilter = false;
            gridView15.OptionsFilter.AllowFilterEditor = false;
            gridView15.OptionsMenu.EnableColumnMenu = false;
            gridView15.OptionsMenu.EnableFooterMenu = false;
            gridView15.OptionsMenu.EnableGroupPanelMenu = false;
            gridView15.OptionsView.ColumnAutoWidth = false;
            gridView15.OptionsView.EnableAppearanceEvenRow = true;
            gridView15.OptionsView.EnableAppearanceOddRow = true;
            // 
            // groupControl6
            // 
            groupControl6.Controls.Add(gdSummaryLst);
            groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl6.Location = new System.Drawing.Point(0, 0);
            groupControl6.Name = "groupControl6";
            groupControl6.Size = new System.Drawing.Size(0, 0);
            groupControl6.TabIndex = 3;
            groupControl6.Text = "历史科室小结";
            // 
            // gdSummaryLst
            // 
            gdSummaryLst.Dock = System.Windows.Forms.DockStyle.Fill;
            gdSummaryLst.Location = new System.Drawing.Point(0, 20);
            gdSummaryLst.MainView = gridView16;
            gdSummaryLst.Name = "gdSummaryLst";
            gdSummaryLst.Size = new System.Drawing.Size(0, 0);
            gdSummaryLst.TabIndex = 2;
            gdSummaryLst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView16 });
            gdSummaryLst.MouseDown += new System.Windows.Forms.MouseEventHandler(gdSummaryLst_MouseDown);
            // 
            // gridView16
            // 
            gridView16.GridControl = gdSummaryLst;
            gridView16.Name = "gridView16";
            gridView16.OptionsFilter.AllowFilterEditor = false;
            gridView16.OptionsView.ColumnAutoWidth = false;
            // 
            // deDepas
            // 
            deDepas.Controls.Add(lDepas);
            deDepas.Controls.Add(simpleButton5);
            deDepas.Controls.Add(simpleButton6);
            deDepas.Controls.Add(txtBarcodeInfo);
            deDepas.Controls.Add(labelControl8);
            deDepas.Controls.Add(labelControl6);
            deDepas.Dock = System.Windows.Forms.DockStyle.Top;
            deDepas.Location = new System.Drawing.Point(20, 31);
            deDepas.Name = "deDepas";
            deDepas.Size = new System.Drawing.Size(830, 29);
            deDepas.TabIndex = 7;
            // 
            // lDepas
            // 
            lDepas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lDepas.Location = new System.Drawing.Point(567, 2);
            lDepas.Name = "lDepas";
            lDepas.Properties.Appearance.Options.UseTextOptions = true;
            lDepas.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lDepas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            lDepas.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DEPA_NAME", "部门名称"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DEPA_ID", "DEPA_ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            lDepas.Properties.DisplayMember = "DEPA_NAME";
            lDepas.Properties.NullText = "";
            lDepas.Properties.ValueMember = "DEPA_ID";
            lDepas.Size = new System.Drawing.Size(140, 20);
            lDepas.TabIndex = 6;
            lDepas.EditValueChanged += new System.EventHandler(lDepas_EditValueChanged);
            // 
            // simpleButton5
            // 
            simpleButton5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            simpleButton5.Location = new System.Drawing.Point(812, 2);
            simpleButton5.Name = "simpleButton5";
            simpleButton5.Size = new System.Drawing.Size(87, 27);
            simpleButton5.TabIndex = 3;
            simpleButton5.Text = "个人档案";
            simpleButton5.Visible = false;
            simpleButton5.Click += new System.EventHandler(simpleButton5_Click);
            // 
            // simpleButton6
            // 
            simpleButton6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            simpleButton6.Location = new System.Drawing.Point(709, 2);
            simpleButton6.Name = "simpleButton6";
            simpleButton6.Size = new System.Drawing.Size(99, 27);
            simpleButton6.TabIndex = 3;
            simpleButton6.Text = "显示排队情况";
            simpleButton6.Click += new System.EventHandler(simpleButton6_Click);
            // 
            // txtBarcodeInfo
            // 
            txtBarcodeInfo.Location = new System.Drawing.Point(63, 1);
            txtBarcodeInfo.Name = "txtBarcodeInfo";
            txtBarcodeInfo.Properties.MaxLength = 15;
            txtBarcodeInfo.Size = new System.Drawing.Size(140, 20);
            txtBarcodeInfo.TabIndex = 1;
            txtBarcodeInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBarcodeInfo_KeyDown);
            // 
            // labelControl8
            // 
            labelControl8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl8.Location = new System.Drawing.Point(503, 6);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(60, 14);
            labelControl8.TabIndex = 0;
            labelControl8.Text = "排队部门：";
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(6, 6);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(48, 14);
            labelControl6.TabIndex = 0;
            labelControl6.Text = "体检号：";
            // 
            // FrmKsCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1126, 560);
            this.Controls.Add(splitContainerControl1);
            this.Controls.Add(deDepas);
            this.Controls.Add(dockPanel4);
            this.Controls.Add(hideContainerLeft);
            this.Controls.Add(barDockControlLeft);
            this.Controls.Add(barDockControlRight);
            this.Controls.Add(barDockControlBottom);
            this.Controls.Add(barDockControlTop);
            this.Name = "FrmKsCheck";
            this.Text = "体检录入";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(FrmKsCheck_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmKsCheck_FormClosing);
            this.Load += new System.EventHandler(FrmCheckup_Load);
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dockManager1)).EndInit();
            hideContainerLeft.ResumeLayout(false);
            panelContainer1.ResumeLayout(false);
            dockPanel3.ResumeLayout(false);
            dockPanel3_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl8)).EndInit();
            groupControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgDayCheckLst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl7)).EndInit();
            groupControl7.ResumeLayout(false);
            groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateStar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateStar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkStar.Properties)).EndInit();
            dockPanel1.ResumeLayout(false);
            dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgyjwjKs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView10)).EndInit();
            dockPanel2.ResumeLayout(false);
            dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView8)).EndInit();
            dockPanel4.ResumeLayout(false);
            dockPanel4_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xtcXgmb)).EndInit();
            xtcXgmb.ResumeLayout(false);
            xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gdItemResult)).EndInit();
            contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gvItemResult)).EndInit();
            xtraTabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gdSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl9)).EndInit();
            groupControl9.ResumeLayout(false);
            groupControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtPym.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl2)).EndInit();
            splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgClientManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl3)).EndInit();
            splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgCheckKsLis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvCheckks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl3)).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgChangGui)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl4)).EndInit();
            splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl5)).EndInit();
            splitContainerControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl6)).EndInit();
            splitContainerControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            contextMenuStrip3.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl8)).EndInit();
            splitContainerControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gdCheckItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvCheckItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(chkDelXmItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkfeigexiaojie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkZJSummary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radioGroup1.Properties)).EndInit();
            xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gdCheckOtherKS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView11)).EndInit();
            xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gdCheckAllItemLst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView12)).EndInit();
            xtraTabPage6.ResumeLayout(false);
            xtraTabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pic)).EndInit();
            xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grdxj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grvxj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl4)).EndInit();
            groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gdCheckSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvCheckSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl7)).EndInit();
            splitContainerControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl5)).EndInit();
            groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gdCheckItemLst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl6)).EndInit();
            groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gdSummaryLst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deDepas)).EndInit();
            deDepas.ResumeLayout(false);
            deDepas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(lDepas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtBarcodeInfo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
