/*
 * Runs the main-check screen for one examination record. A barcode is resolved to a registration,
 * and StarCheck loads that record's department states, flagged results, advice and diagnosis
 * history, photos and recheck list into the grids. Load reads system parameters and the worker's
 * function rows to decide which buttons are visible and what the save button says, and it applies
 * a configured row font to the grids. The redo handler deletes the record's main-check data,
 * resolves the typed code to a booking number and calls StarCheck again. regid and cid are set by
 * StarCheck and read by the later handlers, so they always describe the last record that was
 * looked up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraGrid.Columns;
using MyControl;
using LogHelper;


namespace CheckUpManager5
{
#pragma warning disable CS0618

    public partial class FrmCMCheckMainText : DevExpress.XtraEditors.XtraForm

    {
        XmlControl xmlControl = new XmlControl();
        /// <summary>
        /// Both parameterised constructors overwrite this default and wkName with the logged-in
        /// worker's values. The parameterless constructor keeps the defaults.
        /// </summary>
        private int wkid = 5;//当前用户的ID;
        private string wkName = "管理员";//当前用户的姓名;
        private DataTable checkitemDT;//检查项目信息
        private DataTable checkSummaryDT;//体检记录异常信息
        private string ip;   //IP
        /// <summary>
        /// StarCheck sets this to -1 before each lookup, so it stays -1 when a barcode matches no
        /// registration. The redo handler passes it to Delete_zj_kh_all and GetZJState.
        /// </summary>
        private int regid = 0;  //体检记录ID
        private int cid = 0;    //客户ID
        private int usid = 0;
        /// <summary>
        /// StarCheck sets this to true only when the registration's trade-type KEY, trimmed, equals
        /// "rz". The same value enables both entry-exam buttons.
        /// </summary>
        private bool isrz = false;  //单位是否是入职体检，是则可以编辑入职体检的各种登记
        private int zjjyreghtketrowindxid = 0;

        private WorksBF qerr;
        private string errStr;

        private Jb_worker_lstBE jb_worker_lstBE;
        private IList<int> delSummary;
        private string mianfrmtext;
        private Zj_main_checkBF zjbf;
        private ug frmian;
        private bool canChuShen;//判断是否能进行初审操作
        private Bitmap bitmapPhoto;
        private int oleRegTjjg = 0;
        private int oleRegTjxj = 0;
        private int group_id = 0;
        private int firstRowHandle;
        bool IsShowIllModel = false;
        private bool IsAddIllModel = false;

        private Jb_worker_lstBE jb_wks_lst2;
        private DataTable zjjyTmp;
        private DataTable tjResultDT;
        private string checkNO;
        private string ks_name;
        private string tj_name;
        private string tj_sex;
        private string tj_age;
        /// <summary>
        /// Filled only when the no-paper main-check parameter is on. It holds worker info of type 3
        /// with every ':' turned into a space.
        /// </summary>
        private string sqlCondtion = string.Empty;
        private string bar;
        private bool isFtp;
        private System.IO.Stream ftpStream;

        DataTable importSunDT;
        private int checkResultRow = -1;
        private int checkFlagRow = -1;
        /// <summary>
        /// Read once in Load. StarCheck uses it to choose between the per-worker advice query and
        /// the general advice query.
        /// </summary>
        bool IsHavePersoModuleForAdvice = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCheckInfo;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtBarcodeInfo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.CheckEdit chkPrintResult;
        private DevExpress.XtraEditors.SimpleButton btnExtractCS;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.SimpleButton btnExtractSet;
        private DevExpress.XtraEditors.SimpleButton btnExtractConfirm;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.SimpleButton btnRuZhiOK;
        private DevExpress.XtraEditors.SimpleButton btnRuZhiNotOk;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl6;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl8;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl9;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl11;
        private DevExpress.XtraEditors.GroupControl gcZhongshu;
        private DevExpress.XtraEditors.MemoEdit txtZhongShu;
        private DevExpress.XtraEditors.GroupControl gcKsSummary;
        private DevExpress.XtraGrid.GridControl grdKsSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView grvKsSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl12;
        private DevExpress.XtraEditors.GroupControl gcAdvice;
        private DevExpress.XtraEditors.MemoEdit txtAdvice;
        private DevExpress.XtraEditors.GroupControl gcJianKangZhiDao;
        private DevExpress.XtraEditors.MemoEdit txtJianKangZhiDao;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gdCheckOtherKS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEditSummary;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraGrid.GridControl dgCheckLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEditSummary_His;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEditCheckResult_His;
        private DevExpress.XtraEditors.PanelControl panelHistory;
        private DevExpress.XtraEditors.RadioGroup radioHistory;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraGrid.GridControl grdHistoryTJ2;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHistoryTJ2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit SparklineEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtKsName;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton btnItemFind;
        private DevExpress.XtraEditors.TextEdit txtItemName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl10;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraGrid.GridControl gdPhoto;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPhoto;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraGrid.GridControl grdHistoryPhoto;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView_HistroyPhoto;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private DevExpress.XtraGrid.GridControl grdQuestion;
        private DevExpress.XtraGrid.Views.Grid.GridView grvQuestion;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gdCheckAdviceLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.GridControl gdSummaryLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
        private DevExpress.XtraGrid.Views.Grid.GridView grvZhongYaoYangXingTiXing;
        private DevExpress.XtraGrid.GridControl grdZhongYaoYangXingTiXing;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.GridControl dgChangGui;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.GroupControl gcZhongYaoYangXingTiXing;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView17;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.GroupBox groupBox2;

        /// <summary>
        /// Creates only zjbf. jb_worker_lstBE, frmian and zjjyTmp stay null, and the worker id and
        /// name keep their field defaults. Load reads jb_worker_lstBE.Worker_id when the no-paper
        /// parameter is set, and Clear writes frmian.Text.
        /// </summary>
        public FrmCMCheckMainText()
        {
            InitializeComponent();
            zjbf = new Zj_main_checkBF();

        }

        /// <summary>
        /// Copies the worker id, name and IP from the worker entity. It keeps the parent form, and
        /// Clear resets that form's title. The FTP state starts as not-FTP with no stream.
        /// </summary>
        public FrmCMCheckMainText(Jb_worker_lstBE jb_wks_lst, ug frm)
        {
            InitializeComponent();

            jb_worker_lstBE = jb_wks_lst;
            wkid = jb_wks_lst.Worker_id;
            wkName = jb_wks_lst.Real_name;
            this.ip = jb_wks_lst.Worker_ip;

            zjbf = new Zj_main_checkBF();
            frmian = frm;
            mianfrmtext = "势成健康管理系统";
            zjjyTmp = new DataTable(); 
            isFtp = false;
            ftpStream = null;
        }

        /// <summary>
        /// Does the same setup as the two-argument constructor and also keeps a second worker
        /// entity in jb_wks_lst2.
        /// </summary>
        public FrmCMCheckMainText(Jb_worker_lstBE jb_wks_lst, ug frm, Jb_worker_lstBE jb_wks_lst2)
        {
            InitializeComponent();

            jb_worker_lstBE = jb_wks_lst;
            wkid = jb_wks_lst.Worker_id;
            wkName = jb_wks_lst.Real_name;
            this.ip = jb_wks_lst.Worker_ip;

            zjbf = new Zj_main_checkBF();
            frmian = frm;
            mianfrmtext = "势成健康管理系统";
            this.jb_wks_lst2 = jb_wks_lst2;
            zjjyTmp = new DataTable();
            isFtp = false;
            ftpStream = null;
        }

        /// <summary>
        /// Walks the control tree depth-first and sets the row font of each grid it finds. Only
        /// controls whose exact type is GridControl are matched, and only their first view is used.
        /// Every grid except the one whose first view is tileView_HistroyPhoto must have a GridView
        /// as that first view, or the cast below throws.
        /// </summary>
        private void SetControlSize(Control cons, float fontsize)
        {
            foreach (Control ct in cons.Controls)
            {
                if (ct.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                {
                    DevExpress.XtraGrid.Views.Base.BaseView vie = ((DevExpress.XtraGrid.GridControl)ct).Views[0];
                    if (vie.Name.Trim() != "tileView_HistroyPhoto")
                    {
                        DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)vie;
                        gv.Appearance.Row.Font = new Font("Tahoma", fontsize);
                    }
                }
                // Recursion reaches grids nested inside panels, split containers, group controls
                // and tab pages, not just direct children of the form.
                if (ct.Controls.Count > 0)
                {
                    SetControlSize(ct, fontsize);
                }
            }
        }

        /// <summary>
        /// Maps each trimmed ctrl_name value to a button or flag: simpleButton5, btnSave, ShowILL
        /// or ShowAddILL. It only ever turns things on, so repeated calls add to what earlier calls
        /// enabled. Names that are not recognised are ignored.
        /// </summary>
        public void ForControl(DataTable controlDt)
        {
            string controlName = "";
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                controlName = controlDt.Rows[i]["ctrl_name"].ToString().Trim();
                if (controlName == "simpleButton5")
                {
                    simpleButton5.Visible = true;
                }
                if (controlName == "btnSave")
                {
                    btnSave.Visible = true;
                }
                if (controlName == "ShowILL")
                {
                    IsShowIllModel = true;
                }
                if (controlName == "ShowAddILL")
                {
                    IsAddIllModel = true;
                }
            }
        }

        /// <summary>
        /// Runs the steps in this order: read the parameters, apply the function list, focus the
        /// barcode box, apply the configured font, then set the print checkbox. tjResultDT is
        /// created here, so it stays null until the form has loaded.
        /// </summary>
        private void FrmCheckup_Load(object sender, EventArgs e)
        {
            bool iszhunumber = new Query_sys_para_lstBF().GET_ZhuJian_NoPaper();
            IsHavePersoModuleForAdvice = new Query_sys_para_lstBF().Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();

            // With the no-paper option on, the four extract buttons are enabled and the worker's
            // info of type 3 is loaded as the extract condition.
            if (iszhunumber == true)
            {
                this.btnExtractCS.Enabled = true;
                this.btnExtractConfirm.Enabled = true;
                this.btnBrowse.Enabled = true;
                this.btnExtractSet.Enabled = true;

                sqlCondtion = new JBBusiness().GetWorkerInfoContentByWorkIDAndInfoType(jb_worker_lstBE.Worker_id, 3);
                if (sqlCondtion != string.Empty)
                {
                    // For example, "a:b:c" becomes "a b c", so a later split on ':' cannot cut
                    // inside the stored condition.
                    sqlCondtion = sqlCondtion.Replace(':', ' ');//防止后续用“:”做分割时识别错误
                }
               
            }
            
            Back_Works bw = new Back_Works();
            // Permissions are looked up under the key "FrmCheckMain". Rows in functionDT must have
            // a ctrl_name column.
            DataTable functionDT = bw.GetFunctionListByWorkerID(wkid, "FrmCheckMain");

            // The first-review parameter only changes the save button caption (终审 or 保存). Both
            // branches apply the same ctrl_name mapping to the buttons and flags. Unlike
            // ForControl, these names are compared without trimming.
            if (new Query_sys_para_lstBF().GET_ZhuJian_CanChuShen())
            {
                this.btnSave.Text = "终审(&Z)";
                string functionName = "";
                for (int i = 0; i < functionDT.Rows.Count; i++)
                {

                    functionName = functionDT.Rows[i]["ctrl_name"].ToString();
                    if (functionName == "simpleButton5")
                    {
                        simpleButton5.Visible = true;
                    }
                    if (functionName == "btnSave")
                    {
                        btnSave.Visible = true;
                    }
                    if (functionName == "ShowILL")
                    {
                        IsShowIllModel = true;
                    }
                    if (functionName == "ShowAddILL")
                    {
                        IsAddIllModel = true;
                    }

                }

            }
            else
            {
                this.btnSave.Text = "保存(&Z)";
                string functionName = "";
                for (int i = 0; i < functionDT.Rows.Count; i++)
                {

                    functionName = functionDT.Rows[i]["ctrl_name"].ToString();
                    if (functionName == "simpleButton5")
                    {
                        simpleButton5.Visible = true;
                    }
                    if (functionName == "btnSave")
                    {
                        btnSave.Visible = true;
                    }
                    if (functionName == "ShowILL")
                    {
                        IsShowIllModel = true;
                    }
                    if (functionName == "ShowAddILL")
                    {
                        IsAddIllModel = true;
                    }
                }
            }

            txtBarcodeInfo.Focus();

            XmlControl XmlControl = new XmlControl();

            // The font size comes from the tjlr node of the config file and is parsed by
            // Convert.ToSingle with the current culture. A value that is not numeric throws here,
            // before tjResultDT and the print checkbox are set.
            float fontsize = Convert.ToSingle(XmlControl.GetNodeValue("Config/FontSize/tjlr"));
            SetControlSize(this, fontsize);
            tjResultDT = new DataTable();

            // Only the exact string "1" checks the print-result box. Any other value, including a
            // missing one, leaves it unchecked.
            if (XmlControl.GetNodeValue("Config/Form/printResult") == "1")
            {
                this.chkPrintResult.Checked = true;
            }
            else
            {
                this.chkPrintResult.Checked = false;
            }
        }

        private void chkIsReCheck_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Binds the important-positive list for one registration, ordered by department place and
        /// then item place. The lag over a partition by ks_name returns null for the first row of
        /// each department and the same name for the rest, so decode shows the department name only
        /// once. For example, rows for departments A, A, B appear as "A", empty, "B". The diagnosis
        /// column uses error_result when present and check_result otherwise, prefixed with
        /// "item_name:" when the row has an item name.
        /// </summary>
        private void QueryZhongYaoYangXingTiShi(string regid)
        {
            DataTable dt = new QueryBF().GetTable("select decode(lag(t.ks_name) over(partition by t.ks_name order by t.ks_place,t.item_place),t.ks_name,null,t.ks_name)  as 科室名称, decode(t.item_name ,null, decode(t.error_result ,null,t.check_result,t.error_result ),t.item_name||':'|| decode(t.error_result ,null,t.check_result,t.error_result ))as 诊断名称,t.type_name 重要等级 from v_tj_person_zyyx t where t.reg_id=" + regid + "  order by t.ks_place,t.item_place");
            grdZhongYaoYangXingTiXing.DataSource = dt;
        }

        /// <summary>
        /// Loads one registration by barcode into every panel of the form. A barcode that is not
        /// found, or a record with no examination yet, stops the method early. A record that is
        /// already main-checked or first-reviewed only produces a warning and still loads. cid and
        /// group_id are not reset, so they keep the previous record's values when the lookup fails.
        /// </summary>
        private void StarCheck(string barcodes)
        {
            Query_sys_para_lstBF syspara = new Query_sys_para_lstBF();
            Tj_ClientCheckBF ckbf = new Tj_ClientCheckBF();
            DataTable tj_registDT = ckbf.GetTj_registByBarCode(barcodes);
            regid = -1;
            isrz = false;

            // Only the first matching registration row is used when several rows come back.
            if (tj_registDT.Rows.Count > 0)
            {

                regid = Convert.ToInt32(tj_registDT.Rows[0]["reg_id"].ToString());
                cid = Convert.ToInt32(tj_registDT.Rows[0]["cid"].ToString());
                group_id = Convert.ToInt32(tj_registDT.Rows[0]["group_id"].ToString());
                isrz = new QueryBF().GetScalar("select t.KEY from tj_regist r inner join  v_tj_trade_type t on r.trade_type_id = t.trade_type_id where  r.reg_id = " + regid.ToString()).Trim() == "rz";
                btnRuZhiOK.Enabled = btnRuZhiNotOk.Enabled = isrz;
            }
            else
            {
                // On this early return regid stays -1 and the reset of oleRegTjjg and oleRegTjxj
                // at the end is skipped.
                MessageBox.Show("条码号不存在！");
                return;
            }

            if (regid > 0)
            {
                // A check state of "0" means the customer has not been examined. The method stops
                // before the title or any grid is touched, so the previous record's data stays on
                // screen.
                if (zjbf.GetKhReg_idCheckState(regid).Rows[0][0].ToString() == "0")
                {
                    MessageBox.Show("该体检用户还没有体检，不能进行主检操作！", "系统提示！");
                    return;
                }

                tj_name = tj_registDT.Rows[0]["姓名"].ToString();
                tj_sex = tj_registDT.Rows[0]["性别"].ToString();
                tj_age = tj_registDT.Rows[0]["年龄"].ToString();
                // The window title is the system name followed by the customer's name, sex, age,
                // member level and employer, taken from the same registration row.
                Text = mianfrmtext + "[客户信息]--[       姓名：" + tj_registDT.Rows[0]["姓名"].ToString() + "       性别：" + tj_registDT.Rows[0]["性别"].ToString() + "       年龄：" + tj_registDT.Rows[0]["年龄"].ToString() + "岁       会员等级：" + tj_registDT.Rows[0]["会员等级"].ToString() + "       单位：" + tj_registDT.Rows[0]["单位"].ToString() + "]";

                // The main-check state is shown in the group caption below, so the operator sees
                // it even after dismissing the warnings.
                string zjState = ckbf.GetZJState(regid);
                if (zjState.Trim() == "主检完")
                {
                    MessageBox.Show("该体检用户已过做主检", "系统提示！");

                }
                if (zjState.Trim() == "初审")
                {
                    MessageBox.Show("该体检用户已过做初审", "系统提示！");

                }

                gcZhongYaoYangXingTiXing.Text = "各科室异常结果--体检状态： " + zjState;

                DataTable dt = ckbf.GetKHYJWJKs(regid);


                // The department grid is grouped by 体检状态 in descending order and sorted by the
                // hidden 位置 column. The ksid and 位置 columns must exist in the result, or the
                // column indexer returns null and these calls throw.
                dgChangGui.DataSource = dt;
                this.gridView5.Columns["体检状态"].Group();
                this.gridView5.Columns["体检状态"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                CommonAccess.GridClass.SetCellVisible(this.gridView5, "ksid", false);
                CommonAccess.GridClass.SetCellVisible(this.gridView5, "位置", false);
                this.gridView5.Columns["位置"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                gridView5.ExpandAllGroups();



                // Copies every department whose state is 未检完, 未检 or 待录入 into a table with the same
                // columns, converting each value to a string. ie counts the copies. For example,
                // five departments with two marked 未检 give ie = 2.
                DataTable WeiJianCheckKsDt = dt.Clone();
                int ie = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if ((dt.Rows[i]["体检状态"].ToString() == "未检完" || dt.Rows[i]["体检状态"].ToString() == "未检" || dt.Rows[i]["体检状态"].ToString() == "待录入"))
                    {
                        DataRow dr = WeiJianCheckKsDt.NewRow();
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            dr[j] = dt.Rows[i][j].ToString();
                        }
                        WeiJianCheckKsDt.Rows.Add(dr);
                        ie++;
                    }
                }

                QueryZhongYaoYangXingTiShi(regid.ToString());

                DataTable dtAdvice = IsHavePersoModuleForAdvice == true ? zjbf.GetAdviceByReg_id_P(regid, wkid) : zjbf.GetAdviceByReg_id(regid);

                //历史体检
                grdHistoryTJ2.DataSource = null;
                if (grvHistoryTJ2.Columns.Count > 0)
                {
                    grvHistoryTJ2.Columns.Clear();
                }

                // Advice history is fetched by customer id, not registration id, so it covers all
                // of the customer's visits. It is grouped by 检查时间 with the newest group first.
                gdCheckAdviceLst.DataSource = zjbf.GetAdvice_HstByCid(cid);
                this.gridView15.Columns["检查时间"].Group();
                this.gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                gridView15.ExpandAllGroups();
                gridView15.BestFitColumns();


                // When this parameter is on, the split shows its second panel if any advice
                // history exists and its first panel otherwise. A right-click on gridView15 or the
                // toolbar toggle switches it back.
                if (new Query_sys_para_lstBF().KHGLCS_IsReginfoHasKa())
                {
                    if (gridView15.RowCount > 0)
                    {
                        splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
                    }
                    else
                    {
                        splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    }
                }



                // Diagnosis history is also fetched by customer id and grouped by 检查时间, newest
                // first.
                gdSummaryLst.DataSource = zjbf.Getzj_mc_diagnose_hstByCid(cid);
                this.gridView16.Columns["检查时间"].Group();
                this.gridView16.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                gridView16.ExpandAllGroups();
                gridView16.BestFitColumns();

                // Column 1 of the photo grid is hidden. Only the focused photo row is loaded into
                // the picture box below.
                gdPhoto.DataSource = zjbf.GetClientCheckPhoto(regid);
                CommonAccess.GridClass.SetCellVisible(this.gvPhoto, 1, false);

                if (gvPhoto.RowCount > 0)
                {
                    XmlControl XmlControl = new XmlControl();

                    // With useftp equal to "1", the picture is fetched from FTP using the file
                    // name and credentials stored on the photo row. Otherwise the row's photo
                    // bytes are turned into a bitmap (none for a row kept without them). isFtp
                    // records which way was used.
                    string useftp = XmlControl.GetNodeValue("Config/ftp/useftp").ToString();
                    if (useftp == "1")
                    {
                        string filepath = this.gvPhoto.GetFocusedDataRow()["file_name"].ToString();
                        string userid = this.gvPhoto.GetFocusedDataRow()["FTPUSERID"].ToString();
                        string pass = this.gvPhoto.GetFocusedDataRow()["FTPPASSWORD"].ToString();
                        ShowPhotoFromFtp(filepath, userid,pass);
                        this.isFtp = true;
                    }
                    else
                    {
                        bitmapPhoto = ArrayToPhoto(this.gvPhoto.GetFocusedDataRow()["photo"] as byte[]);
                        this.pictureEdit1.Image = bitmapPhoto;
                        this.isFtp = false;
                    }
                }

                // The first tab is selected, but it is replaced by tab index 5 when recheck rows
                // exist for this registration.
                xtraTabControl1.SelectedTabPageIndex = 0;


                DataTable tjerorDT = zjbf.GetErorCX_reg(regid);
                //如果有重新检查
                if (tjerorDT.Rows.Count > 0)
                {

                    gridControl1.DataSource = tjerorDT;
                    xtraTabControl1.SelectedTabPageIndex = 5;
                }
                else
                {
                    // With no recheck rows, the stale columns from an earlier record are removed,
                    // while the old data source stays bound.
                    gridView4.Columns.Clear();
                }
                // When the unfinished-department prompt parameter is on and ie is above zero, a
                // modal dialog lists those departments without the 位置 column. Loading continues
                // only after the dialog closes.
                if (new Query_sys_para_lstBF().Get_ZhuJian_TiShiWeiJianKs())
                {
                    if (ie > 0)
                    {
                        WeiJianCheckKsDt.Columns.Remove("位置");
                        FrmZhuJianYjWj zhu = new FrmZhuJianYjWj(WeiJianCheckKsDt);
                        zhu.ShowDialog();
                    }
                }

            }
            // These two values are reset only for a registration that was found.
            this.oleRegTjjg = 0;
            this.oleRegTjxj = 0;
        }

        /// <summary>
        /// A right-click on the advice history grid collapses the split back to its first panel.
        /// </summary>
        private void gridView15_MouseDown(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        /// <summary>
        /// A right-click here, and on the item list, the photo split, gridControl2 and the picture
        /// box, returns the tab control to its first page.
        /// </summary>
        private void gdCheckOtherKS_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                {

                }
            }
        }

        private void gdCheckAllItemLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                {

                }
            }
        }

        private void splitContainerControl10_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                {

                }
            }
        }

        private void gridControl2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                {

                }
            }
        }

        private void pictureEdit1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                {

                }
            }
        }

        private void 指定排对到ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unbinds the main grids, clears the photo, resets the state caption and the parent form's
        /// title, and drops importSunDT. regid, cid and the barcode text are left as they were.
        /// </summary>
        private void Clear()
        {

            dgChangGui.DataSource = null;
            gdCheckOtherKS.DataSource = null;
            dgCheckLst.DataSource = null;

            pictureEdit1.Image = null;
            gdCheckAdviceLst.DataSource = null;
            gdSummaryLst.DataSource = null;

            gcZhongYaoYangXingTiXing.Text = "各科室异常结果--体检状态： ";
            frmian.Text = "势成健康管理系统";
            this.importSunDT = null;
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Redoes the main check for the record last loaded into regid. It checks permission and
        /// the current state, deletes that record's main-check data, resolves the barcode text to a
        /// booking number and reloads through StarCheck.
        /// </summary>
        private void 重做主检ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string state = new Tj_ClientCheckBF().GetZJState(regid).Trim();
            // Load makes these buttons visible from the worker's function list. A worker who has
            // neither button may not redo a main check.
            if (simpleButton5.Visible == false && btnSave.Visible == false)//simpleButton5 主检完成按扭
            {
                System.Windows.Forms.MessageBox.Show("您没有权限重做主检！", "系统提示！");
                return;
            }
            if (state == "未主检")
            {
                System.Windows.Forms.MessageBox.Show("该用户还没有主检！", "系统提示！");
                return;
            }
            // A record whose main check is finished can only be redone by a worker who has
            // btnSave. simpleButton5 alone is enough for records in other states.
            if (state == "主检完")
            {
                if (btnSave.Visible == false)
                {
                    System.Windows.Forms.MessageBox.Show("该用户已主检完，您没有权限重做主检！", "系统提示！");
                    return;
                }
            }
            Tools tool = new Tools();
            bool isConnect = tool.IsConnected();
            // When the connection-check parameter is off, the connection test result is ignored
            // and the redo always goes ahead.
            if (new Query_sys_para_lstBF().Get_TiJCheckisConnected() == false)//服务器断开视同正常 ，假 则将设 真
            {
                isConnect = true;
            }
            if (isConnect == true)
            {
                // The deletion runs before the barcode is resolved. Any return below therefore
                // happens after this record's main-check data has already been removed.
                zjbf.Delete_zj_kh_all(regid, ref errStr, wkid);
                string barstr = txtBarcodeInfo.Text.Trim();
                bar = barstr;
                // A 3- or 4-character code is treated as a short check-in number. It is mapped to
                // the booking number, and the text box is rewritten to the full 检查序号.
                if (barstr.Length == 4 || barstr.Length == 3)
                {
                    DataTable dtf = new Tj_check_inBF().GetDateByCheckInSN(barstr);
                    if (dtf.Rows.Count > 0)
                    {
                        barstr = dtf.Rows[0]["预约编号"].ToString();
                        bar = barstr;
                        this.txtBarcodeInfo.Text = dtf.Rows[0]["检查序号"].ToString().Trim();
                        this.checkNO = this.txtBarcodeInfo.Text;
                    }
                    else
                    {
                        MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");
                        return;
                    }

                }
                else if (barstr.Length == 11 && (barstr.Substring(0, 2).Equals("20")))
                {
                    DataTable dt = new Tj_check_inBF().GetDateByCheckInNo(barstr);
                    if (dt.Rows.Count > 0)
                    {
                        barstr = dt.Rows[0]["预约编号"].ToString();
                        bar = barstr;
                        this.checkNO = dt.Rows[0]["检查序号"].ToString();
                    }
                    else
                    {
                        MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                        return;
                    }

                }
                else if (barstr.Length == 11 && (barstr.Substring(0, 1).Equals("9")))
                {
                    DataTable dt = new Tj_check_inBF().GetDateByCheckInNo(barstr);
                    if (dt.Rows.Count > 0)
                    {
                        barstr = dt.Rows[0]["预约编号"].ToString();
                        bar = barstr;
                        this.checkNO = dt.Rows[0]["检查序号"].ToString();
                    }
                    else
                    {
                        MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                        return;
                    }

                }
                // When this parameter is on, the booking number from above, or the raw text, is
                // mapped once more through the front-desk data to its barcode column. No match
                // stops the redo.
                if (new Query_sys_para_lstBF().TiJLR_IsPayAddItemsCanCheck())
                {
                    DataTable qianTaiDt = new QianTaiBF().GetBarCodeDataByCcode(barstr);
                    if (qianTaiDt.Rows.Count > 0)
                    {
                        barstr = qianTaiDt.Rows[0]["barcode"].ToString();
                        bar = barstr;
                    }
                    else
                    {
                        MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                        return;
                    }
                }
                // StarCheck reloads with the resolved barcode, so regid is set again from the
                // lookup and may point to a different registration than the one just deleted.
                this.StarCheck(barstr);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("网络连接失败，请检测网络状态！");
            }


        }

        private void txtPym_TextChanged(object sender, EventArgs e)
        {
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches between the two panels. Any state other than Panel1, including both panels
        /// shown, goes to Panel1.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;

            }
            else
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        private void 创建组合建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void cmsDiagnose_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
    }
}
