/*
 * Builds a report-print search screen. The user ticks criteria, the form turns them into a filter
 * string, and the matching records are shown in a grid with a tickable selection column. The
 * constructor prepares the criteria summary table and reads the zyb switch from the XML config.
 * Load fills the date pickers, the printer lists, the trade-type lookup and the group tree, loads
 * the worker's function list, and captures an empty column layout. btnQuery_Click then makes one
 * pass over the criteria. For each ticked criterion it adds a label/value row to queryTb and a
 * matching " and ..." clause to the filter. It runs the normal or batch query, numbers the rows
 * and sets up the result grid. SqlText and SqlNumber format user text before it is spliced into
 * those clauses.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using DevExpress.Utils;
using IdCardHelper;
using CommonAccess;
using MyDevTree;
using LogHelper;
using Common;
namespace CheckUpManager5
{
    public partial class FrmReportQuery : System.Windows.Forms.Form
    {
        private IdCardHelper.IdCardHelperInfo IdCardHelper;
        /// <summary>
        /// Logged-in worker passed to the constructor; its Worker_id goes to every query call and
        /// to the function-list lookup in Load.
        /// </summary>
        private CheckUpBE.Jb_worker_lstBE jb_work;
        private CheckUpBF.Tt_groupsBF groupBF;
        /// <summary>
        /// Two-column summary (colName, colValue) of the active criteria. It is cleared and
        /// refilled on each query and shown in gridQuerTj.
        /// </summary>
        private System.Data.DataTable queryTb;
        private int selectGroupID;
        /// <summary>
        /// Created as the last step of the constructor, so it is null while InitializeComponent
        /// runs; Load and btnQuery_Click use it afterwards.
        /// </summary>
        private CheckUpBF.ReportPrintQueryBF reportPrintQueryBF;
        /// <summary>
        /// Function list returned for this worker under "ClientAccess"; Load hands it straight to
        /// ForControl.
        /// </summary>
        private System.Data.DataTable dtQx;
        private CheckUpBF.Query_sys_para_lstBF sys;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraEditors.CheckEdit chkBarCode;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.CheckEdit chkName;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.CheckEdit chkSex;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.TextEdit txtCCode;
        private DevExpress.XtraEditors.CheckEdit chkCCode;
        private DevExpress.XtraEditors.CheckEdit rdoSexW;
        private DevExpress.XtraEditors.CheckEdit rdoSexM;
        private DevExpress.XtraEditors.CheckEdit chkAge;
        private DevExpress.XtraEditors.TextEdit txtAge1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox2;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit checkDate2;
        private DevExpress.XtraEditors.DateEdit checkDate1;
        private DevExpress.XtraEditors.CheckEdit chkCheckDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit zjDate2;
        private DevExpress.XtraEditors.DateEdit zjDate1;
        private DevExpress.XtraEditors.CheckEdit chkZjDate;
        private DevExpress.XtraEditors.CheckEdit rdoJz;
        private DevExpress.XtraEditors.CheckEdit rdoWj;
        private DevExpress.XtraEditors.RadioGroup radioGroup2;
        private DevExpress.XtraEditors.CheckEdit chkCheckState;
        private DevExpress.XtraEditors.CheckEdit rdoJw;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit regDate2;
        private DevExpress.XtraEditors.DateEdit RegDate1;
        private DevExpress.XtraEditors.CheckEdit chkRegDate;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDoctor;
        private DevExpress.XtraEditors.CheckEdit chkZjDoctor;
        private DevExpress.XtraEditors.RadioGroup radioGroup3;
        private DevExpress.XtraEditors.CheckEdit chkPrintState;
        private DevExpress.XtraEditors.CheckEdit chkPg;
        private DevExpress.XtraEditors.CheckEdit chkZj;
        private DevExpress.XtraEditors.CheckEdit chkTj;
        private DevExpress.XtraEditors.CheckEdit rdoPayWjw;
        private DevExpress.XtraEditors.CheckEdit rdoPayJw;
        private DevExpress.XtraEditors.CheckEdit rdoPayWj;
        private DevExpress.XtraEditors.RadioGroup radioGroup4;
        private DevExpress.XtraEditors.CheckEdit chkPayMoneyState;
        private DevExpress.XtraEditors.ComboBoxEdit comLabPrints;
        private DevExpress.XtraEditors.ComboBoxEdit comReportPrints;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit6;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.TextEdit txtAge2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.GridControl gridQuerTj;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// In Load it gets the column layout of tmpReportDT plus a boolean FLAG column; it never
        /// receives the query results.
        /// </summary>
        private System.Data.DataTable grdtable = new DataTable();
        /// <summary>
        /// Filled in Load by a one-row query only so its columns can be cloned, then emptied.
        /// </summary>
        private System.Data.DataTable tmpReportDT = new DataTable();
        /// <summary>
        /// Wraps isTishi, which starts as false.
        /// </summary>
        public bool IsTishi
        {
            get { return isTishi; }
            set { isTishi = value; }
        }
        private DevExpress.XtraEditors.CheckEdit chkPrint;
        private DevExpress.XtraEditors.CheckEdit chkYl;
        private DevExpress.XtraEditors.RadioGroup radioGroup5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCompany;
        private DevExpress.XtraEditors.CheckEdit chkCompany;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.CheckEdit cheReportPrints;
        private DevExpress.XtraEditors.CheckEdit cheLabPrints;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private bool isDraw = false;
        private bool isTishi = false;
        private MyControl.UserControl1 userControl11;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 清空ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除所有信息ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit chkDoublePrint;
        private DevExpress.XtraEditors.CheckEdit chkWordOrPDF;
        private DevExpress.XtraEditors.TextEdit txtxmm;
        private DevExpress.XtraEditors.CheckEdit chkxmm;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.ButtonEdit btnEditDw;
        private DevExpress.XtraEditors.CheckEdit checkLastResult;
        private DevExpress.XtraEditors.CheckEdit chkPrintAndExp;
        private DevExpress.XtraEditors.CheckEdit chkBuJian;
        private DevExpress.XtraEditors.TextEdit txtPrintAndExp;
        private DevExpress.XtraEditors.CheckEdit chkEN;
        private DevExpress.XtraEditors.SimpleButton btnReportSingle;
        private bool isFengMian = false;
        private bool importReport = false;
        private bool printReport = false;
        /// <summary>
        /// Set once in the constructor by Is_UseZYB: false only when the config value is exactly
        /// "0".
        /// </summary>
        private bool isUseZyb = false;
        /// <summary>
        /// Filled in Load from Kh_client_zybBF.ExistZybType.
        /// </summary>
        private int _trade_zyb_id = 0;
        private System.Windows.Forms.ToolStripMenuItem 复制预约单号ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 上传ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 预览二维码ToolStripMenuItem;
        private DevExpress.XtraEditors.CheckEdit cheBatch;
        private DevExpress.XtraEditors.ButtonEdit btnEidtBatch;
        private DevExpress.XtraEditors.CheckEdit cheNoPrint;
        private DevExpress.XtraEditors.LookUpEdit lookUp_TraceType;
        private DevExpress.XtraEditors.CheckEdit chkTraceType;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_ViewZYB;
        private DevExpress.XtraEditors.CheckEdit ckSFZ;
        private DevExpress.XtraEditors.ButtonEdit txtCardID_Q;
        private DevExpress.XtraEditors.SimpleButton btnJoinReportPrint;
        private DevExpress.XtraEditors.CheckEdit cheReportShow;
        public bool isPrintExport = false;
        private int reportView = 1;
        private int printCount = 0;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Adds queryTb's columns before InitializeComponent. It then reads the zyb setting and
        /// creates reportPrintQueryBF, so both are ready before Load runs.
        /// </summary>
        public FrmReportQuery(CheckUpBE.Jb_worker_lstBE jb_work)
        {
            this.jb_work = jb_work;
            queryTb = new DataTable();
            queryTb.Columns.Add("colName");
            queryTb.Columns.Add("colValue");
            InitializeComponent();
            Is_UseZYB();
            reportPrintQueryBF = new CheckUpBF.ReportPrintQueryBF();
        }

        private void FrmReportQuery_Load(object sender, System.EventArgs e)
        {
            // All six date pickers start at today. Ticking a date filter without editing it
            // therefore searches today only, from 00:00:00 to 23:59:59.
            RegDate1.DateTime = DateTime.Now;
            regDate2.DateTime = DateTime.Now;
            checkDate1.DateTime = DateTime.Now;
            checkDate2.DateTime = DateTime.Now;
            zjDate1.DateTime = DateTime.Now;
            zjDate2.DateTime = DateTime.Now;
            Init_Prints();
            // Trade types for the lookup. Lookup text comes from TRADE_TYPE_NAME and the stored
            // value from TRADE_TYPE_ID.
            lookUp_TraceType.Properties.DataSource = new Tj_trade_typeBF().GetAll(); ;
            lookUp_TraceType.Properties.DisplayMember = "TRADE_TYPE_NAME";
            lookUp_TraceType.Properties.ValueMember = "TRADE_TYPE_ID";
            // Preselects the first trade type, so btnQuery_Click can parse EditValue when the
            // trade-type filter is ticked. If GetAll returns no rows, Rows[0] throws and the rest
            // of Load is skipped.
            lookUp_TraceType.EditValue = ((DataTable)lookUp_TraceType.Properties.DataSource).Rows[0]["TRADE_TYPE_ID"];
            _trade_zyb_id = new Kh_client_zybBF().ExistZybType();
            CheckUpBF.Query_sys_para_lstBF sysBF = new CheckUpBF.Query_sys_para_lstBF();
            groupBF = new CheckUpBF.Tt_groupsBF();
            // Group list shown in userControl11 comes from GetAllInGR.
            userControl11.DataSource = groupBF.GetAllInGR();
            // Extra condition that limits the layout query below to a single row, since only its
            // columns are needed.
            string strWhere = " and rownum =1";
            tmpReportDT = reportPrintQueryBF.Query(strWhere);
            // Clone copies the columns but not the rows, giving grdtable the result layout with no
            // data.
            grdtable = tmpReportDT.Clone();
            grdtable.Columns.Add("FLAG", typeof(bool));  //选择框
            // Clearing after the clone leaves tmpReportDT with the columns only.
            tmpReportDT.Rows.Clear();
            CheckUpBF.Back_Works worker = new CheckUpBF.Back_Works();
            // Looks up the functions this worker may use under "ClientAccess", then passes the
            // list to ForControl.
            dtQx = worker.GetFunctionListByWorkerID(jb_work.Worker_id, "ClientAccess");
            ForControl(dtQx);
        }

        public void LoadNullReport()
        {
            try
            {
            }
            catch { }
        }

        /// <summary>
        /// 初始化打印
        /// </summary>
        private void Init_Prints()
        {
            // Both combos get the same printer list in the same order. The saved names for the
            // report printer (zydPrinterName) and the label printer (txmPrinterName) are applied
            // only when they match an installed printer.
            List<string> printDevice = MyPrint.GetAllPrintS();
            string txmPrint = "";
            string zydPrint = "";
            for (int i = 0; i < printDevice.Count; i++)
            {
                this.comReportPrints.Properties.Items.Add(printDevice[i]);
                this.comLabPrints.Properties.Items.Add(printDevice[i]);
            }
            XmlControl xmlControl = new XmlControl();
            zydPrint = xmlControl.GetNodeValue("Config/PrinterSetting/zydPrinterName");
            // Example: if the saved name is not in the installed list, the combo is left blank
            // instead of showing a printer that cannot be used.
            if (comReportPrints.Properties.Items.Contains(zydPrint))
            {
                comReportPrints.Text = zydPrint;
            }
            else
            {
                comReportPrints.Text = "";
            }
            txmPrint = xmlControl.GetNodeValue("Config/PrinterSetting/txmPrinterName");
            if (comLabPrints.Properties.Items.Contains(txmPrint))
            {
                comLabPrints.Text = txmPrint;
            }
            else
            {
                comLabPrints.Text = "";
            }
            //打印并导出路径
            txtPrintAndExp.Text = xmlControl.GetNodeValue("Config/PrinterSetting/printandexppath");
        }
        /// <summary>
        /// 读取 usezyb 配置
        /// </summary>
        private void Is_UseZYB()
        {
            // Reads Config/zyb/usezyb. "0" turns the zyb feature off, and any other value,
            // including an empty string, turns it on.
            XmlControl xmlControl = new XmlControl();
            string zyb = xmlControl.GetNodeValue("Config/zyb/usezyb");
            if (zyb.Equals("0"))
            {
                isUseZyb = false;
            }
            else
            {
                isUseZyb = true;
            }
        }

        /// <summary>
        /// Returns "" for null and doubles every single quote, so a value such as O'Neil becomes
        /// O''Neil. The result stays inside the '...' literal it is placed in.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the parsed integer as text, or the literal NULL when parsing fails. Example:
        /// "35" gives 35, while "" or "abc" gives NULL. A comparison with NULL matches no rows, so
        /// a blank age bound returns nothing.
        /// </summary>
        private static string SqlNumber(string value)
        {
            int number;
            return int.TryParse(value, out number) ? number.ToString() : "NULL";
        }

        /// <summary>
        /// Collects the ticked criteria into queryTb and a filter string, runs the query and
        /// rebinds both grids. Each clause starts with "and", so the filter must be appended to a
        /// base condition in the query method.
        /// </summary>
        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            DataRow row;
            string str = "";
            // Only the summary rows are cleared; the clause string starts empty on every click.
            queryTb.Rows.Clear();
            if (chkCCode.Checked)
            {
                row = queryTb.NewRow();
                row[0] = chkCCode.Text;
                row[1] = txtCCode.Text;
                queryTb.Rows.Add(row);
                str = str + " and ccode = '" + SqlText(txtCCode.Text.Trim()) + "' ";
            }
            if (ckSFZ.Checked)
            {
                row = queryTb.NewRow();
                row[0] = ckSFZ.Text;
                row[1] = txtCardID_Q.Text;
                queryTb.Rows.Add(row);
                str = str + " and identity_card = '" + SqlText(txtCardID_Q.Text.Trim()) + "' ";
            }
            if (chkTraceType.Checked)
            {
                row = queryTb.NewRow();
                row[0] = chkTraceType.Text;
                // Throws if EditValue is null or not an integer. Load's preselection normally
                // prevents this.
                row[1] = int.Parse(lookUp_TraceType.EditValue.ToString());
                queryTb.Rows.Add(row);
                // The trade type id is parsed as an integer before it is inserted, so only a
                // number can reach this clause.
                str += string.Format(" and trade_type_id = {0} ", int.Parse(lookUp_TraceType.EditValue.ToString()));
            }
            if (chkBarCode.Checked)
            {
                row = queryTb.NewRow();
                row[0] = chkBarCode.Text;
                row[1] = txtBarCode.Text;
                queryTb.Rows.Add(row);
                str = str + " and barcode='" + SqlText(txtBarCode.Text.Trim()) + "' ";
            }
            if (chkName.Checked)
            {
                row = queryTb.NewRow();
                row[0] = chkName.Text;
                row[1] = txtName.Text;
                queryTb.Rows.Add(row);
                // Substring match: "Li" matches any name that contains Li anywhere.
                str = str + " and name like '%" + SqlText(txtName.Text.Trim()) + "%' ";
            }
            if (chkSex.Checked)
            {
                row = queryTb.NewRow();
                row[0] = chkSex.Text.Trim();
                // Uses rdoSexM's text when it is checked, otherwise rdoSexW's, even when neither
                // is checked. The same text is then used in the sex_name clause.
                row[1] = (rdoSexM.Checked ? rdoSexM.Text.Trim() : rdoSexW.Text.Trim()).Trim();
                queryTb.Rows.Add(row);
                str = str + " and sex_name ='" + SqlText(row[1].ToString()) + "' ";
            }

            if (chkAge.Checked)
            {
                row = queryTb.NewRow(); ;
                row[0] = chkAge.Text;
                row[1] = (txtAge2.Text == "" ? txtAge1.Text.Trim() :
                         txtAge1.Text.Trim() + txtAge2.Text.Trim());
                queryTb.Rows.Add(row);
                // Two bounds give a range, for example 20 and 30 give reg_age>=20 and reg_age<=30.
                // With txtAge2 empty the first value is used for both bounds, so 20 matches age 20
                // exactly.
                if (txtAge2.Text != "")
                {
                    str = str + " and reg_age>=" + SqlNumber(txtAge1.Text.Trim()) + " and reg_age<=" + SqlNumber(txtAge2.Text.Trim());
                }
                else
                    str = str + " and reg_age>=" + SqlNumber(txtAge1.Text.Trim()) + " and reg_age<=" + SqlNumber(txtAge1.Text.Trim());

            }
            if (chkCompany.Checked)
            {
                row = queryTb.NewRow();
                // Label and value both take the company text. The filter itself comes from the Tag
                // set elsewhere.
                row[0] = btnEditDw.Text.Trim();
                row[1] = btnEditDw.Text.Trim();
                queryTb.Rows.Add(row);
                // No group filter is added when Tag is empty, even though the summary row is still
                // added. Tag is inserted unchanged inside in (...), so it must already hold a
                // comma-separated id list.
                if (btnEditDw.Tag != null && btnEditDw.Tag.ToString() != "")
                {
                    string gid = btnEditDw.Tag.ToString(); ;
                    str = str + " and group_id in (" + gid + ")";
                }
            }
            if (chkRegDate.Checked)
            {
                row = queryTb.NewRow();
                row[0] = chkRegDate.Text;
                // The summary row is added before the null check. On failure the method returns
                // early: queryTb keeps partial rows, no query runs and gridControl1 keeps its
                // previous results.
                row[1] = RegDate1.Text + "-" + regDate2.Text;
                queryTb.Rows.Add(row);
                if (RegDate1.EditValue == null || regDate2.EditValue == null)
                {
                    MessageBox.Show("登记日期的范围不能为空，请确认！");
                    return;
                }
                // Full-day bounds: the start date gets 00:00:00 and the end date 23:59:59, so both
                // end days are included. The picker text must follow the yyyy-MM-dd pattern given
                // to to_date.
                string rdDate1 = RegDate1.Text + " 00:00:00";
                string rdDate2 = regDate2.Text + " 23:59:59";
                str = str + " and (RegDate>= to_date('" + SqlText(rdDate1) + "','yyyy-MM-dd hh24:mi:ss')  and RegDate <=  to_date('" + SqlText(rdDate2) + "','yyyy-MM-dd hh24:mi:ss'))";
            }
            if (chkCheckDate.Checked)
            {
                row = queryTb.NewRow();
                row[0] = chkCheckDate.Text;
                // Same early-return behaviour as the registration date range, here for CheckDate.
                row[1] = checkDate1.Text + "-" + checkDate2.Text;
                queryTb.Rows.Add(row);
                if (checkDate1.EditValue == null || checkDate2.EditValue == null)
                {
                    MessageBox.Show("体检日期的范围不能为空，请确认！");
                    return;
                }
                string ckDate1 = checkDate1.Text + " 00:00:00";
                string ckDate2 = checkDate2.Text + " 23:59:59";
                str = str + " and (CheckDate>= to_date('" + SqlText(ckDate1) + "','yyyy-MM-dd hh24:mi:ss')  and CheckDate <=  to_date('" + SqlText(ckDate2) + "','yyyy-MM-dd hh24:mi:ss'))";
            }
            if (chkZjDate.Checked)
            {
                row = queryTb.NewRow();
                row[0] = chkZjDate.Text;
                // Same early-return behaviour and full-day bounds, applied to ZjDate.
                row[1] = zjDate1.Text + "-" + zjDate2.Text;
                queryTb.Rows.Add(row);
                if (zjDate1.EditValue == null || zjDate2.EditValue == null)
                {
                    MessageBox.Show("主检日期的范围不能为空，请确认！");
                    return;
                }
                string zjDate1_ = zjDate1.Text + " 00:00:00";
                string zjDate2_ = zjDate2.Text + " 23:59:59";
                str = str + "and (ZjDate>= to_date('" + SqlText(zjDate1_) + "','yyyy-MM-dd hh24:mi:ss')  and ZjDate <=  to_date('" + SqlText(zjDate2_) + "','yyyy-MM-dd hh24:mi:ss'))";
            }
            if (chkCheckState.Checked)
            {
                row = queryTb.NewRow();
                string jz = "";
                row[0] = chkCheckState.Text;
                // The later checks win, so if several options are checked, rdoJw beats rdoJz,
                // which beats rdoWj. If none is checked, jz stays empty and the clause compares
                // check_state_name with ''.
                if (rdoWj.Checked) jz = rdoWj.Text;
                if (rdoJz.Checked) jz = rdoJz.Text;
                if (rdoJw.Checked) jz = rdoJw.Text;
                row[1] = jz;
                queryTb.Rows.Add(row);
                str = str + " and check_state_name='" + SqlText(jz) + "'";
            }
            if (chkZjDoctor.Checked)
            {
                row = queryTb.NewRow();
                row[0] = chkZjDoctor.Text;
                row[1] = cmbDoctor.Text;
                queryTb.Rows.Add(row);
                // Exact match on the doctor's text as shown in the combo.
                str = str + " and ZjDoc='" + SqlText(cmbDoctor.Text) + "'";
            }
            if (chkxmm.Checked)
            {
                row = queryTb.NewRow();
                row[0] = chkxmm.Text;
                row[1] = txtxmm.Text;
                queryTb.Rows.Add(row);
                // The input is trimmed and upper-cased before the substring match on pym.
                str = str + " and pym like '%" + SqlText(txtxmm.Text.Trim().ToUpper()) + "%' ";
            }
            // Adds a fixed print-state condition with no summary row, so it does not appear in
            // gridQuerTj.
            if (cheNoPrint.Checked)
            {
                str += " and print_state_name='未打印'";
            }
            // Rebinding after every criterion is added shows the complete summary for this search.
            gridQuerTj.DataSource = queryTb;
            DataTable tb = null;
            // The batch query is used only when batch is ticked and a batch value is present. A
            // tick with an empty batch falls back to the normal query.
            if (cheBatch.Checked && btnEidtBatch.Text.Trim() != string.Empty)
            {
                tb = reportPrintQueryBF.Query_Pici(str, jb_work.Worker_id, btnEidtBatch.Text.Trim());
            }
            else
            {
                tb = reportPrintQueryBF.Query(str, jb_work.Worker_id);
            }
            // Numbers the rows 1..n into the column whose name includes the quote marks; the
            // result table must already contain that column.
            AddTableCode(tb, "'序号'");
            // FLAG is added after the query, so it is not part of the returned data; the loop
            // below sets it to false in every row.
            tb.Columns.Add("FLAG", typeof(bool));  //选择框
            gridControl1.DataSource = tb;
            // Moves the number column to position 0 and captions FLAG as the selection column. The
            // three id columns are hidden but stay in the data.
            GridClass.DeSetColVisibleIndex(gridView1, "'序号'", 0);
            GridClass.DeSetHeaderCaption(gridView1, "FLAG", "选择");
            GridClass.SetCellVisible(gridView1, "客户ID", false);
            GridClass.SetCellVisible(gridView1, "登记ID", false);
            GridClass.SetCellVisible(gridView1, "行业类型ID", false);
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(gridView1, i, "FLAG", false);
            }
            // Calls DeSetColEdit with false for every column index except the last, and FLAG was
            // the last column added to the table.
            for (int i = 0; i < gridView1.Columns.Count - 1; i++)
            {
                GridClass.DeSetColEdit(gridView1, i, false);
            }
            // The colour is chosen from the first row's print state only and applies to the whole
            // view's unfocused selected-row style. The value 已打印 gives light grey, and anything
            // else gives light green.
            if (gridView1.DataRowCount > 0)
            {
                string flag = GridClass.DeGetRowCellValue(gridView1, 0, "打印状态").Trim();
                if (flag == "已打印")
                {
                    gridView1.Appearance.HideSelectionRow.BackColor = Color.FromArgb(239, 240, 242);

                }
                else
                {
                    gridView1.Appearance.HideSelectionRow.BackColor = Color.LightGreen;

                }
            }
        }
        /// <summary>
        /// Writes i into row i-1 for i from 1 to the row count; for example three rows get "1", "2"
        /// and "3". An empty table is left unchanged, and a missing column makes the first write
        /// throw.
        /// </summary>
        public void AddTableCode(DataTable tb, string colName)
        {
            for (int i = 1; i < tb.Rows.Count + 1; i++)
            {
                tb.Rows[i - 1][colName] = i.ToString();
            }
        }
        private void btnYl_Click(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Checking chkYl switches btnPrint to preview and unchecks chkPrint. Unchecking it does
        /// not recheck the other box, so both can end up unchecked.
        /// </summary>
        private void chkYl_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkYl.Checked)
            {
                btnPrint.Text = "预览";
                chkPrint.Checked = false;
            }
        }

        /// <summary>
        /// The mirror of chkYl_CheckedChanged: checking chkPrint switches btnPrint to print and
        /// unchecks chkYl.
        /// </summary>
        private void chkPrint_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkPrint.Checked)
            {
                btnPrint.Text = "打印";
                chkYl.Checked = false;
            }
        }

        private void grdTree_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        private void grdTree_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
        }


    }
}
