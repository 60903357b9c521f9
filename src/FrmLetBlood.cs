/*
 * Runs the blood-draw step. A scan typed into txtBarCode and confirmed with Enter is resolved into
 * realbar. QueryByBarcode then checks the registration, records the department flow, loads the
 * draw items, updates the queue and stores reg_id. The key handler then runs the payment and
 * sign-in checks against reg_id and the pay flags, prints labels through PrintKH_TXM and PrintTXM,
 * and may auto-save. realbar and reg_id are shared between these methods, so the resolve, query,
 * check and print steps must run in this order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Common;
using CheckUpBF;
using DevExpress.XtraPrinting;
using MyControl;
using GridClass = CommonAccess.GridClass;
namespace CheckUpManager5
{
    /// <summary>
    /// 抽血
    /// </summary>
    public partial class FrmLetBlood : Form
    {
        #region 变量定义
        /// <summary>
        /// QueryByBarcode compares this with "1" to choose the Web API queue update. With its
        /// initial empty value, the database path is taken.
        /// </summary>
        private string isWebApi = string.Empty;
        /// <summary>
        /// Passed as the first argument to AlterKhPaiduiState3Api when the Web API queue path is
        /// used.
        /// </summary>
        private string strWebApiUrl = string.Empty;
        /// <summary>
        /// Set from jb_work.Worker_id in the worker constructor and left at 0 by the parameterless
        /// one. It is written into Create_By and Modify_By of the flow record.
        /// </summary>
        private int workID;
        private Jb_worker_lstBE jb_work;
        /// <summary>
        /// SQL fragment that starts with "and", so it can be appended after existing conditions. It
        /// excludes the bar group types returned by the three database functions, and
        /// QueryByBarcode adds the meal filter after it.
        /// </summary>
        private string inStr = "and bar_gr_type_id not in( GetBaiDaiTypeID(), GetPeeTypeID(),GetBianTypeID())";
        /// <summary>
        /// The resolved barcode for the current scan, written by the Enter handler. QueryByBarcode
        /// throws when it is empty, and PrintKH_TXM prints labels for it.
        /// </summary>
        private string realbar = "";
        #endregion

        #region 控件定义
        private DevExpress.XtraEditors.SplitContainerControl spcQuery;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtQueryBarCode;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private SimpleButton btn;
        private SimpleButton simpleButton1;
        private DateEdit txtBloodStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private FilterControl fcRecord;
        private GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl grdQueryRecord;
        private DevExpress.XtraGrid.Views.Grid.GridView grvQueryRecord;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private SplitterControl splitterControl1;
        private TextEdit txtBarCode;
        private LabelControl labelControl1;
        private SplitContainerControl splitContainerControl2;
        private PanelControl panelControl2;
        private SimpleButton btnComplant;
        private SplitContainerControl splitContainerControl3;
        private GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl grdBloodInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvBloodInfo;
        private GroupControl groupControl6;
        private GroupControl groupControl7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private LookUpEdit lueBarGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private LookUpEdit lueWork;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DateEdit txtBloodEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private ContextMenuStrip cmsRecord;
        private ToolStripMenuItem 所有记录ToolStripMenuItem;
        private ToolStripMenuItem 当日所有记录ToolStripMenuItem;
        private ToolStripMenuItem 当前操作员当日记录ToolStripMenuItem;
        private ToolStripMenuItem 当前操作员所有记录ToolStripMenuItem;
        private SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private SurePostion.LW_ConSulutControl lW_ConSulutControl1;
        private TextEdit txtCustomerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private SimpleButton simpleButton6;
        private LookUpEdit lDepas;
        private LabelControl labelControl8;
        /// <summary>
        /// QueryByBarcode reads Rows.Count on this table before refreshing qt or qs, so it must
        /// hold a table whenever either screen exists.
        /// </summary>
        private DataTable Jb_department_lstdt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private TextEdit txtBubeCode;
        private TextEdit txtQueryBarID;
        /// <summary>
        /// Holds the result of pd.usePaidui() and decides whether the queue state and queue screens
        /// are updated after a scan.
        /// </summary>
        private bool opPad;
        private bool canduchage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Queue screen that is refreshed after each queue update while it exists and is not
        /// disposed; qs below is handled the same way.
        /// </summary>
        private FrmQueueTop qt;
        private FrmSecondQueueScreen qs;
        private SimpleButton btnTube;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.GridControl grdTube;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private SplitContainerControl splitContainerControl1;
        private SplitContainerControl splitContainerControl4;
        private GroupControl groupControl9;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl grdCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private GroupControl groupControl5;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 导出ToolStripMenuItem;
        private ToolStripMenuItem 复制条码ToolStripMenuItem;
        private LabelControl labelControl2;
        private DateEdit dateEdit1;
        private LabelControl labelControl3;
        private DateEdit dateEdit2;
        private SimpleButton simpleButton3;
        private ComboBoxEdit cmbAfterEat;
        private SimpleButton simpleButton4;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        #endregion

        private CheckUpBE.Cx_blood_recordBE bloodRecod;
        private Tj_CxBF bloodBF;
        private GuideBackBF guideBackBF;
        private PaiDuiBF pd;
        private Cx_blood_bar_bube_barBF tubeBF;                 //选项目界面的试管对应表
        private Cx_blood_bar_bube_barBE tubeBE;                 //选项目界面的试管对应表实体


        private Query_sys_para_lstBF paraBF;
        private PictureEdit picUser;
        private TextEdit txtCheck_in_NO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private string errStr;
        /// <summary>
        /// Shows or hides the TUBE_BAR column of the draw item grid. Its value comes from a
        /// different parameter in each constructor.
        /// </summary>
        private bool isHasTubeBar;
        /// <summary>
        /// When true, the Enter handler blocks unpaid clients; isgroupPay decides whether group
        /// registrations are blocked too.
        /// </summary>
        private bool ispay;
        /// <summary>
        /// When true, the Enter handler also requires full payment, but only for individual clients
        /// who are not free.
        /// </summary>
        private bool ispayAll;
        private bool isgroupPay;
        /// <summary>
        /// REG_ID of the first draw item row, set at the end of QueryByBarcode. The payment and
        /// sign-in checks read it after that method returns.
        /// </summary>
        private int reg_id;
        /// <summary>
        /// When true, GetReg_Auditing must return "2" before the flow continues past the checks.
        /// </summary>
        private bool isshenhe;
        private SimpleButton btnFace;
        private CheckEdit chkFace;
        private SimpleButton simpleButton5;
        private CheckEdit chkSecondScreen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private CheckEdit chkPrintBarcode;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        /// <summary>
        /// Reset for every scan. It becomes true when the client class memo is "免费", which exempts
        /// individual clients from both payment checks.
        /// </summary>
        private bool ismianfei = false;
        private CheckEdit chkAutoSave;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem 显示今日全部详细信息ToolStripMenuItem;
        private SimpleButton btnExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private SplitContainerControl splitPhoto;
        private DevExpress.XtraGrid.GridControl grdBarGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView grvBarGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn tube_bar;
        private IContainer components;
        /// <summary>
        /// 条码抽血新用
        /// </summary>
        public FrmLetBlood()
        {
            // jb_work is not set by this constructor; QueryByBarcode stamps records with workID.
            // isshenhe stays false here, so the sign-in check is skipped.
            InitializeComponent();
            bloodBF = new CheckUpBF.Tj_CxBF();
            guideBackBF = new CheckUpBF.GuideBackBF();
            tubeBF = new Cx_blood_bar_bube_barBF();                         //选项目界面的试管对应表
            paraBF = new Query_sys_para_lstBF();
            // Tube column visibility here comes from ChouX_IsMealZheKAndPopleZheK, whereas the
            // worker constructor uses Get_IsHasTubeBar.
            isHasTubeBar = paraBF.ChouX_IsMealZheKAndPopleZheK();
        }
        public FrmLetBlood(Jb_worker_lstBE jb_work)
        {
            this.jb_work = jb_work;
            // The worker id is stored before InitializeComponent, so it is available to anything
            // the designer code triggers.
            workID = jb_work.Worker_id;
            InitializeComponent();
            bloodBF = new CheckUpBF.Tj_CxBF();
            guideBackBF = new CheckUpBF.GuideBackBF();
            tubeBF = new Cx_blood_bar_bube_barBF();//选项目界面的试管对应表
            paraBF = new Query_sys_para_lstBF();
            isHasTubeBar = paraBF.Get_IsHasTubeBar();
            // Only this constructor reads the sign-in requirement.
            isshenhe = paraBF.ShenH_IsMustShenHe();
        }

        private void gridControl2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles only the Enter key. The save button is disabled at the start and is enabled
        /// again only by QueryByBarcode after items load, so a failure before that point leaves
        /// saving off.
        /// </summary>
        private void textEdit2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                try
                {
                    btnComplant.Enabled = false;
                    Common.Tools th = new Common.Tools();

                    bool re = th.IsConnected();
                    
                    // When the connection-check parameter is off, the IsConnected result is
                    // overridden and the network test never blocks a scan.
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        re = true;
                    }
                    
                    if (re)
                    {
                        //检测缴费
                        
                        if (txtBarCode.Text.Trim().Length == 9)
                        {
                             // A 9-character input is treated as a lab barcode and mapped through
                             // GetBarcodeByLisBarcode, where an empty result means not found. On
                             // success the text box shows the resolved barcode.
                             realbar = new Tj_ClientCheckBF().GetBarcodeByLisBarcode(txtBarCode.Text.Trim());

                            if (realbar == "")
                            {
                                MessageBox.Show("实验室条码不存在！");
                                txtBarCode.Focus();
                                txtBarCode.SelectAll();
                                return;
                            }
                            else
                            {
                                txtBarCode.Text = realbar;
                                txtBarCode.Focus();
                                txtBarCode.SelectAll();
                            }
                           
                        }
                        else if (txtBarCode.Text.Trim().Length == 3)
                        {
                            // A 3-character input is a short number. realbar takes the 预约编号 of the
                            // first row, while the text box shows 检查序号, so the later text-based
                            // lookups (IsGroupReg and the memo query) use 检查序号.
                            DataTable dr = new Tj_check_inBF().GetDateByCheckInSN(txtBarCode.Text.Trim());

                            if (dr.Rows.Count > 0)
                            {
                                realbar = dr.Rows[0]["预约编号"].ToString();
                                string checking_serial = dr.Rows[0]["检查序号"].ToString().Trim();
                                txtBarCode.Text = checking_serial;
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        else if (txtBarCode.Text.Trim().Length == 11 && txtBarCode.Text.Trim().Substring(0, 2).Equals("20"))
                        {
                            // An 11-character input starting with "20" is a check-in number.
                            // realbar takes 预约编号 and the text box keeps the typed value.
                            DataTable dr = new Tj_check_inBF().GetDateByCheckInNo(txtBarCode.Text.Trim());
                            if (dr.Rows.Count > 0)
                            {
                                realbar = dr.Rows[0]["预约编号"].ToString();

                            }
                            else
                            {
                                MessageBox.Show(this, "该检查序号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        else
                        {
                            // Any other length is used unchanged, for example a 10-character
                            // barcode.
                            realbar = txtBarCode.Text.ToString().Trim();

                        }

                        // Throws when the barcode is invalid, recalled, voided or has no items;
                        // the catch below reports the error. The payment checks that follow depend
                        // on the reg_id it sets.
                        QueryByBarcode();

                        CheckUpBF.Tj_ClientCheckBF tj_clientCheckBF = new Tj_ClientCheckBF();
                        //检查是否缴费     
                        bool re1 = new AccountBF().IsGroupReg(txtBarCode.Text);  //是否为团体
                        ismianfei = false;
                        // Single quotes are doubled before the text is embedded in the SQL
                        // literal.
                        if (new QueryBF().GetScalar("select k.memo from ka_client_class k,kh_client c,tj_regist t where k.client_class_id=c.client_class_id and c.cid=t.cid and barcode= '" + txtBarCode.Text.Trim().Replace("'", "''") + "'") == "免费")
                        {
                            ismianfei = true;
                        }
                       
                        if (ispay)
                        {
                            // With payment required but not made: an individual client who is not
                            // free is blocked, a group client is blocked only when isgroupPay is
                            // set, and a free individual passes. For example, re1=false and
                            // ismianfei=true falls into the else branch, and the group test fails,
                            // so the flow continues.
                            if (!tj_clientCheckBF.TiJLR_IsPayCanCheck(reg_id))
                            {
                                if (!re1 && !ismianfei)
                                {
                                    MessageBox.Show("该体检客户没有缴费，请缴费后体检");
                                    btnComplant.Enabled = false;
                                    return;
                                }
                                else
                                {
                                    if (re1 && isgroupPay)
                                    {
                                        MessageBox.Show("该体检客户没有缴费，请缴费后体检");
                                        btnComplant.Enabled = false;
                                        return;
                                    }
                                }

                            }       //检测缴费情况
                        }
                        // Group clients under isgroupPay skip this check. For the rest, a true
                        // return from Get_TiJLR_IsPayAllCanCheck stops the flow.
                        if (ispayAll)             //检测是否全部缴费
                        {
                            if (isgroupPay)   //是团体
                            {
                            }
                            else
                            {
                                if (!re1 && !ismianfei)
                                {
                                    if (tj_clientCheckBF.Get_TiJLR_IsPayAllCanCheck(reg_id))
                                    {
                                        MessageBox.Show("该体检客户没有缴完全部费，请缴费后体检");
                                        btnComplant.Enabled = false;
                                        return;
                                    }
                                }
                            }
                        }
                        if (isshenhe)
                        {
                            if (tj_clientCheckBF.GetReg_Auditing(reg_id)!="2")
                            {
                                MessageBox.Show("该体检客户没有签到，请签到后体检！");
                                btnComplant.Enabled = false;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // A failed connectivity test ends the scan without calling QueryByBarcode.
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                        btnComplant.Enabled = false;
                        return;
                    }
                    // Reached only after every check passes. Labels are printed before the
                    // optional auto-save, which passes true, while the button click passes false.
                    btnComplant.Focus();
                        PrintKH_TXM();  //条码打印
                        if (chkAutoSave.Checked)
                        {
                            SaveComplantInfo(true);
                        }
                }
                catch (Exception ex)
                {
                    // Clears the item grid for any failure. If the exception came after
                    // QueryByBarcode had enabled the save button, the button stays enabled.
                    grdBarGroup.DataSource = null;
                    MessageBox.Show(ex.Message);
                }
            }
        }

        
        /// <summary>
        /// 快速页面的条码查询
        /// </summary>
        private void QueryByBarcode()
        {
            // Collapses the photo panel; GetImage at the end loads the photo for the new client.
            splitPhoto.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            string barCode = realbar;
            if (barCode == "")
            {
                throw new Exception("检查序号不得为空！");
            }
            // Returns -1 for an unknown barcode. Otherwise the returned cid keys every later
            // lookup.
            int cid = bloodBF.isExistBarcode2(barCode);
            if (cid == -1)
            {
                throw new Exception("检查序号不存在或检查序号错误！");
            }
            // The checks run in order (registered, not recalled, not voided), and the first
            // failure throws with its own message.
            if (!bloodBF.IsHaveRegRecord2(cid))
            {
                throw new Exception("检查序号尚未登记！");
            }

            if (guideBackBF.isBacked2(cid))
            {
                throw new Exception("检查序号已回收，无法检查该项目！");
            }
            if (guideBackBF.isBlankOuted2(cid))
            {
                throw new Exception("检查序号已作废，无法检查该项目！");
            }
            // A repeat draw only raises a warning and the scan continues. The department flow row
            // is inserted only on the first draw, so a re-scan adds no duplicate flow record.
            if (bloodBF.isBloodRecordByBarcode(cid))
            {
                MessageBox.Show("此号码已经抽过血！请仔细审核！");
            }
            else
            {
                //记录部门流向
                tj_process_recordBE t_BE = new tj_process_recordBE();
                t_BE.Reg_Id = cid;
                t_BE.Create_By = workID;
                t_BE.Modify_By = workID;
                t_BE.Node_Name = "抽血";
                t_BE.Curr_KsId = 1407;
                // The next node id comes from the Config/PaiDui/Department setting, and an empty
                // setting gives 0. The node name is taken from the department look-up text.
                t_BE.RealNext_Node_Id = ((new XmlControl().GetNodeValue("Config/PaiDui/Department") == string.Empty) ? 0 : CommonAccess.StaticTool.ToInt(new XmlControl().GetNodeValue("Config/PaiDui/Department")));
                t_BE.RealNext_Node_Name = lDepas.Text.Trim();
                string strMaxId = string.Empty;
                //添加部门流向
                new CheckUpBF.tj_process_recordBF().InsertKs(t_BE, ref strMaxId, workID);
            }

            #region 是否进行抽血时的项目过滤
            string strA = "";

            // The meal filter works like this: "非餐后" keeps items whose is_after_eat is not 1 or is
            // null, "餐后" keeps only 1, and any other text adds no filter. For example, with "餐后"
            // selected, WhereStr1 becomes inStr followed by " and is_after_eat = 1".
            if (cmbAfterEat.Text == "非餐后")
            {
                strA += " and (is_after_eat <> 1 or is_after_eat is null) ";
            }

            if (cmbAfterEat.Text == "餐后")
            {
                strA += " and is_after_eat = 1";
            }
            string WhereStr1 = inStr + strA;
                
            DataTable dtbarcode = bloodBF.GetCxRegBarGroupByBarcode(cid, WhereStr1);
            // A null or empty result throws, so the save button stays disabled for a client with
            // no draw items.
            if (dtbarcode == null || dtbarcode.Rows.Count == 0)
            {
                throw new Exception("无抽血项目");
            }
            grdBarGroup.DataSource = dtbarcode;

            // Column visibility is reapplied after each bind.
            if (isHasTubeBar)
            {
                GridClass.SetCellVisible(grvBarGroup, "TUBE_BAR", true);
            }
            else
            {
                GridClass.SetCellVisible(grvBarGroup, "TUBE_BAR", false);
            }
            #endregion

            // Saving is enabled only once the draw items are bound.
            btnComplant.Enabled = true;

            //等待叫号处理
            opPad = pd.usePaidui();
            if (opPad)
            {
                if (isWebApi == "1")
                {
                    pdBarcodeDepa pb = new pdBarcodeDepa()
                    {
                        barcode = barCode,
                        depa_id = lDepas.EditValue == null ?0:CommonAccess.StaticTool.ToInt(lDepas.EditValue)
                    };

                    pdResult pr = pd.AlterKhPaiduiState3Api(strWebApiUrl,pb);
                    if (!pr.success)
                    {
                        MessageBox.Show("排队更改体检状态失败！");
                    }
                }
                else
                {
                    // Database path of the queue update, keyed by department id and cid. A failure
                    // only shows a message and the scan continues.
                    bool re = pd.AlterKhPaiduiState3(lDepas.EditValue == null ? 0 : CommonAccess.StaticTool.ToInt((lDepas.EditValue).ToString()), cid);
                    if (!re)
                    {
                        MessageBox.Show("排队更改体检状态失败！");
                    }

                }
                // Refresh errors on either queue screen are swallowed, so a broken screen cannot
                // stop the draw.
                if (qt != null)
                    if (!qt.IsDisposed)
                    {
                        if (Jb_department_lstdt.Rows.Count > 0)
                        {
                            try
                            {
                                qt.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt(lDepas.EditValue), lDepas.Text.Trim());
                            }
                            catch { }
                        }
                    }

                if (qs != null)
                    if (!qs.IsDisposed)
                    {
                        if (Jb_department_lstdt.Rows.Count > 0)
                        {
                            try
                            {
                                qs.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt(lDepas.EditValue), lDepas.Text.Trim());
                            }
                            catch { }
                        }
                    }

            }


            // Both values come from the first item row. reg_id feeds the payment and sign-in
            // checks, and the cid column selects the photo.
            reg_id = CommonAccess.StaticTool.ToInt(dtbarcode.Rows[0]["REG_ID"]);
            int cidcid = Convert.ToInt32(dtbarcode.Rows[0]["cid"]);
            GetImage(cidcid);
  
        }

        /// <summary>
        /// 打印客户条码
        /// </summary>
        private void PrintKH_TXM()
        {

            // Prints only when label printing is ticked. The waiting tip is closed in finally,
            // even if PrintTXM throws.
            if (chkPrintBarcode.Checked)
            {
                try
                {
                    FrmWaiting.ShowTip("正在形成客户条码，此过程中不要进行其他操作！！！");
                    PrintTXM(realbar);
                }
                finally { FrmWaiting.CloseTip(); }
            }
        }

        private void PrintTXM(string barcode)
        {
            XmlControl aa = new XmlControl();
            // The label printer name is read from local config. When it is blank, a notice is
            // shown and the method returns without printing or throwing.
            string printerName = aa.GetNodeValue("Config/PrinterSetting/txmPrinterName");

            if (printerName.Trim() == "")
            {
                XtraMessageBox.Show("请在管理界面设置条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Tj_Barcode_InfoBF bi = new Tj_Barcode_InfoBF();
            DataTable dt = null;
            // This local copy of the item filter hides the field of the same name and adds a
            // leading space.
            string inStr = " and bar_gr_type_id not in( GetBaiDaiTypeID(), GetPeeTypeID(),GetBianTypeID())";

            #region 条形码打印时的项目过滤

            string strA = "";

            if (cmbAfterEat.Text == "非餐后")
            {
                strA += " and (is_after_eat <> 1 or is_after_eat is null) ";
            }

            if (cmbAfterEat.Text == "餐后")
            {
                strA += " and is_after_eat = 1";
            }
            string WhereStr1 = inStr + strA;
            #endregion
            // Label data uses the same type and meal filter as the draw grid, so the labels match
            // the items shown.
            dt = bi.GetLisBarcodeInfoByDataTable(barcode, WhereStr1);



            string fileName = (new Bb_rpt_template_lstBF()).GetRptUrl(160);//获取条码红外打印模板
            // The template path from the database is appended straight to StartupPath, so the
            // stored value must carry its own leading separator.
            fileName = Application.StartupPath + fileName;

            //使用新的模板打印条码
            FastReport.Report siReport = new FastReport.Report();
            // The table is registered under the name "Barcode" for the template to bind to, then
            // the report is loaded and prepared.
            siReport.RegisterData(dt, "Barcode");
            siReport.Load(fileName);
            siReport.Prepare();
            // The printer is fixed and the dialog suppressed, so printing is silent.
            siReport.PrintSettings.Printer = printerName;      //使指定打印机成为默认打印机并打印

            siReport.PrintSettings.SavePrinterWithReport = true;
            siReport.PrintSettings.ShowDialog = false;
            try
            {
                // A print error is shown with the printer hint and swallowed. The report is
                // disposed in finally on both paths.
                siReport.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("请检查打印机设置|" + ex.Message);
                return;
            }
            finally
            {
                siReport.Dispose();
            }
            
        }
        private void btnComplant_Click(object sender, EventArgs e)
        {
            // A manual save passes false, while the Enter handler's auto-save passes true.
            SaveComplantInfo(false);
        }

    }
}
