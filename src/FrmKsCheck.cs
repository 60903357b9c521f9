/*
 * A DevExpress form for entering department check results, driven by the signed-in worker's
 * identity held in wkid, wkName and ip. Each constructor builds the designer layout and stores
 * those identity values. The richest constructor also reads a system parameter and a configured
 * grid font size. On load, the form makes visible the buttons and menu items the worker's
 * permission rows name and fills the department picker. It then copies system parameters and XML
 * config flags into fields and check boxes, and, when queueing is enabled, selects a queue
 * department and creates or refreshes the FrmQueueTop window. The many fields are shared state
 * that load fills and other handlers of the class can read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using Common;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MyControl;

namespace CheckUpManager5
{ 
    public partial class FrmKsCheck : DevExpress.XtraEditors.XtraForm
    {
        System.Data.DataTable checkitemDT = new DataTable();
        System.Data.DataTable checkSummaryDT = new DataTable();
        string ip;
        int regid;
        int cid;
        string sex;
        int usid;
        /// <summary>
        /// Set in load from the Config/Form/IsShowLstjjg node; it becomes true only when that node
        /// is exactly "1", and any other value, including a missing node, leaves it false.
        /// </summary>
        private bool isshowlscheckitemresult = false;
        /// <summary>
        /// Defaults used when the parameterless constructor runs, so load then requests permissions
        /// and checkable departments for worker 5; the other constructors overwrite both values.
        /// </summary>
        private int wkid = 5;
        private string wkName = "管理员";
        /// <summary>
        /// Created fresh each time load runs, not in the constructors.
        /// </summary>
        CheckUpBF.WorksBF qerr;
        string checkedKsNameid;//以检科室编码

        /// <summary>
        /// 删除的科室小结ID，进行删除时用到
        /// </summary>
        private IList<int> delSummary;
        private IList<string> delSummarystr;
        string tempbarcode;
        System.Data.DataTable summarytemp; //把录入的体检小结信息保存

        string tempks;//把第一检查科室保存，后面进行判断检查科室的变化

        /// <summary>
        /// Assigned only in load; the third constructor declares its own local named sys, so this
        /// field stays null until the form loads.
        /// </summary>
        Query_sys_para_lstBF sys;
        /// <summary>
        /// Unlike sys, this instance exists as soon as the form is constructed.
        /// </summary>
        Query_sys_para_lstBF q_para = new Query_sys_para_lstBF();

        /// <summary>
        /// Queue window, created at most once by load while it holds null and refreshed on later
        /// loads; load sets it back to null when queueing is off, so it is non-null only when
        /// queueing was on and at least one department existed.
        /// </summary>
        FrmQueueTop qt;

        PaiDuiBF pd;

        /// <summary>
        /// All department names and ids, fetched in load only when queueing is enabled; it is also
        /// the data source of lDepas, so row indexes of the two match.
        /// </summary>
        System.Data.DataTable Jb_department_lstdt;

        /// <summary>
        /// These four flags stay false until load copies the matching system parameters into them.
        /// </summary>
        bool ispay;
        bool ispayAll;
        bool isgroupPay;
        bool isshenhe;

        /// <summary>
        /// True when PaiDuiBF.usePaidui reports that queueing is in use; load decides from it
        /// whether the queue department controls and the queue window appear.
        /// </summary>
        bool opPad;

        /// <summary>
        /// False while load chooses the queue department and builds the queue window, and set to
        /// true once that block ends, so it tells other code whether load has finished that step.
        /// </summary>
        bool canduchage;
        string bar;

        /// <summary>
        /// Starts true and changes only in the constructor that takes two worker records, which
        /// reads it from a system parameter.
        /// </summary>
        bool isEditOtherCheck = true;
        /// <summary>
        /// Only the constructor taking two worker records sets this; it stays empty otherwise.
        /// </summary>
        string workName = "";

        /// <summary>
        /// Permission rows for this worker and this form; each row's ctrl_name names a control that
        /// ForControl makes visible.
        /// </summary>
        DataTable dtQx;

        FrmYcDialog fm;

        private int tempcid;

        /// <summary>
        /// Second worker record, stored as given by the two-record constructor and not read in the
        /// code shown here.
        /// </summary>
        private CheckUpBE.Jb_worker_lstBE jb_wks_lst2;

        int oleRegTjjg = 0;
        int oleRegTjxj = 0;

        string selectColumus;
        bool ismianfei = false;

        bool IsGReg = false;
        /// <summary>
        /// Raw text of Config/Form/autoSum, read once in load.
        /// </summary>
        string autoSum;//自动小结

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarEditItem barcode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl dgClientManager;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl dgCheckKsLis;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCheckks;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl dgChangGui;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl6;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraGrid.GridControl dgDayCheckLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabControl xtcXgmb;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel4;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加小结;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private System.Windows.Forms.Label srd8;
        private System.Windows.Forms.Label rd7;
        private System.Windows.Forms.Label rd6;
        private System.Windows.Forms.Label rd5;
        private System.Windows.Forms.Label rd4;
        private System.Windows.Forms.Label rd3;
        private System.Windows.Forms.Label rd2;
        private System.Windows.Forms.Label rd1;
        private System.Windows.Forms.Label ld8;
        private System.Windows.Forms.Label ld7;
        private System.Windows.Forms.Label ld6;
        private System.Windows.Forms.Label ld5;
        private System.Windows.Forms.Label ld4;
        private System.Windows.Forms.Label ld3;
        private System.Windows.Forms.Label ld2;
        private System.Windows.Forms.Label ld1;
        private System.Windows.Forms.Label ru8;
        private System.Windows.Forms.Label ru7;
        private System.Windows.Forms.Label ru6;
        private System.Windows.Forms.Label ru5;
        private System.Windows.Forms.Label ru4;
        private System.Windows.Forms.Label ru3;
        private System.Windows.Forms.Label ru2;
        private System.Windows.Forms.Label RU1;
        private System.Windows.Forms.Label LU8;
        private System.Windows.Forms.Label LU7;
        private System.Windows.Forms.Label LU6;
        private System.Windows.Forms.Label LU5;
        private System.Windows.Forms.Label LU4;
        private System.Windows.Forms.Label Lu3;
        private System.Windows.Forms.Label lLU2;
        private System.Windows.Forms.Label lLU1;
        private System.Windows.Forms.PictureBox pic;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.GridControl gdCheckItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCheckItem;
        private DevExpress.XtraGrid.GridControl gdCheckOtherKS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraGrid.GridControl gdCheckAllItemLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtBarCode;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.TextEdit txtPym;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gdItemResult;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItemResult;
        private DevExpress.XtraGrid.GridControl gdSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraEditors.DropDownButton dropDownButton2;
        private DevExpress.XtraGrid.GridControl gdCheckItemLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
        private DevExpress.XtraGrid.GridControl gdSummaryLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
        private DevExpress.XtraGrid.GridControl dgyjwjKs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_RUSULT;
        private DevExpress.XtraGrid.Columns.GridColumn RESULT_STATE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn GRIDCOLUMN7;
        private DevExpress.XtraGrid.Columns.GridColumn CHECKED;
        private DevExpress.XtraGrid.Columns.GridColumn GIVEUP;
        private DevExpress.XtraGrid.Columns.GridColumn result;
        private DevExpress.XtraGrid.Columns.GridColumn describe;
        private DevExpress.XtraGrid.Columns.GridColumn check_result_flag_name;
        private DevExpress.XtraGrid.GridControl gdCheckSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCheckSummary;
        private DevExpress.XtraGrid.Columns.GridColumn SUM_CONTENT;
        private DevExpress.XtraGrid.Columns.GridColumn IS_ABNORMITY;
        private DevExpress.XtraGrid.Columns.GridColumn DOWNANDUP;
        private DevExpress.XtraGrid.Columns.GridColumn KSNAMEID;
        private DevExpress.XtraGrid.Columns.GridColumn KSNAME;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn CONTENT;
        private DevExpress.XtraGrid.Columns.GridColumn M_SUMMARY_FLAG_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_RESULT_FLAG_ID;
        private DevExpress.XtraGrid.Columns.GridColumn STATE;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.PanelControl deDepas;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtBarcodeInfo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnCheckInfo;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labMessage;
        private DevExpress.XtraEditors.SimpleButton btnBuildCheckSummary;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStar;
        private DevExpress.XtraEditors.CheckEdit chkEnd;
        private DevExpress.XtraEditors.CheckEdit chkStar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.LookUpEdit lDepas;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem Strip_Add;
        private System.Windows.Forms.ToolStripMenuItem Strip_Modify;
        private System.Windows.Forms.ToolStripMenuItem Strip_Delete;
        private DevExpress.XtraGrid.Columns.GridColumn result_disc_id;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label rd8;
        private DevExpress.XtraEditors.CheckEdit chkZJSummary;
        private DevExpress.XtraEditors.CheckEdit chkfeigexiaojie;
        private DevExpress.XtraEditors.CheckEdit chkDelXmItem;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl grdxj;
        private DevExpress.XtraGrid.Views.Grid.GridView grvxj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;

        /// <summary>
        /// Leaves every identity field at its default: wkid 5, wkName as initialised, ip null and
        /// workName empty.
        /// </summary>
        public FrmKsCheck()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets only worker id, display name and ip; isEditOtherCheck stays true and no configured
        /// font size is applied.
        /// </summary>
        public FrmKsCheck(int workerId, string realName, string ips)
        {
            InitializeComponent();
           
            this.wkid = workerId;
            this.wkName = realName;
            this.ip = ips;
        }
        public FrmKsCheck(CheckUpBE.Jb_worker_lstBE jb_wks_lst, CheckUpBE.Jb_worker_lstBE jb_wks_lst2)
        {
            InitializeComponent();

            // The first record supplies id, real name, login name and ip; the second record is
            // only kept.
            this.wkid = jb_wks_lst.Worker_id;
            this.wkName = jb_wks_lst.Real_name;
            this.workName = jb_wks_lst.Worker_name;
            this.ip = jb_wks_lst.Worker_ip;
            this.jb_wks_lst2 = jb_wks_lst2;

            // Local instance that only feeds isEditOtherCheck; it does not assign the sys field.
            Query_sys_para_lstBF sys = new Query_sys_para_lstBF();
            this.isEditOtherCheck = sys.Get_ZhuJian_IsCanEditOtherCheckMain();

            XmlControl xn = new XmlControl();
            // An empty node value skips the resize, so grid fonts keep their designer size; any
            // other value is converted to a float and applied to every grid in the form.
            string size = xn.GetNodeValue("Config/FontSize/tjlr");
            if (size != "")
                SetControlSize(this, Convert.ToSingle(size));
        }
        /// <summary>
        /// 设置字体大小
        /// </summary>
        private void SetControlSize(Control cons, float fontsize)
        {
            // Depth-first walk of the whole control tree, starting at the given container and
            // recursing into every child that has children of its own.
            foreach (Control ctr in cons.Controls)
            {
                // Exact type match, so only plain GridControl instances are resized, and only
                // their first view, which the cast below requires to be a GridView. The family is
                // fixed to Tahoma; only the size comes from config. For example, a value of "12"
                // gives 12-point Tahoma rows.
                if (ctr.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                {
                    // 得到 BaseView 类型的实例
                    BaseView view = ((DevExpress.XtraGrid.GridControl)ctr).Views[0];



                    // 强制转化为 GridView 类型
                    DevExpress.XtraGrid.Views.Grid.GridView ss = (DevExpress.XtraGrid.Views.Grid.GridView)view;



                    // 获取Text的属性，并修改

                    ss.Appearance.Row.Font = new Font("Tahoma",fontsize);


                }
                // Recursion runs for grids as well as plain containers, so controls nested inside
                // a grid are also visited.
                if (ctr.Controls.Count > 0)
                {


                    SetControlSize(ctr, fontsize);
                }

            }

        }
        /// <summary>
        /// Double-clicking this group collapses splitContainerControl5 to its first panel, which is
        /// the layout load also starts with.
        /// </summary>
        private void groupControl5_DoubleClick(object sender, EventArgs e)
        {
             splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        }

        /// <summary>
        /// Double-clicking this tab page shows only the second panel of the same splitter, so the
        /// two handlers switch between the two halves.
        /// </summary>
        private void xtraTabPage1_DoubleClick(object sender, EventArgs e)
        {
            splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }
        /// <summary>
        /// Only ever turns controls on: anything not named by a row keeps its designer visibility,
        /// and an empty table changes nothing. Matching is exact, case-sensitive string equality on
        /// ctrl_name. For example, rows "simpleButton4" and "Strip_Delete" show simpleButton4 and
        /// the context menu item whose Name is Strip_Delete. Repeated rows only set Visible to true
        /// again.
        /// </summary>
        public void ForControl(DataTable controlDt)
        {
            string ctrname = "";
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                ctrname = controlDt.Rows[i]["ctrl_name"].ToString();
                if (ctrname == "simpleButton3")
                {
                    simpleButton3.Visible =true;
                }
                if (ctrname == "simpleButton4")
                {
                    simpleButton4.Visible = true;
                }
                // Every permission row is also compared with every item of contextMenuStrip2, so a
                // single row can reveal a button and a menu item at once.
                for (int j = 0; j < this.contextMenuStrip2.Items.Count; j++)
                {
                    if (contextMenuStrip2.Items[j].Name == ctrname)
                    {
                        contextMenuStrip2.Items[j].Visible = true;
                    }
                }
               
            }
        }
        void FrmCheckup_Load(object sender, System.EventArgs e)
        {
            // Permissions are looked up by worker id and the fixed form key "FrmKsCheck"; they
            // must be applied before the rest of load so the permitted controls are visible from
            // the start.
            Back_Works fun = new Back_Works();
            dtQx = fun.GetFunctionListByWorkerID(wkid, "FrmKsCheck");
            #region 控件权限

            ForControl(dtQx);
            #endregion

            // Lists the departments this worker may check; the casts below require the returned
            // source to be a DataTable.
            lookUpEdit1.Properties.DataSource = new Tj_ClientCheckBF().GetDocCanCheckKsTableWorkid(wkid);
            lookUpEdit1.Properties.DisplayMember = "ITEM_NAME";
            lookUpEdit1.Properties.ValueMember = "ITEM_ID";
            // Preselects the first department when the list has rows; with no rows, EditValue is
            // left unset.
            if (((DataTable)lookUpEdit1.Properties.DataSource).Rows.Count > 0)
            {
                lookUpEdit1.EditValue = ((DataTable)lookUpEdit1.Properties.DataSource).Rows[0]["ITEM_ID"];
            }
            
            // Initial layout: the first panel of each splitter is shown and the second is hidden.
            this.splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            qerr = new WorksBF();
            sys = new Query_sys_para_lstBF();
            // Reset to empty on every load.
            checkedKsNameid = "";
            // Hides the tab at index 3, so the tab control must hold at least four pages.
            xtraTabControl1.TabPages[3].PageVisible = false;//隐藏阳性项目
            // The date range starts and ends at the current date and time.
            dateEnd.DateTime = System.DateTime.Now;
            dateStar.DateTime = DateTime.Now;
            //体检登记检查项目是否收费
            ispay = sys.TiJLR_IsPayCanCheck();
            //全表是否体检登记后就可以检查
            ispayAll = sys.Get_TiJLR_IsPayAllCanCheck();
            //团体是否可以按 组合进行体检 是否已经交费进行项目录入
            isgroupPay = sys.Get_ShouF_IsTjByPaywithGroup();
            //是否体检进行医师审核
            isshenhe = sys.ShenH_IsMustShenHe();
            XmlControl con = new XmlControl();
            autoSum = con.GetNodeValue("Config/Form/autoSum").ToString();//0自动小结不再修改光标位置
            // Each of these three XML flags checks its box only when the node is exactly "1"; any
            // other value unchecks it, so the boxes always reflect config after load and not their
            // designer state.
            string strTjlrcfxj = con.GetNodeValue("Config/Form/tjlrcfxj");
            if (strTjlrcfxj == "1")
            {
                chkfeigexiaojie.Checked = true;
            }
            else
            {
                chkfeigexiaojie.Checked = false;
            }
            strTjlrcfxj = con.GetNodeValue("Config/Form/tjlrzjxj");
            if (strTjlrcfxj == "1")
            {
                chkZJSummary.Checked = true;
            }
            else
            {
                chkZJSummary.Checked = false;
            }

            strTjlrcfxj = con.GetNodeValue("Config/Form/tjlrqxmmc");
            if (strTjlrcfxj == "1")
            {
                chkDelXmItem.Checked = true;
            }
            else
            {
                chkDelXmItem.Checked = false; 
            }
            string showResulttips = con.GetNodeValue("Config/Form/IsShowLstjjg");
            if (showResulttips == "1")
            {
                isshowlscheckitemresult = true;
            }
            else
            {
                isshowlscheckitemresult = false;
            }
             
            canduchage = false;
            //关于排队
            pd = new PaiDuiBF();
            // Every piece of queue setup below depends on this flag.
            opPad = pd.usePaidui();





            
            if (opPad)
            {
                // Binds lDepas to the full department table and shows its label, the picker itself
                // and simpleButton6.
                Jb_department_lstdt = new Jb_department_lstBF().GetAllNamesAndID();
                lDepas.Properties.DataSource = Jb_department_lstdt;
                labelControl8.Visible = true;
                lDepas.Visible = true;
                simpleButton6.Visible = true;


                // With no departments there is nothing to select, so simpleButton6 is hidden again
                // and no queue window is created or updated.
                if (Jb_department_lstdt.Rows.Count > 0)
                {
                    XmlControl xml = new XmlControl();
                    string deName = xml.GetNodeValue("Config/PaiDui/Department");
                    // A configured department that passes the Tools check is matched against
                    // DEPA_ID after trimming both sides. The first row is set first as a fallback,
                    // and if several rows match, the last one wins. For example, config "3" with
                    // rows whose ids are 1 and 3 selects the second row. An unmatched id keeps the
                    // first row.
                    if (deName != null && new Tools().checkZoreToNight(deName))
                    {
                        lDepas.EditValue = ((DataTable)lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                        for (int i = 0; i < Jb_department_lstdt.Rows.Count; i++)
                        {
                            if (Jb_department_lstdt.Rows[i]["DEPA_ID"].ToString().Trim() == deName.Trim())
                            {
                                lDepas.EditValue = ((DataTable)lDepas.Properties.DataSource).Rows[i]["DEPA_ID"];


                            }

                        }
                    }
                    else
                    {
                        // No usable configured department, so the first row is used.
                        lDepas.EditValue = ((DataTable)lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                    }
                    // The queue window receives the department id parsed from the picker's value,
                    // the worker's id and name, and the department display text. An existing
                    // window only gets the new department id and name.
                    if (qt == null)
                    {
                        qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), this.wkid,this.wkName, this.lDepas.Text.Trim());
                    }
                    else
                    {
                        qt.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue.ToString()), lDepas.Text.Trim());
                    }

                    // The queue window is created either way, but it only appears on screen when
                    // this system parameter allows it.
                    if (new Query_sys_para_lstBF().TiJLR_IsShowPaiDuiMessageFrom())
                    {
                        qt.Show();
                    }
                    simpleButton6.Visible = true;
                }
                else
                {
                    simpleButton6.Visible = false;
                }
            }
            else
            {
                // Queueing is off: the department controls are hidden and any earlier queue window
                // reference is dropped.
                labelControl8.Visible = false;
                lDepas.Visible = false;
                simpleButton6.Visible = false;
                qt = null;
               
            }
            canduchage = true;


            // Leaves the cursor in the barcode box so input can start right after the form opens.
            txtBarcodeInfo.Focus();
        }
        /// <summary>
        /// These handlers, for gridControl7 and gridView10, have empty bodies, so any event wired
        /// to them has no effect.
        /// </summary>
        private void gridControl7_Click(object sender, EventArgs e)
        {

        }

        private void gridControl7_DoubleClick(object sender, EventArgs e)
        {

        }

        private void gridView10_Click(object sender, EventArgs e)
        {

        }

    }
}
