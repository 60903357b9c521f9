/*
 * Sets up the main check form: its constructors record the logged-in worker and parent form, a
 * static factory hands out one live instance, and the Load handler prepares the screen. Loading
 * restores splitter and dock sizes from the XML config with fixed defaults, colours the editors,
 * binds the doctor, medical-advice, department and dictionary lookups, and reads system
 * parameters. It then shows buttons and sets the advice-template flags from a per-worker
 * permission table, where each ctrl_name row turns one control on. Row-level handlers toggle the
 * recheck flag on the focused diagnosis row and start a check when Enter is pressed in the barcode
 * bar editor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    public partial class FrmCMCheckMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Parameterless constructor: it assigns no worker object and keeps the field defaults for
        /// wkid and wkName, so only the business object is created.
        /// </summary>
        public FrmCMCheckMain()
        {
            InitializeComponent();
            zjbf = new Zj_main_checkBF();
        }

        /// <summary>
        /// Form-level config reader; the Load handler creates its own local XmlControl instances
        /// instead of using this one.
        /// </summary>
        XmlControl xmlControl = new XmlControl();



        /// <summary>
        /// Default worker id, replaced by the worker-based constructors.
        /// </summary>
        private int wkid = 5;

        /// <summary>
        /// Default display name, replaced by the worker's real name in the worker-based
        /// constructors.
        /// </summary>
        private string wkName = "管理员";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化工作人员信息
        /// </summary>
        /// <param name="jb_wks_lst"></param>
        public FrmCMCheckMain(Jb_worker_lstBE jb_wks_lst, ug frm)
        {
            // InitializeComponent must run first so the designer controls exist before any field
            // that later handlers use is set.
            InitializeComponent();
            jb_worker_lstBE = jb_wks_lst;
            // Worker id, name and IP are copied out of the worker object; later code such as the
            // permission lookup in Load reads wkid rather than the object.
            wkid = jb_wks_lst.Worker_id;
            wkName = jb_wks_lst.Real_name;
            ip = jb_wks_lst.Worker_ip;
            zjbf = new Zj_main_checkBF();
            frmian = frm;
            mianfrmtext = "明途健康管理系统";


            // Starts each instance with an empty temporary table and no FTP stream, so a new form
            // never carries these over from an earlier one.
            zjjyTmp = new DataTable();
            isFtp = false;
            ftpStream = null;
        }
        /// <summary>
        /// 初始化工作人员信息
        /// </summary>
        /// <param name="jb_wks_lst"></param>
        public FrmCMCheckMain(Jb_worker_lstBE jb_wks_lst, ug frm, Jb_worker_lstBE jb_wks_lst2)
        {
            // Same setup as the two-argument constructor, plus a second worker object kept in
            // jb_wks_lst2.
            InitializeComponent();
            jb_worker_lstBE = jb_wks_lst;
            wkid = jb_wks_lst.Worker_id;
            wkName = jb_wks_lst.Real_name;
            ip = jb_wks_lst.Worker_ip;
            zjbf = new Zj_main_checkBF();
            frmian = frm;
            mianfrmtext = "明途健康管理系统";
            this.jb_wks_lst2 = jb_wks_lst2;


            zjjyTmp = new DataTable();
            isFtp = false;
            ftpStream = null;
        }

        private bool isrz = false;
        private int zjjyreghtketrowindxid = 0;

        private int oleRegTjjg = 0;
        private int oleRegTjxj = 0;

        private int group_id = 0;
        /// <summary>
        /// Returns the existing form while it is still alive and builds a new one only when none
        /// exists or the old one was disposed; on reuse the passed workers and parent are ignored,
        /// so a second call with another worker still gets the first worker's form.
        /// </summary>
        public static FrmCMCheckMain Init_FrmCMCheckMain(Jb_worker_lstBE jb_wks_lst, ug frm, Jb_worker_lstBE jb_wks_lst2)
        {
            if (FrmCMCheckMainObj == null || FrmCMCheckMainObj.IsDisposed)
            {
                FrmCMCheckMainObj = new FrmCMCheckMain(jb_wks_lst, frm, jb_wks_lst2);
            }
            return FrmCMCheckMainObj;
        }
        /// <summary>
        /// 表格行字体全部设置为指定大小
        /// </summary>
        /// <param name="fontsize"></param>
        private void SetControlSize(Control cons, float fontsize)
        {
            // Walks the whole control tree depth-first, so grids nested inside panels and
            // containers are reached as well.
            foreach (Control conk in cons.Controls)
            {
                if (conk.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                {
                    // Only the grid's first view is inspected; any grid whose first view is named
                    // tileView_HistroyPhoto keeps its font, and every other one is cast to
                    // GridView.
                    DevExpress.XtraGrid.Views.Base.BaseView obj = ((DevExpress.XtraGrid.GridControl)conk).Views[0];
                    if (obj.Name.Trim() != "tileView_HistroyPhoto")
                    {
                        DevExpress.XtraGrid.Views.Grid.GridView gv = ((DevExpress.XtraGrid.Views.Grid.GridView)obj);
                        gv.Appearance.Row.Font = new Font("Tahoma", fontsize);
                    }
                }
                // Recurses only into controls that have children; a GridControl is both resized
                // and then searched for nested controls.
                if (conk.Controls.Count > 0)
                {
                    SetControlSize(conk, fontsize);
                }
            }
        }

        /// <summary>
        /// Permission flags for the advice templates: viewing and adding. Both start off and are
        /// only ever set to true, by ForControl or by the permission loop in Load.
        /// </summary>
        private bool IsShowIllModel = false;
        private bool IsAddIllModel = false;
        /// <summary>
        /// Reads ctrl_name from each row and shows the matching control or sets the matching flag.
        /// Names it doesn't know are ignored, repeated rows do no harm, and nothing is hidden
        /// again, so calling it twice only adds rights.
        /// </summary>
        public void ForControl(DataTable controlDt)
        {
            string _name = "";
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                _name = controlDt.Rows[i]["ctrl_name"].ToString().Trim();
                if (_name == "simpleButton5")
                {
                    simpleButton5.Visible = true;
                }
                if (_name == "btnSave")
                {
                    btnSave.Visible = true;
                }
                if (_name == "ShowILL")
                {
                    //专门用来查看建议模板
                    IsShowIllModel = true;
                }
                if (_name == "ShowAddILL")
                {
                    //添加建议模板
                    IsAddIllModel = true;
                }
            }
        }

        private void SetBackColor()
        {
            // One pale green colour (RGB 222, 239, 229) is shared by the text boxes, panels, tree
            // and the empty area of each grid.
            Color c = Color.FromArgb(222, 239, 229);
            txtCheckResult.BackColor = c;
            txtAdviceName.BackColor = c;
            txtAdvice.BackColor = c;
            lueKSName.BackColor = c;
            txtKsFilter.BackColor = c;
            txtPym.BackColor = c;
            panelControl1.BackColor = c;
            groupBox5.BackColor = c;
            treeView1.BackColor = c;

            //绿色的颜色

            gridView5.Appearance.Empty.BackColor = c;
            gvAdviceCheck.Appearance.Empty.BackColor = c;
            // The advice-check grid also paints its rows and the focused cell, so this grid is
            // green as a whole and not only its empty area.
            gvAdviceCheck.Appearance.Row.BackColor = c;
            gvAdviceCheck.Appearance.FocusedCell.BackColor = c;

            gridView11.Appearance.Empty.BackColor = c;
            grvxj.Appearance.Empty.BackColor = c;
            gridView12.Appearance.Empty.BackColor = c;
            grvHistoryTJ2.Appearance.Empty.BackColor = c;
            gvPhoto.Appearance.Empty.BackColor = c;
            tileView_HistroyPhoto.Appearance.ItemNormal.BackColor = c;
            gridView4.Appearance.Empty.BackColor = c;
            gvZDYX.Appearance.Empty.BackColor = c;
            grvQuestion.Appearance.Empty.BackColor = c;
            gvCheckdiagnose.Appearance.Empty.BackColor = c;
            gvAdivce.Appearance.Empty.BackColor = c;
            gvZhenDuan.Appearance.Empty.BackColor = c;
            grvIllAdvice.Appearance.Empty.BackColor = c;
            grvMedical_Advice.Appearance.Empty.BackColor = c;
        }
        #region 页面加载


        /// <summary>
        /// Set in Load from a system parameter; it chooses between the personal and the public
        /// advice-template tab title and shows the menu item that takes from the public templates.
        /// </summary>
        private bool IsHavePersoModuleForAdvice = false;

        DataTable ksListDT = null;
        /// <summary>
        /// Load runs in this order: layout from config, colours, lookups, system parameters,
        /// permissions, fonts, then occupational dictionaries.
        /// </summary>
        private void FrmCheckup_Load(object sender, EventArgs e)
        {
            XmlControl xc = new XmlControl();
            // Each layout value is trimmed and falls back to a fixed default when empty; for
            // example a missing right-splitter node gives "600", so the splitter sits at 600.
            string Result = xc.GetNodeValue("Config/Form/ZJLR_SplitContainerPostion_Right").Trim();
            if (Result == string.Empty) Result = "600";
            splitContainerControl_Right.SplitterPosition = CommonAccess.StaticTool.ToInt(Result);

            string DockWidth = xc.GetNodeValue("Config/Form/ZJLR_DockPanel_Right").Trim();
            if (DockWidth == string.Empty) DockWidth = "460";
            dockPanel4.Width = StaticTool.ToInt(DockWidth);

            // Marks that the dock panel width has now been applied from config.
            IsSetDockWitdh = true;

            string Result3 = xc.GetNodeValue("Config/Form/ZJLR_SplitContainerPostion_Bottom").Trim();
            if (Result3 == string.Empty) Result3 = "458";
            splitContainerControl6.SplitterPosition = StaticTool.ToInt(Result3);

            string Result1 = xc.GetNodeValue("Config/Form/ZJLR_SplitContainerPostion_Left").Trim();
            if (Result1 == string.Empty) Result1 = "226";
            splitContainerControl1.SplitterPosition = StaticTool.ToInt(Result1);

            string Result2 = xc.GetNodeValue("Config/Form/ZJLR_SplitContainerPostion_Left2").Trim();
            if (Result2 == string.Empty) Result2 = "315";
            splitContainerControl2.SplitterPosition = StaticTool.ToInt(Result2);

            SetBackColor();

            treeView1.Dock = DockStyle.Fill;

            #region 医生
            //更改下拉框的样式
            DataTable doctDT = new Jb_worker_lstBF().GetWorkList();
            // The doctor picker's columns are cleared and rebuilt; WORKER_ID is hidden but is the
            // stored value, while REAL_NAME is what the cell shows.
            repositoryItemSearchLook_Doctor.DataSource = doctDT;
            repositoryItemSearchLook_Doctor.View.Columns.Clear();
            GridColumn col = repositoryItemSearchLook_Doctor.View.Columns.AddField("WORKER_ID");
            col.Caption = "人员编码";
            col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            col.Visible = false;
            col = repositoryItemSearchLook_Doctor.View.Columns.AddField("WORKER_NAME");
            col.Caption = "登录账号";
            col.Visible = true;
            col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            col = repositoryItemSearchLook_Doctor.View.Columns.AddField("REAL_NAME");
            col.Caption = "人员名称";
            col.Visible = true;
            col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            col = repositoryItemSearchLook_Doctor.View.Columns.AddField("PYM");
            col.Caption = "拼音码";
            col.Visible = true;
            col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            repositoryItemSearchLook_Doctor.DisplayMember = "REAL_NAME";
            repositoryItemSearchLook_Doctor.ValueMember = "WORKER_ID";
            #endregion

            // The same medical-advice table feeds the grid and the combo items; the items are
            // cleared first so the combo holds each trimmed MEDICAL_ADVICE text once per row.
            medicalDT = new ZJ_Medical_AdviceBF().GetAll();
            grdMedical_Advice.DataSource = medicalDT;
            repositoryItemCom_MedicalAdvice.Items.Clear();
            for (int k = 0; k < medicalDT.Rows.Count; k++)
            {
                repositoryItemCom_MedicalAdvice.Items.Add(medicalDT.Rows[k]["MEDICAL_ADVICE"].ToString().Trim());
            }

            string _autoPrint = xc.GetNodeValue("Config/Form/ZJLR_AutoPrint").Trim();
            // Auto-print is on only when the config value is exactly "1"; anything else, including
            // empty, leaves it off.
            cheAutoPrint.Checked = _autoPrint == "1" ? true : false;

            //读取系统参数中的 无纸化主检 信息
            bool IsNoPaper = new Query_sys_para_lstBF().GET_ZhuJian_NoPaper();
            // Each parameter read creates its own Query_sys_para_lstBF instance.
            IsHavePersoModuleForAdvice = new Query_sys_para_lstBF().Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();

            //个人设置模板标题
            xtcXgmb.TabPages[0].Text = IsHavePersoModuleForAdvice ? "主检建议模板（个人）" : "主检建议模板（公共）";
            从公共建议模板获取ToolStripMenuItem.Visible = IsHavePersoModuleForAdvice;

            // In paperless mode the four extract/browse buttons are enabled and this worker's
            // stored condition of info type 3 is loaded.
            if (IsNoPaper)
            {
                btnExtractCS.Enabled = true;
                btnExtractConfirm.Enabled = true;
                btnBrowse.Enabled = true;
                btnExtractSet.Enabled = true;

                //个人的sqlcondtion
                sqlCondtion = new CheckUpBF.JBBusiness().GetWorkerInfoContentByWorkIDAndInfoType(jb_worker_lstBE.Worker_id, 3);

                if (sqlCondtion != string.Empty)
                {
                    // Every colon becomes a space, for example "a:b" becomes "a b"; an empty
                    // condition is left as it is.
                    sqlCondtion = sqlCondtion.Replace(':', ' ');
                }

            }
            Back_Works wks = new Back_Works();
            // Permission rows for this worker on the "FrmCheckMain" function; the loops below read
            // their ctrl_name column.
            DataTable MUserTable = wks.GetFunctionListByWorkerID(wkid,"FrmCheckMain");


            #region Report_m_iils
            grdIllAdvice.DataSource = (new CheckUpBF.Report_m_iilsBF().GetIllModleForMainCheck());
            grvIllAdvice.BestFitColumns();
            #endregion

            #region 组织组合 和检查科室
            DataTable ksDt = zjbf.GetAllKsNameAndKsnameid();
            // The lookup gets its own table from a second call, and ksDt is kept as ksListDT. The
            // initial selection is the first row's KSNAMEID, so the call is expected to return at
            // least one row.
            lueKSName.Properties.DataSource = zjbf.GetAllKsNameAndKsnameid();            //组合、组织名称
            lueKSName.EditValue = ksDt.Rows[0]["KSNAMEID"];
            #endregion
            // Both the start and end dates begin at the current time, so the first date range
            // covers today.
            dateEnd.DateTime = System.DateTime.Now;
            dateStar.DateTime = System.DateTime.Now;

            ksListDT = ksDt;

            //异常指标显示结论字段参数
            CommonAccess.GridClass.SetCellVisible(gvAdviceCheck, "ADVICENAME", new CheckUpBF.Query_sys_para_lstBF().Get_ZhuJian_ReportShowAdviceName());

            // With the CanChuShen parameter the save button reads 终审 and the makeM_Advice
            // permission also shows the edit and delete advice menu items. Without it the button
            // reads 保存 and makeM_Advice has no effect; the other names act the same in both
            // branches.
            if (new CheckUpBF.Query_sys_para_lstBF().GET_ZhuJian_CanChuShen())
            {
                btnSave.Text = "终审(&Z)";

                string str = "";
                for (int i = 0; i < MUserTable.Rows.Count; i++)
                {
                    str = MUserTable.Rows[i]["ctrl_name"].ToString();
                    if (str == "simpleButton5")
                    {
                        simpleButton5.Visible = true;
                    }
                    if (str == "btnSave")
                    {
                        btnSave.Visible = true;
                    }
                    if (str == "btnAddM_Advice")
                    {
                        btnAddM_Advice.Visible = true;
                    }
                    if (str == "makeM_Advice")
                    {
                        修改主检建议ToolStripMenuItem.Visible = true;
                        删除主检建议ToolStripMenuItem1.Visible = true;
                    }
                    if (str == "ShowILL")
                    {
                        //专门用来查看建议模板
                        IsShowIllModel = true;
                    }
                    if (str == "ShowAddILL")
                    {
                        //添加建议模板
                        IsAddIllModel = true;
                    }
                }
            }
            else
            {
                btnSave.Text = "保存(&Z)";
                string str = "";
                for (int i = 0; i < MUserTable.Rows.Count; i++)
                {
                    str = MUserTable.Rows[i]["ctrl_name"].ToString();
                    if (str == "simpleButton5")
                    {
                        simpleButton5.Visible = true;
                    }
                    if (str == "btnSave")
                    {
                        btnSave.Visible = true;
                    }
                    if (str == "btnAddM_Advice")
                    {
                        btnAddM_Advice.Visible = true;
                    }
                    if (str == "ShowILL")
                    {
                        //专门用来查看建议模板
                        IsShowIllModel = true;
                    }
                    if (str == "ShowAddILL")
                    {
                        //添加建议模板
                        IsAddIllModel = true;
                    }
                }
            }

            #region 扫描文本框
            // Puts the cursor in the barcode box so a scanner can be used right after the form
            // opens.
            txtBarcodeInfo.Focus();
            #endregion

            XmlControl xcFont = new XmlControl();
            // The tjlr font size from config is applied to every grid row font through the
            // recursive walk; the value must parse as a number.
            float size = System.Convert.ToSingle(xcFont.GetNodeValue("Config/FontSize/tjlr"));
            SetControlSize(this, size);
            tjResultDT = new DataTable();

            // The print-result checkbox is checked only when the config value is exactly "1".
            string PrintResult = xcFont.GetNodeValue("Config/Form/printResult");
            if (PrintResult == "1")
            {
                this.chkPrintResult.Checked = true;
            }
            else
            {
                this.chkPrintResult.Checked = false;
            }

            repositoryItemLookUpEdit1.DataSource = new CheckUpBF.JB_ZYYXZB_TYPE().GetDataTable();

            #region 职业病
            // The three occupational dictionaries are loaded last, each through its own helper so
            // it can be reloaded on its own.
            刷新职业病体检主检结论();

            职业病疑似职业病();

            职业病职业禁忌证();
            #endregion
        }

        private void 刷新职业病体检主检结论()
        {
            // Loads dictionary category 100011 with second argument 2 into the occupational
            // conclusion picker; the two helpers below differ only in category id and target
            // editor.
            repositoryItemSearchLookUpEdit8.DataSource = new CheckUpBF.Wz_zdbBF().GetDateByWZ_ZDFLB_ID(100011, 2);
        }

        private void 职业病疑似职业病()
        {
            repositoryItemSearchLookUpEdit6.DataSource = new CheckUpBF.Wz_zdbBF().GetDateByWZ_ZDFLB_ID(100012, 2);
        }

        private void 职业病职业禁忌证()
        {
            repositoryItemSearchLookUpEdit7.DataSource = new CheckUpBF.Wz_zdbBF().GetDateByWZ_ZDFLB_ID(100013, 2);
        }
        #endregion

        /// <summary>
        /// Row trackers start at -1, which is outside the range of grid row indexes.
        /// </summary>
        private int checkResultRow = -1;

        private int checkFlagRow = -1;
        private string strGrid = string.Empty;
        private void chkIsReCheck_CheckedChanged(object sender, EventArgs e)
        {
        }

        private bool isUserZYB = false;

        private bool IsSetDockWitdh = false;
        private string sqlCondtion = string.Empty;

        /// <summary>
        /// Flips the recheck state of the focused diagnosis row to the opposite of the editor's
        /// current Checked value, so it expects a focused row to exist.
        /// </summary>
        private void chkIsReCheck_Click(object sender, EventArgs e)
        {
            DataRow dr = gvCheckdiagnose.GetFocusedDataRow();
            DevExpress.XtraEditors.CheckEdit ce = (DevExpress.XtraEditors.CheckEdit)sender;
            if (!ce.Checked)
            {
                // IS_COUNTERCHECK (1/0) and ISRECHECK (true/false) are always written together so
                // both columns agree.
                dr["IS_COUNTERCHECK"] = 1;
                dr["ISRECHECK"] = true;
            }
            else
            {
                dr["IS_COUNTERCHECK"] = 0;
                dr["ISRECHECK"] = false;
            }
            // The edit is committed to the row before the grid reloads its data source, so the
            // redrawn grid shows the new values.
            gvCheckdiagnose.UpdateCurrentRow();
            gdCheckdiagnose.RefreshDataSource(); 
        }

        private void barManager1_EditorKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key is handled; other keys pass through untouched.
            if (e.KeyCode == Keys.Return)
            {
                foreach (BarItemLink item in bar2.ItemLinks)
                {
                    // Among bar2's links only the item named barcode with a non-blank editor value
                    // starts a check; the value is read from the active editor and trimmed first.
                    if (item.Item.Name.ToString() == "barcode" && barManager1.ActiveEditor.EditValue.ToString().Trim() != "")
                    {
                        string _barcode = barManager1.ActiveEditor.EditValue.ToString().Trim();
                        StarCheck(_barcode);
                        // Focus returns to the barcode box with its text selected, so the next
                        // scan replaces it instead of adding to it.
                        txtBarcodeInfo.Focus();
                        txtBarcodeInfo.SelectAll();
                    }
                }
            }
        }
    }
}
