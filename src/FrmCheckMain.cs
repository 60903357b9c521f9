/*
 * Drives the main-examination review screen for one checkup registration, built on a DevExpress
 * form. Load binds the advice and diagnosis catalogs and the department lookup. It shows buttons
 * according to the worker's permission rows and a system parameter that picks preliminary-review
 * or plain-save mode. It then applies a configured row font to every grid. Entering a barcode in
 * the toolbar editor runs StarCheck, which resolves the registration into the shared regid, cid
 * and bar fields. StarCheck then fills the abnormal-result tree, the status grid, the current and
 * historical advice and diagnoses, the photo and any returned-error records. Other handlers, such
 * as barButtonItem2_ItemClick, work on those fields afterwards.
 */
namespace CheckUpManager5
{
    using CheckUpBE;
    using CheckUpBF;
    using CheckUpInterFace;
    using Common;
    using CommonAccess;
    using DevExpress.Data;
    using DevExpress.LookAndFeel;
    using DevExpress.Sparkline;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraTab;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO.IsolatedStorage;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public partial class FrmCheckMain : XtraForm
    {
        private DataTable checkitemDT;
        private DataTable checkSummaryDT;
        private string ip;
        private int cid;
        private int usid;
        private CheckUpBF.WorksBF qerr;
        private Jb_worker_lstBE jb_worker_lstBE;
        private IList<int> delSummary;
        /// <summary>
        /// Base title of the owner form; StarCheck appends the current client's name, sex, age,
        /// member level and unit to it, so each new barcode replaces the previous client's title
        /// rather than stacking.
        /// </summary>
        private string mianfrmtext;
        private bool canChuShen;
        /// <summary>
        /// Holds the last photo decoded from a byte array; it is only set when the FTP option is
        /// off.
        /// </summary>
        private Bitmap bitmapPhoto;
        /// <summary>
        /// Second worker record accepted by the three-argument constructor; it is only stored here.
        /// </summary>
        private Jb_worker_lstBE jb_wks_lst2;
        /// <summary>
        /// Defaults used by the parameterless constructor; the worker constructor overwrites both,
        /// and wkid is what the permission lookup in Load is keyed on.
        /// </summary>
        private int wkid = 5;
        private string wkName = "管理员";
        /// <summary>
        /// Keeps the advice table exactly as loaded for the current registration, while the advice
        /// grid is bound to a Copy of it, so grid edits do not change this table.
        /// </summary>
        private DataTable zjjyTmp;
        private int zjjyreghtketrowindxid = 0;
        /// <summary>
        /// Both counters are reset to 0 at the end of every StarCheck run that gets past the
        /// registration checks.
        /// </summary>
        private int oleRegTjjg = 0;
        private int oleRegTjxj = 0;
        private BarManager barManager1;
        private Bar bar2;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem1;
        private BarEditItem barcode;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private DockManager dockManager1;
        private DockPanel dockPanel3;
        private ControlContainer dockPanel3_Container;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private SplitContainerControl splitContainerControl1;
        private SplitContainerControl splitContainerControl2;
        private SplitContainerControl splitContainerControl3;
        private GroupControl groupControl1;
        private GroupControl groupControl3;
        private GridControl dgChangGui;
        private GridView gridView5;
        private GridView gridView6;
        private SplitContainerControl splitContainerControl4;
        private SplitContainerControl splitContainerControl5;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private RadioGroup radioGroup1;
        private SplitContainerControl splitContainerControl6;
        private GroupControl groupControl4;
        private XtraTabPage xtraTabPage5;
        private GroupControl groupControl7;
        private GroupControl groupControl8;
        private GridControl dgNoCheckMain;
        private GridView gridView7;
        private SimpleButton simpleButton1;
        private XtraTabPage xtraTabPage6;
        private XtraTabControl xtcXgmb;
        private XtraTabPage xtpAdc;
        private DockPanel dockPanel4;
        private ControlContainer dockPanel4_Container;
        private BarButtonItem barButtonItem2;
        private ContextMenuStrip cmsZJJY;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem3;
        private SplitContainerControl splitContainerControl7;
        private BarButtonItem barButtonItem5;
        private GridControl gdAdviceCheck;
        private GridView gvAdviceCheck;
        private GridControl gdCheckOtherKS;
        private GridView gridView11;
        private GridControl dgCheckLst;
        private GridView gridView12;
        private BarEditItem barEditItem1;
        private RepositoryItemTextEdit txtBarCode;
        private SplitContainerControl splitContainerControl8;
        private BarButtonItem barButtonItem6;
        private GridControl gdAdivce;
        private GridView gvAdivce;
        private GridControl gdCheckAdviceLst;
        private GridView gridView15;
        private GridControl gdSummaryLst;
        private GridView gridView16;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridControl gdCheckdiagnose;
        private GridView gvCheckdiagnose;
        private XtraTabPage xtpResult;
        private GridControl gdZhenDuan;
        private GridView gvZhenDuan;
        private GroupControl groupControl9;
        private TextEdit txtPym;
        private LabelControl labelControl4;
        private GroupControl groupControl2;
        private SplitContainerControl splitContainerControl9;
        private SplitContainerControl splitContainerControl10;
        private GroupControl groupControl5;
        private GridControl gdPhoto;
        private GridView gvPhoto;
        private GroupControl groupControl6;
        private PictureEdit pictureEdit1;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private ToolStripMenuItem 删除主检建议ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 合并主检建议ToolStripMenuItem;
        private ToolStripMenuItem 重做主检ToolStripMenuItem;
        private ToolStripMenuItem 创建组合建议ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripSeparator toolStripMenuItem3;
        private BarButtonItem barButtonItem9;
        private GroupControl groupControl10;
        private SimpleButton btnAddM_Advice;
        private SimpleButton btnModdlyChMain;
        private MemoEdit txtAdvice;
        private LabelControl labelControl6;
        private MemoEdit txtCheckResult;
        private LabelControl labelControl5;
        private ToolStripMenuItem 添加主检toolStripMenuItem4;
        private LookUpEdit lueKSName;
        private LabelControl labelControl7;
        private ToolStripMenuItem 上移ToolStripMenuItem;
        private ToolStripMenuItem 下移ToolStripMenuItem;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn DIAGNOSE_RESULT;
        private GridColumn gridColumn12;
        private RepositoryItemCheckEdit chkIsReCheck;
        private GridColumn gdcReCheckTime;
        private RepositoryItemDateEdit dataReCheck;
        private GridColumn gridColumn13;
        private GridColumn DIRECTION_MEDICINE;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private ContextMenuStrip cmsDiagnose;
        private ToolStripMenuItem 编辑复检ToolStripMenuItem;
        private IContainer components;
        private GridColumn COUNTERCHECK_CONTENT;
        private ContextMenuStrip contextMenuJY;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private ContextMenuStrip contextMenuZD;
        private ToolStripMenuItem 刷新ToolStripMenuItem1;
        private BarLargeButtonItem barLargeButtonItem1;
        private GridColumn COUNTERCHECK_DAYS;
        private ToolStripMenuItem 修改主检建议ToolStripMenuItem;
        private GridColumn gridColumn4;
        private GridColumn gridColumn11;
        private GridColumn gridColumn14;
        private GridColumn gridColumn17;
        private GridColumn gridColumn8;
        private ToolStripMenuItem 添加诊断ToolStripMenuItem;
        private ToolStripMenuItem 修改诊断ToolStripMenuItem;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private PanelControl panelControl1;
        private SimpleButton btnCheckInfo;
        private SimpleButton btnSave;
        private TextEdit txtBarcodeInfo;
        private LabelControl labelControl1;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton2;
        private GroupControl groupControl11;
        private GridControl dgDayCheckLst;
        private GridView gridView3;
        private GroupControl groupControl12;
        private DateEdit dateEnd;
        private DateEdit dateStar;
        private SimpleButton simpleButton4;
        private CheckEdit chkEnd;
        private CheckEdit chkStar;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem 删除主检建议ToolStripMenuItem1;
        private ToolStripMenuItem 添加诊断ToolStripMenuItem1;
        private GridColumn gridColumn28;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem 删除诊断ToolStripMenuItem;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private XtraTabPage xtraTabPage3;
        private GridControl gridControl1;
        private GridView gridView4;
        private SimpleButton simpleButton5;
        private SimpleButton simpleButton6;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem 取消主检状态ToolStripMenuItem;
        private XtraTabPage xtraTabPage4;
        private GridControl grdxj;
        private GridView grvxj;
        private System.Windows.Forms.TreeView treeView1;
        private CheckEdit chkWZJ;
        private CheckEdit checkEdit2;
        private AutoHideContainer hideContainerLeft;
        private GridColumn gridColumn29;
        private SimpleButton simpleButton7;
        private SimpleButton simpleButton8;
        private GridColumn denji;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private SimpleButton simpleButton9;
        private GridColumn WARNING;

        public FrmCheckMain()
        {
            this.InitializeComponent();
            // Only the business object is created here; wkid, wkName and the owner form keep their
            // field defaults.
            this.zjbf = new Zj_main_checkBF();
        }

        /// <summary>
        /// Copies the logged-in worker's id, name and ip into the form and keeps frm so StarCheck
        /// can rewrite its title.
        /// </summary>
        public FrmCheckMain(Jb_worker_lstBE jb_wks_lst, ug frm)
        {
            this.InitializeComponent();
            this.jb_worker_lstBE = jb_wks_lst;
            this.wkid = jb_wks_lst.Worker_id;
            this.wkName = jb_wks_lst.Real_name;
            this.ip = jb_wks_lst.Worker_ip;
            this.zjbf = new Zj_main_checkBF();
            this.frmian = frm;
            this.mianfrmtext = "示例健康管理系统";
            // Starts with an empty table so zjjyTmp is never null before the first barcode is
            // scanned.
            this.zjjyTmp = new DataTable();
        }

        /// <summary>
        /// Runs the two-argument constructor first, then only stores the second worker record.
        /// </summary>
        public FrmCheckMain(Jb_worker_lstBE jb_wks_lst, ug frm, Jb_worker_lstBE jb_wks_lst2) : this(jb_wks_lst, frm)
        {
            this.jb_wks_lst2 = jb_wks_lst2;
        }

      

        /// <summary>
        /// Walks the control tree depth-first and sets the row font of each grid to Tahoma at the
        /// given size; for example, a config value of 10.5 gives every grid 10.5pt rows.
        /// </summary>
        private void SetControlSize(Control cons, float fontsize)
        {
            foreach (Control control in cons.Controls)
            {
                GridView view;
                // The exact-type comparison means only plain GridControl instances match; derived
                // grid types are passed over, though their children are still visited.
                if (control.GetType() == typeof(GridControl))
                {
                    // Assumes the first view of the grid is a GridView; the cast fails for any
                    // other view type.
                    view = (GridView)((GridControl)control).Views[0];
                    view.Appearance.Row.Font = new Font("Tahoma", fontsize);
                }
                // Recursion covers panels, split containers, tabs and group boxes, so grids nested
                // at any depth are reached.
                if (control.Controls.Count > 0)
                {
                    this.SetControlSize(control, fontsize);
                }
            }
        }
        /// <summary>
        /// Shows simpleButton5 and btnSave when any row's ctrl_name names them; it never hides
        /// anything, and duplicate rows just set Visible again.
        /// </summary>
        public void ForControl(DataTable controlDt)
        {

            string crrname = "";
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                crrname = controlDt.Rows[i]["ctrl_name"].ToString();

                if (crrname == "simpleButton5")
                    simpleButton5.Visible = true;
                if (crrname == "btnSave")
                    btnSave.Visible = true;
            }
        }
        private void FrmCheckup_Load(object sender, EventArgs e)
        {
            Back_Works back_w = new Back_Works();
            // Permission rows for this worker on this form; only their ctrl_name column is read
            // below.
            DataTable controlDt = back_w.GetFunctionListByWorkerID(this.wkid, "FrmCheckMain");
            this.gdAdivce.DataSource = this.zjbf.GetAllM_Advice();
            this.gdZhenDuan.DataSource = this.zjbf.GetAllzj_mc_diagnose_type();

            // The department list is fetched twice, once for the lookup's data source and once to
            // pick its default.
            DataTable ksTable = this.zjbf.GetAllKsNameAndKsnameid();
            this.lueKSName.Properties.DataSource = this.zjbf.GetAllKsNameAndKsnameid();
            // Defaults the department lookup to the first row's KSNAMEID; this needs at least one
            // department row, since Rows[0] throws on an empty table.
            this.lueKSName.EditValue = ksTable.Rows[0]["KSNAMEID"];
            this.dateEnd.DateTime = DateTime.Now;
            this.dateStar.DateTime = DateTime.Now;

            // The parameter selects preliminary-review mode, in which the save button is
            // relabelled as the final-review action and btnAddM_Advice can also be granted.
            if (new Query_sys_para_lstBF().GET_ZhuJian_CanChuShen())
            {
                //初审
                this.btnSave.Text = "终审(&Z)";
                string crrname = "";
                for (int i = 0; i < controlDt.Rows.Count; i++)
                {
                    crrname = controlDt.Rows[i]["ctrl_name"].ToString();

                    if (crrname == "simpleButton5")
                    { simpleButton5.Visible = true; }

                    if (crrname == "btnSave")
                    { btnSave.Visible = true; }

                    if (crrname == "btnAddM_Advice")
                    { btnAddM_Advice.Visible = true; }                   
                }
            }
            else
            {
               
                // In plain mode only simpleButton5 and btnSave can be made visible; btnAddM_Advice
                // keeps its designer visibility.
                this.btnSave.Text = "保存(&Z)";
                string crrname = "";
                for (int i = 0; i < controlDt.Rows.Count; i++)
                {
                    crrname = controlDt.Rows[i]["ctrl_name"].ToString();

                    if (crrname == "simpleButton5")
                    { simpleButton5.Visible = true; }

                    if (crrname == "btnSave")
                    { btnSave.Visible = true; }
                }


            }
            // Puts the cursor in the barcode box so a scanner can be used right away.
            this.txtBarcodeInfo.Focus();
            XmlControl xml = new XmlControl();
            // The font size is read as text from the local XML config and converted to float; a
            // missing or non-numeric value makes Convert.ToSingle throw.
            float fontsize = Convert.ToSingle(xml.GetNodeValue("Config/FontSize/tjlr"));
            this.SetControlSize(this, (float)fontsize);
        }

        private void chkIsReCheck_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the recheck flags of the focused diagnosis row; both flags are written, the
        /// numeric IS_COUNTERCHECK and the boolean ISRECHECK, each set to the opposite of the
        /// editor's current Checked value.
        /// </summary>
        private void chkIsReCheck_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)this.gdCheckdiagnose.DataSource;
            DataRow dr = this.gvCheckdiagnose.GetFocusedDataRow();
            CheckEdit check = (CheckEdit)sender;
            if (check.Checked == false)
            {
                dr["IS_COUNTERCHECK"] = 1;
                dr["ISRECHECK"] = true;
            }
            else
            {
                dr["IS_COUNTERCHECK"] = 0;
                dr["ISRECHECK"] = false;
            }
            // Commits the edited row to the data source before refreshing, so the grid redraws
            // with the new flag values.
            this.gvCheckdiagnose.UpdateCurrentRow();
            this.gdCheckdiagnose.RefreshDataSource();
        }

        /// <summary>
        /// Reacts only to Enter, and only when bar2 holds an item named barcode.
        /// </summary>
        private void barManager1_EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                foreach (BarItemLink bil in this.bar2.ItemLinks)
                {
                    if(bil.Item.Name.ToString() == "barcode")
                    {
                        // Blank or whitespace-only input is ignored; otherwise the trimmed value
                        // of the active toolbar editor is passed to StarCheck.
                        if (Convert.ToString(barManager1.ActiveEditor.EditValue).Trim() != "")
                        {
                            string barcodes = Convert.ToString(this.barManager1.ActiveEditor.EditValue).Trim();
                            StarCheck(barcodes);
                            // Refocusing and selecting the barcode box lets the next scan
                            // overwrite the old text.
                            txtBarcodeInfo.Focus();
                            txtBarcodeInfo.SelectAll();
                            
                        }
                    }
                }
               
            }
        }
        /// <summary>
        /// Loads everything for the registration behind a barcode. Two checks stop it early: an
        /// unknown barcode and a client whose check state is still 0. Clients already at
        /// main-exam-finished or preliminary-review state only get a warning and are still loaded.
        /// </summary>
        private void StarCheck(string barcodes)
        {
            Query_sys_para_lstBF varBF = new Query_sys_para_lstBF();
            Tj_ClientCheckBF Query = new Tj_ClientCheckBF();
            DataTable regDt = Query.GetTj_registByBarCode(barcodes);
            // Cleared to -1 first so a failed lookup never leaves the previous client's id in
            // place.
            regid = -1;

            if (regDt.Rows.Count > 0)
            {
                // The first matching registration supplies reg_id and cid; cid is what the history
                // grids below are keyed on.
                regid = Convert.ToInt32(regDt.Rows[0]["reg_id"].ToString());
                cid = Convert.ToInt32(regDt.Rows[0]["cid"].ToString());
                bar = barcodes;
            }
            else
            {
                MessageBox.Show("条码号不存在！");

                return;
            }
            if (regid > 0)
            {
                // A first cell of "0" from the check-state query means the client has not been
                // examined yet, so main examination is refused.
                if (zjbf.GetKhReg_idCheckState(regid).Rows[0][0].ToString()=="0")
                {
                    MessageBox.Show("该体检用户还没有体检，不能进行主检操作！","系统提示！");
                    return;
                }
                this.frmian.Text = mianfrmtext + "[主检诊断]--[" + "       姓名：" + regDt.Rows[0]["姓名"].ToString() + "       性别：" + regDt.Rows[0]["性别"].ToString() + "       年龄：" + regDt.Rows[0]["年龄"].ToString() + "岁" + "       会员等级：" + regDt.Rows[0]["会员等级"].ToString() + "       单位：" + regDt.Rows[0]["单位"].ToString() + "]";
                   
                string zjState = Query.GetZJState(regid);
                // Both warnings are informational only; loading continues so an already reviewed
                // client can be viewed or reworked.
                if (zjState.Trim() == "主检完")
                {
                    MessageBox.Show("该体检用户已过做主检", "系统提示！");
                }
                if(zjState.Trim() =="初审")
                {
                    MessageBox.Show("该体检用户已过做初审", "系统提示！");
                }
                this.groupControl1.Text = "各科室异常结果--体检状态： " + zjState;
                treeView1.Nodes.Clear();
                //加载科室异常
                DataTable tableErr = Query.GetKHCheckAllerrItemDate(regid);
              // Builds a two-level tree from the abnormal-item table. Column 0 is the department.
              // The text is column 1 and column 2 joined by a colon, with ":"+column 3 appended
              // when column 3 is non-blank and "("+column 4+")" when column 4 is non-blank.
              TreeNode rootNode = new TreeNode("科室异常结果");
                          
                     
           // Tracks departments already added so each one gets a single node, in the order of its
           // first row.
           ArrayList ccokarr = new ArrayList();
                 

                for (int i = 0; i < tableErr.Rows.Count; i++)
                {

                    if (!ccokarr.Contains(tableErr.Rows[i][0].ToString().Trim()))
                    {
                        TreeNode okNode = new TreeNode(tableErr.Rows[i][0].ToString().Trim());
                        ccokarr.Add(tableErr.Rows[i][0].ToString().Trim());
                        // For each new department the whole table is scanned again to collect its
                        // rows in table order. For example, rows (A,x,1,,), (B,y,2,H,),
                        // (A,z,3,,3-5) give A with "x:1" and "z:3(3-5)", then B with "y:2:H".
                        for (int j = 0; j < tableErr.Rows.Count; j++)
                        {
                            if (tableErr.Rows[i][0].ToString().Trim() == tableErr.Rows[j][0].ToString().Trim())
                            {
                                string unm = "";
                                unm = tableErr.Rows[j][1].ToString().Trim() + ":" + tableErr.Rows[j][2].ToString();
                                if (tableErr.Rows[j][3].ToString().Trim() != "")
                                {
                                    unm += ":" + tableErr.Rows[j][3].ToString().Trim();
                                }
                                if (tableErr.Rows[j][4].ToString().Trim() != "")
                                {
                                    unm += "(" + tableErr.Rows[j][4].ToString().Trim() + ")";
                                }
                                
                                TreeNode okChildNode = new TreeNode(unm);
                                okNode.Nodes.Add(okChildNode);

                            }

                            
                        }
                        rootNode.Nodes.Add(okNode) ;

                    }
                }
                this.treeView1.Nodes.Add(rootNode);
                this.treeView1.ExpandAll();

                //加载危急异常项目
                DataTable wjTable = Query.GetKHYJWJKs(regid);
                // Status grid for each department of this registration, grouped by 体检状态 descending
                // with the ksid and 位置 columns hidden; 位置 still drives the ascending sort inside
                // groups.
                this.dgChangGui.DataSource = wjTable;
                gridView5.Columns["体检状态"].Group();
                gridView5.Columns["体检状态"].SortOrder = ColumnSortOrder.Descending;
                GridClass.SetCellVisible(gridView5, "ksid", false);
                GridClass.SetCellVisible(gridView5, "位置", false);
               
                gridView5.Columns["位置"].SortOrder = ColumnSortOrder.Ascending;
                gridView5.ExpandAllGroups();

                // Same schema as the status table, filled only with rows whose state is 未检完 or 未检;
                // every value is copied as a string.
                DataTable allTable = wjTable.Clone();
                int unfinishedCount = 0;
                for (int i = 0; i < wjTable.Rows.Count; i++)
                {
                    if (wjTable.Rows[i]["体检状态"].ToString() == "未检完" || wjTable.Rows[i]["体检状态"].ToString() == "未检")
                    {
                        DataRow newrow = allTable.NewRow();
                        for (int k = 0; k < wjTable.Columns.Count; k++)
                        {
                            newrow[k] = wjTable.Rows[i][k].ToString();
                        }
                        allTable.Rows.Add(newrow);
                        // The count decides whether the unfinished-department prompt is shown at
                        // the end.
                        unfinishedCount++;
                    }
                }

                //自动加载主检建议
                DataTable dtAdvice = this.zjbf.GetAdviceByReg_id(this.regid);
                // The original advice table is kept in zjjyTmp and the grid gets a copy.
                this.zjjyTmp = dtAdvice;
                this.gdAdviceCheck.DataSource = dtAdvice.Copy();
                //自动加载主检诊断
                this.gdCheckdiagnose.DataSource = this.zjbf.Getzj_mc_diagnoseByReg_id(this.regid);
                // The diagnosis catalog is rebound on each scan as well as at load.
                this.gdZhenDuan.DataSource = this.zjbf.GetAllzj_mc_diagnose_type();
                //自动加载主检建议历史表
                this.gdCheckAdviceLst.DataSource = this.zjbf.GetAdvice_HstByCid(cid);
                this.gridView15.Columns["检查时间"].Group();
                this.gridView15.Columns["检查时间"].SortOrder = ColumnSortOrder.Descending;
                this.gridView15.ExpandAllGroups();
                this.gridView15.BestFitColumns();
                // Only when this parameter is on does the history panel follow the data: both
                // panels when history rows exist, otherwise just the first panel; when it is off
                // the panel layout is left unchanged.
                if (new Query_sys_para_lstBF().KHGLCS_IsReginfoHasKa())
                {
                    if (this.gridView15.RowCount > 0)
                    {
                        this.splitContainerControl5.PanelVisibility = SplitPanelVisibility.Both;
                    }
                    else
                    {
                        this.splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
                    }
                }
                //自动加载主检诊断历史
                this.gdSummaryLst.DataSource = this.zjbf.Getzj_mc_diagnose_hstByCid(cid);
                this.gridView16.Columns["检查时间"].Group();
                this.gridView16.Columns["检查时间"].SortOrder = ColumnSortOrder.Descending;
                this.gridView16.ExpandAllGroups();
                this.gridView16.BestFitColumns();

                // With no current advice rows the user may save at once; Yes calls
                // barButtonItem2_ItemClick with null sender and args, and the rest of the loading
                // below still runs afterwards.
                if (gvAdviceCheck.RowCount == 0)
                {
                    if (MessageBox.Show("该体检客户检查科室没有任何异常结果！点击确定直接保存，点击取消进行下一步操作", "系统提示！", MessageBoxButtons.YesNo)==DialogResult.Yes)
                    {
                        this.barButtonItem2_ItemClick(null,null);
                    }
                }
                //显示照片
                this.gdPhoto.DataSource = this.zjbf.GetClientCheckPhoto((int)regid);
                // Column index 1 of the photo grid is hidden.
                GridClass.SetCellVisible(this.gvPhoto, 1, false);
                if (this.gvPhoto.RowCount > 0)
                {
                    XmlControl xmllocal = new XmlControl();
                    string useftp = xmllocal.GetNodeValue("Config/ftp/useftp").ToString();
                    // A useftp value of exactly "1" loads the focused row's file from FTP using
                    // the file name and the credential columns in that row; any other value
                    // decodes the row's photo byte array instead.
                    if (useftp == "1")
                    {
                        string filename = gvPhoto.GetFocusedDataRow()["file_name"].ToString();
                        string ftpuserid = gvPhoto.GetFocusedDataRow()["FTPUSERID"].ToString();
                        string ftppassword = gvPhoto.GetFocusedDataRow()["FTPPASSWORD"].ToString();
                        ShowPhotoFromFtp(filename, ftpuserid, ftppassword);

                    }
                    else
                    {
                        bitmapPhoto = ArrayToPhoto(this.gvPhoto.GetFocusedDataRow()["photo"] as byte[]);
                        this.pictureEdit1.Image = bitmapPhoto;
                    }
                }
                // Resets to the first tab for every client, so a previous client's tab choice does
                // not carry over.
                this.xtraTabControl1.SelectedTabPageIndex = 0;

                //有返回过错
                DataTable oleErrReg = zjbf.GetErorCX_reg(regid);
                // When returned-error records exist they are bound and tab index 5 is opened so
                // they are seen first; otherwise that grid's columns are cleared.
                if (oleErrReg.Rows.Count > 0)
                {
                    this.gridControl1.DataSource = oleErrReg;
                    this.xtraTabControl1.SelectedTabPageIndex = 5;
                }
                else
                {
                    this.gridView4.Columns.Clear();
                }

                //提示有未小结科室
                if (varBF.Get_ZhuJian_TiShiWeiJianKs() && unfinishedCount > 0)
                {
                    allTable.Columns.Remove("位置");
                    FrmZhuJianYjWj fwj = new FrmZhuJianYjWj(allTable);
                    DialogResult dia = fwj.ShowDialog();
                }


            }
            // Reached only when the barcode matched a registration and the not-yet-examined check
            // passed; the early returns skip this reset.
            oleRegTjjg = 0;
            oleRegTjxj = 0;
        }
    }
}
