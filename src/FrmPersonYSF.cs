/*
 * Shows the personal charges received over a chosen date range in a grid, in one of four layouts,
 * and prints or previews that grid. btnQuery_Click checks the dates, clears the grid's columns and
 * reads checkBox2, checkBox1 and checkBox3 to choose a layout: the per-charge list from
 * AccountBF.GetPersonYSFBySql, the payment lines from getPersonPayDetailByCheckPayID, a table
 * built from both with one column per payment method, or that table folded into one row per day by
 * getDayCW. The accountBF field is created in FrmPersonYSF_Load and used by every query path, so a
 * query needs the form to have loaded first. btnPritn_Click reads the same check boxes again to
 * pick a title for GridClass.SetPrintDoc. Init_FrmPersonYSF hands out one shared instance until it
 * is disposed.
 */
using System;
using System.Windows.Forms;
using

    CheckUpBF;
using CommonAccess;
using System.Data;
using System.Drawing.Drawing2D;
using DevExpress.XtraPrinting;

namespace CheckUpManager5
{
    /// <summary>
    /// 个人已收费列表窗体;
    /// </summary>
    public partial class FrmPersonYSF : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Business object behind all of btnQuery_Click's data calls. It is created in
        /// FrmPersonYSF_Load, not in the constructor, so it stays null until the form has loaded.
        /// </summary>
        AccountBF accountBF;//账单
        /// <summary>
        /// 定义个人已收费列表窗体实例并返回
        /// </summary>
        /// <returns></returns>
        static FrmPersonYSF frmpersonysf;
        /// <summary>
        /// Returns the single instance held in the static field and makes a new form only when none
        /// exists yet or the last one is disposed. A modeless form that is closed gets disposed, so
        /// reopening after a close gives fresh controls and today's dates. A form that was only
        /// hidden comes back with its previous query still shown.
        /// </summary>
        public static FrmPersonYSF Init_FrmPersonYSF()
        {
            // The IsDisposed test covers the case where the field still points at a form that has
            // been closed.
            if (frmpersonysf == null || frmpersonysf.IsDisposed)
            {
                frmpersonysf = new FrmPersonYSF();
                return frmpersonysf;
            }
            else
            {
                return frmpersonysf;
            }
        }
        /// <summary>
        /// 个人已收费列表窗体SHOW
        /// </summary>
        public FrmPersonYSF()
        {
            // Builds the controls and wires the Load, query, print, preview and check box handlers
            // declared in the designer file. accountBF is not created here.
            InitializeComponent();
        }
        #region 事件
        /// <summary>
        /// Runs when the form first loads. Setting both pickers to the current moment makes the
        /// default range today only, and creating accountBF here is what makes the query button
        /// usable.
        /// </summary>
        private void FrmPersonYSF_Load(object sender, EventArgs e)
        {
            dateStart.DateTime = System.DateTime.Now;
            dateEnd.DateTime = System.DateTime.Now;
            accountBF=new AccountBF();
        }
        /// <summary>
        /// Checks the date pair, then rebuilds the grid for the layout chosen by the check boxes.
        /// checkBox2 takes precedence over checkBox1, and checkBox3 is read only when checkBox2 is
        /// checked. Each path binds a new data source and then applies widths, sums and hidden
        /// columns through GridClass by column name or index.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)//查询
        {
            // A blank text in either picker stops the query with a prompt before any data is read.
            if (dateStart.Text.Equals("") || dateEnd.Text.Equals(""))
            {
                MessageBox.Show("请选择日期！");

                return;
            }

            // Only the date parts are compared, so start and end on the same day always pass even
            // if the start time is later. The filters below widen the range to whole days anyway.
            if (dateStart.DateTime.Date > dateEnd.DateTime.Date)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("起始时间不能大于终止日期！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // Clearing the columns lets the grid build a new set from whichever data source is
            // bound next, so columns, widths and sums from the previous layout do not carry over.
            gridView1.Columns.Clear();

            // Pivot layout: one row per charge, with the received amount split into one column per
            // payment method.
            if (checkBox2.Checked)//汇总查询
            {
                // Charges are filtered on CREATE_TIME from 00:00:00 of the start day to 23:59:59
                // of the end day, both ends included. ToShortDateString follows the current
                // culture, while the to_date mask reads year, month and day in that order, so the
                // machine's short date pattern has to give that order. The fragment starts with
                // "and", so it is a condition added to the query, not a full statement.
                string st =
                    " and CREATE_TIME>= to_date('" + dateStart.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss') and CREATE_TIME <= to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss')";
                DataTable dtPersonYSF = accountBF.GetPersonYSFBySql(st);
                // Payment lines use the same bounds but on pay_time. A charge created in range
                // whose payments fall outside it still gets a row, with its method cells left
                // empty.
                string st2 =
                    " and pay_time >= to_date('" + dateStart.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss') and pay_time <= to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss')";
                DataTable dtPersonPayDetail = accountBF.getPersonPayDetailByCheckPayID(st2);
                // Column order of the pivot table: four text columns at indexes 0 to 3, then one
                // column per payment method, then 总金额 and 收款时间 last. getDayCW and the index-based
                // sums below both depend on this order.
                DataTable dt = new DataTable();
                dt.Columns.Add("收费ID", typeof(string));
                dt.Columns.Add("姓名", typeof(string));
                dt.Columns.Add("团体名称", typeof(string));
                dt.Columns.Add("套餐名称", typeof(string));
                // The view is used only to draw out the distinct method names.
                DataView dv = dtPersonPayDetail.DefaultView;
                // ToTable with distinct set to true keeps one row per 支付方式 value found among the
                // payment lines. Only methods actually used in the range get a column. With two
                // methods, dt ends with 8 columns.
                DataTable dt2 = dv.ToTable(true, new string[] { "支付方式" });
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    dt.Columns.Add(dt2.Rows[i]["支付方式"].ToString(), typeof(string));
                }
                dt.Columns.Add("总金额", typeof(string));
                dt.Columns.Add("收款时间", typeof(string));

                // One output row per charge. 总金额 is the charge's own 已收金额 and is not computed from
                // the method cells.
                for (int i = 0; i < dtPersonYSF.Rows.Count; i++)
                {
                    DataRow drMsg = dt.NewRow();
                    drMsg["收费ID"] = dtPersonYSF.Rows[i]["收费ID"].ToString();
                    drMsg["姓名"] = dtPersonYSF.Rows[i]["姓名"].ToString();
                    drMsg["团体名称"] = dtPersonYSF.Rows[i]["团体名称"].ToString();
                    drMsg["套餐名称"] = dtPersonYSF.Rows[i]["套餐名称"].ToString();
                    drMsg["总金额"] = dtPersonYSF.Rows[i]["已收金额"].ToString();
                    drMsg["收款时间"] = dtPersonYSF.Rows[i]["收款时间"].ToString();
                    // 收费ID goes through StaticTool.ToInt, so the Select expression compares the
                    // column against a bare number.
                    DataRow[] drs = dtPersonPayDetail.Select("收费ID = " + StaticTool.ToInt(dtPersonYSF.Rows[i]["收费ID"]));
                    for (int j = 0; j < drs.Length; j++)
                    {
                        // The first line of a method fills an empty cell, and later lines of the
                        // same method are added to it. For example, cash 100 and cash 50 on one
                        // charge show 150. Amounts go through ToDecimal here, and methods with no line
                        // stay empty rather than 0.
                        if (drMsg[drs[j]["支付方式"].ToString()].ToString().Equals(""))
                        {
                            drMsg[drs[j]["支付方式"].ToString()] = StaticTool.ToDecimal(drs[j]["已收金额"]);
                        }
                        else
                        {
                            drMsg[drs[j]["支付方式"].ToString()] = StaticTool.ToDecimal(drMsg[drs[j]["支付方式"].ToString()]) + StaticTool.ToDecimal(drs[j]["已收金额"]);
                        }
                    }
                    // The row is added even when no payment line matched, leaving all its method
                    // cells empty.
                    dt.Rows.Add(drMsg);
                }
                // Daily layout: the per-charge rows are folded into one row per calendar day
                // before binding.
                if (checkBox3.Checked)//每日汇总
                {
                    // The bounds are passed in a fixed yyyy-MM-dd form, and getDayCW parses them
                    // back with Convert.ToDateTime.
                    string beginDate = dateStart.DateTime.ToString("yyyy-MM-dd");
                    string endDate = dateEnd.DateTime.ToString("yyyy-MM-dd");
                    // getDayCW returns a clone of dt, so the column indexes used below are the
                    // same as dt's.
                    gridControl1.DataSource = getDayCW(dt, beginDate, endDate);
                    gridView1.Columns["收款时间"].DisplayFormat.FormatString = "yyyy-MM-dd";
                    // count is 6 plus the number of payment methods. Each case sums grid columns 4
                    // through count − 2, which covers every method column and 总金额. With two
                    // methods count is 8, so columns 4, 5 and 6 get sums. A count of 6 sums only
                    // 总金额 at index 4, and counts above 12 (more than six methods) match no case
                    // and get no index-based sums.
                    int count = dt.Columns.Count;
                    switch (count)
                    {
                        case 5: break;
                        case 6: GridClass.SetColSum(gridView1, 4, false);
                            break;
                        case 7: GridClass.SetColSum(gridView1, 4, false);
                            GridClass.SetColSum(gridView1, 5, false);
                            break;
                        case 8: GridClass.SetColSum(gridView1, 4, false);
                            GridClass.SetColSum(gridView1, 5, false);
                            GridClass.SetColSum(gridView1, 6, false);
                            break;
                        case 9: GridClass.SetColSum(gridView1, 4, false);
                            GridClass.SetColSum(gridView1, 5, false);
                            GridClass.SetColSum(gridView1, 6, false);
                            GridClass.SetColSum(gridView1, 7, false);
                            break;
                        case 10: GridClass.SetColSum(gridView1, 4, false);
                            GridClass.SetColSum(gridView1, 5, false);
                            GridClass.SetColSum(gridView1, 6, false);
                            GridClass.SetColSum(gridView1, 7, false);
                            GridClass.SetColSum(gridView1, 8, false);
                            break;
                        case 11: GridClass.SetColSum(gridView1, 4, false);
                            GridClass.SetColSum(gridView1, 5, false);
                            GridClass.SetColSum(gridView1, 6, false);
                            GridClass.SetColSum(gridView1, 7, false);
                            GridClass.SetColSum(gridView1, 8, false);
                            GridClass.SetColSum(gridView1, 9, false);
                            break;
                        case 12: GridClass.SetColSum(gridView1, 4, false);
                            GridClass.SetColSum(gridView1, 5, false);
                            GridClass.SetColSum(gridView1, 6, false);
                            GridClass.SetColSum(gridView1, 7, false);
                            GridClass.SetColSum(gridView1, 8, false);
                            GridClass.SetColSum(gridView1, 9, false);
                            GridClass.SetColSum(gridView1, 10, false);
                            break;
                    }
                    // 总金额 is also summed by name, which reaches it whatever the number of method
                    // columns.
                    GridClass.SetColSum(gridView1, "总金额", false);
                    // Hidden because getDayCW leaves each day's row holding only the 收费ID and 姓名
                    // of the last charge merged into it.
                    GridClass.SetCellVisible(gridView1, "收费ID", false);
                    GridClass.SetCellVisible(gridView1, "姓名", false);
                }
                else
                {
                    // Without daily folding, the per-charge pivot table is bound as built. The
                    // grid's columns follow dt's order because they were cleared and rebuilt from
                    // it.
                    gridControl1.DataSource = dt;
                    // Same count-to-index mapping as the daily branch: indexes 4 through count − 2
                    // are the method columns and 总金额.
                    int count = dt.Columns.Count;
                    switch (count)
                    {
                        case 5: break;
                        case 6: GridClass.SetColSum(gridView1, 4, false);
                            break;
                        case 7: GridClass.SetColSum(gridView1, 4, false);
                            GridClass.SetColSum(gridView1, 5, false);
                            break;
                        case 8: GridClass.SetColSum(gridView1, 4, false);
                            GridClass.SetColSum(gridView1, 5, false);
                            GridClass.SetColSum(gridView1, 6, false);
                            break;
                        case 9: GridClass.SetColSum(gridView1, 4, false);
                            GridClass.SetColSum(gridView1, 5, false);
                            GridClass.SetColSum(gridView1, 6, false);
                            GridClass.SetColSum(gridView1, 7, false);
                            break;
                        case 10: GridClass.SetColSum(gridView1, 4, false);
                            GridClass.SetColSum(gridView1, 5, false);
                            GridClass.SetColSum(gridView1, 6, false);
                            GridClass.SetColSum(gridView1, 7, false);
                            GridClass.SetColSum(gridView1, 8, false);
                            break;
                        case 11: GridClass.SetColSum(gridView1, 4, false);
                            GridClass.SetColSum(gridView1, 5, false);
                            GridClass.SetColSum(gridView1, 6, false);
                            GridClass.SetColSum(gridView1, 7, false);
                            GridClass.SetColSum(gridView1, 8, false);
                            GridClass.SetColSum(gridView1, 9, false);
                            break;
                        case 12: GridClass.SetColSum(gridView1, 4, false);
                            GridClass.SetColSum(gridView1, 5, false);
                            GridClass.SetColSum(gridView1, 6, false);
                            GridClass.SetColSum(gridView1, 7, false);
                            GridClass.SetColSum(gridView1, 8, false);
                            GridClass.SetColSum(gridView1, 9, false);
                            GridClass.SetColSum(gridView1, 10, false);
                            break;
                    }
                    GridClass.SetColSum(gridView1, "总金额", false);
                    // Fixed widths for the name and time columns. ColumnAutoWidth is off in the
                    // designer, so the other columns keep their own widths.
                    GridClass.SetColWidth(gridView1, "姓名", 80);
                    GridClass.SetColWidth(gridView1, "收款时间", 80);
                    // Sorting on 收费ID orders the rows by charge number.
                    gridView1.Columns["收费ID"].SortOrder =DevExpress.Data.ColumnSortOrder.Ascending;
                    gridView1.ExpandAllGroups();

                }
            }
            else
            {
                // Detail layout: one row per payment line, filtered on pay_time over the same
                // whole-day range as the pivot's payment query.
                if (checkBox1.Checked)
                {
                    string st = " and pay_time>= to_date('" + dateStart.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss') and pay_time <= to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss')";
                    gridControl1.DataSource = accountBF.getPersonPayDetailByCheckPayID(st);

                    // The widths are fitted first and the GridClass.SetColWidth calls come after,
                    // so they apply to these four columns once fitting is done.
                    gridView1.BestFitColumns();
                    gridView1.Columns["收款时间"].DisplayFormat.FormatString = "yyyy-MM-dd";

                    GridClass.SetColWidth(gridView1, "收费ID", 80);
                    GridClass.SetColWidth(gridView1, "收款时间", 80);
                    GridClass.SetColWidth(gridView1, "已收金额", 80);
                    GridClass.SetColWidth(gridView1, "票据号", 80);
         
                    // The 已收金额 totals are set up through the GridClass helpers, with 支付方式 passed
                    // to SetColSumCaption. ShowFooter is on in the designer, so footer summaries
                    // have a row to show in.
                    GridClass.SetColSmallSum(gridView1,
                                             "已收金额", false);
                    GridClass.SetColSum(gridView1, "已收金额", false);
                    GridClass.SetColSumCaption(gridView1, "支付方式");
                    // Sorting on 收费ID keeps the payment lines of one charge next to each other.
                    gridView1.Columns["收费ID"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    gridView1.ExpandAllGroups();
                }
                else
                {
                    // Default layout: one row per charge, filtered on CREATE_TIME in the same way
                    // as the pivot's charge query.
                    string st =
                        " and CREATE_TIME >= to_date('" + dateStart.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss') and CREATE_TIME <= to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss')";

                    // The result is bound directly, so its column captions become the grid's
                    // column names that the calls below refer to.
                    gridControl1.DataSource = accountBF.GetPersonYSFBySql(st);

                    gridView1.BestFitColumns();
                    gridView1.Columns["收款时间"].DisplayFormat.FormatString = "yyyy-MM-dd";
                    // As in the detail layout, the widths are set after BestFitColumns so they
                    // apply to these columns once fitting is done.
                    GridClass.SetColWidth(gridView1, "姓名", 80);
                    GridClass.SetColWidth(gridView1, "套餐名称", 80);
                    GridClass.SetColWidth(gridView1, "收款时间", 80);
                    GridClass.SetColWidth(gridView1, "团体名称", 80);

                    // 套餐名称 is handed to SetSmallSumCol, and further down to SetColSumCaption,
                    // together with the 已收金额 sums.
                    GridClass.SetSmallSumCol(gridView1,
                                             "套餐名称");

                    // Columns of the charge result not shown in this layout are hidden by name, so
                    // each name here refers to a column the charge query returns.
                    GridClass.SetCellVisible(gridView1, "原价", false);
                    GridClass.SetCellVisible(gridView1, "性别", false);
                    GridClass.SetCellVisible(gridView1, "年龄", false);
                    GridClass.SetCellVisible(gridView1, "预约单号", false);
                    GridClass.SetCellVisible(gridView1, "支付方式", false);
                    GridClass.SetCellVisible(gridView1, "应收金额", false);
                    GridClass.SetColSmallSum(gridView1,
                                             "已收金额", false);
                    GridClass.SetColSumCaption(gridView1, "套餐名称");
                    GridClass.SetColSum(gridView1, "已收金额", false);
                    gridView1.Columns["收费ID"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    gridView1.ExpandAllGroups();

                }
            }
        }
        /// <summary>
        /// Folds the per-charge pivot table into one row per calendar day from startStr to endStr.
        /// For each day it selects the rows whose 收款时间 falls on that day, adds up their method and
        /// 总金额 cells, and copies the remaining text columns from the rows it visits, so the last
        /// one wins. Days with no charge are left out, so the result can have fewer rows than days
        /// in the range.
        /// </summary>
        DataTable getDayCW(DataTable dt, string startStr,string endStr)
        {
            // Clone copies the columns but no rows, which keeps dt's exact layout for
            // btnQuery_Click's index-based sums.
            DataTable retDatatable = dt.Clone();
            // Both strings carry no time, so both parse to midnight.
            DateTime startTime = Convert.ToDateTime(startStr);
            TimeSpan ts = Convert.ToDateTime(endStr) - Convert.ToDateTime(startStr);
            // ts.Days counts whole days between the two midnights. Equal dates give 0 and one
            // pass, and dates two days apart give 2 and three passes, so both end days are
            // included.
            int days = ts.Days + 1;
            // Stepped back one day because the loop adds a day before using it, which puts the
            // first pass on the start day.
            startTime = startTime.AddDays(-1);
            // Equals dt's column count, 6 plus the number of payment methods, and selects the case
            // below.
            int cols = retDatatable.Columns.Count;
            for (int i = 0; i < days; i++)
            {
                // A new row for each day, with every cell empty until a matching charge fills it.
                DataRow dr = retDatatable.NewRow();
                startTime = startTime.AddDays(1);
                // The day runs from its midnight up to the next midnight. 收款时间 is a string
                // column, so the Select converts it to a date before comparing.
                string dayBegin = startTime.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);

                // Dates between # marks in a DataTable filter are read in month/day/year order,
                // which is why both bounds use InvariantCulture with MM/dd/yyyy.
                string dayEnd = startTime.Date.AddDays(1).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                string select = " CONVERT(收款时间, 'System.DateTime') >= #"+dayBegin+"# and CONVERT(收款时间, 'System.DateTime') < #"+dayEnd+"#";
                // Matching rows come back in dt's order, so for the copied text columns the last
                // matching charge of the day is what stays.
                DataRow[] drs = dt.Select(select);
                for (int j = 0; j < drs.Length; j++)
                {
                    // Each case handles one column count. Indexes 0 to 3 are copied as text, every
                    // index from 4 to cols − 2 (the method columns and 总金额) is summed, and the
                    // last index, 收款时间, is copied as text. A count of 6, or any count above 12,
                    // fills nothing, so those days' rows stay empty and are dropped below.
                    switch (cols)
                    {
                        case 6: break;
                        // One payment method: index 4 is that method, 5 is 总金额, 6 is 收款时间.
                        case 7:
                            {
                                dr[0] = drs[j][0].ToString();
                                dr[1] = drs[j][1].ToString();
                                dr[2] = drs[j][2].ToString();
                                dr[3] = drs[j][3].ToString();
                                // Empty source cells are skipped, so a method unused all day stays
                                // empty rather than showing 0. For example, cells of 100, empty
                                // and 30 over three charges give 100, then still 100, then 130.
                                if (dr[4].ToString().Equals(""))
                                {
                                    if (!drs[j][4].ToString().Equals(""))
                                    {
                                        dr[4] = StaticTool.ToDecimal(drs[j][4]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][4].ToString().Equals(""))
                                    {
                                        dr[4] = Convert.ToDecimal(StaticTool.ToDecimal(dr[4])) + StaticTool.ToDecimal(drs[j][4]);
                                    }
                                }
                                if (dr[5].ToString().Equals(""))
                                {
                                    if (!drs[j][5].ToString().Equals(""))
                                    {
                                        dr[5] = StaticTool.ToDecimal(drs[j][5]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][5].ToString().Equals(""))
                                    {
                                        dr[5] = Convert.ToDecimal(StaticTool.ToDecimal(dr[5])) + StaticTool.ToDecimal(drs[j][5]);
                                    }
                                }
                                // Copied from the last matched charge, so the day's row shows that
                                // charge's time text.
                                dr[6] = drs[j][6].ToString();
                                break;
                            }
                        // Two methods at indexes 4 and 5, 总金额 at 6, 收款时间 at 7.
                        case 8:
                            {
                                dr[0] = drs[j][0].ToString();
                                dr[1] = drs[j][1].ToString();
                                dr[2] = drs[j][2].ToString();
                                dr[3] = drs[j][3].ToString();
                                if (dr[4].ToString().Equals(""))
                                {
                                    if (!drs[j][4].ToString().Equals(""))
                                    {
                                        dr[4] = StaticTool.ToDecimal(drs[j][4]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][4].ToString().Equals(""))
                                    {
                                        dr[4] = Convert.ToDecimal(StaticTool.ToDecimal(dr[4])) + StaticTool.ToDecimal(drs[j][4]);
                                    }
                                }
                                if (dr[5].ToString().Equals(""))
                                {
                                    if (!drs[j][5].ToString().Equals(""))
                                    {
                                        dr[5] = StaticTool.ToDecimal(drs[j][5]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][5].ToString().Equals(""))
                                    {
                                        dr[5] = Convert.ToDecimal(StaticTool.ToDecimal(dr[5])) + StaticTool.ToDecimal(drs[j][5]);
                                    }
                                }
                                if (dr[6].ToString().Equals(""))
                                {
                                    if (!drs[j][6].ToString().Equals(""))
                                    {
                                        dr[6] = StaticTool.ToDecimal(drs[j][6]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][6].ToString().Equals(""))
                                    {
                                        dr[6] = Convert.ToDecimal(StaticTool.ToDecimal(dr[6])) + StaticTool.ToDecimal(drs[j][6]);
                                    }
                                }

                                dr[7] = drs[j][7].ToString();
                            break;
                        }

                        // Three methods at indexes 4 to 6, 总金额 at 7, 收款时间 at 8.
                        case 9:
                            {
                                dr[0] = drs[j][0].ToString();
                                dr[1] = drs[j][1].ToString();
                                dr[2] = drs[j][2].ToString();
                                dr[3] = drs[j][3].ToString();
                                if (dr[4].ToString().Equals(""))
                                {
                                    if (!drs[j][4].ToString().Equals(""))
                                    {
                                        dr[4] = StaticTool.ToDecimal(drs[j][4]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][4].ToString().Equals(""))
                                    {
                                        dr[4] = Convert.ToDecimal(StaticTool.ToDecimal(dr[4])) + StaticTool.ToDecimal(drs[j][4]);
                                    }
                                }
                                if (dr[5].ToString().Equals(""))
                                {
                                    if (!drs[j][5].ToString().Equals(""))
                                    {
                                        dr[5] = StaticTool.ToDecimal(drs[j][5]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][5].ToString().Equals(""))
                                    {
                                        dr[5] = Convert.ToDecimal(StaticTool.ToDecimal(dr[5])) + StaticTool.ToDecimal(drs[j][5]);
                                    }
                                }
                                if (dr[6].ToString().Equals(""))
                                {
                                    if (!drs[j][6].ToString().Equals(""))
                                    {
                                        dr[6] = StaticTool.ToDecimal(drs[j][6]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][6].ToString().Equals(""))
                                    {
                                        dr[6] = Convert.ToDecimal(StaticTool.ToDecimal(dr[6])) + StaticTool.ToDecimal(drs[j][6]);
                                    }
                                }

                                if (dr[7].ToString().Equals(""))
                                {
                                    if (!drs[j][7].ToString().Equals(""))
                                    {
                                        dr[7] = StaticTool.ToDecimal(drs[j][7]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][7].ToString().Equals(""))
                                    {
                                        dr[7] = Convert.ToDecimal(StaticTool.ToDecimal(dr[7])) + StaticTool.ToDecimal(drs[j][7]);
                                    }
                                }
                                dr[8] = drs[j][8].ToString();
                                break;
                            }

                        // Four methods at indexes 4 to 7, 总金额 at 8, 收款时间 at 9.
                        case 10:
                            {
                                dr[0] = drs[j][0].ToString();
                                dr[1] = drs[j][1].ToString();
                                dr[2] = drs[j][2].ToString();
                                dr[3] = drs[j][3].ToString();
                                if (dr[4].ToString().Equals(""))
                                {
                                    if (!drs[j][4].ToString().Equals(""))
                                    {
                                        dr[4] = StaticTool.ToDecimal(drs[j][4]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][4].ToString().Equals(""))
                                    {
                                        dr[4] = Convert.ToDecimal(StaticTool.ToDecimal(dr[4])) + StaticTool.ToDecimal(drs[j][4]);
                                    }
                                }
                                if (dr[5].ToString().Equals(""))
                                {
                                    if (!drs[j][5].ToString().Equals(""))
                                    {
                                        dr[5] = StaticTool.ToDecimal(drs[j][5]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][5].ToString().Equals(""))
                                    {
                                        dr[5] = Convert.ToDecimal(StaticTool.ToDecimal(dr[5])) + StaticTool.ToDecimal(drs[j][5]);
                                    }
                                }
                                if (dr[6].ToString().Equals(""))
                                {
                                    if (!drs[j][6].ToString().Equals(""))
                                    {
                                        dr[6] = StaticTool.ToDecimal(drs[j][6]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][6].ToString().Equals(""))
                                    {
                                        dr[6] = Convert.ToDecimal(StaticTool.ToDecimal(dr[6])) + StaticTool.ToDecimal(drs[j][6]);
                                    }
                                }

                                if (dr[7].ToString().Equals(""))
                                {
                                    if (!drs[j][7].ToString().Equals(""))
                                    {
                                        dr[7] = StaticTool.ToDecimal(drs[j][7]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][7].ToString().Equals(""))
                                    {
                                        dr[7] = Convert.ToDecimal(StaticTool.ToDecimal(dr[7])) + StaticTool.ToDecimal(drs[j][7]);
                                    }
                                }
                                if (dr[8].ToString().Equals(""))
                                {
                                    if (!drs[j][8].ToString().Equals(""))
                                    {
                                        dr[8] = StaticTool.ToDecimal(drs[j][8]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][8].ToString().Equals(""))
                                    {
                                        dr[8] = Convert.ToDecimal(StaticTool.ToDecimal(dr[8])) + StaticTool.ToDecimal(drs[j][8]);
                                    }
                                }
                                dr[9] = drs[j][9].ToString();
                                break;
                            }

                        // Five methods at indexes 4 to 8, 总金额 at 9, 收款时间 at 10.
                        case 11:
                            {
                                dr[0] = drs[j][0].ToString();
                                dr[1] = drs[j][1].ToString();
                                dr[2] = drs[j][2].ToString();
                                dr[3] = drs[j][3].ToString();
                                if (dr[4].ToString().Equals(""))
                                {
                                    if (!drs[j][4].ToString().Equals(""))
                                    {
                                        dr[4] = StaticTool.ToDecimal(drs[j][4]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][4].ToString().Equals(""))
                                    {
                                        dr[4] = Convert.ToDecimal(StaticTool.ToDecimal(dr[4])) + StaticTool.ToDecimal(drs[j][4]);
                                    }
                                }
                                if (dr[5].ToString().Equals(""))
                                {
                                    if (!drs[j][5].ToString().Equals(""))
                                    {
                                        dr[5] = StaticTool.ToDecimal(drs[j][5]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][5].ToString().Equals(""))
                                    {
                                        dr[5] = Convert.ToDecimal(StaticTool.ToDecimal(dr[5])) + StaticTool.ToDecimal(drs[j][5]);
                                    }
                                }
                                if (dr[6].ToString().Equals(""))
                                {
                                    if (!drs[j][6].ToString().Equals(""))
                                    {
                                        dr[6] = StaticTool.ToDecimal(drs[j][6]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][6].ToString().Equals(""))
                                    {
                                        dr[6] = Convert.ToDecimal(StaticTool.ToDecimal(dr[6])) + StaticTool.ToDecimal(drs[j][6]);
                                    }
                                }

                                if (dr[7].ToString().Equals(""))
                                {
                                    if (!drs[j][7].ToString().Equals(""))
                                    {
                                        dr[7] = StaticTool.ToDecimal(drs[j][7]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][7].ToString().Equals(""))
                                    {
                                        dr[7] = Convert.ToDecimal(StaticTool.ToDecimal(dr[7])) + StaticTool.ToDecimal(drs[j][7]);
                                    }
                                }
                                if (dr[8].ToString().Equals(""))
                                {
                                    if (!drs[j][8].ToString().Equals(""))
                                    {
                                        dr[8] = StaticTool.ToDecimal(drs[j][8]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][8].ToString().Equals(""))
                                    {
                                        dr[8] = Convert.ToDecimal(StaticTool.ToDecimal(dr[8])) + StaticTool.ToDecimal(drs[j][8]);
                                    }
                                }
                                if (dr[9].ToString().Equals(""))
                                {
                                    if (!drs[j][9].ToString().Equals(""))
                                    {
                                        dr[9] = StaticTool.ToDecimal(drs[j][9]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][9].ToString().Equals(""))
                                    {
                                        dr[9] = Convert.ToDecimal(StaticTool.ToDecimal(dr[9])) + StaticTool.ToDecimal(drs[j][9]);
                                    }
                                }

                                dr[10] = drs[j][10].ToString();
                                break;
                            }

                        // Six methods at indexes 4 to 9, 总金额 at 10, 收款时间 at 11. This is the
                        // largest column count with a case.
                        case 12:
                            {
                                dr[0] = drs[j][0].ToString();
                                dr[1] = drs[j][1].ToString();
                                dr[2] = drs[j][2].ToString();
                                dr[3] = drs[j][3].ToString();
                                if (dr[4].ToString().Equals(""))
                                {
                                    if (!drs[j][4].ToString().Equals(""))
                                    {
                                        dr[4] = StaticTool.ToDecimal(drs[j][4]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][4].ToString().Equals(""))
                                    {
                                        dr[4] = Convert.ToDecimal(StaticTool.ToDecimal(dr[4])) + StaticTool.ToDecimal(drs[j][4]);
                                    }
                                }
                                if (dr[5].ToString().Equals(""))
                                {
                                    if (!drs[j][5].ToString().Equals(""))
                                    {
                                        dr[5] = StaticTool.ToDecimal(drs[j][5]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][5].ToString().Equals(""))
                                    {
                                        dr[5] = Convert.ToDecimal(StaticTool.ToDecimal(dr[5])) + StaticTool.ToDecimal(drs[j][5]);
                                    }
                                }
                                if (dr[6].ToString().Equals(""))
                                {
                                    if (!drs[j][6].ToString().Equals(""))
                                    {
                                        dr[6] = StaticTool.ToDecimal(drs[j][6]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][6].ToString().Equals(""))
                                    {
                                        dr[6] = Convert.ToDecimal(StaticTool.ToDecimal(dr[6])) + StaticTool.ToDecimal(drs[j][6]);
                                    }
                                }

                                if (dr[7].ToString().Equals(""))
                                {
                                    if (!drs[j][7].ToString().Equals(""))
                                    {
                                        dr[7] = StaticTool.ToDecimal(drs[j][7]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][7].ToString().Equals(""))
                                    {
                                        dr[7] = Convert.ToDecimal(StaticTool.ToDecimal(dr[7])) + StaticTool.ToDecimal(drs[j][7]);
                                    }
                                }
                                if (dr[8].ToString().Equals(""))
                                {
                                    if (!drs[j][8].ToString().Equals(""))
                                    {
                                        dr[8] = StaticTool.ToDecimal(drs[j][8]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][8].ToString().Equals(""))
                                    {
                                        dr[8] = Convert.ToDecimal(StaticTool.ToDecimal(dr[8])) + StaticTool.ToDecimal(drs[j][8]);
                                    }
                                }
                                if (dr[9].ToString().Equals(""))
                                {
                                    if (!drs[j][9].ToString().Equals(""))
                                    {
                                        dr[9] = StaticTool.ToDecimal(drs[j][9]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][9].ToString().Equals(""))
                                    {
                                        dr[9] = Convert.ToDecimal(StaticTool.ToDecimal(dr[9])) + StaticTool.ToDecimal(drs[j][9]);
                                    }
                                }

                                if (dr[10].ToString().Equals(""))
                                {
                                    if (!drs[j][10].ToString().Equals(""))
                                    {
                                        dr[10] = StaticTool.ToDecimal(drs[j][10]);
                                    }
                                }
                                else
                                {
                                    if (!drs[j][10].ToString().Equals(""))
                                    {
                                        dr[10] = Convert.ToDecimal(StaticTool.ToDecimal(dr[10])) + StaticTool.ToDecimal(drs[j][10]);
                                    }
                                }
                                dr[11] = drs[j][11].ToString();
                                break;
                            }
                    }
                }
                // A row is kept only if some charge was merged into it. With no match, 收费ID, 姓名,
                // 收款时间 and 总金额 are all still empty and the day is skipped; the empty braces are
                // that skip branch.
                if (dr[0].ToString().Equals("") && dr[1].ToString().Equals("") && dr["收款时间"].ToString().Equals("") && dr["总金额"].ToString().Equals("")) { }
                else retDatatable.Rows.Add(dr);
            }
            // Rows come out in day order, from the start date forward.
            return retDatatable;
        }

        /// <summary>
        /// Prints the grid as it is currently bound, through GridClass.SetPrintDoc with two arrays
        /// of header strings. The three branches differ only in the title placed in sDate1 and in
        /// the extra true argument of the checkBox2 branch.
        /// </summary>
        private void btnPritn_Click(object sender, EventArgs e)//打印
        {

            // DataRowCount counts the rows of the current view. With no query run, or an empty
            // result, nothing is printed and no message is shown.
            if (gridView1.DataRowCount > 0)
            {
                // The branch follows the check boxes as they are now, not as they were at query
                // time, so ticking a box after a query changes the title but not the printed data.
                if (checkBox2.Checked)//打印统计
                {
                    // A separate AccountBF is made for printing, used only to read the hospital
                    // name.
                    AccountBF accBF = new AccountBF();

                    string st1 = dateStart.DateTime.ToString("yyyy-MM-dd");
                    string st2 = dateEnd.DateTime.ToString("yyyy-MM-dd");
                    // The queried range as two yyyy-MM-dd dates joined by a dash, shown in sDate2.
                    string st3 = st1 + "——" + st2;
                    // First array: the print date, the title and the page-number field, one string
                    // each.
                    string[] sDate1 = { "打印日期：" + DateTime.Now.ToString("yyyy/MM/dd"), "个人收费分类汇总情况", "[Page # of Pages #]" };
                    string hosname = accBF.GetHospitalName();
                    // Second array: the hospital name, an empty middle slot and the queried range.
                    string[] sDate2 = { hosname, "", "查询日期段：" + st3 };
                    // Only this branch passes true as the last argument to SetPrintDoc.
                    GridClass.SetPrintDoc(gridControl1, null, GridClass.PrintVAlign.Middle, GridClass.PrintVAlign.Middle, sDate1, sDate2, true);
                }
                else
                {
                    // Detail branch: only the title in sDate1 differs from the other branches.
                    if (checkBox1.Checked)//打印详细
                    {
                        AccountBF accBF = new AccountBF();

                        string st1 = dateStart.DateTime.ToString("yyyy-MM-dd");
                        string st2 = dateEnd.DateTime.ToString("yyyy-MM-dd");
                        string st3 = st1 + "——" + st2;
                        string[] sDate1 = { "打印日期：" + DateTime.Now.ToString("yyyy/MM/dd"), "个人收费详细情况", "[Page # of Pages #]" };
                        string hosname = accBF.GetHospitalName();
                        string[] sDate2 = { hosname, "", "查询日期段：" + st3 };
                        GridClass.SetPrintDoc(gridControl1, null, GridClass.PrintVAlign.Middle, GridClass.PrintVAlign.Middle, sDate1, sDate2);
                    }
                    else//打印汇总
                    {
                        // Default branch, used when neither checkBox2 nor checkBox1 is checked.
                        AccountBF accBF = new AccountBF();

                        string st1 = dateStart.DateTime.ToString("yyyy-MM-dd");
                        string st2 = dateEnd.DateTime.ToString("yyyy-MM-dd");
                        string st3 = st1 + "——" + st2;
                        string[] sDate1 = { "打印日期：" + DateTime.Now.ToString("yyyy/MM/dd"), "个人收费情况", "[Page # of Pages #]" };
                        string hosname = accBF.GetHospitalName();
                        string[] sDate2 = { hosname, "", "查询日期段：" + st3 };
                        // Same call as in the detail branch, without the final true argument.
                        GridClass.SetPrintDoc(gridControl1, null, GridClass.PrintVAlign.Middle, GridClass.PrintVAlign.Middle, sDate1, sDate2);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Wired to dateStart's EditValueChanged in the designer. The body is empty, so picking a
        /// new start date changes nothing until the next query.
        /// </summary>
        private void dateStart_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to checkBox2's Click in the designer. Its state is read only when a query or print
        /// runs.
        /// </summary>
        private void checkBox2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the grid's own print preview directly, without going through GridClass.SetPrintDoc
        /// or the header arrays that btnPritn_Click builds.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            gridControl1.ShowPrintPreview();
        }
    }
}
