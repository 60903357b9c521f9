/*
 * Customer lookup form. The user picks a search type in the toolbar combo, types a value and
 * presses Enter. The form then queries customers through QianTaiBF, keeps only the worker's own
 * customers when that worker is limited to them, and shows the chosen customer's basic details in
 * the text boxes. One shared instance is handed out by InitClientSearch. The business objects the
 * search needs are created only in the Load handler, so searching works only after the form has
 * loaded. The search box's Tag is a flag: clicking the box sets it and clicking the type combo
 * resets it, and Enter runs a query only while it reads "1". After each Enter the result grids on
 * the customer tabs are emptied and the refresh handler is invoked.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraLayout;
using CheckUpBE;
using CheckUpBF;
using SurePostion;
using Websharp.Data;
using DevExpress.XtraTab.ViewInfo;
using CheckUpManager5;
using CheckUpBE;
using CheckUpBF;
using Websharp.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class ClientSearch : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Logged-in worker passed in by the second constructor. Its Worker_id decides whether
        /// search results are narrowed to that worker's own customers. It stays null when the
        /// parameterless constructor is used, yet the Enter search reads it without a check.
        /// </summary>
        CheckUpBE.Jb_worker_lstBE jb_worker;
        /// <summary>
        /// Single shared instance returned by InitClientSearch. It is replaced only once it is null
        /// or has been disposed.
        /// </summary>
        private static ClientSearch clientSerach;
        /// <summary>
        /// Customer query object used by every search type. It is created in ClientSearch_Load, so
        /// it is null until the form has loaded.
        /// </summary>
        CheckUpBF.QianTaiBF qtBF;
        /// <summary>
        /// Result of the latest search. A search type outside the switch, or a search box whose Tag
        /// is not "1", leaves the previous result in place. The worker filter replaces it with a
        /// filtered copy.
        /// </summary>
        System.Data.DataTable UserDT;
        CheckUpBF.Query_sys_para_lstBF sys_ParaBF;
        /// <summary>
        /// Static, so every instance shares it. It holds the typed booking number after a
        /// booking-number search and is emptied by every other search type and whenever the search
        /// type changes.
        /// </summary>
        private static string tempbarCode;
        System.Data.DataTable tempDt;//临时存储搜索的条件定义的列头
        CheckUpBF.AccountBF accountBF;
        /// <summary>
        /// Emptied when a search finds no customer.
        /// </summary>
        string barCodeForPrint="";

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barCreate_Cust;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        /// <summary>
        /// Repository editor behind the toolbar search box. barComCondtion_EditValueChanged sets
        /// its MaxLength to suit the chosen search type.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txteditSearch;
        private DevExpress.XtraTab.XtraTabPage TabPage_CustExInfo;
        private DevExpress.XtraTab.XtraTabPage TabPage_CustState;
        private DevExpress.XtraTab.XtraTabPage TabPage_CustInfoChageHistory;
        private DevExpress.XtraTab.XtraTabPage TabPage_AlreadNoCheckItem;
        private DevExpress.XtraTab.XtraTabPage TabPage_TJHistory;
        private DevExpress.XtraTab.XtraTabPage TabPage_ServerSortAndHistory;
        private DevExpress.XtraGrid.GridControl grdCustExInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCustExInfo;
        private DevExpress.XtraTab.XtraTabPage TabPage_BookingHistory;
        private DevExpress.XtraTab.XtraTabPage TabPage_VipCardHistory;
        private DevExpress.XtraTab.XtraTabPage TabPage_VipChageGradeHistory;
        private DevExpress.XtraTab.XtraTabPage TabPage_PayHistroyList;
        private DevExpress.XtraTab.XtraTabPage TabPage_CustBody;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage13;
        private DevExpress.XtraTab.XtraTabPage TabPage_GroupList;
        private DevExpress.XtraBars.BarButtonItem barItem_HeadImg;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage16;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtGrade;
        private DevExpress.XtraEditors.TextEdit txtIdCode;
        private DevExpress.XtraEditors.TextEdit txtSex;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        /// <summary>
        /// Its Tag holds the current customer ID; an empty string means no customer is shown.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutUserID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtMarrState;
        private DevExpress.XtraEditors.TextEdit txtNation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.GridControl grdCustTipInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCustTipInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.GridControl grdCustInfo_Change_Histroy;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCustInfo_Change_Histroy;
        private DevExpress.XtraEditors.GroupControl groupAllTjItem;
        private DevExpress.XtraGrid.GridControl grdAlready_Item;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAlready_Item;
        private DevExpress.XtraGrid.GridControl grdTj_Histroy;
        private DevExpress.XtraGrid.Views.Grid.GridView grvTj_Histroy;
        private DevExpress.XtraGrid.GridControl grdCusBodyInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCusBodyInfo;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraGrid.GridControl grdQst_Item_Acs;
        private DevExpress.XtraGrid.Views.Grid.GridView grvQst_Item_Acs;
        private DevExpress.XtraGrid.GridControl grdBooking_Histroy;
        private DevExpress.XtraGrid.Views.Grid.GridView grvBooking_Histroy;
        private DevExpress.XtraGrid.GridControl grdVipCard_Histroy;
        private DevExpress.XtraGrid.Views.Grid.GridView grvVipCard_Histroy;
        private DevExpress.XtraGrid.GridControl grdChage_VipGrade_Histroy;
        private DevExpress.XtraGrid.Views.Grid.GridView grvChage_VipGrade_Histroy;
        private DevExpress.XtraGrid.GridControl grdMoney_Histroy_List;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMoney_Histroy_List;
        private DevExpress.XtraEditors.SplitContainerControl splitUserByGroup;
        private DevExpress.XtraTreeList.TreeList treeUserByGroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn GROUP_ID;
        private DevExpress.XtraBars.BarLargeButtonItem barSortTime;
        private DevExpress.XtraBars.BarLargeButtonItem barBooking;
        private DevExpress.XtraBars.BarLargeButtonItem barPrintBill;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.BarLargeButtonItem barCheck;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem6;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem7;
        private DevExpress.XtraTab.XtraTabPage TabPage_CustQstHistory;
        private DevExpress.XtraGrid.GridControl grdGroupUsersList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGroupUsersList;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.GroupControl groupNoTjItem;
        private DevExpress.XtraGrid.GridControl grdNo_Item;
        private DevExpress.XtraGrid.Views.Grid.GridView grvNo_Item;
        private DevExpress.XtraBars.BarLargeButtonItem barRegister;
        private DevExpress.XtraBars.BarLargeButtonItem barAddSubtract;
        private DevExpress.XtraTab.XtraTabPage TabPage_ChangeVipGrade;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager_VipGrade;
        private DevExpress.XtraBars.Bar bar_VipGrade;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraTab.XtraTabPage TabPage_CurrSort;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.BarLargeButtonItem barMealComInfo;
        private DevExpress.XtraBars.BarLargeButtonItem barModify;
        private DevExpress.XtraBars.BarLargeButtonItem barDinner;
        private DevExpress.XtraBars.BarLargeButtonItem barRefresh;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl6;
        private DevExpress.XtraGrid.GridControl grd_FeeItem;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_FeeItem;
        private DevExpress.XtraGrid.GridControl grd_FeeList;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_FeeList;
        /// <summary>
        /// Toolbar search box. Besides its value, its Tag is a flag, "1" when armed by a click and
        /// "0" after a reset, which the Enter handler checks before querying.
        /// </summary>
        public DevExpress.XtraBars.BarEditItem txtSearch;
        /// <summary>
        /// Toolbar combo that holds the search type. Its text must exactly match one of the Chinese
        /// case labels in the Enter handler and in barComCondtion_EditValueChanged, or no query
        /// runs and no length limit is set.
        /// </summary>
        public DevExpress.XtraBars.BarEditItem barComCondtion;
        /// <summary>
        /// Tab control whose pages InitDataSourceAll sweeps, unbinding every grid and tree list
        /// placed directly on a page.
        /// </summary>
        public DevExpress.XtraTab.XtraTabControl xtraTab_CustInfos;
        private DevExpress.XtraBars.BarLargeButtonItem barDirBillBack;
        private DevExpress.XtraBars.BarLargeButtonItem barReCheck;
        private DevExpress.XtraGrid.GridControl grd_TouchMode;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_TouchMode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SplitContainerControl split_CustInfo;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
        private DevExpress.XtraGrid.GridControl grd_PaperInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_PaperInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.TextEdit txtBirthday;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn GROUP_NAME;
        /// <summary>
        /// Picker shown when a search matches more than one customer. The picked row is read back
        /// through GetRowValues.
        /// </summary>
        private SurePostion.LW_ConSulutControl lW_ConSulutControl1;
        private System.Windows.Forms.ContextMenuStrip conMenuQuitMoney;
        private System.Windows.Forms.ToolStripMenuItem 全额退费ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印指引单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印条形码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查询体检情况ToolStripMenuItem;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl8;
        private DevExpress.XtraGrid.GridControl grdItems;
        private DevExpress.XtraGrid.Views.Grid.GridView grvItems;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 个人疾病汇总ToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEditTJ;
        private System.Windows.Forms.ToolStripMenuItem 历年历次ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看横向体检结果ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.TextEdit txtCcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves jb_worker null. The Enter search reads jb_worker.Worker_id, so searching needs
        /// the other constructor or InitClientSearch.
        /// </summary>
        public ClientSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the worker used by the search filter. The business objects are still created
        /// later, in ClientSearch_Load.
        /// </summary>
        public ClientSearch(CheckUpBE.Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        /// <summary>
        /// singtion clientsearch form
        /// </summary>
        /// <param name="jb_worker"></param>
        /// <returns></returns>
        public static ClientSearch InitClientSearch(CheckUpBE.Jb_worker_lstBE jb_worker)
        {
            // A new form is created only when none exists or the last one was disposed. Otherwise
            // the existing form is returned and the jb_worker argument is ignored, so the first
            // caller's worker stays in effect until that form is disposed.
            if (clientSerach == null || clientSerach.IsDisposed)
            {
                clientSerach = new ClientSearch(jb_worker);
                return clientSerach;
            }
            else
            {
                return clientSerach;
            }

        }

        private void ClientSearch_Load(object sender, EventArgs e)
        {
            // These objects are created on Load, not in the constructors, so any handler that
            // queries must run after the form has loaded.
            this.qtBF = new CheckUpBF.QianTaiBF();
            this.sys_ParaBF = new CheckUpBF.Query_sys_para_lstBF();
            accountBF = new CheckUpBF.AccountBF();
        }
        
        /// <summary>
        /// Key handler for the editors on barManager1. Enter in the armed search box runs a query.
        /// Every Enter, once a search type is chosen, then updates the customer fields, clears the
        /// result grids and calls the refresh handler.
        /// </summary>
        public void barManager1_EditorKeyDown(object sender, KeyEventArgs e)
        {
            // Probe only. If no search type is chosen, EditValue is null and ToString throws. The
            // handler then exits at once, whatever key was pressed.
            try
            {
                string str = barComCondtion.EditValue.ToString().Trim();
            }
            catch
            {
                return;
            }
            // Only Enter goes on; once a search type is set, other keys do nothing here.
            if (e.KeyCode == Keys.Enter)//按回车
            {
                // Scans bar1 for the link whose item is named txtSearch and queries only when that
                // item's Tag is "1". The Tag must be non-null here, or ToString throws.
                foreach (DevExpress.XtraBars.BarItemLink barLink in bar1.ItemLinks)
                {
                    if (barLink.Item.Name.ToString() == "txtSearch")
                    {
                        if (barLink.Item.Tag.ToString() == "1")
                        {
                            // Takes the text of the editor currently open in the bar, which after
                            // the Tag check is used as the search value.
                            string EditeValue = barManager1.ActiveEditor.EditValue.ToString().Trim();
                            // Each case calls one query on qtBF. Only the booking-number case
                            // keeps the typed value in tempbarCode. Pinyin input is upper-cased
                            // first, so "zs" is searched as "ZS".
                            switch (barComCondtion.EditValue.ToString().Trim())
                            {
                                case "身份证号":
                                    UserDT = this.qtBF.GetClentByIdentityCard(EditeValue);
                                    tempbarCode = "";
                                    break;
                                case "预约单号":
                                    UserDT = this.qtBF.GetClentByBarCode(EditeValue);
                                    tempbarCode = EditeValue;       //传入预约单号，用于加载预约项目                           
                                    break;
                                case "客户编号":
                                    UserDT = this.qtBF.GetClentByCcode(EditeValue);
                                    tempbarCode = "";
                                    break;
                                case "姓名":
                                    UserDT = this.qtBF.GetClentByName(EditeValue);
                                    tempbarCode = "";
                                    break;
                                case "电话号码":
                                    UserDT = this.qtBF.GetClentByTel(EditeValue);
                                    tempbarCode = "";
                                    break;
                                case "手机号码":
                                    UserDT = this.qtBF.GetClentByMobil(EditeValue);
                                    tempbarCode = "";
                                    break;
                                case "拼音码":
                                    UserDT = this.qtBF.GetClentByPym(EditeValue.ToUpper());
                                    tempbarCode = "";
                                    break;
                            }
                        }
                    }
                }

                #region 判断是否只能看自己的客户
                // A worker for whom IsYwyByWorkId returns true sees only customers linked to them.
                // Clone copies the schema but no rows, which gives an empty table to collect the
                // allowed rows.
                CheckUpBF.Jb_worker_lstBF pworklstBF = new CheckUpBF.Jb_worker_lstBF();
                bool isyw = pworklstBF.IsYwyByWorkId(jb_worker.Worker_id);
                System.Data.DataTable TempTable = UserDT == null ? null : UserDT.Clone();
                if (isyw && UserDT != null)//是否是只能看自己名下客户的人
                {
                    System.Data.DataTable custlist = qtBF.GetUserListByYwy(jb_worker.Worker_id);
                    // A row is kept when its trimmed 客户ID equals some trimmed CID in the worker's
                    // list, and it is copied through ItemArray. Example: three matches with IDs A,
                    // B and C and a list holding B and C leave two rows, so the picker opens. A
                    // list holding only B leaves one row, which is shown directly. The check is a
                    // nested scan costing rows times list length.
                    for (int i = 0; i < UserDT.Rows.Count; i++)
                    {
                        bool iscust = false;
                        for (int j = 0; j < custlist.Rows.Count; j++)                                    
                            if (UserDT.Rows[i]["客户ID"].ToString().Trim() == custlist.Rows[j]["CID"].ToString().Trim())
                            {
                                iscust = true;
                                break;
                            }
                        if (iscust)
                            TempTable.Rows.Add(UserDT.Rows[i].ItemArray);
                    }
                    // From here on UserDT is the filtered table, so the count checks below see
                    // only the worker's own customers.
                    UserDT = TempTable;
                }                            
                #endregion

                // A null UserDT, as when no query has run yet, skips all field updates. The grids
                // are still cleared and the refresh handler still runs below.
                if (UserDT != null)
                {
                    // Zero rows: every detail field and layoutUserID.Tag are emptied so no earlier
                    // customer stays on screen. The grids are cleared and a message box says no
                    // customer was found.
                    if (UserDT.Rows.Count < 1)//没有找到客户
                    {
                        txtUserName.Text = "";
                        txtSex.Tag = "";
                        txtSex.Text = "";
                        txtBirthday.Text = "";
                        txtIdCode.Text = "";
                        txtGrade.Text = "";
                        txtNation.Text = "";
                        txtMarrState.Text = "";
                        txtAddress.Text = "";
                        layoutUserID.Tag = "";
                        barCodeForPrint = "";
                        txtCcode.Text = "";
                        InitDataSourceAll();
                        XtraMessageBox.Show("没有找到该客户的信息！", "提示", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (UserDT.Rows.Count == 1)//找到一位客户
                    {
                        // Exactly one row is shown directly. The birthday goes through
                        // StaticTool.ToDataTime and is formatted yyyy-MM-dd, for example
                        // 1980-03-07.
                        layoutUserID.Tag = UserDT.Rows[0]["客户ID"].ToString(); //存放当前客户id
                        txtUserName.Text = UserDT.Rows[0]["客户姓名"].ToString();
                        txtSex.Tag = UserDT.Rows[0]["性别编码"].ToString();
                        txtSex.Text = UserDT.Rows[0]["性别名称"].ToString();
                        txtBirthday.Text = StaticTool.ToDataTime(UserDT.Rows[0]["出生日期"]).ToString("yyyy-MM-dd");
                        txtIdCode.Text = UserDT.Rows[0]["身份证号"].ToString();
                        txtGrade.Text = UserDT.Rows[0]["客户等级"].ToString();
                        txtNation.Text = UserDT.Rows[0]["民族"].ToString();
                        txtMarrState.Text = UserDT.Rows[0]["婚姻"].ToString();
                        txtAddress.Text = UserDT.Rows[0]["地址"].ToString();
                        txtCcode.Text = UserDT.Rows[0]["客户编号"].ToString();
                    }
                    else//找到多个客户，弹出查询框
                    {
                        // Several rows: the table goes to the picker together with a list naming
                        // the sex-code and customer-ID columns, and ShowConSultForm displays it.
                        lW_ConSulutControl1.GridViewDataSource = UserDT;
                        lW_ConSulutControl1.ITitle = "双击选择客户";
                        lW_ConSulutControl1.GridViewVisibleColNameList = new System.Collections.ArrayList();
                        lW_ConSulutControl1.GridViewVisibleColNameList.Add("性别编码");
                        lW_ConSulutControl1.GridViewVisibleColNameList.Add("客户ID");
                        lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
                        // A null GetRowValues means no row was picked, and the detail fields then
                        // keep what they showed before this search. GetRowValues is called again
                        // for each field below.
                        if (lW_ConSulutControl1.GetRowValues() != null)
                        {
                            layoutUserID.Tag = lW_ConSulutControl1.GetRowValues()["客户ID"].ToString();
                            txtUserName.Text = lW_ConSulutControl1.GetRowValues()["客户姓名"].ToString();
                            txtSex.Tag = lW_ConSulutControl1.GetRowValues()["性别编码"].ToString();
                            txtSex.Text = lW_ConSulutControl1.GetRowValues()["性别名称"].ToString();
                            txtBirthday.Text = StaticTool.ToDataTime(lW_ConSulutControl1.GetRowValues()["出生日期"]).ToString("yyyy-MM-dd");
                            txtIdCode.Text = lW_ConSulutControl1.GetRowValues()["身份证号"].ToString();
                            txtGrade.Text = lW_ConSulutControl1.GetRowValues()["客户等级"].ToString();
                            txtNation.Text = lW_ConSulutControl1.GetRowValues()["民族"].ToString();
                            txtMarrState.Text = lW_ConSulutControl1.GetRowValues()["婚姻"].ToString();
                            txtAddress.Text = lW_ConSulutControl1.GetRowValues()["地址"].ToString();
                            txtCcode.Text = lW_ConSulutControl1.GetRowValues()["客户编号"].ToString();
                        }
                    }
                }

                // SendKeys.Send queues Alt+F5 to the active window. The grids are then emptied
                // before the refresh handler runs, so each search starts from empty grids. The
                // refresh handler gets a null event argument and must accept it.
                SendKeys.Send("%{F5}");
                this.InitDataSourceAll();
                this.barRefresh_ItemClick(this, null);
            }
        }        

        /// <summary>
        /// 将查询出的所有表的数据源置空
        /// </summary>
        /// 
        public void InitDataSourceAll()
        {
            //xtraTabPage_TouchMode控件初始化
            this.grd_TouchMode.DataSource = null;
            //TabPage_CustExInfo控件初始化
            this.grdCustExInfo.DataSource = null;
            //TabPage_CustState控件初始化
            this.grdCustTipInfo.DataSource = null;
            //TabPage_CustInfoChageHistory
            this.grdCustInfo_Change_Histroy.DataSource = null;
            //TabPage_CustInfoChageHistory
            this.grd_PaperInfo.DataSource = null;
            //TabPage_AlreadNoCheckItem控件初始化
            this.grdAlready_Item.DataSource = null;
            this.grdNo_Item.DataSource = null;
            this.grdMoney_Histroy_List.DataSource = null;
            //TabPage_TJHistory控件初始化
            this.grd_FeeItem.DataSource = null;
            this.grd_FeeList.DataSource = null;
            //TabPage_ServerSortAndHistory控件初始化
            this.treeUserByGroup.DataSource = null;            
            this.grdItems.DataSource = null;//项目列表
            // The sweep looks only at controls placed directly on each tab page. Grids inside
            // split containers or group controls are reached only through the explicit assignments
            // above.
            for (int i = 0; i < xtraTab_CustInfos.TabPages.Count; i++)
            {
                foreach (System.Windows.Forms.Control ctrl in xtraTab_CustInfos.TabPages[i].Controls)
                {
                    // The type comparison is exact, so a subclass of GridControl or TreeList on a
                    // page is not matched and keeps its data source.
                    if (ctrl.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                    {
                        DevExpress.XtraGrid.GridControl tempCtrl = (DevExpress.XtraGrid.GridControl)ctrl;
                        tempCtrl.DataSource = null;
                    }

                    if (ctrl.GetType() == typeof(DevExpress.XtraTreeList.TreeList))
                    {
                        DevExpress.XtraTreeList.TreeList treeList = (DevExpress.XtraTreeList.TreeList)ctrl;
                        treeList.DataSource = null;
                    }
                }
            }
        }

        /// <summary>
        /// Clicking the type combo disarms the search box. An Enter pressed afterwards does not
        /// query until the search box is clicked again.
        /// </summary>
        private void barComCondtion_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //重置TxtSearch
            txtSearch.Tag = "0";
        }

        /// <summary>
        /// Clicking the search box sets the flag that barManager1_EditorKeyDown checks before
        /// querying.
        /// </summary>
        private void txtSearch_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //txtSearch按下回车，进行数据查询
            txtSearch.Tag = "1";
        }

        /// <summary>
        /// Reads the search type inside a try block and discards both the value and any exception,
        /// so a key press changes no state here.
        /// </summary>
        private void barManager1_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string str = barComCondtion.EditValue.ToString().Trim();
            }
            catch
            {
            }
        }

        //根据输入的查询条件类型设置最大输入长度
        private void barComCondtion_EditValueChanged(object sender, EventArgs e)
        {
            //先清空txtSearch的值
            txtSearch.EditValue = "";
            // Emptying tempbarCode here keeps a booking number from an earlier booking search from
            // carrying over to a new search type.
            tempbarCode = "";
            string SearchType = barComCondtion.EditValue.ToString().Trim();
            // Each case sets how many characters the search box accepts. A search type with no
            // case keeps whatever MaxLength was set last.
            switch (SearchType)
            {
                case "身份证号":
                    //设置身份证的长度为18位
                    txteditSearch.MaxLength = 18;
                    break;
                case "预约单号":
                    //设置预约单号的长度为14位
                    txteditSearch.MaxLength = 14;
                    break;
                case "客户编号":
                    //设置客户编号的长度为50位
                    txteditSearch.MaxLength = 50;
                    break;
                case "姓名":
                    //设置姓名的长度为50位
                    txteditSearch.MaxLength = 50;
                    break;
                case "电话号码":
                    //设置电话号码的长度为13位
                    txteditSearch.MaxLength = 13;
                    break;
                case "手机号码":
                    //设置手机号码的长度为11位
                    txteditSearch.MaxLength = 11;
                    break;
                case "拼音码":
                    //设置拼音码的长度为50位
                    txteditSearch.MaxLength = 50;
                    break;
            }

        }

        /// <summary>
        /// Shows the current search text in a message box.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraMessageBox.Show(txtSearch.EditValue.ToString().Trim());
        }

        private void barItem_HeadImg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckUpBF.Kh_client_contactBF kh_client_contact = new CheckUpBF.Kh_client_contactBF();
            DataTable dat = kh_client_contact.GetDateForIsDefault(77283);
            var query = from cc in dat.AsEnumerable() select cc.Field<Decimal>("contact_type_id");
            if (query.Equals(1))
            {
                String d = "1";
            }

            var query_mobile = from mobile in dat.AsEnumerable()
                               where mobile.Field<int>("CONTACT_TYPE_ID") == 1
                               select new { anonymousType = mobile.Field<int>("CONTACT_TYPE_ID") };

            if (query_mobile.Equals(1))
            {
                String f = "1";
            }

            var query_tele = from phone in dat.AsEnumerable()
                         where phone.Field<int>("CONTACT_TYPE_ID") == 2
                         select new { anonymousType = phone.Field<int>("CONTACT_TYPE_ID") };

            var query_email = from email in dat.AsEnumerable()
                         where email.Field<int>("CONTACT_TYPE_ID") == 3
                         select new { anonymousType = email.Field<int>("CONTACT_TYPE_ID") };  
        }

        private void grdCustExInfo_TabIndexChanged(object sender, EventArgs e)
        {

        }

        private void xtraTab_CustInfos_TabIndexChanged(object sender, EventArgs e)
        {

        }

    }
}
