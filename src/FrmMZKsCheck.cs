/*
 * Sets up a check-entry form for the signed-in worker. The constructors store the worker's id,
 * name and IP; the three-argument one also reads a flag that allows editing other checks and an
 * optional grid font size. On Load, the form fetches this worker's permission rows and uses them
 * to reveal matching buttons and menu items. It also fills a lookup with the items the worker may
 * check and caches several system-parameter flags in fields. It then sets three check boxes and a
 * flag from XML config and, when queueing is enabled, picks a department and creates or refreshes
 * the queue window. Because wkid is read during Load, a constructor must have set it first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpBE;
using CheckUpBF;
using Common;
using CommonAccess;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using System.Collections;

namespace CheckUpManager5
{
    public partial class FrmMZKsCheck : DevExpress.XtraEditors.XtraForm
    {
        private DataTable checkitemDT;
        private DataTable checkSummaryDT;
        private string ip;
        private int regid;
        private int cid;
        private string sex;
        private int usid; 
        private WorksBF qerr;
        private string checkedKsNameid;
        private IList<int> delSummary;
        private IList<string> delSummarystr;
        private string tempbarcode;
        private DataTable summarytemp;
        private string tempks;
        bool isshowlscheckitemresult = false;
        
        private Query_sys_para_lstBF sys;

        /// <summary>
        /// wkid and wkName keep these defaults only with the parameterless constructor, because the
        /// other two constructors overwrite them. wkid is later passed to the permission query and
        /// the checkable-item query on Load.
        /// </summary>
        int wkid = 5;
        string wkName = "管理员";
        /// <summary>
        /// Created at field initialisation, so it already exists when the three-argument
        /// constructor body reads the edit-other-check flag from it.
        /// </summary>
        Query_sys_para_lstBF q_para = new Query_sys_para_lstBF();

       
        /// <summary>
        /// Built on Load only when queueing is on and at least one department row exists; set to
        /// null on Load when queueing is off.
        /// </summary>
        private FrmQueueTop qt;
        private PaiDuiBF pd;
        private DataTable Jb_department_lstdt;
        /// <summary>
        /// These four flags are filled from system parameters during Load and stay false until
        /// then.
        /// </summary>
        bool ispay;
        bool ispayAll;
        bool isgroupPay;
        bool isshenhe;
        bool opPad;//是否开启了排队
        bool canduchage;
        string bar ;//条形码
        private DataTable dtQx;
        
        /// <summary>
        /// The hidden tab page and other UI are driven by Load, while this field is never assigned
        /// in the shown code.
        /// </summary>
        private FrmYcDialog fm;
        private int tempcid;

        /// <summary>
        /// Stays true unless the three-argument constructor replaces it with the system parameter
        /// value.
        /// </summary>
        bool isEditOtherCheck = true;
        CheckUpBE.Jb_worker_lstBE jb_wks_lst2;


        string workName = "";
        private string selectColumus;
        private bool ismianfei;
        private bool IsGReg;

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarEditItem barcode;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private SplitContainerControl splitContainerControl1;
        private SplitContainerControl splitContainerControl2;
        private SplitContainerControl splitContainerControl3;
        private GroupControl groupControl1;
        private GridControl dgClientManager;
        private GridView gridView1;
        private GridView gridView2;
        private GroupControl groupControl2;
        private GridControl dgCheckKsLis;
        private GridView gvCheckks;
        private GridView gridView4;
        private GroupControl groupControl3;
        private GridControl dgChangGui;
        private GridView gridView5;
        private GridView gridView6;
        private SplitContainerControl splitContainerControl4;
        private SplitContainerControl splitContainerControl5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private RadioGroup radioGroup1;
        private SplitContainerControl splitContainerControl6;
        private GroupControl groupControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private GroupControl groupControl7;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private GroupControl groupControl8;
        private GridControl dgDayCheckLst;
        private GridView gridView7;
        private SimpleButton simpleButton1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabControl xtcXgmb;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel4;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 添加小结;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private Label srd8;
        private Label rd7;
        private Label rd6;
        private Label rd5;
        private Label rd4;
        private Label rd3;
        private Label rd2;
        private Label rd1;
        private Label ld8;
        private Label ld7;
        private Label ld6;
        private Label ld5;
        private Label ld4;
        private Label ld3;
        private Label ld2;
        private Label ld1;
        private Label ru8;
        private Label ru7;
        private Label ru6;
        private Label ru5;
        private Label ru4;
        private Label ru3;
        private Label ru2;
        private Label RU1;
        private Label LU8;
        private Label LU7;
        private Label LU6;
        private Label LU5;
        private Label LU4;
        private Label Lu3;
        private Label lLU2;
        private Label lLU1;
        private PictureBox pic;
        private SplitContainerControl splitContainerControl7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private GridControl gridControl5;
        private GridView gridView8;
        private GridControl gdCheckItems;
        private GridView gvCheckItem;
        private GridControl gdCheckOtherKS;
        private GridView gridView11;
        private GridControl gdCheckAllItemLst;
        private GridView gridView12;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private RepositoryItemTextEdit txtBarCode;
        private SplitContainerControl splitContainerControl8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private GroupControl groupControl9;
        private DropDownButton dropDownButton1;
        private TextEdit txtPym;
        private LabelControl labelControl4;
        private GridControl gdItemResult;
        private GridView gvItemResult;
        private GridControl gdSummary;
        private GridView gvSummary;
        private DropDownButton dropDownButton2;
        private GridControl gdCheckItemLst;
        private GridView gridView15;
        private GridControl gdSummaryLst;
        private GridView gridView16;
        private GridControl dgyjwjKs;
        private GridView gridView10;
        private GridColumn ITEMNAME;
        private GridColumn gridColumn3;
        private GridColumn CHECK_RUSULT;
        private GridColumn RESULT_STATE;
        private GridColumn gridColumn6;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn GRIDCOLUMN7;
        private GridColumn CHECKED;
        private GridColumn GIVEUP;
        private GridColumn result;
        private GridColumn describe;
        private GridColumn check_result_flag_name;
        private GridControl gdCheckSummary;
        private GridView gvCheckSummary;
        private GridColumn SUM_CONTENT;
        private GridColumn IS_ABNORMITY;
        private GridColumn DOWNANDUP;
        private GridColumn KSNAMEID;
        private GridColumn KSNAME;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private SimpleButton simpleButton2;
        private GridColumn CONTENT;
        private GridColumn M_SUMMARY_FLAG_NAME;
        private GridColumn CHECK_RESULT_FLAG_ID;
        private GridColumn STATE;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn4;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn gridColumn5;
        private LabelControl labelControl5;
        private LookUpEdit lookUpEdit1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private GroupControl groupControl5;
        private GroupControl groupControl6;
        private PanelControl deDepas;
        private SimpleButton btnSave;
        private TextEdit txtBarcodeInfo;
        private LabelControl labelControl6;
        private SimpleButton btnCheckInfo;
        private PanelControl panelControl2;
        private LabelControl labMessage;
        private SimpleButton btnBuildCheckSummary;
        private DateEdit dateEnd;
        private DateEdit dateStar;
        private CheckEdit chkEnd;
        private CheckEdit chkStar;
        private GridColumn gridColumn8;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private TextEdit txtName;
        private LabelControl labelControl7;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private SimpleButton simpleButton5;
        private LabelControl labelControl8;
        private SimpleButton simpleButton6;
        private LookUpEdit lDepas;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem Strip_Add;
        private ToolStripMenuItem Strip_Modify;
        private ToolStripMenuItem Strip_Delete;
        private GridColumn result_disc_id;
        private Label label1;
        private Label label2;
        private Label rd8;
        private CheckEdit chkZJSummary;
        private CheckEdit chkfeigexiaojie;
        private CheckEdit chkDelXmItem;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private GridControl grdxj;
        private GridView grvxj;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private SimpleButton simpleButton7;
        private GridColumn gridColumn12;
        private IContainer components = null;

        #region 初始化控件


        
        public FrmMZKsCheck()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores identity only; no config is read here, so isEditOtherCheck stays true, workName
        /// stays empty and the grids keep the designer font.
        /// </summary>
        public FrmMZKsCheck(int workerId, string realName, string ips)
        {
            InitializeComponent();
            wkid = workerId;
            wkName = realName;
            ip = ips;
        }

        /// <summary>
        /// InitializeComponent must run before SetControlSize, because the font pass walks the
        /// controls it creates. The second worker object is kept as given and is not read in this
        /// constructor.
        /// </summary>
        public FrmMZKsCheck(CheckUpBE.Jb_worker_lstBE jb_wks_lst, CheckUpBE.Jb_worker_lstBE jb_wks_lst2)
        {
            InitializeComponent();
            wkid = jb_wks_lst.Worker_id;
            wkName = jb_wks_lst.Real_name;
            workName = jb_wks_lst.Worker_name;
            ip = jb_wks_lst.Worker_ip;
            this.jb_wks_lst2 = jb_wks_lst2;


            isEditOtherCheck = q_para.Get_ZhuJian_IsCanEditOtherCheckMain();

            XmlControl xc2 = new XmlControl();
            // The node must hold a number written for the current culture. Text that is not a
            // number throws here; a missing or empty node leaves the designer fonts.
            string Fonts2 = xc2.GetNodeValue("Config/FontSize/tjlr");
            if (Fonts2 != "")
                SetControlSize(this, Convert.ToSingle(Fonts2));


            

        }
        /// <summary>
        /// 设置控件字体大小
        /// </summary>
        private void SetControlSize(Control cons, float fontsize)
        {
            // Walks the control tree depth first, so grids nested inside panels, split containers
            // and tabs are reached too. Only controls whose exact type is GridControl match,
            // because GetType() == typeof excludes subclasses. Only the row font of each grid's
            // first view changes, and the family is always Tahoma. For example, a value of 12
            // gives every matched grid Tahoma 12 rows, while headers keep their own font.
            foreach (Control con in cons.Controls)
            {
                if (con.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                {
                    // Views[0] is assumed to be a GridView; the cast on the next line throws if a
                    // grid's first view is some other view type.
                    var view = ((DevExpress.XtraGrid.GridControl)con).Views[0];
                    var usluView = (GridView)view;
                    usluView.Appearance.Row.Font = new Font("Tahoma", fontsize);
                }
                // Runs for every child, matched grid or not, so controls inside a grid are
                // searched as well.
                if (con.Controls.Count > 0)
                {
                    SetControlSize(con, fontsize);
                }
            }
        }




        #endregion

        /// <summary>
        /// Together with the tab-page handler below, a double-click toggles the split: this one
        /// shows only Panel1, the other shows only Panel2.
        /// </summary>
        private void groupControl5_DoubleClick(object sender, EventArgs e)
        {
            this.splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
        }

        private void xtraTabPage1_DoubleClick(object sender, EventArgs e)
        {
            this.splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel2;
        }

        /// <summary>
        /// Each row's ctrl_name is compared with the two button names and with every item name in
        /// contextMenuStrip2. A match only ever sets Visible to true; nothing is hidden here, so
        /// unlisted controls keep their designer visibility. An empty table changes nothing, and
        /// duplicate rows are harmless. A table without a ctrl_name column throws on the first row.
        /// </summary>
        public void ForControl(DataTable controlDt)
        {
            string controlName = "";

            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                controlName = controlDt.Rows[i]["ctrl_name"].ToString();

                if (controlName == "simpleButton3")
                {
                    this.simpleButton3.Visible = true;
                }
                if (controlName == "simpleButton4")
                {
                    this.simpleButton4.Visible = true;
                }


                for (int j = 0; j < this.contextMenuStrip2.Items.Count; j++)
                {
                    if (this.contextMenuStrip2.Items[j].Name == controlName)
                    {
                        this.contextMenuStrip2.Items[j].Visible = true;
                    }
                }



            }

        }
        /// <summary>
        /// Order matters: permissions first, then the item lookup, then layout and cached flags,
        /// then XML settings and queue setup. canduchage stays false across the department setup
        /// and turns true only at the end.
        /// </summary>
        private void FrmCheckup_Load(object sender, EventArgs e)
        {
            Back_Works bw = new Back_Works();
            // Permission rows are keyed by this worker id and the fixed form key "FrmKsCheck", not
            // by this form's own class name.
            dtQx = bw.GetFunctionListByWorkerID(wkid, "FrmKsCheck");

           
            ForControl(dtQx);

            this.lookUpEdit1.Properties.DataSource = new Tj_ClientCheckBF().GetDocCanCheckKsTableWorkid(this.wkid);
            this.lookUpEdit1.Properties.DisplayMember = "ITEM_NAME";
            this.lookUpEdit1.Properties.ValueMember = "ITEM_ID";

            // Preselects the first checkable item; with no rows, EditValue is left unset.
            if (((DataTable)this.lookUpEdit1.Properties.DataSource).Rows.Count > 0)
            {
                this.lookUpEdit1.EditValue = ((DataTable)this.lookUpEdit1.Properties.DataSource).Rows[0]["ITEM_ID"];
            }



            // Both split containers start showing only Panel1; the double-click handlers above can
            // switch splitContainerControl5 later.
            this.splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
            this.splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;

            qerr = new WorksBF();

            sys = new Query_sys_para_lstBF();
            checkedKsNameid = "";
            // Hides the page by position, so reordering tab pages in the designer changes which
            // page disappears.
            this.xtraTabControl1.TabPages[3].PageVisible = false;
            
            // Start and end dates both default to the current moment.
            this.dateEnd.DateTime = DateTime.Now;
            this.dateStar.DateTime = DateTime.Now;
            // These parameters are cached once per Load in fields rather than re-queried.
            ispay = sys.TiJLR_IsPayCanCheck();
            ispayAll = sys.Get_TiJLR_IsPayAllCanCheck();
            isgroupPay = sys.Get_ShouF_IsTjByPaywithGroup();
            isshenhe = sys.ShenH_IsMustShenHe();

            // For each of these four nodes, only the exact value "1" turns the setting on; any
            // other text, an empty value or a missing node turns it off.
            XmlControl xc = new XmlControl();
            string ss1 = xc.GetNodeValue("Config/Form/tjlrcfxj");
            if (ss1 == "1")
            {
                this.chkfeigexiaojie.Checked = true;
            }
            else
            {
                this.chkfeigexiaojie.Checked = false ;
            }

            ss1 = xc.GetNodeValue("Config/Form/tjlrzjxj");
            if (ss1 == "1")
            {
                this.chkZJSummary.Checked = true;
            }
            else
            {
                this.chkZJSummary.Checked = false;
            }
            ss1 = xc.GetNodeValue("Config/Form/tjlrqxmmc");
            if (ss1 == "1")
            {
                this.chkDelXmItem.Checked = true;
            }
            else
            {
                this.chkDelXmItem.Checked = false;
            }

            ss1 = xc.GetNodeValue("Config/Form/IsShowLstjjg");
            if (ss1 == "1")
            {
                isshowlscheckitemresult = true;
            }
            else
            {
                isshowlscheckitemresult = false;
            }

            
            
            
            
            
            // Brackets the department setup below; if an exception escapes before the last
            // statement, it stays false.
            canduchage = false;        
            pd = new PaiDuiBF();
            opPad = pd.usePaidui();
            // With queueing on, the department editor, its label and button are shown before it is
            // known whether any department exists.
            if (opPad)
            {
                Jb_department_lstdt = new Jb_department_lstBF().GetAllNamesAndID();
                this.lDepas.Properties.DataSource = Jb_department_lstdt;

                this.labelControl8.Visible = true;
                this.lDepas.Visible = true;
                this.simpleButton6.Visible = true;
                // With no department rows, only the button is hidden again, and qt is neither
                // created nor updated.
                if (Jb_department_lstdt.Rows.Count > 0)
                {
                    XmlControl xc1 = new XmlControl();
                    string ss = xc1.GetNodeValue("Config/PaiDui/Department");
                    // A null config value falls back to the first department.
                    if (ss != null)
                    {
                        // When the Tools check on the configured value passes, the first
                        // department is set and then replaced by each row whose trimmed DEPA_ID
                        // equals the trimmed value. The last match wins, and with no match the
                        // first department stays. For example, a value of " 12 " with rows 3 and
                        // 12 selects the second row.
                        if (new Tools().checkZoreToNight(ss))
                        {
                            this.lDepas.EditValue = ((DataTable)this.lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                            for (var k = 0; k < Jb_department_lstdt.Rows.Count; k++)
                            {
                                if (Jb_department_lstdt.Rows[k]["DEPA_ID"].ToString().Trim() == ss.Trim())
                                {
                                    this.lDepas.EditValue = ((DataTable)this.lDepas.Properties.DataSource).Rows[k]["DEPA_ID"];
                                }
                            }
                        }
                        else
                        {
                            this.lDepas.EditValue = ((DataTable)this.lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                        }



                    }
                    else
                    {
                        this.lDepas.EditValue = ((DataTable)this.lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                    }


                    // The first Load creates the queue window with the department id, worker id,
                    // worker name and department text. If the field already holds a window, that
                    // window is given the department instead of a new one being built.
                    if (this.qt == null)
                    {
                        // EditValue is converted through its string form, so lDepas must hold a
                        // value here; the branches above always assign one when rows exist.
                        this.qt = new FrmQueueTop(StaticTool.ToInt(this.lDepas.EditValue.ToString()),this.wkid,this.wkName,this.lDepas.Text.Trim());
                    }
                    else
                    {
                        this.qt.UpdateGirdViewDate(StaticTool.ToInt(this.lDepas.EditValue.ToString()), this.lDepas.Text.Trim());
                    }
                    
                    // The queue window is created regardless, but it is shown only when this
                    // system parameter allows it.
                    if (new Query_sys_para_lstBF().TiJLR_IsShowPaiDuiMessageFrom())
                    {
                        this.qt.Show();
                    }
                    this.simpleButton6.Visible = true;
                }
                else
                {
                    this.simpleButton6.Visible = false;
                }
            }
            else
            {
                // Queueing off hides the department controls and drops any queue window reference
                // held by this form.
                this.labelControl8.Visible = false;
                this.lDepas.Visible = false;
                this.simpleButton6.Visible = false;
                qt = null;
            }

            canduchage = true;
            // Focus goes to the barcode text box so keyboard input lands there once setup
            // finishes.
            this.txtBarcodeInfo.Focus();
        }

        /// <summary>
        /// Clicks and double-clicks on these grids have no effect.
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
