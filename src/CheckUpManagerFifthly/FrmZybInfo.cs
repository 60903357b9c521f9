/*
 * Builds a read-only style view of one registration's occupational-health record, keyed by the
 * registration id passed to the constructor. The constructor creates the business-layer helpers,
 * makes sure the local XML settings exist, and fills every lookup and checked combo from the
 * database before the form loads. The Load handler then fills the abnormal-result tree, the advice
 * grid, the harmful-factor, taboo and result grids, the client fields and any custom page, all for
 * the same id. Lookup sources must be filled first, because the Load step matches stored ids
 * against those same tables.
 */
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using IdCardHelper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using CheckUpInterFace;
using PageEditor.Model;
using PageEditor;
using PageEditor.UI;
namespace CheckUpManagerFifthly {
    public partial class FrmZybInfo : DevExpress.XtraEditors.XtraForm {
        private Tj_reg_timeBE tj_reg_TimeBE;
        private Tj_reg_timeBF tj_reg_TimeBF;
        private CheckUpManager5.XmlControl xmlControl;
        private Query_sys_para_lstBF sys_ParaBF;
        private RegBF regBF;
        private Tj_registBE tj_registBE;
        private Tj_person_mealBE tj_person_mealBE;
        private upd_Tj_Reg_Auditing_State_IdBF auditingBF;
        private PaiDuiBF paiduiBF;
        private DataTable comSelectDT;
        private DataTable comNoSelectDT;
        private QianTaiBF qianTaiBF;
        private Kh_clientBE kh_clientBE;
        private Kh_photoBE kh_photoBE;
        private Kh_client_contactBE kh_client_contactBE;
        private Kh_client_contactBF kh_client_contactBF;
        private Jb_worker_lstBE jb_worker;
        private Kh_client_infoBE kh_client_infoBE;
        private ICheckUp interface_check_up_info;
        private IdCardHelperInfo IdCardHelper;
        private Kh_client_zybBE kh_client_zybBE;
        /// <summary>
        /// Registration id supplied to the constructor; every query in the init methods filters on
        /// it, so it must be set before InitializeComponent and the Load handler run.
        /// </summary>
        private int _regid = 0;
        private bool IsClickedBarCode = false;
        private double mealPrice = 0;
        private double mealDiscountPrice = 0;
        private double mealPayPrice = 0;
        private bool isHaiShenHe = false;
        private bool IsSelectMeal = false;
        private bool IsSelectGroup = false;
        private bool isRegGroup = false;
        /// <summary>
        /// Static, so one table is shared by every instance of this form; each new form replaces it
        /// with a fresh GetComMeal result in its constructor.
        /// </summary>
        private static DataTable M_bookDT;
        private bool isChangeDiscount = false;
        private bool isSaveMealItem = false;
        private string kaMoney = "";
        private string kaCode = "";
        private System.Threading.Thread ThreadObj_Check = null;
        private System.Threading.Thread ThreadObj_UnCheck = null;
        private System.Threading.Thread ThreadObjSaveMeal_Check = null;
        private System.Threading.Thread ThreadObjSaveMeal_UnCheck = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TreeView treeView1;
        private DevExpress.XtraGrid.GridControl gdAdviceCheck;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdviceCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn dengji;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn WARNING;
        private DevExpress.XtraGrid.Columns.GridColumn gridColIlls;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ButtonEdit btnSelectHistroyMeal;
        private DevExpress.XtraEditors.TextEdit txtRegisterMemo;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl grdMeal_Select;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMeal_Select;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl grdMeal_NoSelect;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMeal_NoSelect;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkHarmfulFactors;
        private DevExpress.XtraEditors.TextEdit txtHarmfulYears;
        private DevExpress.XtraEditors.TextEdit txtWorkYears;
        private DevExpress.XtraEditors.LookUpEdit lookUp_WorkerType;
        private DevExpress.XtraEditors.TextEdit txtWorkerCode;
        private DevExpress.XtraEditors.ButtonEdit btnPhone;
        private DevExpress.XtraEditors.TextEdit txtUserName_All;
        private DevExpress.XtraEditors.LookUpEdit lookUp_CountryType;
        private DevExpress.XtraEditors.ButtonEdit txtPassport;
        private DevExpress.XtraEditors.MemoEdit txtMemo_All;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Grade;
        private DevExpress.XtraEditors.LookUpEdit lookUp_NationType;
        private DevExpress.XtraEditors.LookUpEdit lookUp_MarrType;
        private DevExpress.XtraEditors.ButtonEdit txtAddress_All;
        private DevExpress.XtraEditors.LookUpEdit lueGrouPici;
        private DevExpress.XtraEditors.ButtonEdit txtCardId_All;
        private DevExpress.XtraEditors.ButtonEdit btnEditGroup;
        private DevExpress.XtraEditors.TextEdit txtUserCode;
        private DevExpress.XtraEditors.ButtonEdit btnMobile;
        private DevExpress.XtraEditors.TextEdit txtAges;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Sex;
        private DevExpress.XtraEditors.ButtonEdit txtEmail;
        private DevExpress.XtraEditors.PictureEdit picHeader;
        private DevExpress.XtraEditors.DateEdit txtBirthday;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Workshop;
        private DevExpress.XtraEditors.LookUpEdit lookUp_IndustryType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkTaboo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutCusInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem labUserCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutPici;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.CheckEdit chkWriteCard;
        private DevExpress.XtraEditors.TextEdit txtCardNo;
        private DevExpress.XtraEditors.TextEdit txtKaMoney;
        private DevExpress.XtraEditors.TextEdit txtKaType;
        private DevExpress.XtraEditors.TextEdit txtCardMemo;
        private DevExpress.XtraEditors.ButtonEdit btnSelectMeal;
        private DevExpress.XtraEditors.RadioGroup rdoRegSelectPrice;
        private DevExpress.XtraEditors.ButtonEdit btnEditBusPersons;
        private DevExpress.XtraEditors.LookUpEdit lookUp_TraceType;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraEditors.TextEdit txtYJMoney_item;
        private DevExpress.XtraEditors.TextEdit txtMoney_Item;
        private DevExpress.XtraEditors.TextEdit txtSj_Money_Item;
        private DevExpress.XtraEditors.SpinEdit spinMealdiscount;
        private DevExpress.XtraEditors.SpinEdit spinDisCount_Item;
        private DevExpress.XtraEditors.SimpleButton btnChangeDiscount_Item;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_CardInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_MealInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ChangeDiscount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_HistroyMeal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutPage;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The steps run in a fixed order: InitializeComponent creates the controls that the
        /// discount check reads; after that, the lookup data sources are filled so FrmZybInfo_Load
        /// can look up stored values in them.
        /// </summary>
        public FrmZybInfo(Int32 regid) {
            _regid = regid;
            // Must run before any control is touched below; layoutControlItem_ChangeDiscount and
            // txtSj_Money_Item are only created here.
            InitializeComponent();

            regBF = new RegBF();
            M_bookDT = regBF.GetComMeal();
            xmlControl = new CheckUpManager5.XmlControl();
            sys_ParaBF = new Query_sys_para_lstBF();
            regBF = new RegBF();
            qianTaiBF = new QianTaiBF();
            kh_client_contactBF = new Kh_client_contactBF();
            tj_reg_TimeBF = new Tj_reg_timeBF();
            auditingBF = new upd_Tj_Reg_Auditing_State_IdBF();
            paiduiBF = new PaiDuiBF();
            IdCardHelper = new IdCardHelperInfo();
            // Reads the system parameter once and keeps it in isHaiShenHe for the life of the
            // form.
            isHaiShenHe = sys_ParaBF.ShenH_IsHaiShenHe();
            // The parameter is queried only when the change-discount item is set to always
            // visible. In any other case the read-only state of the actual-amount editor stays as
            // the designer left it.
            if (layoutControlItem_ChangeDiscount.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) {
                Query_sys_para_lstBF bllSysPara = new Query_sys_para_lstBF();
                bool result = bllSysPara.ZheK_IsMealZheKAndPopleZheK();
                // When the parameter reports true, the actual-amount editor can be edited; when it
                // reports false, the editor is locked against input.
                if (result) {
                    txtSj_Money_Item.Properties.ReadOnly = false;
                } else {
                    txtSj_Money_Item.Properties.ReadOnly = true;
                }
            }
            // Resets the three meal amounts to zero, so nothing carried over from field
            // initialisers counts in later price sums.
            mealPrice = 0;
            mealDiscountPrice = 0;
            mealPayPrice = 0;
            // Writes default config entries before the lookups are loaded, so the settings exist
            // even if a later step throws.
            InitWindowConfig();
            // Init_Grade and Init_Country each pick their lookup's first row as the default value,
            // so the tables they read must not be empty.
            Init_ClientByGroup();
            Init_Sex();
            Init_Grade();
            Init_Country();
            Init_Nation();
            Init_Marriage();
            Init_TraceType();
            init_WorkerType();
            init_Workshop();
            init_IndustryType();
            init_HarmfulFactors();
            init_Taboo();
        }

        /// <summary>
        /// Runs the five loaders one after another for _regid, once the constructor has filled the
        /// lookups. initBase depends on this, because it casts lookup DataSource values back to
        /// DataTable to find the stored ids.
        /// </summary>
        private void FrmZybInfo_Load(object sender, EventArgs e) {
            initTree();
            initCheckAdvice();
            initZYB();
            initBase();
            initPage();
        }

        #region 初始化
        /// <summary>
        /// Builds a two-level tree under one root. Each distinct value in column 0 of the
        /// abnormal-item table becomes a child node, and each row that carries that value becomes a
        /// leaf below it.
        /// </summary>
        private void initTree() {
            Tj_ClientCheckBF CheckBF = new Tj_ClientCheckBF();
            // Removes the old nodes first, so calling this again rebuilds the tree instead of
            // adding a second root.
            treeView1.Nodes.Clear();
            System.Data.DataTable dt = CheckBF.GetKHCheckAllerrItemDate(_regid);
            TreeNode rootNode = new TreeNode("科室异常结果");
            // Holds the column-0 keys already turned into nodes. Groups therefore appear in the
            // order their first row appears, and a repeated key is skipped on the outer pass.
            ArrayList list = new ArrayList();
            for (int i = 0; i < dt.Rows.Count; i++) {
                if (!list.Contains(dt.Rows[i][0].ToString().Trim())) {
                    TreeNode node = new TreeNode(dt.Rows[i][0].ToString().Trim());
                    list.Add(dt.Rows[i][0].ToString().Trim());
                    // The inner loop scans the whole table again for rows with the same key, so
                    // the cost grows with the square of the row count. Rows that share a key need
                    // not be next to each other.
                    for (int j = 0; j < dt.Rows.Count; j++) {
                        if (dt.Rows[i][0].ToString().Trim() == dt.Rows[j][0].ToString().Trim()) {
                            string str = "";
                            // Leaf text is trimmed column 1, a colon, then column 2 without
                            // trimming. For example, a row (K, "Item", "5", "", "High") yields the
                            // leaf "Item:5(High)".
                            str = dt.Rows[j][1].ToString().Trim() + ":" + dt.Rows[j][2].ToString();
                            // Column 3 is added after a further colon only if it is not blank once
                            // trimmed; column 4 is added in parentheses under the same rule.
                            if (dt.Rows[j][3].ToString().Trim() != "") {
                                str = str + ":" + dt.Rows[j][3].ToString().Trim();
                            }
                            if (dt.Rows[j][4].ToString().Trim() != "") {
                                str = str + "(" + dt.Rows[j][4].ToString().Trim() + ")";
                            }
                            TreeNode itemNode = new TreeNode(str);
                            node.Nodes.Add(itemNode);
                        }
                    }
                    rootNode.Nodes.Add(node);
                }
            }
            treeView1.Nodes.Add(rootNode);
            // Expands every level so all abnormal items can be seen at once without clicking.
            treeView1.ExpandAll();
        }

        /// <summary>
        /// Binds the advice rows for this registration straight to the grid; the grid's columns
        /// decide which fields are shown.
        /// </summary>
        private void initCheckAdvice() {
            Zj_main_checkBF BLL = new Zj_main_checkBF();
            DataTable dt = BLL.GetAdviceByReg_id(_regid);
            gdAdviceCheck.DataSource = dt;
        }

        /// <summary>
        /// Loads the occupational record for this registration and fills three grids from it. If no
        /// record exists, all three grids keep whatever they were bound to before.
        /// </summary>
        private void initZYB() {
            Kh_client_zybBF qianZYBBF = new Kh_client_zybBF();
            Kh_client_zybBE qianZYBBE = qianZYBBF.GetModel<Kh_client_zybBE>(string.Format("REGID={0}", _regid));
            if (qianZYBBE != null) {
                if (!string.IsNullOrEmpty(qianZYBBE.HarmfulFactors)) {
                    // HarmfulFactors holds dictionary ids separated by semicolons. Each id is
                    // looked up in WZ_ZDB to get its display name.
                    string[] splits = qianZYBBE.HarmfulFactors.Split(';');
                    // Every id has its single quotes doubled before it is placed in the IN list,
                    // so a quote inside an id cannot end the SQL literal early. For example, "a;b"
                    // becomes in ('a','b'), and "a;" becomes in ('a','') because the empty piece
                    // after the trailing semicolon is kept.
                    string sql = "select WZ_ZDB_ID ID,NAME 名称 from WZ_ZDB where wz_zdb_id in ('" + string.Join("','", splits.Select(s => s.Replace("'", "''")).ToArray()) + "')";
                    gridControl2.DataSource = qianZYBBF.GetTable(sql);
                    // The query returns both ID and 名称; only the name column is left visible in
                    // the grid.
                    GridClass.SetCellVisible(gridView2, "ID", false);
                }
                if (!string.IsNullOrEmpty(qianZYBBE.Taboo)) {
                    // Taboo is stored in the same semicolon-separated id format as HarmfulFactors.
                    // It goes through the same quoted IN-list lookup, and its names are bound to
                    // gridControl4.
                    string[] splits = qianZYBBE.Taboo.Split(';');
                    string sql = "select WZ_ZDB_ID ID,NAME 名称 from WZ_ZDB where wz_zdb_id in ('" + string.Join("','", splits.Select(s => s.Replace("'", "''")).ToArray()) + "')";
                    gridControl4.DataSource = qianZYBBF.GetTable(sql);
                    GridClass.SetCellVisible(gridView8, "ID", false);
                }
                {
                    // Result is split on semicolons with no lookup. Each piece becomes a row in a
                    // one-column table.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("名称");
                    string Result = qianZYBBE.Result;
                    // When Result is empty, the grid still gets a table with its column but no
                    // rows, so results from an earlier binding are cleared.
                    if (!string.IsNullOrEmpty(Result)) {
                        Result.Split(';').ToList().ForEach(t => {
                            DataRow dr = dt.NewRow();
                            dr["名称"] = t;
                            dt.Rows.Add(dr);
                        });
                    }
                    gridControl5.DataSource = dt;
                }
            }
        }

        /// <summary>
        /// Fills the client fields in two passes. The first pass reads the registration row from
        /// the workstation view; the second reads the occupational record and sets the work-related
        /// editors from it.
        /// </summary>
        private void initBase() {
            Kh_client_zybBF BLL = new Kh_client_zybBF();
            // Oracle decode turns check_state_id into a record-type label: 22 and 40 map to one
            // label, null to another, and every other value to a third. Each column gets a Chinese
            // alias, and those aliases are the names Init_BookDataToReg gets to read.
            string strsqlCheck = " select '序号', decode(check_state_id,22,'预约',40,'预约',null,'开户','登记') as 记录类型,reg_id 登记顺序, pym, name 姓名 ,cid, sex_name 性别, reg_age as 年龄,birthday 生日, ccode as 客户编号,   barcode as 预约单号,  meal_name as 套餐, book_discont_price as 套餐价格,isprint 指引单打印状态, guide_back_state_name 指引单状态,check_state_name 体检状态, state_time 排检开始日期,end_time 排检终止日期, marriage_type_id,marriage_type_name 婚姻,get_guhua_by_cid(cid) as 固话,get_mobile_by_cid(cid) as 手机,group_name 总团体, group_name_all 团体,identity_card 身份证, client_class_id,class_name 客户等级, clerk_code as 业务员号,clerk_name as 业务员,isjf as 缴费状态,ccode,group_id,check_state_id, cid 客户ID, sex_id 性别编码,  reg_id ,nation_type_id,nation_type_name 民族, COUNTRY_TYPE_ID, Country_Type_Name 国家, trade_type_name as 行业类型, trade_type_id ,book_or_reg_time as 操作时间,batch_Id as 批次编码, batchID as 批次,meal_id 套餐ID, card_code 卡号,reg_memo 体检备注, decode(account_check, 0, '未审核', 1, '已审核') 审核状态,account_chk_time 审核日期, account_by 审核账号, decode(nvl(pay_type,1),0,'微信支付',1,'现场支付') as 支付方式 ,sales_code as 销售码 ,pay_receipt as 支付回执,coupon as 优惠券码,coupon_money as 优惠金额,passport 护照, get_email_by_cid(cid) as 邮箱,address 地址, memo 备注,PHOTO from V_CLIENT_REG_WorkStation where 1=1 ";
            // The integer id is inserted with string.Format. Because it is an Int32, no quoting is
            // needed.
            strsqlCheck += string.Format(" and reg_id = {0} ", _regid);
            DataTable dtCheck = BLL.GetTable(strsqlCheck);
            // The first row is passed on only when the view returns at least one row, so an
            // unknown id leaves the client fields as they were set by the constructor.
            if (dtCheck.Rows.Count > 0) {
                Init_BookDataToReg(dtCheck.Rows[0]);
            }
            // Reads the same record initZYB reads, through a separate query. A missing record
            // skips every occupational field below.
            Kh_client_zybBE qianZYBBE = BLL.GetModel<Kh_client_zybBE>(string.Format("REGID={0}", _regid));
            if (qianZYBBE != null) {
                ((Control)this.txtWorkerCode).Text = qianZYBBE.WorkerCode;
                ((Control)txtWorkYears).Text = qianZYBBE.WorkYears;
                ((Control)txtHarmfulYears).Text = qianZYBBE.HarmfulYears;
                // The loop looks for the lookup row whose WZ_ZDB_ID, as text, equals the stored
                // value, then assigns that row's own value object. The EditValue then has the same
                // type as the ValueMember column. If nothing matches, the editor keeps its current
                // value.
                if (!string.IsNullOrEmpty(qianZYBBE.Workshop)) {
                    // The cast assumes init_Workshop has already set a DataTable as the source;
                    // the constructor's order guarantees this before Load runs.
                    foreach (DataRow item in ((System.Data.DataTable)this.lookUp_Workshop.Properties.DataSource).Rows) {
                        if (item["WZ_ZDB_ID"].ToString() == qianZYBBE.Workshop) {
                            this.lookUp_Workshop.EditValue = item["WZ_ZDB_ID"];
                            break;
                        }
                    }
                }
                // Uses the same match-then-assign rule as the workshop lookup, applied to the
                // worker-type lookup filled by init_WorkerType.
                if (!string.IsNullOrEmpty(qianZYBBE.WorkerType)) {
                    foreach (DataRow item in ((System.Data.DataTable)this.lookUp_WorkerType.Properties.DataSource).Rows) {
                        if (item["WZ_ZDB_ID"].ToString() == qianZYBBE.WorkerType) {
                            this.lookUp_WorkerType.EditValue = item["WZ_ZDB_ID"];
                            break;
                        }
                    }
                }
                // Uses the same match-then-assign rule, applied to the industry-type lookup filled
                // by init_IndustryType.
                if (!string.IsNullOrEmpty(qianZYBBE.IndustryType)) {
                    foreach (DataRow item in ((System.Data.DataTable)this.lookUp_IndustryType.Properties.DataSource).Rows) {
                        if (item["WZ_ZDB_ID"].ToString() == qianZYBBE.IndustryType) {
                            this.lookUp_IndustryType.EditValue = item["WZ_ZDB_ID"];
                            break;
                        }
                    }
                }

                if (!string.IsNullOrEmpty(qianZYBBE.HarmfulFactors)) {
                    // The stored string is assigned as is, and RefreshEditValue asks the control
                    // to recompute its checked items and display text from that value.
                    this.chkHarmfulFactors.EditValue = qianZYBBE.HarmfulFactors;
                    this.chkHarmfulFactors.RefreshEditValue();
                }
                if (!string.IsNullOrEmpty(qianZYBBE.Taboo)) {
                    // Taboo is set the same way as harmful factors: assign the stored string, then
                    // refresh the checked state.
                    this.chkTaboo.EditValue = qianZYBBE.Taboo;
                    this.chkTaboo.RefreshEditValue();
                }
            }
        }

        /// <summary>
        /// Finds the custom page records for this registration and draws the first one whose page
        /// code is "ZYB" into layoutPage. Pages with other codes are ignored.
        /// </summary>
        private void initPage() {
            Manager ppm = new Manager();
            List<Main> list = ppm.GetList<Main>(string.Format("regid={0}", _regid), null);
            if (list.Count > 0) {
                bool exists = false;
                // ForEach cannot break, so the exists flag makes each later iteration return at
                // once after the first match. At most one page view is created.
                list.ForEach(main => {
                    if (exists) return;
                    // PageId is turned into a string and its single quotes are doubled before it
                    // is placed in the id filter. A PageId with no matching page gives null and is
                    // skipped.
                    var page = ppm.GetModel<Page>("id='" + ("" + main.PageId).Replace("'", "''") + "'");
                    if (page != null && page.Code == "ZYB") {
                        exists = true;
                        FrmView frm = new FrmView(main.PageId, main.Id);
                        frm.CreatePageView(layoutPage);
                    }
                });
            }
        }
        #endregion

        #region 窗口初始化
        /// <summary>
        /// Makes sure each printer and registration setting exists in the local XML config. A
        /// missing entry gets a default value; an existing entry is never overwritten.
        /// </summary>
        private void InitWindowConfig() {
            bool englishExists = xmlControl.xmlElementNodeIsExist("EnglishShow");
            if (!englishExists) {
                xmlControl.InsertElement2("Config/PrinterSetting", "EnglishShow", "0");
            }
            bool DoubleFacePrintExists = xmlControl.xmlElementNodeIsExist("DoubleFacePrint");
            if (!DoubleFacePrintExists) {
                xmlControl.InsertElement2("Config/PrinterSetting", "DoubleFacePrint", "0");
            }
            bool PrintLostCheckExists = xmlControl.xmlElementNodeIsExist("PrintLostCheck");
            if (!PrintLostCheckExists) {
                xmlControl.InsertElement2("Config/PrinterSetting", "PrintLostCheck", "0");
            }
            bool IncludeLastResultExists = xmlControl.xmlElementNodeIsExist("IncludeLastResult");
            if (!IncludeLastResultExists) {
                // This entry defaults to "1", unlike the other printer entries, which default to
                // "0".
                xmlControl.InsertElement2("Config/PrinterSetting", "IncludeLastResult", "1");
            }
            bool AutoSignExists = xmlControl.xmlElementNodeIsExist("AutoSign");
            if (!AutoSignExists) {
                // AutoSign is added as a node under Config/RegForm with InsertNode, not
                // InsertElement2. Only this branch calls Save here.
                xmlControl.InsertNode("Config", "RegForm", "AutoSign", "0");
                xmlControl.Save();
            }
            bool noBloodLabelPrintExists = xmlControl.xmlElementNodeIsExist("noBloodLabelPrint");
            if (!noBloodLabelPrintExists) {
                xmlControl.InsertElement2("Config/PrinterSetting", "noBloodLabelPrint", "0");
            }
        }
        /// <summary>
        /// 性别
        /// </summary>
        private void Init_Sex() {
            Jb_sex_lstBF bll = new Jb_sex_lstBF();
            // Sex rows come from Jb_sex_lstBF: SEX_NAME is shown and SEX_ID is stored as the
            // value.
            lookUp_Sex.Properties.DataSource = bll.GetAll();
            lookUp_Sex.Properties.DisplayMember = "SEX_NAME";
            lookUp_Sex.Properties.ValueMember = "SEX_ID";
        }
        /// <summary>
        /// 工种
        /// </summary>
        private void init_WorkerType() {
            Wz_zdbBF wz_zdBF = new Wz_zdbBF();
            // The dictionary helper is asked for category 10001 with the second argument 2. The
            // rows it returns are later read back as a DataTable by initBase.
            lookUp_WorkerType.Properties.DataSource = wz_zdBF.GetDateByWZ_ZDFLB_ID(10001, 2);
            lookUp_WorkerType.Properties.DisplayMember = "NAME";
            lookUp_WorkerType.Properties.ValueMember = "WZ_ZDB_ID";
        }
        /// <summary>
        /// 车间
        /// </summary>
        private void init_Workshop() {
            Wz_zdbBF wz_zdBF = new Wz_zdbBF();
            // Loads category 10002 from the same dictionary helper. initBase matches the stored
            // workshop id against WZ_ZDB_ID in these rows.
            lookUp_Workshop.Properties.DataSource = wz_zdBF.GetDateByWZ_ZDFLB_ID(10002, 2);
            lookUp_Workshop.Properties.DisplayMember = "NAME";
            lookUp_Workshop.Properties.ValueMember = "WZ_ZDB_ID";
        }
        /// <summary>
        /// 行业类型
        /// </summary>
        private void init_IndustryType() {
            Wz_zdbBF wz_zdBF = new Wz_zdbBF();
            // Loads category 10003, using NAME as the shown text and WZ_ZDB_ID as the value, the
            // same as the other dictionary lookups.
            lookUp_IndustryType.Properties.DataSource = wz_zdBF.GetDateByWZ_ZDFLB_ID(10003, 2);
            lookUp_IndustryType.Properties.DisplayMember = "NAME";
            lookUp_IndustryType.Properties.ValueMember = "WZ_ZDB_ID";
        }
        /// <summary>
        /// 有害因素
        /// </summary>
        private void init_HarmfulFactors() {
            Wz_zdbBF wz_zdBF = new Wz_zdbBF();
            // Loads category 10004 into the checked combo. The checked values are WZ_ZDB_ID, the
            // same ids initZYB looks up from the stored HarmfulFactors string.
            chkHarmfulFactors.Properties.DataSource = wz_zdBF.GetDateByWZ_ZDFLB_ID(10004, 2);
            chkHarmfulFactors.Properties.DisplayMember = "NAME";
            chkHarmfulFactors.Properties.ValueMember = "WZ_ZDB_ID";
        }
       
        /// <summary>
        /// 禁忌
        /// </summary>
        private void init_Taboo() {
            Wz_zdbBF wz_zdBF = new Wz_zdbBF();
            // Loads category 10005 into the checked combo. Its WZ_ZDB_ID values match the ids
            // stored in the Taboo field.
            chkTaboo.Properties.DataSource = wz_zdBF.GetDateByWZ_ZDFLB_ID(10005, 2);
            chkTaboo.Properties.DisplayMember = "NAME";
            chkTaboo.Properties.ValueMember = "WZ_ZDB_ID";
        }
        /// <summary>
        /// 体检等级
        /// </summary>
        private void Init_Grade() {
            Ka_client_classBF bll = new Ka_client_classBF();
            lookUp_Grade.Properties.DataSource = bll.GetAll();
            lookUp_Grade.Properties.DisplayMember = "CLASS_NAME";
            lookUp_Grade.Properties.ValueMember = "CLIENT_CLASS_ID";
            // Picks row 0 as the default grade. The class table must have at least one row; if it
            // has none, indexing row 0 throws.
            lookUp_Grade.EditValue = ((DataTable)lookUp_Grade.Properties.DataSource).Rows[0]["CLIENT_CLASS_ID"];
        }
        /// <summary>
        /// 国家
        /// </summary>
        private void Init_Country() {
            Kh_country_typeBF bll = new Kh_country_typeBF();
            lookUp_CountryType.Properties.DataSource = bll.GetAll();
            lookUp_CountryType.Properties.DisplayMember = "COUNTRY_TYPE_NAME";
            lookUp_CountryType.Properties.ValueMember = "COUNTRY_TYPE_ID";
            // Picks row 0 as the default country, so the country table must not be empty. A
            // registration row loaded later can replace this value.
            lookUp_CountryType.EditValue = ((DataTable)lookUp_CountryType.Properties.DataSource).Rows[0]["COUNTRY_TYPE_ID"];
        }
        #endregion
    }
}
