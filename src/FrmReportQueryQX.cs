/*
 * Lets a user find physical-exam registrations and preview, print or export their reports. A query
 * is built as a string of " and ..." clauses from the ticked criteria and passed to
 * ReportPrintQueryBF.Query. Alternatively, a scanned barcode adds one matching row at a time to
 * the result grid. Each result row gets a boolean FLAG column that starts ticked. Preview, print
 * and export walk the grid, keep only ticked rows whose exam state is past registration or
 * booking, and collect cid/regid/reportType rows that Tj_Report_TJ_ZJ turns into a report DataSet.
 * reportView and isFengMian, set from the print-type combo, choose the report content and whether
 * only the cover template is used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CheckUpBF;
using CheckUpBF.WZY;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using CommonAccess;
using DevExpress.XtraGrid;
using Common;

namespace CheckUpManager5
{
    /// <summary>
    /// 体检报告查询
    /// </summary>
    public partial class FrmReportQueryQX : Form
    {
        /// <summary>
        /// Signed-in worker record; its Worker_id is stamped on print-state updates and print-log
        /// rows when reports are printed directly.
        /// </summary>
        CheckUpBE.Jb_worker_lstBE jb_work;
        /// <summary>
        /// Created by the load handler to supply the group picker's data source.
        /// </summary>
        private Tt_groupsBF groupBF;

        /// <summary>
        /// Two-column echo of the active criteria (label, value), cleared at the start of every
        /// query and then bound to gridQuerTj.
        /// </summary>
        DataTable queryTb;
        /// <summary>
        /// Group id picked in userControl11; stays 0 until a non-null value is picked, and is
        /// expanded to the group and its children for the group_id filter.
        /// </summary>
        private int selectGroupID;
        /// <summary>
        /// Shared by the schema probe in the load handler, the main query and barcode lookups;
        /// every filter passed to Query starts with " and".
        /// </summary>
        CheckUpBF.ReportPrintQueryBF reportPrintQueryBF;
        DataTable dtQx;

        
        private bool isDraw = false;
        /// <summary>
        /// True only after "单独打印封面" is chosen; preview then uses template 103 instead of 26, and
        /// print/export pick template 103.
        /// </summary>
        private bool isFengMian = false;

        /// <summary>
        /// Table that barcode lookups append to; once a barcode row is added it becomes the grid's
        /// data source. "删除所有信息" clears its rows.
        /// </summary>
        DataTable grdtable = new DataTable();
        //保存从数据库查出来的数据
        DataTable tmpReportDT = new DataTable();
        /// <summary>
        /// Gate read after the unchecked-department dialog closes: false stops print or preview.
        /// Inside this class it is only ever reset to false, so it can become true only through
        /// IsTishi.
        /// </summary>
        private bool isTishi = false;
        /// <summary>
        /// Report content code copied into each reportType cell. The default of 6 matches the
        /// combo's initial text "体检+主检".
        /// </summary>
        private int reportView = 6;
        /// <summary>
        /// Set to true by ForControl when the export button is granted.
        /// </summary>
        private bool importReport = false;
        private bool printReport = false;
        #region 接口属性

        /// <summary>
        /// Public access to isTishi. FrmMessageBoxQX receives this form, and print or preview
        /// continue past the warning only if this reads true once that dialog closes.
        /// </summary>
        public bool IsTishi
        {
            get { return isTishi; }
            set { isTishi = value; }
        }

        #endregion
        /// <summary>
        /// queryTb's column names colName and colValue match the FieldName of gridView2's two
        /// columns, so binding queryTb fills that grid without any mapping.
        /// </summary>
        public FrmReportQueryQX(CheckUpBE.Jb_worker_lstBE jb_work)
        {
            this.jb_work = jb_work;
            queryTb = new DataTable();
            queryTb.Columns.Add("colName");
            queryTb.Columns.Add("colValue");

            // Designer controls are created here. The business object is created afterwards and is
            // not touched by InitializeComponent.
            InitializeComponent();
            reportPrintQueryBF = new ReportPrintQueryBF();
        }



        private void FrmReportQuery_Load(object sender, EventArgs e)
        {
            Init_Prints();
            groupBF = new Tt_groupsBF();
            this.userControl11.DataSource = groupBF.GetAllInGR();
            string sql = " and rownum =1";
            tmpReportDT = reportPrintQueryBF.Query(sql);
            grdtable = tmpReportDT.Clone();
            grdtable.Columns.Add("FLAG", typeof(bool));
            tmpReportDT.Rows.Clear();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal; null becomes
        /// an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Trims and parses the text as Int32 and returns its canonical digits. Empty, non-numeric
        /// or overflowing text becomes "0": " 42 " gives "42", "4a" gives "0", null gives "0". Age
        /// bounds go into the SQL unquoted, so only this digit form reaches the filter.
        /// </summary>
        private static string SqlNumber(string value)
        {
            int number;
            return int.TryParse((value ?? "").Trim(), out number) ? number.ToString() : "0";
        }

        /// <summary>
        /// Both printer combos get the same list of installed printers. Each saved name from the
        /// config is restored only if that printer is still in the list; otherwise the combo is
        /// left blank, so preview, print and export stop with a "choose a printer" prompt.
        /// </summary>
        private void Init_Prints()
        {
            List<string> listPrints = MyPrint.GetAllPrintS();

            string zydPrinterName = "";
            string txmPrinterName = "";
            for (int i = 0; i < listPrints.Count; i++)
            {
                this.comReportPrints.Properties.Items.Add(listPrints[i]);
                this.comLabPrints.Properties.Items.Add(listPrints[i]);

            }
            XmlControl xmlControl = new XmlControl();
            // Report printer name saved by comReportPrints_SelectedIndexChanged.
            zydPrinterName = xmlControl.GetNodeValue("Config/PrinterSetting/zydPrinterName");

            bool is1 = this.comReportPrints.Properties.Items.Contains(zydPrinterName);
            if (is1)
            {
                this.comReportPrints.Text = zydPrinterName;
            }
            else
            {
                this.comReportPrints.Text = "";
            }
            // Label printer name saved by comLabPrints_SelectedIndexChanged.
            txmPrinterName = xmlControl.GetNodeValue("Config/PrinterSetting/txmPrinterName");
            bool is2 = this.comLabPrints.Properties.Items.Contains(txmPrinterName);
            if (is2)
            {
                this.comLabPrints.Text = txmPrinterName;

            }
            else
            {
                this.comLabPrints.Text = "";
            }
        }



        /// <summary>
        /// Each ticked criterion adds one display row to queryTb and appends one clause to sql, in
        /// the fixed order below. The designer leaves chkCCode and chkName ticked and disabled, so
        /// the personal-number and name filters are part of every query made from this button.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            DataRow dr;
            string sql = "";
            queryTb.Rows.Clear();

            // The typed personal number must parse as Int32. Otherwise a message is shown and the
            // handler returns before queryTb is rebound or any query runs.
            if (chkCCode.Checked)
            {
                Tj_Query_QT tjQueryQT = new Tj_Query_QT();
                int cid = 0;
                try
                {
                    cid = Convert.ToInt32(txtCCode.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("个人编号请输入数字！");
                    return;

                }
                // The number is treated as a registration id and mapped to its ccode. The filter
                // uses that ccode, while the echo row shows the typed text.
                string cCode = tjQueryQT.GetCCodeByRegID(cid);
                dr = queryTb.NewRow();
                dr[0] = txtCCode.Text;
                dr[1] = txtCCode.Text;
                queryTb.Rows.Add(dr);
                sql += " and ccode = '" + SqlText(cCode) + "' ";
            }
            if (chkBarCode.Checked)
            {
                dr = queryTb.NewRow();
                dr[0] = txtBarCode.Text;
                dr[1] = txtBarCode.Text;
                queryTb.Rows.Add(dr);
                sql += " and barcode='" + SqlText(txtBarCode.Text.Trim()) + "' ";
            }
            if (chkName.Checked)
            {
                dr = queryTb.NewRow();
                dr[0] = chkName.Text;
                dr[1] = txtName.Text;
                queryTb.Rows.Add(dr);
                sql += " and name = '" + SqlText(txtName.Text.Trim()) + "' ";
            }
            if (chkSex.Checked)
            {
                dr = queryTb.NewRow();
                dr[0] = chkSex.Text.Trim();
                // The value is the caption of the male radio if it is ticked, otherwise the female
                // radio's caption. That same caption text goes into the sex_name comparison.
                dr[1] = (rdoSexM.Checked == true) ? rdoSexM.Text.Trim() : rdoSexW.Text.Trim();
                queryTb.Rows.Add(dr);
                sql += " and sex_name ='" + dr[1] + "' ";
            }
            if (chkAge.Checked)
            {

                dr = queryTb.NewRow();
                dr[0] = chkAge.Text;
                dr[1] = (txtAge2.Text == "") ? txtAge1.Text.Trim() : (txtAge1.Text.Trim() + txtAge2.Text.Trim());
                queryTb.Rows.Add(dr);
                // With an upper bound, "30" and "40" give reg_age>=30 and reg_age<=40. With
                // txtAge2 empty, both bounds come from txtAge1, so "30" matches exactly 30.
                if (txtAge2.Text != "")
                {
                    sql += " and reg_age>=" + SqlNumber(txtAge1.Text) + " and reg_age<=" + SqlNumber(txtAge2.Text);
                }
                else
                    sql += " and reg_age>=" + SqlNumber(txtAge1.Text) + " and reg_age<=" + SqlNumber(txtAge1.Text);
            }
            if (chkCompany.Checked)
            {
                dr = queryTb.NewRow();
                dr[0] = userControl11.Text.Trim();
                dr[1] = userControl11.Text.Trim();
                queryTb.Rows.Add(dr);
                // The group clause is added only when the picker shows text. It uses
                // selectGroupID, and the string from getItSlefAndChilder is placed directly after
                // "in".
                if (!userControl11.Text.Trim().Equals(""))
                {
                    string groupid = new GroupPayQueryBF().getItSlefAndChilder(selectGroupID);
                    sql += " and group_id in " + groupid;

                }

            }

            if (chkRegDate.Checked)
            {
                dr = queryTb.NewRow();
                dr[0] = chkRegDate.Text;
                dr[1] = RegDate1.Text + "-" + regDate2.Text;
                queryTb.Rows.Add(dr);

                // The range runs from 00:00:00 on the first date to 23:59:59 on the second, so
                // both whole days are included. The DateEdit text must match the yyyy-MM-dd part
                // of the to_date format.
                string br = RegDate1.Text + " 00:00:00";
                string er = regDate2.Text + " 23:59:59";
                sql += " and (RegDate>= to_date('" + SqlText(br) + "','yyyy-MM-dd hh24:mi:ss')  and RegDate <=  to_date('" + SqlText(er) + "','yyyy-MM-dd hh24:mi:ss'))";
            }

            if (chkCheckDate.Checked)
            {
                dr = queryTb.NewRow();
                dr[0] = chkCheckDate.Text;
                dr[1] = checkDate1.Text + "-" + checkDate2.Text;
                queryTb.Rows.Add(dr);

                // Same whole-day range rule as the registration date, applied to CheckDate.
                string br = checkDate1.Text + " 00:00:00";
                string er = checkDate2.Text + " 23:59:59";
                sql += " and (CheckDate>= to_date('" + SqlText(br) + "','yyyy-MM-dd hh24:mi:ss')  and CheckDate <=  to_date('" + SqlText(er) + "','yyyy-MM-dd hh24:mi:ss'))";
            }

            if (chkZjDate.Checked)
            {
                dr = queryTb.NewRow();
                dr[0] = chkZjDate.Text;
                dr[1] = zjDate1.Text + "-" + zjDate2.Text;
                queryTb.Rows.Add(dr);

                // Same whole-day range rule, applied to ZjDate.
                string br = zjDate1.Text + " 00:00:00";
                string er = zjDate2.Text + " 23:59:59";
                sql += "and (ZjDate>= to_date('" + SqlText(br) + "','yyyy-MM-dd hh24:mi:ss')  and ZjDate <=  to_date('" + SqlText(er) + "','yyyy-MM-dd hh24:mi:ss'))";
            }

            if (chkCheckState.Checked)
            {
                dr = queryTb.NewRow();
                string st = "";
                dr[0] = chkCheckState.Text;
                // The radios share RadioGroupIndex 0, so at most one is ticked. If none is, st
                // stays empty and the clause compares check_state_name with an empty string.
                if (rdoWj.Checked) st = rdoWj.Text;
                if (rdoJz.Checked) st = rdoJz.Text;
                if (rdoJw.Checked) st = rdoJw.Text;
                dr[1] = st;
                queryTb.Rows.Add(dr);

                sql += " and check_state_name='" + st + "'";


            }


            if (chkZjDoctor.Checked)
            {
                dr = queryTb.NewRow();
                dr[0] = chkZjDoctor.Text;
                dr[1] = cmbDoctor.Text;
                queryTb.Rows.Add(dr);

                // Matches the main-check doctor by the combo's exact text.
                sql += " and ZjDoc='" + SqlText(cmbDoctor.Text) + "'";
            }
          
            gridQuerTj.DataSource = queryTb;


            // AddTableCode writes into a column literally named '序号', quotes included, so the
            // query result must carry a column with exactly that name. FLAG is added after
            // numbering.
            DataTable tb = reportPrintQueryBF.Query(sql);
            AddTableCode(tb, "'序号'");
            tb.Columns.Add("FLAG", typeof(bool));
            gridControl1.DataSource = tb;
            this.gridView1.DeSetColVisibleIndex("'序号'", 0);
            gridView1.DeSetHeaderCaption("FLAG", "选择");
            gridView1.SetCellVisible("客户ID", false);
            gridView1.SetCellVisible("登记ID", false);
            // Every returned row starts ticked, so a following preview or print covers all of them
            // unless the user unticks some.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                gridView1.DeSetRowCellValue(i, "FLAG", true);
            }
            // FLAG was added last, so stopping at Count - 1 makes every column read-only except
            // the FLAG tick box.
            for (int i = 0; i < gridView1.Columns.Count - 1; i++)
            {
                gridView1.DeSetColEdit(i, false);
            }
            
        }



        /// <summary>
        /// Writes 1-based sequence numbers as strings into colName: row index i-1 gets i, so three
        /// rows get "1", "2", "3". Existing values are overwritten, so appending a barcode row
        /// renumbers the whole column. An empty table is left unchanged.
        /// </summary>
        public void AddTableCode(DataTable tb, string colName)
        {
            for (int i = 1; i < tb.Rows.Count + 1; i++)
            {
                tb.Rows[i - 1][colName] = i.ToString();
            }
        }
        private void btnYl_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// chkYl and chkPrint act as a pair: ticking either one clears the other and sets
        /// btnPrint's caption to match. chkPrint starts ticked.
        /// </summary>
        private void chkYl_CheckedChanged(object sender, EventArgs e)
        {
            if (chkYl.Checked)
            {
                btnPrint.Text = "预览";
                chkPrint.Checked = false;
            }
        }

        private void chkPrint_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPrint.Checked)
            {
                btnPrint.Text = "打印";
                chkYl.Checked = false;
            }
        }

        private void grdTree_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grdTree_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        /// <summary>
        /// LimitBF.Check runs first. If it returns true with a message, the message is shown and
        /// printing continues; if it returns false, its message is shown and printing stops.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {

            try
            {
                string stringReturnValue = "";
                bool booleanReturnValue = false;

                booleanReturnValue = new LimitBF().Check(ref stringReturnValue);

                if (booleanReturnValue)
                {
                    if (stringReturnValue.Trim() != "")
                    {
                        MessageBox.Show(stringReturnValue, "系统提示！!");
                    }
                }
                else
                {
                    MessageBox.Show(stringReturnValue, "系统提示！!");
                    return;
                }

                // One row per registration to print; Tj_Report_TJ_ZJ reads the cid, regid and
                // reportType columns.
                DataTable tableReport = new DataTable();
                tableReport.Columns.Add("cid", typeof(string));
                tableReport.Columns.Add("regid", typeof(string));
                tableReport.Columns.Add("reportType", typeof(string));

                DataRow drReport = null;
                DataTable dtyjWjKs;
                Tj_ClientCheckBF tjClientCheckBF = new Tj_ClientCheckBF();
                DataTable dtWjKs;
                int k = 0;
                string tiShiMsg = "";
                // System parameter that turns on the unchecked-department warning for the selected
                // rows.
                bool isTiShiWjKs = new Query_sys_para_lstBF().GET_BaoB_PrintTiShiWJKS();
                string regIds = "";

                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    //是否选中
                    if (gridView1.DeGetRowCellValue(i, "FLAG").Trim() == "True")
                    {
                        string tjZt = gridView1.DeGetRowCellValue(i, "体检状态").Trim();
                        // Rows still at registration, booking or not-yet-examined state are
                        // skipped without a message; the count check below reports if nothing is
                        // left.
                        if (tjZt != "登记" && tjZt != "预约" && tjZt != "预约并确定" && tjZt != "已预约未确定" && tjZt != "未检")
                        {
                            drReport = tableReport.NewRow();
                            drReport["cid"] = gridView1.DeGetRowCellValue(i, "客户ID").Trim();
                            drReport["regid"] = gridView1.DeGetRowCellValue(i, "登记ID").Trim();
                            drReport["reportType"] = reportView;
                            //未检科室提示
                            if (isTiShiWjKs)
                            {
                                regIds += drReport["regid"].ToString() + ",";
                                // Loads the registration's departments and copies into a cloned
                                // table only those whose 体检状态 is 未检完 or 未检. k counts them and is
                                // reset for each row.
                                dtyjWjKs = tjClientCheckBF.GetKHYJWJKs(Convert.ToInt32(drReport["regid"].ToString()));
                                dtWjKs = dtyjWjKs.Clone();
                                k = 0;
                                for (int a = 0; a < dtyjWjKs.Rows.Count; a++)
                                {
                                    if (dtyjWjKs.Rows[a]["体检状态"].ToString() == "未检完" || dtyjWjKs.Rows[a]["体检状态"].ToString() == "未检")
                                    {
                                        DataRow dr = dtWjKs.NewRow();
                                        for (int j = 0; j < dtyjWjKs.Columns.Count; j++)
                                        {
                                            dr[j] = dtyjWjKs.Rows[a][j].ToString();
                                        }
                                        dtWjKs.Rows.Add(dr);
                                        k++;
                                    }
                                }
                                if (k > 0)
                                {
                                    tiShiMsg += "\r\n体检号：" + gridView1.DeGetRowCellValue(i, "体检号").Trim()
                                        + " 姓名：" + gridView1.DeGetRowCellValue(i, "姓名").Trim()
                                        + " 团体名称：" + gridView1.DeGetRowCellValue(i, "团体名称").Trim()
                                        + " 性别：" + gridView1.DeGetRowCellValue(i, "性别").Trim()
                                        + " 登记时年龄：" + gridView1.DeGetRowCellValue(i, "登记时年龄").Trim()
                                        + ",有未体检或未体检完的科室，如下：";
                                    // 位置 is dropped first, so column 0 read below is the first
                                    // remaining column.
                                    dtWjKs.Columns.Remove("位置");
                                    for (int d = 0; d < dtWjKs.Rows.Count; d++)
                                    {
                                        tiShiMsg += dtWjKs.Rows[d][0].ToString().Trim() + ",";
                                    }
                                    tiShiMsg += ";\r\n";
                                }
                            }
                            tableReport.Rows.Add(drReport);
                        }
                    }
                }
                // No eligible ticked row: the user is told the rows are not yet examined, and
                // nothing is built or printed.
                if (tableReport.Rows.Count == 0)
                {
                    MessageBox.Show("所选行还未体检，不能打印!", "信息提示!");
                    return;
                }
                if (isTiShiWjKs && tiShiMsg.Trim() != "")
                {
                    // cutTail trims the trailing comma left by the loop, e.g. "12,15," becomes
                    // "12,15". The dialog lists rows from NotCheckKsAndItem; tiShiMsg is only
                    // tested here for being non-empty.
                    regIds = new Common.Tools().cutTail(regIds);
                    DataTable dtNotCheck = tjClientCheckBF.NotCheckKsAndItem(regIds);
                    FrmMessageBoxQX messageBox = new FrmMessageBoxQX(dtNotCheck, this);
                    messageBox.ShowDialog();
                    if (!isTishi)
                    {
                        return;
                    }
                    // Reset so that the next print must be confirmed again.
                    isTishi = false;
                }

                // Builds the report DataSet from every collected row. This happens before any
                // printer check, so data errors surface through the catch below.
                CheckUpBF.Tj_Report_TJ_ZJ tjZj = new Tj_Report_TJ_ZJ(tableReport, 1, 1);
                DataSet ds = tjZj.CreateTjZjTable();
                // chkPrint starts ticked, and the designer hides it.
                if (chkPrint.Checked)
                {
                    // With both the report and label printers ticked, both printer names must be
                    // chosen before anything else happens.
                    if (cheReportPrints.Checked == true && cheLabPrints.Checked == true)
                    {
                        #region 大报表及条形码
                        if (comReportPrints.Text.Trim() == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("请选择报表打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (comLabPrints.Text.Trim() == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("请选择标签打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        System.Drawing.Printing.PrinterSettings pInfo = new System.Drawing.Printing.PrinterSettings();
                        pInfo.PrinterName = comReportPrints.Text;
                        System.Drawing.Printing.PageSettings PageInfo = new System.Drawing.Printing.PageSettings(pInfo);
                        string fileURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(104);//104是大报表
                        fileURL = Application.StartupPath + fileURL; //获取项目的地址
                        if (fileURL == null || fileURL == "")
                        {
                            MessageBox.Show("请指定报表模板!", "提示");
                            return;
                        }
                        System.Drawing.Printing.PrinterSettings pInfos = new System.Drawing.Printing.PrinterSettings();
                        pInfos.PrinterName = comReportPrints.Text;
                        System.Drawing.Printing.PageSettings PageInfos = new System.Drawing.Printing.PageSettings(pInfos);
                        fileURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(27);
                        fileURL = Application.StartupPath + fileURL; //获取项目的地址
                        if (fileURL == null || fileURL == "")
                        {
                            MessageBox.Show("请指定报表模板!", "提示");
                            return;
                        }
                        #endregion
                    }
                    else if (cheReportPrints.Checked == true)
                    {
                        #region  大报表 直接打印
                        if (comReportPrints.Text.Trim() == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("请选择报表打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        else
                        {
                            CheckUpBF.WZY.ReportPrintBF reportPrintBF = new CheckUpBF.WZY.ReportPrintBF();
                            for (int i = 0; i < tableReport.Rows.Count; i++)
                            {
                                int regid = Convert.ToInt32(tableReport.Rows[i]["regid"].ToString());
                                reportPrintBF.UpdateUser_PrintState(regid, 2, jb_work.Worker_id);
                                #region 保存体检打印日志
                                Tj_Dining tjDining = new Tj_Dining();
                                CheckUpBE.Tj_reg_timeBE tjReg = new CheckUpBE.Tj_reg_timeBE();
                                tjReg.Check_state_id = 55;
                                tjReg.Create_by = jb_work.Worker_id;
                                tjReg.Reg_id =regid;
                                string err = "打印时间";
                                tjDining.Insert(tjReg, ref err, jb_work.Worker_id);
                                #endregion
                            }
                            System.Drawing.Printing.PrinterSettings pInfo = new System.Drawing.Printing.PrinterSettings();
                            pInfo.PrinterName = comReportPrints.Text;
                            System.Drawing.Printing.PageSettings PageInfo = new System.Drawing.Printing.PageSettings(pInfo);
                            // Template id: 103 for cover-only, otherwise 104 when double-sided
                            // printing is ticked, otherwise 26.
                            if (isFengMian)
                            {
                                //封面
                                string fileURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(103);//103是封面
                                fileURL = Application.StartupPath + fileURL; //获取项目的地址
                                if (fileURL == null || fileURL == "")
                                {
                                    MessageBox.Show("请指定报表模板!", "提示");
                                    return;
                                }
                            }
                            else
                            {
                                if (chkDoublePrint.Checked)
                                {
                                    //大报表
                                    string fileURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(104);//104是大报表
                                    fileURL = Application.StartupPath + fileURL; //获取项目的地址
                                    if (fileURL == null || fileURL == "")
                                    {
                                        MessageBox.Show("请指定报表模板!", "提示");
                                        return;
                                    }
                                }
                                else
                                {
                                    //小报表
                                    string fileURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(26);//26是小报表
                                    fileURL = Application.StartupPath + fileURL; //获取项目的地址
                                    if (fileURL == null || fileURL == "")
                                    {
                                        MessageBox.Show("请指定报表模板!", "提示");
                                        return;
                                    }
                                }
                            }

                        }

                        #endregion
                    }
                    else if (cheLabPrints.Checked == true)
                    {
                        #region  条形码打印 直接打印
                        // The label branch requires a label printer to be chosen.
                        if (comLabPrints.Text.Trim() == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("请选择标签打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        System.Drawing.Printing.PrinterSettings printSettings = new System.Drawing.Printing.PrinterSettings();
                        printSettings.PrinterName = comReportPrints.Text;
                        System.Drawing.Printing.PageSettings pageSettings = new System.Drawing.Printing.PageSettings(printSettings);
                        string fileURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(41);
                        fileURL = Application.StartupPath + fileURL; //获取项目的地址
                        if (fileURL == null || fileURL == "")
                        {
                            MessageBox.Show("请指定报表模板!", "提示");
                            return;
                        }
                        #endregion
                    }
                    else
                    {
                        // Neither printer box is ticked: the user is asked to choose what to
                        // print.
                        DevExpress.XtraEditors.XtraMessageBox.Show("请先选择要打印的项在操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;

                    }
                }

            }catch(Exception ex)
            {
                // Any exception from the steps above ends the click with its message; it is not
                // rethrown.
                MessageBox.Show(ex.Message,"系统提示！");
            }
        }

        /// <summary>
        /// Each change writes the chosen name to the config node that Init_Prints reads on the next
        /// load.
        /// </summary>
        private void comReportPrints_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl xmlControl = new XmlControl();
            xmlControl.SetNodeValue("Config/PrinterSetting/zydPrinterName", this.comReportPrints.Text);
        }

        private void comLabPrints_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl xmlControl = new XmlControl();
            xmlControl.SetNodeValue("Config/PrinterSetting/txmPrinterName", this.comLabPrints.Text);
        }

        /// <summary>
        /// Select-all box, hidden by the designer; it sets FLAG on every data row to match its own
        /// state.
        /// </summary>
        private void checkEdit8_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEdit8.Checked)
            {
                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {

                    this.gridView1.DeSetRowCellValue(i, "FLAG", true);
                }
            }
            else
            {
                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {
                    this.gridView1.DeSetRowCellValue(i, "FLAG", false);

                }
            }
        }

        private void userControl11_EditValueChanged(object sender, EventArgs e)
        {
            // A null value leaves the previous selectGroupID unchanged.
            if (userControl11.EditValue != null)
            {
                selectGroupID = Convert.ToInt32(userControl11.EditValue);
            }
        }

        private void txtBarCode_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts only on Enter with non-empty text. The grid's current table is taken as grdtable so
        /// a scanned row can be appended to what is shown.
        /// </summary>
        private void txtBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !txtBarCode.Text.Trim().Equals(""))
            {
                string bc = "";
                grdtable = (DataTable)gridControl1.DataSource;
                // With chkBarCode ticked, the scan appends to the existing rows. Unticked, the
                // else branch starts a fresh table from the lookup's schema, which drops the
                // earlier rows.
                if (chkBarCode.Checked)
                {

                    if (grdtable != null && grdtable.Rows.Count > 0)
                    {
                        for (int i = 0; i < grdtable.Rows.Count; i++)
                        {
                            // The typed barcode is compared against the 体检号 column to refuse a
                            // client already in the grid.
                            if (grdtable.Rows[i]["体检号"].ToString().Equals(txtBarCode.Text.Trim()))
                            {
                                MessageBox.Show("已经存在此客户信息，请重新输入！");
                                return;
                            }
                        }
                        bc = " and barcode='" + SqlText(txtBarCode.Text.Trim()) + "' ";
                        tmpReportDT = reportPrintQueryBF.Query(bc);
                        // No match: the user is told, and the text is refocused and selected for a
                        // rescan.
                        if (tmpReportDT.Rows.Count <= 0)
                        {
                            MessageBox.Show("未查到此客户信息，请重新输入！");
                            txtBarCode.Focus();
                            txtBarCode.SelectAll();
                            return;
                        }
                        //是否提示未检科室
                        Query_sys_para_lstBF queryBF = new Query_sys_para_lstBF();
                        // When the unchecked-department warning is on, the departments still at
                        // 未检完 or 未检 are shown in a modal FrmZhuJianYjWj. After the dialog closes,
                        // the row is still added.
                        bool bo = queryBF.GET_BaoB_PrintTiShiWJKS();
                        if (bo)
                        {
                            int regid = new RegBF().getRegIDByBarCode(txtBarCode.Text.Trim());
                            Tj_ClientCheckBF clientCheckBF = new Tj_ClientCheckBF();
                            DataTable dtyjWjKs = clientCheckBF.GetKHYJWJKs(regid);
                            DataTable dt23 = dtyjWjKs.Clone();
                            int k = 0;
                            for (int a = 0; a < dtyjWjKs.Rows.Count; a++)
                            {
                                if (dtyjWjKs.Rows[a]["体检状态"].ToString() == "未检完" || dtyjWjKs.Rows[a]["体检状态"].ToString() == "未检")
                                {
                                    DataRow dr = dt23.NewRow();
                                    for (int j = 0; j < dtyjWjKs.Columns.Count; j++)
                                    {
                                        dr[j] = dtyjWjKs.Rows[a][j].ToString();
                                    }
                                    dt23.Rows.Add(dr);
                                    k = k + 1;
                                }
                            }
                            if (k > 0)
                            {
                                dt23.Columns.Remove("位置");
                                FrmZhuJianYjWj zhuJianYjWj = new FrmZhuJianYjWj(dt23);
                                zhuJianYjWj.ShowDialog();

                            }

                        }
                    }
                    else
                    {
                        bc = " and barcode='" + SqlText(txtBarCode.Text.Trim()) + "' ";
                        tmpReportDT = reportPrintQueryBF.Query(bc);
                        if (tmpReportDT.Rows.Count <= 0)
                        {
                            MessageBox.Show("未查到此客户信息，请重新输入！");
                            txtBarCode.Focus();
                            txtBarCode.SelectAll();
                            return;
                        }
                        //未检项目，未检科室提示
                        Query_sys_para_lstBF queryBF = new Query_sys_para_lstBF();
                        bool bo = queryBF.GET_BaoB_PrintTiShiWJKS();
                        if (bo)
                        {
                            int regid = new RegBF().getRegIDByBarCode(txtBarCode.Text.Trim());
                            Tj_ClientCheckBF clientCheckBF = new Tj_ClientCheckBF();
                            DataTable dtyjWjKs = clientCheckBF.GetKHYJWJKs(regid);
                            DataTable dt23 = dtyjWjKs.Clone();
                            int k = 0;
                            for (int a = 0; a < dtyjWjKs.Rows.Count; a++)
                            {
                                if (dtyjWjKs.Rows[a]["体检状态"].ToString() == "未检完" || dtyjWjKs.Rows[a]["体检状态"].ToString() == "未检")
                                {
                                    DataRow dr = dt23.NewRow();
                                    for (int j = 0; j < dtyjWjKs.Columns.Count; j++)
                                    {
                                        dr[j] = dtyjWjKs.Rows[a][j].ToString();
                                    }
                                    dt23.Rows.Add(dr);
                                    k = k + 1;
                                }
                            }
                            if (k > 0)
                            {
                                dt23.Columns.Remove("位置");
                                FrmZhuJianYjWj zhuJianYjWj = new FrmZhuJianYjWj(dt23);
                                zhuJianYjWj.ShowDialog();

                            }

                        }
                        // A fresh table with the lookup's columns plus FLAG, so a non-appending
                        // scan leaves exactly one row in the grid.
                        grdtable = tmpReportDT.Clone();
                        grdtable.Columns.Add("FLAG", typeof(bool));
                    }
                    // Only non-blank values of the first lookup row are copied, so blank fields
                    // stay DBNull in the new row.
                    DataRow dr1 = grdtable.NewRow();
                    for (int i = 0; i < tmpReportDT.Columns.Count; i++)
                    {
                        if (!tmpReportDT.Rows[0][i].ToString().Trim().Equals(""))
                        {
                            dr1[i] = tmpReportDT.Rows[0][i].ToString();
                        }
                    }
                    grdtable.Rows.Add(dr1);
                    // Position of the new row in the table, used after rebinding to find its row
                    // handle.
                    int selectTotal = grdtable.Rows.IndexOf(dr1);
                    AddTableCode(grdtable, "'序号'");
                    gridControl1.DataSource = grdtable;
                    // The row handle is worked out after the new DataSource is bound, and then
                    // used to tick that row.
                    int rowCell = gridView1.GetRowHandle(selectTotal);
                    this.gridView1.DeSetColVisibleIndex("'序号'", 0);
                    gridView1.DeSetHeaderCaption("FLAG", "选择");
                    // Only the new row is ticked here; earlier rows keep the FLAG values already
                    // stored in the table.
                    gridView1.DeSetRowCellValue(rowCell, "FLAG", true);
                    gridView1.SetCellVisible("客户ID", false);
                    gridView1.SetCellVisible("登记ID", false);
                    // Locks every column except FLAG, which is the last column.
                    for (int i = 0; i < gridView1.Columns.Count - 1; i++)
                    {
                        gridView1.DeSetColEdit(i, false);
                    }
                    // Focus returns to the barcode box, ready for the next scan.
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();

                }

            }
        }

        /// <summary>
        /// Export runs the same LimitBF check as print, then requires a report printer. A folder
        /// picker follows; cancelling leaves SelectedPath empty and stops the export.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {

            string stringReturnValue = "";
            bool booleanReturnValue = false;

            booleanReturnValue = new LimitBF().Check(ref stringReturnValue);

            if (booleanReturnValue)
            {
                if (stringReturnValue.Trim() != "")
                {
                    MessageBox.Show(stringReturnValue, "系统提示！!");
                }
            }
            else
            {
                MessageBox.Show(stringReturnValue, "系统提示！!");
                return;
            }
            if (comReportPrints.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择报表打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string url = @"c:\";
            FolderBrowserDialog ofd = new FolderBrowserDialog();
            ofd.ShowDialog();
            if (ofd.SelectedPath.Equals(""))
            {
                return;
            }
            url = ofd.SelectedPath;
            int i = 0;
            DataTable tableReport = new DataTable();
            tableReport.Columns.Add("cid", typeof(string));
            tableReport.Columns.Add("regid", typeof(string));
            tableReport.Columns.Add("reportType", typeof(string));

            DataRow drReport = null;

            Tj_ClientCheckBF tjClientCheckBF = new Tj_ClientCheckBF();
            Query_sys_para_lstBF queryBF = new Query_sys_para_lstBF();
            // Fetched here, but the loop below does not use it.
            bool b = queryBF.GET_BaoB_PrintTiShiWJKS();
            try
            {
                // The waiting tip is closed in finally, so it also closes when the loop returns
                // early or throws.
                FrmWaiting.ShowTip("正在进行导出文件操作，请稍侯...");
                for (int j = 0; j < gridView1.DataRowCount; j++)
                {
                    //是否选中
                    if (gridView1.DeGetRowCellValue(j, "FLAG").Trim() == "True")
                    {
                        string regname = "";         //登记姓名
                        string bcode = "";           //导出文件名字(档案号)
                        string tjcode = "";          //体检号
                        string fileURL = "";     
                        string tjZt = gridView1.DeGetRowCellValue(j, "体检状态").Trim();
                        if (tjZt != "登记" && tjZt != "预约" && tjZt != "预约并确定" && tjZt != "已预约未确定" && tjZt != "未检")
                        {
                            // tableReport is cleared for each row, so each DataSet built below
                            // covers exactly one registration.
                            tableReport.Rows.Clear();
                            drReport = tableReport.NewRow();
                            drReport["cid"] = gridView1.DeGetRowCellValue(j, "客户ID").Trim();
                            drReport["regid"] = gridView1.DeGetRowCellValue(j, "登记ID").Trim();
                            drReport["reportType"] = reportView;
                            regname = gridView1.DeGetRowCellValue(j, "姓名").Trim();
                            // Name, archive number and exam number are read per row; the archive
                            // number is labelled as the export file name.
                            bcode = gridView1.DeGetRowCellValue(j, "档案号").Trim();
                            tjcode = gridView1.DeGetRowCellValue(j, "体检号").Trim();

                            tableReport.Rows.Add(drReport);
                            CheckUpBF.Tj_Report_TJ_ZJ tjZj = new Tj_Report_TJ_ZJ(tableReport, 1, 1);
                            DataSet ds = tjZj.CreateTjZjTable();
                            #region 大报表 预览打印 
                            System.Drawing.Printing.PrinterSettings pInfo = new System.Drawing.Printing.PrinterSettings();
                            pInfo.PrinterName = comReportPrints.Text;
                            System.Drawing.Printing.PageSettings PageInfo = new System.Drawing.Printing.PageSettings(pInfo);
                            // Template id: 103 for cover-only, otherwise 104 when double-sided
                            // printing is ticked, otherwise 26.
                            if (isFengMian)
                            {
                                fileURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(103);//103封面报表
                                fileURL = Application.StartupPath + fileURL; //报表模板的地址
                                if (fileURL == null || fileURL == "")
                                {
                                    MessageBox.Show("请指定报表模板!", "提示");
                                    return;
                                }
                            }
                            else
                            {
                                if (chkDoublePrint.Checked)
                                {
                                    //大报表
                                    fileURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(104);//104大报表
                                    fileURL = Application.StartupPath + fileURL; //获取项目的地址
                                    if (fileURL == null || fileURL == "")
                                    {
                                        MessageBox.Show("请指定报表模板!", "提示");
                                        return;
                                    }
                                }
                                else
                                {
                                    //小报表
                                    fileURL = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(26);//26是小报表
                                    fileURL = Application.StartupPath + fileURL; //获取项目的地址
                                    if (fileURL == null || fileURL == "")
                                    {
                                        MessageBox.Show("请指定报表模板!", "提示");
                                        return;
                                    }
                                }
                            }
                            string ex = "";
                            // The doc or pdf choice comes from chkWordOrPDF, which starts ticked
                            // (doc).
                            if (chkWordOrPDF.Checked)
                            {
                                ex = "doc";
                            }
                            else
                            {
                                ex = "pdf";
                            }
                            // Counts processed rows for the summary message.
                            i++;


                            #endregion

                        
                        }
                    }
                }
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
            

                // Zero processed rows gives the not-yet-examined message; otherwise the count is
                // reported.
                if (i == 0)
                {
                    MessageBox.Show("所选行还未体检，不能打印!", "信息提示!");
                    return;
                }
                else
                    MessageBox.Show("已经成功导入" + i + "个记录！", "提醒");
                     
          
        }


        /// <summary>
        /// Each ctrl_name row that matches a known button name makes that button visible; other
        /// names are only written to the console. Granting simpleButton3 also shows the doc/pdf
        /// toggle and sets importReport. Duplicate rows have no further effect.
        /// </summary>
        public void ForControl(DataTable controlDt)
        {
            string strControlName = "";

            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                strControlName = controlDt.Rows[i]["ctrl_name"].ToString();
                Console.WriteLine("c.name =" + controlDt.Rows[i]["ctrl_name"].ToString());
                if (strControlName == "simpleButton3")
                {
                    //按钮可见
                    this.simpleButton3.Visible = true;
                    //pdf或word文档
                    this.chkWordOrPDF.Visible = true;
                    //判断是否拥有导出权限
                    importReport = true;
                }
                if (strControlName == "btnView")
                {
                    //按钮可见
                    this.btnView.Visible = true;
                }
                if (strControlName == "btnPrint")
                {
                    //按钮可见
                    this.btnPrint.Visible = true;
                }

            }
        }

        /// <summary>
        /// The grid is given an empty clone of its table, so the columns, including FLAG, survive
        /// for the next bind. grdtable's rows are cleared as well.
        /// </summary>
        private void 删除所有信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable tables1 = new DataTable();
            tables1 = (DataTable)gridControl1.DataSource;
            //清空查询结果所对应的  数据集
            if (tables1 != null)
                this.gridControl1.DataSource = tables1.Clone();
            //清空打印选择控件中的  临时数据集
            grdtable.Clear();

        }

        /// <summary>
        /// Removes only the focused row, even though gridView1 allows multi-select. Any exception
        /// from the delete is reported as "no row selected".
        /// </summary>
        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //删除grid控件表格中的选中行
                this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
                this.gridView1.UpdateCurrentRow();
            }
            catch
            {
                MessageBox.Show("尚未选中行！");
            }
        }

        /// <summary>
        /// Init_Prints fills and restores the printer combos. " and rownum =1" limits the probe
        /// query to one row, which is enough to learn the result columns. grdtable keeps an empty
        /// copy of that schema plus FLAG, and the probe's own rows are discarded.
        /// </summary>
        private void FrmReportQueryQX_Load(object sender, EventArgs e)
        {
            Init_Prints();
            groupBF = new Tt_groupsBF();
            this.userControl11.DataSource = groupBF.GetAllInGR();
            string sql = " and rownum =1";
            tmpReportDT = reportPrintQueryBF.Query(sql);
            grdtable = tmpReportDT.Clone();
            grdtable.Columns.Add("FLAG", typeof(bool));
            tmpReportDT.Rows.Clear();
        }

        /// <summary>
        /// Preview follows the same path as print (permission check, row filtering, optional
        /// warning, DataSet) but shows the report rather than sending it to a printer.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                string stringReturnValue = "";
                bool booleanReturnValue = false;

                booleanReturnValue = new LimitBF().Check(ref stringReturnValue);

                if (booleanReturnValue)
                {
                    if (stringReturnValue.Trim() != "")
                    {
                        MessageBox.Show(stringReturnValue, "系统提示！!");
                    }
                }
                else
                {
                    MessageBox.Show(stringReturnValue, "系统提示！!");
                    return;
                }

                DataTable tableReport = new DataTable();
                tableReport.Columns.Add("cid", typeof(string));
                tableReport.Columns.Add("regid", typeof(string));
                tableReport.Columns.Add("reportType", typeof(string));

                DataRow drReport = null;
                DataTable dtyjWjKs;
                Tj_ClientCheckBF tjClientCheckBF = new Tj_ClientCheckBF();
                DataTable dtWjKs;
                int k = 0;
                string tiShiMsg = "";
                bool isTiShiWjKs = new Query_sys_para_lstBF().GET_BaoB_PrintTiShiWJKS();
                string regIds = "";

                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    //是否选中
                    if (gridView1.DeGetRowCellValue(i, "FLAG").Trim() == "True")
                    {
                        string tjZt = gridView1.DeGetRowCellValue(i, "体检状态").Trim();
                        if (tjZt != "登记" && tjZt != "预约" && tjZt != "预约并确定" && tjZt != "已预约未确定" && tjZt != "未检")
                        {
                            drReport = tableReport.NewRow();
                            drReport["cid"] = gridView1.DeGetRowCellValue(i, "客户ID").Trim();
                            drReport["regid"] = gridView1.DeGetRowCellValue(i, "登记ID").Trim();
                            drReport["reportType"] = reportView;
                            //未检科室提示
                            if (isTiShiWjKs)
                            {
                                regIds += drReport["regid"].ToString() + ",";
                                dtyjWjKs = tjClientCheckBF.GetKHYJWJKs(Convert.ToInt32(drReport["regid"].ToString()));
                                dtWjKs = dtyjWjKs.Clone();
                                k = 0;
                                for (int a = 0; a < dtyjWjKs.Rows.Count; a++)
                                {
                                    if (dtyjWjKs.Rows[a]["体检状态"].ToString() == "未检完" || dtyjWjKs.Rows[a]["体检状态"].ToString() == "未检")
                                    {
                                        DataRow dr = dtWjKs.NewRow();
                                        for (int j = 0; j < dtyjWjKs.Columns.Count; j++)
                                        {
                                            dr[j] = dtyjWjKs.Rows[a][j].ToString();
                                        }
                                        dtWjKs.Rows.Add(dr);
                                        k++;
                                    }
                                }
                                if (k > 0)
                                {
                                    tiShiMsg += "\r\n体检号：" + gridView1.DeGetRowCellValue(i, "体检号").Trim()
                                        + " 姓名：" + gridView1.DeGetRowCellValue(i, "姓名").Trim()
                                        + " 团体名称：" + gridView1.DeGetRowCellValue(i, "团体名称").Trim()
                                        + " 性别：" + gridView1.DeGetRowCellValue(i, "性别").Trim()
                                        + " 登记时年龄：" + gridView1.DeGetRowCellValue(i, "登记时年龄").Trim()
                                        + ",有未体检或未体检完的科室，如下：";
                                    dtWjKs.Columns.Remove("位置");
                                    for (int d = 0; d < dtWjKs.Rows.Count; d++)
                                    {
                                        tiShiMsg += dtWjKs.Rows[d][0].ToString().Trim() + ",";
                                    }
                                    tiShiMsg += ";\r\n";
                                }
                            }
                            tableReport.Rows.Add(drReport);
                        }
                    }
                }
                if (tableReport.Rows.Count == 0)
                {
                    MessageBox.Show("所选行还未体检，不能打印!", "信息提示!");
                    return;

                }
                if (isTiShiWjKs && tiShiMsg.Trim() != "")
                {
                    regIds = new Common.Tools().cutTail(regIds);
                    DataTable dtNotCheck = tjClientCheckBF.NotCheckKsAndItem(regIds);
                    FrmMessageBoxQX messageBox = new FrmMessageBoxQX(dtNotCheck, this);
                    // Preview-specific captions and prompt for the shared warning dialog. The
                    // continue or cancel result still comes back through isTishi.
                    messageBox.Go = "继续预览";
                    messageBox.Stop = "取消预览";
                    messageBox.Lablestr = "想继续打印请点击“继续预览”按钮";
                    messageBox.ShowDialog();
                    if (!isTishi)
                    {
                        return;
                    }
                    isTishi = false;
                }
               
                CheckUpBF.Tj_Report_TJ_ZJ tjZj = new Tj_Report_TJ_ZJ(tableReport, 1, 1);
                DataSet ds = tjZj.CreateTjZjTable();
                // cheReportPrints starts ticked; with it unticked, the DataSet is built but
                // nothing is shown.
                if (cheReportPrints.Checked == true)
                {
                    if (comReportPrints.Text.Trim() == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("请选择报表打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // The report form is shown without blocking, so several previews can stay
                    // open.
                    FrmPrintReport print = new FrmPrintReport(false, false);
                    if (isFengMian)
                    {
                        // Template 103 for cover-only and 26 otherwise; preview does not look at
                        // chkDoublePrint.
                        print.SetDataSource(103, ds);
                    }
                    else
                    {
                        print.SetDataSource(26, ds);
                    }
                    print.Show();
                }

            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示！");
            }

        }

        private void txtBarCode_EditValueChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps the print-type text to reportView: 体检+主检+Pacs 1, 主检 2, 体检 3, 主检+Pacs 4, 体检+Pacs 5,
        /// 体检+主检 6, Pacs 7. The cover-only choice keeps 6 and sets isFengMian.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox2.Text)
            {
                case "体检+主检+Pacs报告":
                    reportView = 1;
                    isFengMian = false;
                    break;
                case "体检+主检":
                    reportView = 6;
                    isFengMian = false;
                    break;
                case "体检":
                    reportView = 3;
                    isFengMian = false;
                    break;
                case "主检":
                    reportView = 2;
                    isFengMian = false;
                    break;
                case "体检+Pacs报告":
                    reportView = 5;
                    isFengMian = false;
                    break;
                case "主检+Pacs报告":
                    reportView = 4;
                    isFengMian = false;
                    break;
                case "Pacs报告":
                    reportView = 7;
                    isFengMian = false;
                    break;
                case "单独打印封面":
                    this.reportView = 6;
                    isFengMian = true;
                    break;
                default:
                    // Reached only for text outside the list, since text editing is disabled. Here
                    // isFengMian keeps its previous value.
                    reportView = 1;
                    break;
            }
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEdit8.Checked)
            {
                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {

                    this.gridView1.DeSetRowCellValue(i, "FLAG", true, 1);
                }
            }
            else
            {
                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {
                    this.gridView1.DeSetRowCellValue(i, "FLAG", false,1);

                }
            }
        }

        /// <summary>
        /// The caption names the chosen export format; export reads Checked to choose doc or pdf.
        /// </summary>
        private void chkWordOrPDF_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWordOrPDF.Checked)
            {
                chkWordOrPDF.Text = "word 文档";
            }
            else
                chkWordOrPDF.Text = "pdf 文档";
        }

        private void txtCCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a personal number moves focus to the name box so both required filters
            // get filled before the query runs.
            if (e.KeyCode == Keys.Enter && !txtCCode.Text.Trim().Equals(""))
            {
                this.txtName.Focus();
                this.txtName.SelectAll();
            }
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with both the personal number and name filled runs the same query as the
            // button.
            if (e.KeyCode == Keys.Enter && !txtCCode.Text.Trim().Equals("") && !txtName.Text.Trim().Equals(""))
            {
                btnQuery_Click(sender, e);
            }
            else
            {
                // Any other key while the personal number is empty, including a non-Enter key,
                // shows the prompt.
                if (txtCCode.Text.Trim().Equals(""))
                {
                    MessageBox.Show("请输入个人编号!");
                }
            }
        }
    }
}
