/*
 * Windows Forms payment screen for checkup accounts. On load it fills the lookups for payment
 * mode, payment kind, pay type and client class, the group, operator and doctor pickers, and the
 * printer list. Outstanding charges sit in dtDSF and are shown in grdDSF (view gridView3), and
 * paid records sit in dtYSF and are shown in grdYSF (view gridView5), grouped by the 缴费类型 column
 * with subtotals. Clicking one outstanding row, or ticking chkDSFALL for all rows, fills the
 * amount labels and txtFKJE, and ConvertState switches the wording between payment and refund.
 * Build the form with the constructor that takes the operator, so that jb_worker and workerBF are
 * set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using DevExpress.XtraEditors;
using MyControl;
using CommonAccess;
using System.Text.RegularExpressions;
using SignHelper;
using DevExpress.Utils.Drawing;
using DevExpress.XtraPrinting;
using ReportBF;

namespace CheckUpManager5
{
    public partial class FrmClientPay : XtraForm
    {
        /// <summary>
        /// Public read/write wrapper over carpwdok, which starts out false.
        /// </summary>
        public bool Carpwdok { get => carpwdok; set => carpwdok = value; }

        /// <summary>
        /// 当前操作人对象
        /// </summary>        
        private Jb_worker_lstBE jb_worker;

        /// <summary>
        /// 团体组织对象
        /// </summary>        
        private Tt_groupsBF groupBF;

        /// <summary>
        /// 定义存放待收费项目的表
        /// </summary>
        DataTable dtDSF = new DataTable();

        /// <summary>
        /// 定义临时储存待收费项目的表
        /// </summary>
        DataTable dtTmpDSF;

        /// <summary>
        /// 定义查询待收费项目表
        /// </summary>
        DataTable dtQueryDSF;

        /// <summary>
        /// 定义存放已收费表
        /// </summary>
        DataTable dtYSF = new DataTable();

        /// <summary>
        /// 定义临时记录已收费项目表
        /// </summary>
        DataTable dtTmpSF = new DataTable();

        /// <summary>
        /// 已收金额计算
        /// </summary>
        decimal yinSJe = 0M;

        /// <summary>
        /// 已缴金额
        /// </summary>
        decimal yiShouJe;

        /// <summary>
        /// 找零金额
        /// </summary>
        decimal zhaoLing = 0M;

        /// <summary>
        /// 查询文本
        /// </summary>
        string searchText;

        /// <summary>
        /// 当前选中团体对象
        /// </summary>
        Tt_groupsBE group;

        int selectGroupID;

        /// <summary>
        /// 记录选中的那行
        /// </summary>
        string accountCode = "";

        /// <summary>
        /// 是否是团体
        /// </summary>
        bool isGroup = false;
        bool isQueryGroup = false;
        string strQuerySql = "";

        /// <summary>
        /// 详细信息是否显示
        /// </summary>
        int detailShow = 0;

        /// <summary>
        /// 团体编号
        /// </summary>
        int groupID = 0;

        /// <summary>
        /// 选择复选框的项目
        /// </summary>
        List<int> checkedItem = new List<int>();

        private bool carpwdok = false;

        /// <summary>
        /// 个人对象
        /// </summary>
        Jb_worker_lstBF workerBF;

        /// <summary>
        /// 选中的体检人
        /// </summary>
        int selectWorkerID;

        /// <summary>
        /// 挂号ID
        /// </summary>
        int person_reg_id;

        /// <summary>
        /// 人员类型 1 是个人 2 是团体
        /// </summary>
        int person_type;

        DataTable leftDt;
        DataTable centerDt;
        DataTable rightDt;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        /// <summary>
        /// Payment amount box. It is filled from the selected row's RECEIVABLE or from the net sum
        /// of all rows, and it can only be typed into when the system parameter read at load allows
        /// it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtFKJE;
        private DevExpress.XtraEditors.LabelControl lblFTKJE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblZFFF;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblYTKJE;
        /// <summary>
        /// Shows the amount due for the current selection: one row's RECEIVABLE, or the signed net
        /// total when all rows are ticked.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblYS;
        private DevExpress.XtraEditors.LabelControl lblZL;
        private DevExpress.XtraEditors.LabelControl lblYSJE;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton btnAddTmpAccount;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.SimpleButton btnCancelTmpAccount;
        private DevExpress.XtraEditors.SimpleButton btnAddAccount;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEditPrintList;
        private DevExpress.XtraGrid.GridControl grdTmpSF;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gdcZFSS;
        private DevExpress.XtraGrid.Columns.GridColumn gdcZFLX;
        private DevExpress.XtraGrid.Columns.GridColumn gdcZH;
        private DevExpress.XtraGrid.Columns.GridColumn gdcFKJE;
        private DevExpress.XtraGrid.Columns.GridColumn gdcNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gdcMemo;
        private DevExpress.XtraEditors.LookUpEdit lueZFFS;
        /// <summary>
        /// Editable payment-kind picker. It is shown instead of lblZFLX only when the selected
        /// row's PAY_KIND_ID is "2".
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueZFLX;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Select-all box for outstanding rows. Its CheckedChanged handler recomputes the amounts
        /// both when it is ticked and when it is cleared.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkDSFALL;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl lblZFLX;
        private DevExpress.XtraGrid.GridControl grdDSF;
        /// <summary>
        /// View over the outstanding-charges grid. It is read by gridView3_Click and
        /// chkDSFALL_CheckedChanged.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gdcAccount_code;
        private DevExpress.XtraGrid.Columns.GridColumn gdcSFType;
        private DevExpress.XtraGrid.Columns.GridColumn gdcJFType;
        private DevExpress.XtraGrid.Columns.GridColumn gdcYSMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gdcTypeDYTable;
        private DevExpress.XtraGrid.Columns.GridColumn gdcTypeDYID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.CheckEdit chkDate;
        private DevExpress.XtraEditors.LookUpEdit lupZFLX;
        private DevExpress.XtraEditors.CheckEdit chkZFLX;
        private DevExpress.XtraEditors.CheckEdit chkGroup;
        private MyControl.UserControl1 lueGroupName;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.CheckEdit chkQX;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.CheckEdit chkWWCJF;
        private DevExpress.XtraEditors.CheckEdit chkWJF;
        private DevExpress.XtraEditors.CheckEdit chkYJF;
        private DevExpress.XtraGrid.GridControl grdYSF;
        /// <summary>
        /// View over the paid-records grid. It expects the columns 缴费类型, 已缴金额, 待缴款, 应缴金额 and 姓名,
        /// which are used for grouping and sums.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.CheckEdit chkJFLX;
        private DevExpress.XtraEditors.LookUpEdit lupJFLX;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 查看详细信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 收费ToolStripMenuItem;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private System.Windows.Forms.ToolStripMenuItem 隐藏详细信息ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 更改支付方式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 团体结账ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem2;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textYishou;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textYingShou;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl6;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        private DevExpress.XtraEditors.GroupControl groupControl13;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip5;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit barEditResult;
        private DevExpress.XtraEditors.ComboBoxEdit barEditSelect;
        private DevExpress.XtraEditors.CheckEdit chkEditTT;
        private System.Windows.Forms.ToolStripMenuItem 打印票据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 显示此人所有收费项目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 显示所有人收费项目ToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.GridControl grdQueryDSF;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private System.Windows.Forms.ToolStripMenuItem 查看团体加减项详情ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 查看此条信息的详细信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private MyControl.UserControl1 lueOper;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private MyControl.UserControl1 lueKdys;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.DateEdit pjEnd;
        private DevExpress.XtraEditors.DateEdit pjStart;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.ButtonEdit btnKdDoctor;
        private SurePostion.LW_ConSulutControl lW_ConSulutControl1;
        private System.Windows.Forms.ToolStripMenuItem 打印此条记录票据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印此记录票据ToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit txtEditTT;
        private DevExpress.XtraEditors.ButtonEdit btnEditGrp;
        private DevExpress.XtraEditors.LabelControl lblsyjy;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit chkClearCardMoney;
        private DevExpress.XtraEditors.ButtonEdit txtKPCODE;
        private DevExpress.XtraEditors.LabelControl labBarcode;
        private DevExpress.XtraEditors.TextEdit txtBarCode_Query;

        /// <summary>
        /// Builds only the controls, so jb_worker and workerBF stay null.
        /// </summary>
        public FrmClientPay()
        {
            InitializeComponent();
        }//function + FrmClientPay

        /// <summary>
        /// Stores the current operator and creates the worker business object that the other
        /// handlers rely on.
        /// </summary>
        public FrmClientPay(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;

            workerBF = new Jb_worker_lstBF();
        }

        private void FrmClientPay_Load(object sender, EventArgs e)
        {
            // A system parameter decides whether the operator may type the payment amount or must
            // take the value filled in from the grid.
            txtFKJE.Enabled = new Query_sys_para_lstBF().Get_IsPayFormCanWrite();
            //添加默认查询类型--统一选择体检预约单
            barEditSelect.EditValue = "散客预约单号";
            //体检人ID初始化
            person_reg_id = 0;
            person_type = 0;
            //加载支付方式
            ShowZFFS();
            ShowZFLX();

            //根据系统参数，打印票头为通用或者不通用
            Init_Prints();

            //初始化存放临时储存项目的表
            dtTmpSF = new DataTable();
            GetTmpSFDataTableColumn();
            // Queues an Alt+F5 keystroke to the active window after the staging table is ready.
            SendKeys.Send("%{F5}");

            //初始化查询表
            dtQueryDSF = new DataTable();
            // The query table gets its schema from GetQueryDSFDataTableColumn, in the same way
            // that dtTmpSF gets its schema above.
            GetQueryDSFDataTableColumn();

            // groupBF must be created here, before lueGroupName is bound to groupBF.GetAll()
            // further down.
            groupBF = new Tt_groupsBF();

            //初始化日期控件
            dateStart.DateTime = DateTime.Now;
            // Both date pickers start at the current date and time, so the default range covers
            // only today.
            dateEnd.DateTime = DateTime.Now;

            //加载缴费类型
            ShowJFLX();

            #region 账目查询加载
            
            //加载收费方式
            ShowSFZFLX();

            // The system parameter picks the source list. True loads GetAllYWY, and false loads
            // GetAll_Wei_YWY.
            DataTable dtYWY = null;
            bool bIsShowALLYwy= new Query_sys_para_lstBF().Get_ShowAllorOnlyYwy();
            //在职业务员
            
            if (!bIsShowALLYwy)
            {
                DataTable dt = new Jb_worker_lstBF().GetAll_Wei_YWY();
                // Clone copies only the column structure, so dt1 starts with no rows.
                DataTable dt1 = dt.Clone();////增加表结构
                DataRow dr0 = dt1.NewRow();
                // An all-null first row is inserted before the real rows, so the pickers offer a
                // blank choice at index 0. For example, three people from the query produce four
                // rows, and row 0 holds DBNull in every column.
                dt1.Rows.Add(dr0);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt1.NewRow();
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        // Copies the row column by column into the cloned table, which has the
                        // same column order.
                        dr[j] = dt.Rows[i][j];
                    }

                    dt1.Rows.Add(dr);
                }
                dtYWY = dt1;
            }
            else
            {
                // Same construction as the branch above, differing only in the list queried.
                DataTable dt = new Jb_worker_lstBF().GetAllYWY();
                DataTable dt1 = dt.Clone();////增加表结构
                DataRow dr0 = dt1.NewRow();
                dt1.Rows.Add(dr0);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt1.NewRow();
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        dr[j] = dt.Rows[i][j];
                    }

                    dt1.Rows.Add(dr);
                }
                dtYWY = dt1;
            }

            // The group picker lists every group that groupBF.GetAll returns.
            lueGroupName.DataSource = groupBF.GetAll();

            //业务员和操作员
            lueOper.DataSource = dtYWY;
            lueKdys.DataSource = dtYWY;
            #endregion

            //初始化打印
            List<string> listName = CommonAccess.MyPrint.GetAllPrintS();

            for (int i = 0; i < listName.Count; i++)
            {
                this.cmbEditPrintList.Properties.Items.Add(listName[i]);
            }

            XmlControl xmlC = new XmlControl();

            //得到机器里面默认选择的打印机
            string getName = xmlC.GetNodeValue("Config/PrinterSetting/sjPrinterName");

            //判断是否有记录项
            bool isContain = this.cmbEditPrintList.Properties.Items.Contains(getName);
            // The saved name is preselected only if it is among the printers listed; otherwise the
            // combo text is cleared, so a stale saved printer is never shown.
            if (isContain)
            {
                this.cmbEditPrintList.Text = getName;
            }

            else
            {
                this.cmbEditPrintList.Text = "";
            }


        }//function + FrmClientPay_Load

        #region 业务方法
        /// <summary>
        /// 加载收费方式
        /// </summary>
        private void ShowSFZFLX()
        {
            // Binds the client-class lookup, showing CLASS_NAME and storing CLIENT_CLASS_ID, and
            // preselects the first row, which must exist.
            DataTable dtSfZFLX = new Tj_Query_QT().GetAllClientClass();
            this.lupZFLX.Properties.DataSource = dtSfZFLX;
            this.lupZFLX.Properties.DisplayMember = "CLASS_NAME";
            this.lupZFLX.Properties.ValueMember = "CLIENT_CLASS_ID";
            this.lupZFLX.EditValue = dtSfZFLX.Rows[0]["CLIENT_CLASS_ID"];
        }

        /// <summary>
        /// 加载缴费方式
        /// </summary>
        private void ShowJFLX()
        {
            // Binds the pay-type lookup, showing PAY_TYPE_NAME and storing PAY_TYPE_ID, and
            // defaults it to the first row, which must exist.
            DataTable dt = new Sf_pay_typeBF().GetAll();

            this.lupJFLX.Properties.DataSource = dt;
            this.lupJFLX.Properties.DisplayMember = "PAY_TYPE_NAME";
            this.lupJFLX.Properties.ValueMember = "PAY_TYPE_ID";
            this.lupJFLX.EditValue = dt.Rows[0]["PAY_TYPE_ID"];
        }//function + ShowJFLX()

        //function + GetTmpSFDataTableColumn()
        private void GetTmpSFDataTableColumn()
        {
            // Schema of the staging table. Rows added to dtTmpSF must use these names and types,
            // for example RECEIVABLE as decimal and the ID columns as int, or DataRow assignment
            // will fail to convert.
            dtTmpSF.Columns.Add("regID", typeof(int));
            dtTmpSF.Columns.Add("ACCOUNT_ID", typeof(int));
            dtTmpSF.Columns.Add("ACCOUNT_CODE", typeof(string));
            dtTmpSF.Columns.Add("PAY_TYPE_NAME", typeof(string));
            dtTmpSF.Columns.Add("PAY_MODE_NAME", typeof(string));
            dtTmpSF.Columns.Add("PAY_MODE_ID", typeof(string));
            dtTmpSF.Columns.Add("PAY_KIND_NAME", typeof(string));
            dtTmpSF.Columns.Add("RECEIVABLE", typeof(decimal));
            dtTmpSF.Columns.Add("CARD_CODE", typeof(string));
            dtTmpSF.Columns.Add("MEMO", typeof(string));
            dtTmpSF.Columns.Add("TABLE_NAME", typeof(string));
            dtTmpSF.Columns.Add("TABLE_RECORD_ID", typeof(int));
            dtTmpSF.Columns.Add("PAY_TYPE_ID", typeof(int));
            dtTmpSF.Columns.Add("PAY_KIND_ID", typeof(int));
            dtTmpSF.Columns.Add("ACCOUNT_SHOULD_PAY_ID", typeof(int));
            dtTmpSF.Columns.Add("IS_RECEIVE", typeof(int));
            dtTmpSF.Columns.Add("PENSON_TYPE", typeof(int));
        }//function + GetTmpSFDataTableColumn()

        #region 绑定

        //function + ShowZFFS()
        private void ShowZFFS()
        {

            // Payment modes come from AccountBF. The lookup shows PAY_MODE_NAME, stores
            // PAY_MODE_ID, and defaults to the first row.
            DataTable dt = new AccountBF().GetZFFSAll();
            this.lueZFFS.Properties.DataSource = dt;
            this.lueZFFS.Properties.DisplayMember = "PAY_MODE_NAME";
            this.lueZFFS.Properties.ValueMember = "PAY_MODE_ID";
            this.lueZFFS.EditValue = dt.Rows[0]["PAY_MODE_ID"];

        }//function + ShowZFFS()

        //function + ShowZFLX()
        private void ShowZFLX()
        {

            // Payment kinds come from AccountBF. The lookup shows PAY_KIND_NAME, stores
            // PAY_KIND_ID, and defaults to the first row.
            DataTable dt = new AccountBF().GetPayKindAll();
            this.lueZFLX.Properties.DataSource = dt;
            this.lueZFLX.Properties.DisplayMember = "PAY_KIND_NAME";
            this.lueZFLX.Properties.ValueMember = "PAY_KIND_ID";
            this.lueZFLX.EditValue = dt.Rows[0]["PAY_KIND_ID"];
        }//function + ShowZFLX()

        //function + ShowDSF()
        private void ShowDSF()
        {
            // Rebinds the grid to the current dtDSF instance. It is needed after GetDSF, which
            // replaces the table object.
            grdDSF.DataSource = dtDSF;
        }//function + ShowDSF()

        //function + ShowYSF()
        private void ShowYSF()
        {
            grdYSF.DataSource = dtYSF;
            // Grouping and summaries are applied only when there are rows, because an empty result
            // may lack the named columns.
            if (gridView5.RowCount > 0)
            {
                // Groups paid records by 缴费类型. Paid, outstanding and due amounts get group
                // subtotals, and the paid amount also gets a grand total.
                gridView5.Columns["缴费类型"].Group();
                GridClass.SetColSmallSum(gridView5, "已缴金额", true);
                GridClass.SetColSmallSum(gridView5, "待缴款", true);
                GridClass.SetColSmallSum(gridView5, "应缴金额", true);
                GridClass.SetColSum(gridView5, "已缴金额", true);
                GridClass.SetSmallSumCol(gridView5, "姓名");
                gridView5.ExpandAllGroups();
                gridView5.BestFitColumns();
            }
        }//function + ShowYSF()
        #endregion

        #region 数据获取

        //function + GetDSF(string selectContext)
        private void GetDSF(string selectContext)
        {
            // Loads unpaid charges for the given account code into a new DataTable. The grid is
            // not rebound here.
            dtDSF = new AccountBF().GetNoReceiveByAccountCode(selectContext);
        }//function + GetDSF()

        //function + GetYSF(string selectContext)
        private void GetYSF(string selectContext)
        {
            // Loads paid records for an individual account code. The grid is not rebound here.
            dtYSF = new AccountBF().GetActiveMoneyByAccountCode(selectContext);
        }//function + GetYSF()

        //function + GetYSF(string selectContext, bool isGroup)
        private void GetYSF(string selectContext, bool isGroup)
        {
            // isGroup selects the group query instead of the individual one. The field of the same
            // name is passed in from gridView3_Click.
            if (!isGroup)
            {
                dtYSF = new AccountBF().GetActiveMoneyByAccountCode(selectContext);
            }
            else
            {
                dtYSF = new AccountBF().GetGroupActiveMoneyByAccountCode(selectContext);
            }
        }//function + GetYSF()
        #endregion
        #endregion

        #region 事件

        //event + barManager1_EditorKeyDown(object sender, KeyEventArgs e)
        private void barManager1_EditorKeyDown(object sender, KeyEventArgs e)
        {

        }//event + barManager1_EditorKeyDown(object sender, KeyEventArgs e)

        //event + barEditResult_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        private void barEditResult_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        //event + barEditResult_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

        //event + barEditResult_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        private void barEditResult_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Flags barEditResult by setting its Tag to the string "1".
            this.barEditResult.Tag = "1";
        }//event + barEditResult_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)


        //event + gridView3_Click(object sender, EventArgs e)
        private void gridView3_Click(object sender, EventArgs e)
        {
            int i = -1;

            // Takes the current row from gridView3 through GridClass.GetSelectRow with index -1.
            // If no row comes back, only chkDSFALL is cleared.
            DataRow currentRow = GridClass.GetSelectRow(gridView3, i);
            if (currentRow != null)
            {
                // ImmediatePopup is turned off only while the row's PAY_KIND_ID is written into
                // the lookup, then restored for later user input.
                this.lueZFLX.Properties.ImmediatePopup = false;
                this.lueZFLX.EditValue = currentRow["PAY_KIND_ID"];
                this.lueZFLX.Properties.ImmediatePopup = true;
                this.lblZFLX.Text = currentRow["PAY_KIND_NAME"].ToString();
                // Only PAY_KIND_ID "2" lets the operator change the payment kind; every other kind
                // is shown read-only in lblZFLX.
                if (currentRow["PAY_KIND_ID"].ToString().Equals("2"))
                {
                    this.lueZFLX.Visible = true;
                    this.lblZFLX.Visible = false;
                }
                else
                {
                    this.lueZFLX.Visible = false;
                    this.lblZFLX.Visible = true;
                }

                // The due amount and the default payment amount both start at the row's
                // RECEIVABLE, and the paid and remaining-balance labels are cleared.
                this.lblYS.Text = currentRow["RECEIVABLE"].ToString();
                this.lblYSJE.Text = "";
                this.lblsyjy.Text = "";

                txtFKJE.Text = currentRow["RECEIVABLE"].ToString();
                this.btnAddTmpAccount.Enabled = true;


                // PAY_TYPE_ID 1 or 3 gets payment wording, and 2 or 4 gets refund wording. Any
                // other ID leaves the labels as they were.
                if (currentRow["PAY_TYPE_ID"].ToString().Equals("1") ||
                    currentRow["PAY_TYPE_ID"].ToString().Equals("3"))
                {
                    ConvertState(true);
                }
                else if (currentRow["PAY_TYPE_ID"].ToString().Equals("2") ||
                    currentRow["PAY_TYPE_ID"].ToString().Equals("4"))
                {
                    ConvertState(false);

                }

                // Reloads paid records for the clicked row's ACCOUNT_CODE, using the group query
                // when isGroup is set, and rebinds the grid in the same way as ShowYSF.
                GetYSF(currentRow["ACCOUNT_CODE"].ToString(), isGroup);
                grdYSF.DataSource = dtYSF;

                if (gridView5.RowCount > 0)
                {
                    gridView5.Columns["缴费类型"].Group();
                    GridClass.SetColSmallSum(gridView5, "已缴金额", true);
                    GridClass.SetColSmallSum(gridView5, "待缴款", true);
                    GridClass.SetColSmallSum(gridView5, "应缴金额", true);
                    GridClass.SetColSum(gridView5, "已缴金额", true);
                    GridClass.SetSmallSumCol(gridView5, "姓名");
                    gridView5.ExpandAllGroups();
                    gridView5.BestFitColumns();
                }
            }

            // If chkDSFALL was ticked, clearing it raises its CheckedChanged handler, which
            // recomputes the amounts from the single selected row.
            chkDSFALL.Checked = false;
        }//event + gridView3_Click(object sender, EventArgs e)


        //event + chkDSFALL_CheckedChanged(object sender, EventArgs e)
        private void chkDSFALL_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDSFALL.Checked)
            {
                if (gridView3.RowCount > 0)
                {
                    decimal ysJe = 0.0M;


                    #region 2015-04-16修改
                    // Selects every row, then accumulates a signed net total over RowCount rows.
                    gridView3.SelectAll();
                    for (int i = 0; i < gridView3.RowCount; i++)
                    {
                        DataRow currentRow = GridClass.GetSelectRow(gridView3, i);

                        try
                        {
                            if (currentRow != null)
                            {
                                // PAY_TYPE_ID 1 or 3 adds RECEIVABLE, and 2 or 4 subtracts it;
                                // other IDs contribute nothing. For example, 300 under type 1 and
                                // 100 under type 2 give 200.
                                if (currentRow["PAY_TYPE_ID"].ToString().Equals("1") ||
                                    currentRow["PAY_TYPE_ID"].ToString().Equals("3"))
                                {
                                    ysJe += Convert.ToDecimal(currentRow["RECEIVABLE"].ToString());
                                }
                                else if (currentRow["PAY_TYPE_ID"].ToString().Equals("2") ||
                                    currentRow["PAY_TYPE_ID"].ToString().Equals("4"))
                                {
                                    ysJe -= Convert.ToDecimal(currentRow["RECEIVABLE"].ToString());
                                }
                            }
                        }
                        catch
                        {
                            // A row whose RECEIVABLE cannot be converted shows the message for
                            // error code 50001 once for that row, and the loop goes on with the
                            // remaining rows.
                            WorksBF worksBF = new WorksBF();
                            MessageBox.Show(worksBF.GetErrorStringByErrorCode("50001"));
                        }
                    }

                    this.lblYS.Text = ysJe.ToString();
                    this.lblYSJE.Text = "";
                    this.lblsyjy.Text = "";

                    this.txtFKJE.Text = ysJe.ToString();
                    // A blank payment kind is shown, because the selected rows may mix kinds.
                    this.lblZFLX.Text = " ";
                    this.btnAddTmpAccount.Enabled = true;
                    #endregion

                    #region 2015-06-09修改
                    // The sign of the net total picks the wording. Zero or above means payment,
                    // and a negative total means refund; for example, 200 under type 1 and 500
                    // under type 4 give -300, which shows refund labels.
                    if (ysJe >= 0)
                    {
                        ConvertState(true);
                    }
                    else
                    {
                        ConvertState(false);
                    }
                    #endregion
                }
            }
            else
            {
                // When the box is cleared, the values from the single focused row are restored, in
                // the same way as gridView3_Click.
                int i = -1;

                DataRow currentRow = GridClass.GetSelectRow(gridView3, i);
                if (currentRow != null)
                {
                    this.lueZFLX.Properties.ImmediatePopup = false;
                    this.lueZFLX.EditValue = currentRow["PAY_KIND_ID"];
                    this.lueZFLX.Properties.ImmediatePopup = true;

                    this.lblZFLX.Text = currentRow["PAY_KIND_NAME"].ToString();

                    this.lblYS.Text = currentRow["RECEIVABLE"].ToString();
                    this.lblYSJE.Text = "";
                    this.lblsyjy.Text = "";

                    this.txtFKJE.Text = currentRow["RECEIVABLE"].ToString();

                    #region 2015-06-09修改
                    // Unlike gridView3_Click, any PAY_TYPE_ID other than 1 or 3 falls through to
                    // the refund wording here.
                    if (currentRow["PAY_TYPE_ID"].ToString().Equals("1") ||
                        currentRow["PAY_TYPE_ID"].ToString().Equals("3"))
                    {
                        ConvertState(true);
                    }
                    else
                    {
                        ConvertState(false);
                    }
                    #endregion
                }

            }
        }//event + chkDSFALL_CheckedChanged(object sender, EventArgs e)
        #endregion

        /// <summary>
        /// 根据正负调整界面显示样式
        /// </summary>
        private void ConvertState(bool isTrue)
        {
            // True shows green payment labels, and false shows red refund labels. The caller
            // decides the sign from PAY_TYPE_ID or from the net total.
            if (isTrue)
            {
                this.lblFTKJE.Text = "付款金额：";
                this.lblFTKJE.ForeColor = Color.Green;
                this.lblYTKJE.Text = "应付金额：";
                this.lblYTKJE.ForeColor = Color.Green;
            }
            else
            {
                this.lblFTKJE.Text = "退款金额：";
                this.lblFTKJE.ForeColor = Color.Red;
                this.lblYTKJE.Text = "应退金额：";
                this.lblYTKJE.ForeColor = Color.Red;
            }



        }//function + ConvertState(bool isTrue)

        /// <summary>
        /// 状态为否时清空付款金额和备注
        /// </summary>
        /// <param name="isTrue"></param>
        private void SetShowState(bool isTrue)
        {
            // Only false clears the payment amount and memo; true leaves both unchanged.
            if (!isTrue)
            {

                this.txtFKJE.Text = "";
                this.memoEdit2.Text = "";
            }
        }//function + SetShowState(bool isTrue)
    }
}
