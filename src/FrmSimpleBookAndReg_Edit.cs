/*
 * Runs a front-desk form for booking and registering checkup clients; the form is reused through a
 * static instance, and Load creates the business objects, fills the lookup combos and printer
 * lists, and applies system parameters. Each search box runs a query when Enter is pressed: it
 * passes a numeric flag to ReturnDT, which combines that flag with the checked radio button and
 * the optional group filter to choose a QianTaiBF query. The button handlers choose their query
 * from the caption that the radio handlers wrote, and every result goes through FillGridByCust,
 * which numbers the rows and hides internal columns. The business-object fields are null until
 * Load has run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using FastReport;
using PageEditor;
using CommonAccess;


namespace CheckUpManager5
{
    public partial class FrmSimpleBookAndReg : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the constructor that takes a worker. Through Init_FrmSimpleBookAndReg this
        /// happens once per live form instance.
        /// </summary>
        Jb_worker_lstBE jb_worker;
        /// <summary>
        /// Single shared form instance handed out by Init_FrmSimpleBookAndReg; a new one is built
        /// only when it is null or has been disposed.
        /// </summary>
        private static FrmSimpleBookAndReg frmSimpleBookAndReg;

        public FrmSimpleBookAndReg()
        {
            InitializeComponent();
        }

        public FrmSimpleBookAndReg(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        /// <summary>
        /// Returns the existing form if it is still alive, so the jb_worker argument is used only
        /// when a new form is created. A later call with a different worker gets the old form and
        /// its original worker.
        /// </summary>
        public static FrmSimpleBookAndReg Init_FrmSimpleBookAndReg(Jb_worker_lstBE jb_worker)
        {
            if (frmSimpleBookAndReg == null || frmSimpleBookAndReg.IsDisposed)
            {
                frmSimpleBookAndReg = new FrmSimpleBookAndReg(jb_worker);
            }
            return frmSimpleBookAndReg;
        }
        #region 获取数据库连接，初始化数据操作类对象

        /// <summary>
        /// Created in Load. AddBookTime builds its own local PaiDuiBF rather than using this field.
        /// </summary>
        PaiDuiBF paiduiBF;

        Kh_photoBE kh_photoBE;
        RegBF regBF;
        Query_sys_para_lstBF sys_ParaBF;
        QianTaiBF qianTaiBF;
        Kh_client_infoBE kh_client_infoBE;
        Kh_client_infoBF kh_client_infoBF;
        Kh_client_contactBE kh_client_contactBE;
        Kh_client_contactBF kh_client_contactBF;
        Kh_client_certificateBE kh_client_certificateBE;
        Kh_client_certificateBF kh_client_certificateBF;
        Kh_client_ext_infoBE kh_client_ext_infoBE;
        Kh_client_ext_infoBF kh_client_ext_infoBF;
        Kh_clientBE kh_clientBE;
        Kh_clientBF kh_clientBF;

        /// <summary>The group the client is registered in, as the group box shows it.</summary>
        private string GroupClientName
        {
            get { return lueGroupName.Text.Trim(); }
        }

        /// <summary>
        /// After the combos of a registration changed: a client already in the queue is given the
        /// departments of his combos again. False (with the reason shown) when that failed.
        /// </summary>
        private bool AddBookTime(int regId, int workerId)
        {
            try
            {
                // Only clients that are already in the queue get their exam departments rebuilt;
                // for anyone else, nothing is done and the call still counts as success.
                PaiDuiBF paiDuiBF = new PaiDuiBF();
                if (paiDuiBF.isPaiDui(regId))
                {
                    paiDuiBF.ReCreateExamCom(regId, workerId);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
                return false;
            }
        }
        #endregion

        #region 界面控件
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Query;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private System.Windows.Forms.RadioButton radRegister;
        private System.Windows.Forms.RadioButton radBooking;
        private DevExpress.XtraEditors.SimpleButton btnQuery_All;
        private DevExpress.XtraEditors.TextEdit txtMobile_Q;
        private DevExpress.XtraEditors.TextEdit txtPhone_Q;
        private DevExpress.XtraEditors.TextEdit txtCardID_Q;
        private DevExpress.XtraEditors.TextEdit txtBarCode_Q;
        private DevExpress.XtraEditors.TextEdit txtCid_Q;
        private DevExpress.XtraEditors.TextEdit txtPYM_Q;
        private DevExpress.XtraEditors.SimpleButton btnQuery_BorR;
        private DevExpress.XtraEditors.TextEdit txtName_Q;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_radBook;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_radReg;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_BorR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem122;
        private DevExpress.XtraEditors.CheckEdit cheIncludeGroup;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl grdQuery;
        private DevExpress.XtraGrid.Views.Grid.GridView grvQuery;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl grdMeal;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMeal;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraLayout.LayoutControl layoutMiddle;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtUserCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_CustCode;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txtUserName_All;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Sex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.DateEdit txtBirthday;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraEditors.PictureEdit picUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnSelectPic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton btnCamre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit txtAges;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LookUpEdit lookUp_MarrType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Grade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.LookUpEdit lueGrouPici;
        private DevExpress.XtraLayout.LayoutControlItem layoutPici;
        private DevExpress.XtraEditors.TextEdit txtCardId_All;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit txtMPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.MemoEdit txtMemo_All;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.ButtonEdit btnEditMeal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.TextEdit txtYJMoney_item;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.TextEdit txtMoney_Item;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.TextEdit txtSj_Money_Item;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.SpinEdit spinMealdiscount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.SpinEdit spinDisCount_Item;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.SimpleButton btnChangeDiscount_Item;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnNewAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.CheckEdit chePrvDirBill_Select;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.CheckEdit chePrvbarCode_Select;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.SimpleButton btnPrintDireBill_Select;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.SimpleButton btnPrintBarCode_Select;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private MyControl.UserControl1 txtGroup_Q;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private MyControl.UserControl1 lueGroupName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton btnSetPJ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.ComboBoxEdit com_Print_direction;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.ComboBoxEdit com_Print_BarCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.TextEdit txtBarCodeNums;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.RadioButton radOpenAouct;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private System.Windows.Forms.OpenFileDialog openImg;
        private DevExpress.XtraEditors.SplitContainerControl splitRight;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraGrid.GridControl grdMeal_NoSelect;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMeal_NoSelect;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtComPym;
        private System.Windows.Forms.ContextMenuStrip contextMenuAddSub;
        private System.Windows.Forms.ToolStripMenuItem 更改项目折扣ToolStripMenuItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit chkEN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public string UserCId = "";//保存客户ID
        public string Reg_Id = "";//担保登记ID

        private bool IsAddOrSub = false;
        private DataTable oldAddOrSubDT = null;
        private bool isRegGroup = false;
        private DataTable MealNoSelectDT = null;
        private DataTable AddListDT = null;
        private DataTable SubListDT = null;
        private DataTable AddItemsTb = null;
        private decimal AddDisCountPrice = 0.00m;
        private decimal SubDisCountPrice = 0.00m;
        private decimal CompareToMealPrice = 0.00m;
        private decimal MealDiscountPrice = 0.00m;
        private decimal MealToPay = 0.00m;

        #region 一：悬屏事件处理

        private void FrmSimpleBookAndReg_Load(object sender, EventArgs e)
        {
            // All business objects are created here rather than in the constructors, so handlers
            // that run before Load would see them as null; ReturnDT and btnQuery_BorR guard
            // against a null qianTaiBF for that reason.
            paiduiBF = new PaiDuiBF();
            kh_clientBE = new Kh_clientBE();
            kh_clientBF = new Kh_clientBF();
            kh_photoBE = new Kh_photoBE();
            regBF = new RegBF();
            sys_ParaBF = new Query_sys_para_lstBF();
            qianTaiBF = new QianTaiBF();

            kh_client_infoBE = new Kh_client_infoBE();
            kh_client_infoBF = new Kh_client_infoBF();
            kh_client_contactBE = new Kh_client_contactBE();
            kh_client_contactBF = new Kh_client_contactBF();
            kh_client_certificateBE = new Kh_client_certificateBE();
            kh_client_certificateBF = new Kh_client_certificateBF();
            kh_client_ext_infoBE = new Kh_client_ext_infoBE();
            kh_client_ext_infoBF = new Kh_client_ext_infoBF();
            kh_clientBE = new Kh_clientBE();
            kh_clientBF = new Kh_clientBF();

            // The lookups are filled before the tables and parameters below are read.
            // Init_ClientByGroup sets lueGroupName's value, which raises
            // lueGroupName_EditValueChanged and loads that group's batches.
            Init_ClientByGroup();
            Init_Sex();
            Init_Grade();
            Init_Marriage();
            Init_Prints();


            //初始化空表;
            M_bookDT = regBF.GetComMeal();//已登记客户项目集合默认为整体项目
            // Each working list starts from its own GetComMeal call, so every list is a separate
            // table object.
            AddListDT = regBF.GetComMeal();
            SubListDT = regBF.GetComMeal();
            AddItemsTb = regBF.GetComMeal();
            MealNoSelectDT = regBF.GetComMeal();

            //编号规则
            bool IsAutoCusCode = sys_ParaBF.Get_DAH_BuTianXieShiShiFouZiDongShengCheng();
            if (IsAutoCusCode)
            {
                //自动生成 则设置编号为只读
                this.txtUserCode.Properties.ReadOnly = true;
                //自动生成编号焦点跳转到姓名
                SendKeys.Send("{TAB}");
                // SendKeys queues the keystrokes for the focused window. Two Tabs move the focus
                // one control further than the single Tab in the else branch.
                SendKeys.Send("{TAB}");
                // Color.Empty resets the code caption to the layout's default colour.
                this.layoutItem_CustCode.AppearanceItemCaption.ForeColor = Color.Empty;
            }
            else
            {
                // With manual codes, a single Tab leaves the focus on the code field so it can be
                // typed first.
                SendKeys.Send("{TAB}");
            }

            // 是否设置系统显示集团选项
            isRegGroup = sys_ParaBF.Get_JMXSCS_QT_IsVisi();
            if (isRegGroup)
            {
                MyLayoutControl.VisibleLayoutItem(this.layoutMiddle, layoutPici, true);
            }
            else
            {
                MyLayoutControl.VisibleLayoutItem(this.layoutMiddle, layoutPici, false);
            }
        }

        //初始化打印机
        private void Init_Prints()
        {
            // Both printer combos get the same list of installed printers, in the order MyPrint
            // returns them.
            List<string> newlist = MyPrint.GetAllPrintS();
            //打印方向单打印机
            string txy = "";
            string zyd = "";

            for (int i = 0; i < newlist.Count; i++)
            {
                this.com_Print_direction.Properties.Items.Add(newlist[i]);
                this.com_Print_BarCode.Properties.Items.Add(newlist[i]);
            }

            XmlControl xmlControl = new XmlControl();
            // The printer saved in the XML config is applied only if it is still among the
            // installed printers. Otherwise the combo is left blank rather than holding a name
            // that cannot be printed to.
            zyd = xmlControl.GetNodeValue("Config/PrinterSetting/zydPrinterName");

            bool zyd_flag = this.com_Print_direction.Properties.Items.Contains(zyd);

            if (zyd_flag)
            {
                this.com_Print_direction.Text = zyd;
            }
            else
            {
                this.com_Print_direction.Text = "";
            }

            //条码
            txy = xmlControl.GetNodeValue("Config/PrinterSetting/txmPrinterName");

            bool txy_flag = this.com_Print_BarCode.Properties.Items.Contains(txy);

            if (txy_flag)
            {
                this.com_Print_BarCode.Text = txy;
            }
            else
            {
                this.com_Print_BarCode.Text = "";
            }
        }
        //初始化分组列表
        private void Init_ClientByGroup()
        {
            // This data-source assignment is outside the try, so a failure here is not turned into
            // the prompt below.
            this.lueGroupName.DataSource = new Tt_groupsBF().GetAllInGR();
            try
            {
                // The group and the search filter both default to the individual (non-group)
                // client account. If reading it throws, the user is told to create that account
                // first, and the combos keep whatever was set before the failure.
                this.lueGroupName.EditValue = new Tj_Query_QT().Get_TT_GeRenID();
                this.lueGroupName.Text = new Tj_Query_QT().GetTT_GR_GeRenName();
                txtGroup_Q.DataSource = new Tt_groupsBF().GetAllInGR();
                this.txtGroup_Q.EditValue = new Tj_Query_QT().Get_TT_GeRenID();
                txtGroup_Q.Text = new Tj_Query_QT().GetTT_GR_GeRenName();
            }
            catch
            {
                XtraMessageBox.Show("请先建立个人团体户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //根据单位编号加载所有的单位批次列表
        private void Init_Pici(int selectGroupID)
        {
            try
            {
                Tt_gr_batchBF tt_gr_BatchBF = new Tt_gr_batchBF();
                // Loads the batches that belong to the selected group. DisplayMember and
                // ValueMember name columns of the returned table.
                DataTable dt = tt_gr_BatchBF.GetTT_BatchByGroup_id(selectGroupID);
                lueGrouPici.Properties.DataSource = dt;
                lueGrouPici.Properties.DisplayMember = "GRBATCH";
                lueGrouPici.Properties.ValueMember = "GR_BATCH_ID";
                // Clearing the value stops a batch from the previously selected group from staying
                // selected.
                lueGrouPici.EditValue = null;
            }
            catch
            {

            }
        }
        //加载性别
        private void Init_Sex()
        {
            this.lookUp_Sex.Properties.DataSource = new Jb_sex_lstBF().GetAll();
            this.lookUp_Sex.Properties.DisplayMember = "SEX_NAME";
            this.lookUp_Sex.Properties.ValueMember = "SEX_ID";
        }
        //初始化档次
        private void Init_Grade()
        {
            this.lookUp_Grade.Properties.DataSource = new Ka_client_classBF().GetAll();
            this.lookUp_Grade.Properties.DisplayMember = "CLASS_NAME";
            this.lookUp_Grade.Properties.ValueMember = "CLIENT_CLASS_ID";
            // The first row of the class table becomes the default, so this needs the table to
            // have at least one row.
            this.lookUp_Grade.EditValue = ((DataTable)this.lookUp_Grade.Properties.DataSource).Rows[0]["CLIENT_CLASS_ID"];
        }
        //初始化婚姻状况
        private void Init_Marriage()
        {
            this.lookUp_MarrType.Properties.DataSource = new Kh_marriage_typeBF().GetAll();
            this.lookUp_MarrType.Properties.DisplayMember = "MARRIAGE_TYPE_NAME";
            this.lookUp_MarrType.Properties.ValueMember = "MARRIAGE_TYPE_ID";
            // As with the grade, the first marriage type is the default selection, so the table
            // must not be empty.
            this.lookUp_MarrType.EditValue = ((DataTable)this.lookUp_MarrType.Properties.DataSource).Rows[0]["MARRIAGE_TYPE_ID"];
        }
        #endregion

        #region 二：基本功能事件处理

        #region 搜索功能
        //改变团体户时加载批次
        private void lueGroupName_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads the batch list whenever the group changes. The value is converted through
            // its string form, so it must be non-null and hold a whole number.
            Init_Pici(Convert.ToInt32(this.lueGroupName.EditValue.ToString()));
        }
        #region 打开遗留工作窗口
        private void radOpenAouct_CheckedChanged(object sender, EventArgs e)
        {
            // The open-accounts mode hides the today button, turns off barcode search and relabels
            // the all button. ReturnDT maps this mode to state 4, and FillGridByCust hides the
            // registration columns in it.
            if (radOpenAouct.Checked)
            {
                this.txtBarCode_Q.Enabled = false;
                MyLayoutControl.VisibleLayoutItem(this.layoutControl_Query, layoutItem_BorR, false);
                this.btnQuery_All.Text = "全部客户";
            }
            else
            {
                // Only the barcode box is restored here. The today button comes back when
                // radBooking_CheckedChanged or radRegister_CheckedChanged runs for the newly
                // checked button.
                this.txtBarCode_Q.Enabled = true;
            }
        }
        #endregion
        #region 切换登记与预约按扭
        private void radBooking_CheckedChanged(object sender, EventArgs e)
        {
            if (radBooking.Checked)
            {
                MyLayoutControl.VisibleLayoutItem(this.layoutControl_Query, layoutItem_BorR, true);
                // These captions matter beyond display: btnQuery_BorR_Click and btnQuery_All_Click
                // compare the button text to decide which query to run.
                this.btnQuery_BorR.Text = "今日预约";
                this.btnQuery_All.Text = "全部预约";
            }
        }

        private void radRegister_CheckedChanged(object sender, EventArgs e)
        {
            if (radRegister.Checked)
            {
                MyLayoutControl.VisibleLayoutItem(this.layoutControl_Query, layoutItem_BorR, true);
                this.btnQuery_BorR.Text = "今日登记";
                this.btnQuery_All.Text = "全部登记";
            }
        }
        #endregion
        //为结果表填写序号
        public void AddTableCode(DataTable tb, string colName)
        {
            // Writes 1 to n as strings into colName. For example, three rows get "1", "2" and "3";
            // an empty table is left unchanged. The column must already exist in tb.
            for (int i = 1; i < tb.Rows.Count + 1; i++)
            {
                tb.Rows[i - 1][colName] = i.ToString();
            }
        }
        //返回数据区查询结果
        private void FillGridByCust(DataTable dt)
        {
            // The column name includes the single quotes as part of the name. Rows are numbered
            // before binding so the grid shows the numbers at once.
            AddTableCode(dt, "'序号'");
            this.grdQuery.DataSource = dt;
            // Moves the numbering column to the first visible position; the hidden columns below
            // are ids and codes kept only for use in code.
            CommonAccess.GridClass.DeSetColVisibleIndex(grvQuery, "'序号'", 0);
            CommonAccess.GridClass.SetCellVisible(grvQuery, "客户ID", false);
            CommonAccess.GridClass.SetCellVisible(grvQuery, "性别编码", false);
            CommonAccess.GridClass.SetCellVisible(grvQuery, "CHECK_STATE_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvQuery, "REG_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvQuery, "TRADE_TYPE_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvQuery, "CCODE", false);
            CommonAccess.GridClass.SetCellVisible(grvQuery, "GROUP_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvQuery, "行业类型", false);
            // In open-accounts mode, four record columns are hidden; in the other modes they are
            // shown again, because the same grid view is reused between searches.
            if (this.radOpenAouct.Checked)
            {
                CommonAccess.GridClass.SetCellVisible(grvQuery, "记录类型", false);
                CommonAccess.GridClass.SetCellVisible(grvQuery, "体检号", false);
                CommonAccess.GridClass.SetCellVisible(grvQuery, "套餐", false);
                CommonAccess.GridClass.SetCellVisible(grvQuery, "操作时间", false);
            }
            else
            {
                CommonAccess.GridClass.SetCellVisible(grvQuery, "记录类型", true);
                CommonAccess.GridClass.SetCellVisible(grvQuery, "体检号", true);
                CommonAccess.GridClass.SetCellVisible(grvQuery, "套餐", true);
                CommonAccess.GridClass.SetCellVisible(grvQuery, "操作时间", true);
            }

            // Columns are fitted last, after the visibility changes, so that only the visible
            // columns take up width.
            grvQuery.BestFitColumns();
        }

        //根据条件返回查询结果
        private static int QueryFlag = 0;

        private void ReturnDT(int flag)
        {
            if (qianTaiBF == null)
            {
                qianTaiBF = new QianTaiBF();
            }

            DataTable dt = null;

            // 0 means no group filter. It takes the selected group only when the include-group box
            // is checked.
            int ndwCode = 0;            //单位编码

            if (cheIncludeGroup.Checked)
            {
                ndwCode = StaticTool.ToInt(txtGroup_Q.EditValue);
            }

            //查询状态 1：今日预约 2：今日登记 3：全部客户 4：未登记预约客户

            int state = 3;
            // The default is 3 (all clients), and each checked radio overrides it in turn. For
            // example, radRegister checked gives state 2; radOpenAouct checked gives 4.
            if (radBooking.Checked)
            {
                state = 1;
            }
            if (radRegister.Checked)
            {
                state = 2;
            }
            if (radOpenAouct.Checked)
            {
                state = 4;
            }

            // The flag picks the field and text box: 1 name, 2 pinyin code (upper-cased), 3 client
            // code, 4 barcode, 5 mobile, 6 phone, 7 identity card. For example, flag 5 with
            // radRegister checked and no group calls GetRegInfoByPhone(mobile, 0, 1, 2, 2). Phone
            // and mobile share that method and differ only in the third argument, 1 or 2.
            switch (flag)
            {
                case 1:
                    dt = qianTaiBF.GetRegInfoBycloName("name", this.txtName_Q.Text.Trim(), ndwCode, state, 2);
                    break;
                case 2:
                    dt = qianTaiBF.GetRegInfoBycloName("pym", this.txtPYM_Q.Text.Trim().ToUpper(), ndwCode, state, 2);
                    break;
                case 3:
                    dt = qianTaiBF.GetRegInfoBycloName("ccode", this.txtCid_Q.Text.Trim(), ndwCode, state, 2);
                    break;
                case 4:
                    dt = qianTaiBF.GetRegInfoBycloName("barcode", this.txtBarCode_Q.Text.Trim(), ndwCode, state, 2);
                    break;
                case 5:
                    dt = qianTaiBF.GetRegInfoByPhone(this.txtMobile_Q.Text.Trim(), ndwCode, 1, state, 2);
                    break;
                case 6:
                    dt = qianTaiBF.GetRegInfoByPhone(this.txtPhone_Q.Text.Trim(), ndwCode, 2, state, 2);
                    break;
                case 7:
                    dt = qianTaiBF.GetRegInfoBycloName("identity_card", this.txtCardID_Q.Text.Trim(), ndwCode, state, 2);
                    break;
            }

            FillGridByCust(dt);

            // Stored after the grid is filled, so it records the search now on screen.
            QueryFlag = flag;
        }


        private void txtName_Q_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search. A blank box clears the grid instead of querying with
            // empty text; the other search boxes below use the same pattern, each with its own
            // flag.
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtName_Q.Text.Trim() != "")
                {
                    ReturnDT(1);
                }
                else
                {
                    this.grdQuery.DataSource = null;
                }
            }
        }

        private void txtPYM_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtPYM_Q.Text.Trim() != "")
                {
                    ReturnDT(2);
                }
                else
                {
                    this.grdQuery.DataSource = null;
                }
            }
        }

        private void txtCid_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtCid_Q.Text.Trim() != "")
                {
                    ReturnDT(3);
                }
                else
                {
                    this.grdQuery.DataSource = null;
                }
            }
        }

        private void txtBarCode_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtBarCode_Q.Text.Trim() != "")
                {
                    ReturnDT(4);
                }
                else
                {
                    grdQuery.DataSource = null;
                }
            }
        }

        private void txtMobile_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtMobile_Q.Text.Trim() != "")
                {
                    ReturnDT(5);
                }
                else
                {
                    this.grdQuery.DataSource = null;
                }
            }
        }

        private void txtPhone_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtPhone_Q.Text.Trim() != "")
                {
                    ReturnDT(6);
                }
                else
                {
                    this.grdQuery.DataSource = null;
                }
            }
        }

        private void txtCardID_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtCardID_Q.Text.Trim() != "")
                {
                    ReturnDT(7);
                }
                else
                {
                    this.grdQuery.DataSource = null;
                }
            }
        }

        //获取今日放弃名单
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // The empty table is replaced by one of the two queries: group-filtered when the
            // include-group box is checked, otherwise unfiltered.
            DataTable dt = new DataTable();
            if (cheIncludeGroup.Checked)
            {
                int ndwCode = StaticTool.ToInt(txtGroup_Q.EditValue);
                dt = qianTaiBF.GetTodayPJFW(ndwCode);
            }
            else
            {
                dt = qianTaiBF.GetTodayPJFW();
            }
            FillGridByCust(dt);
        }
        //返回今日预约或者登记名单
        private void btnQuery_BorR_Click(object sender, EventArgs e)
        {
            if (qianTaiBF == null)
            {
                qianTaiBF = new QianTaiBF();
            }

            DataTable dt = null;

            // Chooses the query by caption: exactly 今日预约 gives today's bookings, and any other
            // caption gives today's registrations.
            if (btnQuery_BorR.Text == "今日预约")
            {
                dt = qianTaiBF.GetTodayBook();
            }
            else
            {
                dt = qianTaiBF.GetTodayReg();
            }


            FillGridByCust(dt);
        }

        private void btnQuery_All_Click(object sender, EventArgs e)
        {
            DataTable dt = null;

            // Chooses by caption: bookings, registrations (filtered by group when the box is
            // checked), or, in the final else, every client; that branch covers the 全部客户 caption
            // set in open-accounts mode.
            if (btnQuery_All.Text == "全部预约")
            {
                dt = qianTaiBF.GetAllBook();
            }
            else if (btnQuery_All.Text == "全部登记")
            {
                if (cheIncludeGroup.Checked)
                {
                    int ndwCode = StaticTool.ToInt(txtGroup_Q.EditValue);
                    dt = qianTaiBF.GetAllReg(ndwCode);
                }
                else
                {
                    // An unfiltered load of all registrations asks for confirmation first.
                    // Answering No returns without touching the grid, so the earlier results stay
                    // on screen.
                    DialogResult result = MessageBox.Show("是否要显示所有客户登记信息！此过程可能需要等待几分钟！是否继续", "提醒", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        dt = qianTaiBF.GetAllReg();
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else
            {
                DialogResult result = MessageBox.Show("是否要显示所有客户信息！此过程可能需要等待几分钟！是否继续", "提醒", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    dt = qianTaiBF.GetAllClient();
                }
                else
                {
                    return;
                }
            }

            FillGridByCust(dt);

        }
        #endregion
        #endregion

        #region 右侧用户信息区事件处理

        //选择图片
        private void btnSelectPic_Click(object sender, EventArgs e)
        {
            // Filter entries come in description|pattern pairs, giving three choices. FileName is
            // reset so an earlier pick is not pre-filled.
            openImg.Filter = "JPG|*.jpg|位图(*.bmp)|*.bmp|GIF|*.gif";
            openImg.FileName = "";
            if (openImg.ShowDialog() == DialogResult.OK)
            {
                // The chosen file is loaded into a Bitmap that becomes the photo shown in picUser;
                // nothing is saved here.
                Bitmap newbmp = new Bitmap(openImg.FileName);
                this.picUser.Image = newbmp;
            }
        }
        #endregion

    }
}
