/*
 * Queries a group's paid charges over a date range and shows them in gridView1 in one of five
 * layouts, then prints or previews the grid. The query button checks the two date pickers and
 * widens them to whole days for Oracle to_date filters. It then picks a mode from the checkboxes
 * and loads rows through AccountBF, reshaping them itself for the summary layouts. getDayCW
 * reduces the per-charge summary table to one row per day. The print button reads the same
 * checkboxes again to pick its report title, and Init_FrmGroupYSF hands out one shared form
 * instance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using CheckUpBF;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class FrmGroupYSF : DevExpress.XtraEditors.XtraForm
    {
         /// <summary>
         /// Returns the instance kept in frmgroupysf. A new form is built only when none exists yet
         /// or the previous one has been closed and disposed, so repeated calls reuse the open
         /// window. Both return statements hand back the same field.
         /// </summary>
         public static FrmGroupYSF Init_FrmGroupYSF()
         {
             if (frmgroupysf == null || frmgroupysf.IsDisposed)
             {
                 frmgroupysf = new FrmGroupYSF();
                 return frmgroupysf; 
             }
             return frmgroupysf;
         }
         GroupPayQueryBF gpqbf;
         /// <summary>
         /// Static, so it outlives the window it points to. That is why Init_FrmGroupYSF tests
         /// IsDisposed as well as null before reusing it.
         /// </summary>
         private static FrmGroupYSF frmgroupysf;

        public FrmGroupYSF()
        {
            InitializeComponent();
        }

        private void FrmGroupYSF_Load(object sender, EventArgs e)
        {
            // Both pickers start at today. A first query with no changes therefore covers the
            // current day from 00:00:00 to 23:59:59 once simpleButton1_Click widens the bounds.
            dateStart.DateTime = DateTime.Now;
            dateEnd.DateTime = DateTime.Now;
            gpqbf = new GroupPayQueryBF();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // An empty Text means a picker was cleared. The check runs before anything else, so
            // the grid keeps its current contents and layout when it fails.
            if (dateStart.Text.Equals("")||dateEnd.Text.Equals(""))
            {
                MessageBox.Show("请选择日期！");
                return;
            }
            string dt1 = "";
            string dt2 = "";
            string sql = "";
            // Each mode binds a table of a different shape, and the formatting calls below look
            // columns up by name. The columns are cleared first so that the grid builds fresh
            // columns from whichever table is bound next.
            gridView1.Columns.Clear();
            // Only the date parts are compared, so a start and end on the same day pass, whatever
            // their times.
            if (dateStart.DateTime.Date > dateEnd.DateTime.Date) // 起始日期不能晚于结束日期！
            {
                XtraMessageBox.Show("起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            dt1 = dateStart.DateTime.ToString("yyyy-MM-dd");
            dt2 = dateEnd.DateTime.ToString("yyyy-MM-dd");
            // Widens the range to whole days. A single-day query becomes "d 00:00:00" to "d
            // 23:59:59", and both bounds are inclusive in the <= / >= filters built below.
            dt1 = dt1 + " 00:00:00";
            dt2 = dt2 + " 23:59:59";
            // Mode priority: checkBox2 wins over checkBox1. checkBox3 only matters inside the
            // checkBox2 branch and checkBox4 only inside the checkBox1 branch. With neither
            // checkBox2 nor checkBox1 ticked, the plain charge list at the final else runs.
            if (checkBox2.Checked) { 
                // Payment rows are filtered on pay_time, while the charge rows at 475 are filtered
                // on create_time. A charge created in the range whose payments fall outside it
                // gets a row with empty payment-method cells.
                string where1 = " and (pay_time >= to_date('" + dt1 + "','yyyy-MM-dd hh24:mi:ss') " +
                                 " and pay_time <=  to_date('" + dt2 + "','yyyy-MM-dd hh24:mi:ss'))";
                // The code below reads 收费ID, 支付方式 and 实收价 from each row of dt: one row per
                // payment.
                DataTable dt = new AccountBF().getGRDetailByGrPayID(where1);
                sql = "and (create_time >= to_date('" + dt1 + "','yyyy-MM-dd hh24:mi:ss') " +
                               " and create_time <=  to_date('" + dt2 + "','yyyy-MM-dd hh24:mi:ss'))";
                string sqlGrinfo = sql;
                // Charge rows supply 收费ID, 团体名称, 实收价 and 收款时间; each becomes one row of dt2J.
                DataTable dtGrinfo = new AccountBF().GetSFForJF(sqlGrinfo);
                DataTable dtGRJF = dtGrinfo;
                // dt2J's columns are: 收费ID, 团体名称, one column per distinct 支付方式, 已检总金额, then 收款时间,
                // all typed as string. The column count is therefore 4 plus the number of distinct
                // methods. For example, two methods give 6 columns, and this count drives the
                // colCount branches here and in getDayCW.
                DataTable dt2J = new DataTable();
                dt2J.Columns.Add("收费ID", typeof(System.String));
                
                dt2J.Columns.Add("团体名称", typeof(System.String));
                DataView view = dt.DefaultView;
                // ToTable with distinct=true keeps one row per payment-method value. Each method
                // therefore gets exactly one column, in the order the values are first met in dt.
                DataTable hj = view.ToTable(true, new string[] { "支付方式" });//类别为列名
                for (int i = 0; i < hj.Rows.Count; i++)
                {
                    dt2J.Columns.Add(hj.Rows[i]["支付方式"].ToString(), typeof(System.String));
                }
                dt2J.Columns.Add("已检总金额", typeof(System.String));
                dt2J.Columns.Add("收款时间", typeof(System.String));
                // For each charge, the identity, total and time are copied first. Its payments are
                // then folded into the method columns, so the method cells of one row add up to
                // what was paid against that charge in the pay_time range.
                for (int j = 0; j < dtGRJF.Rows.Count; j++)
                {
                    DataRow newRow = dt2J.NewRow();
                    newRow["收费ID"] = dtGRJF.Rows[j]["收费ID"].ToString();
                    newRow["团体名称"] = dtGRJF.Rows[j]["团体名称"].ToString();
                    newRow["已检总金额"] = dtGRJF.Rows[j]["实收价"].ToString();
                    newRow["收款时间"] = dtGRJF.Rows[j]["收款时间"].ToString();
                    // The ID is passed through StaticTool.ToInt so that the filter compares
                    // against a bare number.
                    DataRow[] rows = dt.Select("收费ID = " + StaticTool.ToInt(dtGRJF.Rows[j]["收费ID"]));
                    for (int k = 0; k < rows.Length; k++)
                    { 
                        // A fresh row's method cells are DBNull, which prints as "". The first
                        // payment of a method is therefore stored as it is, and later ones are
                        // added to it. For example, two payments of method A for 100 and 50 leave
                        // 150 in column A.
                        if (newRow[rows[k]["支付方式"].ToString()].ToString().Equals(""))
                        {
                            newRow[rows[k]["支付方式"].ToString()] = StaticTool.ToDecimal(rows[k]["实收价"]);
                        }
                        else
                        { 
                            newRow[rows[k]["支付方式"].ToString()] = StaticTool.ToDecimal(newRow[rows[k]["支付方式"].ToString()]) + StaticTool.ToDecimal(rows[k]["实收价"]);
                        }
                    }
                    dt2J.Rows.Add(newRow);
               }
               if (checkBox3.Checked)
               { 
                    // 日汇总
                    dt1 = dateStart.DateTime.ToString("yyyy-MM-dd");
                    dt2 = dateEnd.DateTime.ToString("yyyy-MM-dd");
                    gridControl1.DataSource = getDayCW(dt2J, dt1, dt2);
                    gridView1.Columns["收款时间"].DisplayFormat.FormatString = "yyyy-MM-dd";
                    // getDayCW clones dt2J, so the bound table has this same column count and
                    // order.
                    int colCount = dt2J.Columns.Count;
                    // Positions 2 through colCount-3 are the payment-method columns followed by
                    // 已检总金额. For example, colCount 6 gives positions 2, 3 and 4: two methods, then
                    // the total. Tables wider than 8 columns (more than four methods) get no
                    // positional totals, only the named one at 555.
                    if (colCount > 3)
                    {
                        if (colCount == 4)
                        { 
                            GridClass.SetColSum(gridView1, 2, false);
                        }
                        else if (colCount == 5)
                        { 
                            GridClass.SetColSum(gridView1, 2, false);
                            GridClass.SetColSum(gridView1, 3, false);
                        }
                        else if (colCount == 6)
                        { 
                            GridClass.SetColSum(gridView1, 2, false);
                            GridClass.SetColSum(gridView1, 3, false);
                            GridClass.SetColSum(gridView1, 4, false);
                        }
                        else if (colCount == 7)
                        { 
                            GridClass.SetColSum(gridView1, 2, false);
                            GridClass.SetColSum(gridView1, 3, false);
                            GridClass.SetColSum(gridView1, 4, false);
                            GridClass.SetColSum(gridView1, 5, false);
                        }
                        else if (colCount == 8)
                        { 
                            GridClass.SetColSum(gridView1, 2, false);
                            GridClass.SetColSum(gridView1, 3, false);
                            GridClass.SetColSum(gridView1, 4, false);
                            GridClass.SetColSum(gridView1, 5, false);
                            GridClass.SetColSum(gridView1, 6, false);
                        }
                          
                    }
                    GridClass.SetColSum(gridView1, "已检总金额", false);
                    // Hidden because each daily row carries the ID and name of whichever charge on
                    // that day was matched last, not a meaningful value.
                    GridClass.SetCellVisible(gridView1, "收费ID", false);
                    GridClass.SetCellVisible(gridView1, "团体名称", false);
               }
               else
               {
                  // Without checkBox3 the per-charge pivot is shown as built, one row per charge.
                  gridControl1.DataSource = dt2J;
                  int colCount = dt2J.Columns.Count;
                  // Uses the same positional rule as the daily branch: positions 2 to colCount-3
                  // are each method plus 已检总金额, with the footer caption placed under 收费ID.
                  if (colCount > 3)
                  {
                      if (colCount == 4)
                      {
                          //查总
                          GridClass.SetColSumCaption(gridView1, "收费ID");
                          GridClass.SetColSum(gridView1, 2, false);
                      }
                      else if (colCount == 5)
                      {
                      //查总
                        GridClass.SetColSumCaption(gridView1, "收费ID");
                        GridClass.SetColSum(gridView1, 2, false);
                        GridClass.SetColSum(gridView1, 3, false);
                      }
                      else if (colCount == 6)
                      {
                      //查总
                        GridClass.SetColSumCaption(gridView1, "收费ID");
                        GridClass.SetColSum(gridView1, 2, false);
                        GridClass.SetColSum(gridView1, 3, false);
                        GridClass.SetColSum(gridView1, 4, false);
                      }
                      else if (colCount == 7)
                      {
                      //查总
                        GridClass.SetColSumCaption(gridView1, "收费ID");
                        GridClass.SetColSum(gridView1, 2, false);
                        GridClass.SetColSum(gridView1, 3, false);
                        GridClass.SetColSum(gridView1, 4, false);
                        GridClass.SetColSum(gridView1, 5, false);
                      }
                      else if (colCount == 8)
                      {
                      //查总
                        GridClass.SetColSumCaption(gridView1, "收费ID");
                        GridClass.SetColSum(gridView1, 2, false);
                        GridClass.SetColSum(gridView1, 3, false);
                        GridClass.SetColSum(gridView1, 4, false);
                        GridClass.SetColSum(gridView1, 5, false);
                        GridClass.SetColSum(gridView1, 6, false);
                      }
                      
                  }
                  GridClass.SetColSum(gridView1, "已检总金额", false);
                  GridClass.SetColWidth(gridView1, "团体名称", 80);
                  GridClass.SetColWidth(gridView1, "收款时间", 80);
                  // Rows are ordered by charge ID, so a group's charges appear in ID order.
                  // ExpandAllGroups keeps any grouped rows open.
                  gridView1.Columns["收费ID"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                  gridView1.ExpandAllGroups();
               }
            }
              else if (checkBox1.Checked)
            {
                // Without checkBox4, one row per payment is shown with the payer's name added.
                // With it, pre-aggregated totals come back from getGRCountByGrPayID.
                if (!checkBox4.Checked)
                {
                    string where = " and (pay_time >= to_date('" + dt1 + "','yyyy-MM-dd hh24:mi:ss') " +
                                       " and pay_time <=  to_date('" + dt2 + "','yyyy-MM-dd hh24:mi:ss'))";
                    DataTable dt = new AccountBF().getGRDetailByGrPayID(where);
                    // 姓名 is not part of the returned table. It is added here and filled below,
                    // before binding, so the grid creates a column for it.
                    dt.Columns.Add("姓名");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        int ri = StaticTool.ToInt(dt.Rows[i]["收费ID"]);
                        // One AccountBF call per payment row, so the time taken grows with the
                        // number of rows in the range.
                        dt.Rows[i]["姓名"] = new AccountBF().GetSFPersonNameForJF(ri);
                    }
                    gridControl1.DataSource = dt;
                    GridClass.DeSetColVisibleIndex(gridView1, "姓名", 0);
                    // Display-only setting. It changes how 收款时间 is shown, not the bound values.
                    gridView1.Columns["收款时间"].DisplayFormat.FormatString = "yyyy-MM-dd";
                    GridClass.SetColWidth(gridView1, "收款时间", 80);
                    GridClass.SetColWidth(gridView1, "实收价", 80);
                    GridClass.SetColWidth(gridView1, "收费ID", 80);
                    gridView1.BestFitColumns();
                    // Groups the payment rows by 缴费类型. The sums on 实收价 that follow then total the
                    // rows, and ExpandAllGroups leaves every group open instead of collapsed.
                    gridView1.Columns["缴费类型"].Group();
                    GridClass.SetColSmallSum(gridView1, "实收价", false);
                    GridClass.SetColSum(gridView1, "实收价", false);
                    GridClass.SetColSumCaption(gridView1, "支付方式");
                    gridView1.Columns["收费ID"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    gridView1.ExpandAllGroups();
                }
                else
                {
                    string where1 = " and (pay_time >= to_date('" + dt1 + "','yyyy-MM-dd hh24:mi:ss') " +
                                       " and pay_time <=  to_date('" + dt2 + "','yyyy-MM-dd hh24:mi:ss'))";
                    // The rows returned here carry 汇总价, 团体名称, 缴费类型 and 支付方式, which are the columns
                    // sized and totalled below. No per-row name lookup is made.
                    DataTable dt = new AccountBF().getGRCountByGrPayID(where1);
                    gridControl1.DataSource = dt;
                    GridClass.SetColWidth(gridView1, "汇总价", 80);
                    GridClass.SetColWidth(gridView1, "团体名称", 80);
                    GridClass.SetColWidth(gridView1, "缴费类型", 80);
                    GridClass.SetColWidth(gridView1, "支付方式", 80);
                    gridView1.BestFitColumns();
                    GridClass.SetColSmallSum(gridView1, "汇总价", false);
                    GridClass.SetColSum(gridView1, "汇总价", false);
                    GridClass.SetColSumCaption(gridView1, "支付方式");
                    // Unlike the other detail layouts this one is not grouped, so sorting by 团体名称
                    // keeps each group's lines together.
                    gridView1.Columns["团体名称"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }
            }
            else
            {
                // The default mode uses the same charge source as the summary (create_time range)
                // but shows it without pivoting by payment method.
                sql = "and (create_time >= to_date('" + dt1 + "','yyyy-MM-dd hh24:mi:ss') " +
                               " and create_time <=  to_date('" + dt2 + "','yyyy-MM-dd hh24:mi:ss'))";
                string sqlGrinfo = sql;
                DataTable dtGrinfo = new AccountBF().GetSFForJF(sqlGrinfo);
                // Names are filled per charge ID exactly as in the detail mode, with one lookup
                // per row.
                dtGrinfo.Columns.Add("姓名");
                for (int i = 0; i < dtGrinfo.Rows.Count; i++)
                {
                    int ri = StaticTool.ToInt(dtGrinfo.Rows[i]["收费ID"]);
                    dtGrinfo.Rows[i]["姓名"] = new AccountBF().GetSFPersonNameForJF(ri);
                }
                gridControl1.DataSource = dtGrinfo;
                GridClass.DeSetColVisibleIndex(gridView1, "姓名", 0);
                gridView1.Columns["收款时间"].DisplayFormat.FormatString = "yyyy-MM-dd";
                GridClass.SetColWidth(gridView1, "收款时间", 80);
                GridClass.SetColWidth(gridView1, "团体名称", 80);
                GridClass.SetColWidth(gridView1, "收费ID", 80);
                // These columns come back from GetSFForJF but are hidden in this layout. They stay
                // in the bound table, and the calls below still refer to 套餐名称.
                GridClass.SetCellVisible(gridView1, "团体编码", false);
                GridClass.SetCellVisible(gridView1, "缴费类型编号", false);
                GridClass.SetCellVisible(gridView1, "套餐名称", false);
                GridClass.SetCellVisible(gridView1, "收费记录号", false);
                GridClass.SetCellVisible(gridView1, "原价", false);
                GridClass.SetCellVisible(gridView1, "人数", false);
                GridClass.SetCellVisible(gridView1, "批次号", false);
                GridClass.SetCellVisible(gridView1, "检查项目", false);
                GridClass.SetSmallSumCol(gridView1, "套餐名称");
                GridClass.SetColSmallSum(gridView1, "实收价", false);
                GridClass.SetColSumCaption(gridView1, "套餐名称");
                GridClass.SetColSum(gridView1, "实收价", false);
                gridView1.BestFitColumns();
                // Groups by 缴费类型 after the widths are fitted. The charge-ID sort and
                // ExpandAllGroups then order and open the rows inside each group.
                gridView1.Columns["缴费类型"].Group();
                gridView1.Columns["收费ID"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                gridView1.ExpandAllGroups();
            
            }
        }

        /// <summary>
        /// Turns the per-charge pivot built in simpleButton1_Click into one row per calendar day
        /// from startStr to endStr inclusive. Each day's money columns are summed over the charges
        /// whose 收款时间 falls on that day. The result has dt's schema, and days with no charges are
        /// left out.
        /// </summary>
        private DataTable getDayCW(DataTable dt, string startStr, string endStr)
        {
            DataTable dtNew = dt.Clone();
            DateTime startDate = Convert.ToDateTime(startStr);
            // The day count is inclusive. For a three-day range the difference is 2 days, so days
            // = 3.
            TimeSpan ts = Convert.ToDateTime(endStr) - Convert.ToDateTime(startStr);
            int days = ts.Days + 1;
            // Moved back one day because the loop advances startDate before using it, so the first
            // pass lands on the start date itself.
            startDate = startDate.AddDays(-1);
            Int32 colCount = dtNew.Columns.Count;
            for (int i = 0; i < days; i++)
            {
                DataRow dr = dtNew.NewRow();
                startDate = startDate.AddDays(1);
                // Date literals between # in DataTable filter expressions are read in invariant
                // month/day/year form, hence the fixed culture and pattern.
                string d1 = startDate.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                string d2 = startDate.Date.AddDays(1).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                // The filter covers one day, from its midnight up to the next midnight. It is
                // applied to the 收款时间 column that simpleButton1_Click filled, a string column,
                // so the Select converts it to a date before comparing.
                string str1 = " CONVERT(收款时间, 'System.DateTime') >= #" + d1 + "# and CONVERT(收款时间, 'System.DateTime') < #" + d2 + "#";
                DataRow[] rows = dt.Select(str1);
                for (int j = 0; j < rows.Length; j++)
                {
                    // With four columns there are no payment-method columns and nothing is copied,
                    // so every day's row stays empty and is dropped at 1039.
                    if (colCount == 4)
                    { 
                    
                    }
                    else if (colCount == 5)
                    { 
                        // Columns 0 and 1 are overwritten for every matching row, so the ID and
                        // name of the last match remain. The caller hides both columns.
                        dr[0] = rows[j][0].ToString();
                        dr[1] = rows[j][1].ToString();
                        // Money columns follow the empty-or-add rule also used in
                        // simpleButton1_Click. A source cell that is empty is skipped, so it
                        // neither clears nor changes the running total.
                        if (dr[2].ToString().Equals(""))
                        {
                            if (!rows[j][2].ToString().Equals(""))
                            {
                                dr[2] = StaticTool.ToDecimal(rows[j][2]);
                            }
                        }
                        else
                        {
                            if (!rows[j][2].ToString().Equals(""))
                            {
                                // For example, if the day's running value is "100" and the next
                                // row holds 50, the cell becomes 150.
                                dr[2] = Convert.ToDecimal(StaticTool.ToDecimal(dr[2])) + StaticTool.ToDecimal(rows[j][2]);
                            }
                        }
                        if (dr[3].ToString().Equals(""))
                        {
                            if (!rows[j][3].ToString().Equals(""))
                            {
                                dr[3] = StaticTool.ToDecimal(rows[j][3]);
                            }
                        }
                        else
                        {
                            if (!rows[j][3].ToString().Equals(""))
                            {
                                dr[3] = Convert.ToDecimal(StaticTool.ToDecimal(dr[3])) + StaticTool.ToDecimal(rows[j][3]);
                            }
                        }
                        // The last column is 收款时间, copied as text from the last matching row of
                        // the day.
                        dr[4] = rows[j][4].ToString();
                    }
                    else if (colCount == 6)
                    {
                        dr[0] = rows[j][0].ToString();
                        dr[1] = rows[j][1].ToString();
                        if (dr[2].ToString().Equals(""))
                        {
                            if (!rows[j][2].ToString().Equals(""))
                            {
                                dr[2] = StaticTool.ToDecimal(rows[j][2]);
                            }
                        }
                        else
                        {
                            if (!rows[j][2].ToString().Equals(""))
                            {
                                dr[2] = Convert.ToDecimal(StaticTool.ToDecimal(dr[2])) + StaticTool.ToDecimal(rows[j][2]);
                            }
                        }
                        if (dr[3].ToString().Equals(""))
                        {
                            if (!rows[j][3].ToString().Equals(""))
                            {
                                dr[3] = StaticTool.ToDecimal(rows[j][3]);
                            }
                        }
                        else
                        {
                            if (!rows[j][3].ToString().Equals(""))
                            {
                                dr[3] = Convert.ToDecimal(StaticTool.ToDecimal(dr[3])) + StaticTool.ToDecimal(rows[j][3]);
                            }
                        }
                        if (dr[4].ToString().Equals(""))
                        {
                            if (!rows[j][4].ToString().Equals(""))
                            {
                                dr[4] = StaticTool.ToDecimal(rows[j][4]);
                            }
                        }
                        else
                        {
                            if (!rows[j][4].ToString().Equals(""))
                            {
                                dr[4] = Convert.ToDecimal(StaticTool.ToDecimal(dr[4])) + StaticTool.ToDecimal(rows[j][4]);
                            }
                        }
                        // With six columns, positions 2 to 4 are two methods plus 已检总金额, and
                        // position 5 is 收款时间.
                        dr[5] = rows[j][5].ToString();
                    
                    }
                    else if (colCount == 7)
                    {
                        dr[0] = rows[j][0].ToString();
                        dr[1] = rows[j][1].ToString();
                        if (dr[2].ToString().Equals(""))
                        {
                            if (!rows[j][2].ToString().Equals(""))
                            {
                                dr[2] = StaticTool.ToDecimal(rows[j][2]);
                            }
                        }
                        else
                        {
                            if (!rows[j][2].ToString().Equals(""))
                            {
                                dr[2] = Convert.ToDecimal(StaticTool.ToDecimal(dr[2])) + StaticTool.ToDecimal(rows[j][2]);
                            }
                        }
                        if (dr[3].ToString().Equals(""))
                        {
                            if (!rows[j][3].ToString().Equals(""))
                            {
                                dr[3] = StaticTool.ToDecimal(rows[j][3]);
                            }
                        }
                        else
                        {
                            if (!rows[j][3].ToString().Equals(""))
                            {
                                dr[3] = Convert.ToDecimal(StaticTool.ToDecimal(dr[3])) + StaticTool.ToDecimal(rows[j][3]);
                            }
                        }
                        if (dr[4].ToString().Equals(""))
                        {
                            if (!rows[j][4].ToString().Equals(""))
                            {
                                dr[4] = StaticTool.ToDecimal(rows[j][4]);
                            }
                        }
                        else
                        {
                            if (!rows[j][4].ToString().Equals(""))
                            {
                                dr[4] = Convert.ToDecimal(StaticTool.ToDecimal(dr[4])) + StaticTool.ToDecimal(rows[j][4]);
                            }
                        }
                        if (dr[5].ToString().Equals(""))
                        {
                            if (!rows[j][5].ToString().Equals(""))
                            {
                                dr[5] = StaticTool.ToDecimal(rows[j][5]);
                            }
                        }
                        else
                        {
                            if (!rows[j][5].ToString().Equals(""))
                            {
                                dr[5] = Convert.ToDecimal(StaticTool.ToDecimal(dr[5])) + StaticTool.ToDecimal(rows[j][5]);
                            }
                        }
                        // With seven columns, positions 2 to 5 are summed and position 6 is the
                        // time.
                        dr[6] = rows[j][6].ToString();
                    }
                    else if (colCount == 8)
                    {
                        dr[0] = rows[j][0].ToString();
                        dr[1] = rows[j][1].ToString();
                        if (dr[2].ToString().Equals(""))
                        {
                            if (!rows[j][2].ToString().Equals(""))
                            {
                                dr[2] = StaticTool.ToDecimal(rows[j][2]);
                            }
                        }
                        else
                        {
                            if (!rows[j][2].ToString().Equals(""))
                            {
                                dr[2] = Convert.ToDecimal(StaticTool.ToDecimal(dr[2])) + StaticTool.ToDecimal(rows[j][2]);
                            }
                        }
                        if (dr[3].ToString().Equals(""))
                        {
                            if (!rows[j][3].ToString().Equals(""))
                            {
                                dr[3] = StaticTool.ToDecimal(rows[j][3]);
                            }
                        }
                        else
                        {
                            if (!rows[j][3].ToString().Equals(""))
                            {
                                dr[3] = Convert.ToDecimal(StaticTool.ToDecimal(dr[3])) + StaticTool.ToDecimal(rows[j][3]);
                            }
                        }
                        if (dr[4].ToString().Equals(""))
                        {
                            if (!rows[j][4].ToString().Equals(""))
                            {
                                dr[4] = StaticTool.ToDecimal(rows[j][4]);
                            }
                        }
                        else
                        {
                            if (!rows[j][4].ToString().Equals(""))
                            {
                                dr[4] = Convert.ToDecimal(StaticTool.ToDecimal(dr[4])) + StaticTool.ToDecimal(rows[j][4]);
                            }
                        }
                        if (dr[5].ToString().Equals(""))
                        {
                            if (!rows[j][5].ToString().Equals(""))
                            {
                                dr[5] = StaticTool.ToDecimal(rows[j][5]);
                            }
                        }
                        else
                        {
                            if (!rows[j][5].ToString().Equals(""))
                            {
                                dr[5] = Convert.ToDecimal(StaticTool.ToDecimal(dr[5])) + StaticTool.ToDecimal(rows[j][5]);
                            }
                        }
                        if (dr[6].ToString().Equals(""))
                        {
                            if (!rows[j][6].ToString().Equals(""))
                            {
                                dr[6] = StaticTool.ToDecimal(rows[j][6]);
                            }
                        }
                        else
                        {
                            if (!rows[j][6].ToString().Equals(""))
                            {
                                dr[6] = Convert.ToDecimal(StaticTool.ToDecimal(dr[6])) + StaticTool.ToDecimal(rows[j][6]);
                            }
                        }
                        // With eight columns, positions 2 to 6 are summed and position 7 is the
                        // time.
                        dr[7] = rows[j][7].ToString();
                    }
                    else if (colCount == 9)
                    {
                        // Nine columns means five payment methods. This is the widest case
                        // handled: tables with more columns match no branch, so every day's row
                        // stays empty and is dropped.
                        dr[0] = rows[j][0].ToString();
                        dr[1] = rows[j][1].ToString();
                        if (dr[2].ToString().Equals(""))
                        {
                            if (!rows[j][2].ToString().Equals(""))
                            {
                                if (!rows[j][2].ToString().Equals(""))
                                {
                                    dr[2] = StaticTool.ToDecimal(rows[j][2]);
                                }
                            }
                        }
                        else
                        {
                            if (!rows[j][2].ToString().Equals(""))
                            {
                                if (!rows[j][2].ToString().Equals(""))
                                {
                                    dr[2] = Convert.ToDecimal(StaticTool.ToDecimal(dr[2])) + StaticTool.ToDecimal(rows[j][2]);
                                }
                            }
                        }
                        if (dr[3].ToString().Equals(""))
                        {
                            if (!rows[j][3].ToString().Equals(""))
                            {
                                dr[3] = StaticTool.ToDecimal(rows[j][3]);
                            }
                        }
                        else
                        {
                            if (!rows[j][3].ToString().Equals(""))
                            {
                                dr[3] = Convert.ToDecimal(StaticTool.ToDecimal(dr[3])) + StaticTool.ToDecimal(rows[j][3]);
                            }
                        }
                        if (dr[4].ToString().Equals(""))
                        {
                            if (!rows[j][4].ToString().Equals(""))
                            {
                                dr[4] = StaticTool.ToDecimal(rows[j][4]);
                            }
                        }
                        else
                        {
                            if (!rows[j][4].ToString().Equals(""))
                            {
                                dr[4] = Convert.ToDecimal(StaticTool.ToDecimal(dr[4])) + StaticTool.ToDecimal(rows[j][4]);
                            }
                        }
                        if (dr[5].ToString().Equals(""))
                        {
                            if (!rows[j][5].ToString().Equals(""))
                            {
                                dr[5] = StaticTool.ToDecimal(rows[j][5]);
                            }
                        }
                        else
                        {
                            if (!rows[j][5].ToString().Equals(""))
                            {
                                dr[5] = Convert.ToDecimal(StaticTool.ToDecimal(dr[5])) + StaticTool.ToDecimal(rows[j][5]);
                            }
                        }
                        if (dr[6].ToString().Equals(""))
                        {
                            if (!rows[j][6].ToString().Equals(""))
                            {
                                dr[6] = StaticTool.ToDecimal(rows[j][6]);
                            }
                        }
                        else
                        {
                            if (!rows[j][6].ToString().Equals(""))
                            {
                                dr[6] = Convert.ToDecimal(StaticTool.ToDecimal(dr[6])) + StaticTool.ToDecimal(rows[j][6]);
                            }
                        }
                        if (dr[7].ToString().Equals(""))
                        {
                            if (!rows[j][7].ToString().Equals(""))
                            {
                                dr[7] = StaticTool.ToDecimal(rows[j][7]);
                            }
                        }
                        else
                        {
                            if (!rows[j][7].ToString().Equals(""))
                            {
                                dr[7] = Convert.ToDecimal(StaticTool.ToDecimal(dr[7])) + StaticTool.ToDecimal(rows[j][7]);
                            }
                        }
                        // Position 8 is 收款时间 in the nine-column layout.
                        dr[8] = rows[j][8].ToString();
                    }
                }
                // A row whose ID, name, time and total are all empty had no matching charge that
                // day, or came from a layout with no branch. Such rows are not added, so the
                // result has only days with data.
                if (dr[0].ToString().Equals("") && dr[1].ToString().Equals("") && dr["收款时间"].ToString().Equals("") && dr["已检总金额"].ToString().Equals(""))
                {

                }
                else { dtNew.Rows.Add(dr); }
            }
            return dtNew;
        }


        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Printing is skipped when the grid shows no data rows.
            if (gridView1.DataRowCount <= 0)
            {
                return;
            }
            // The title is chosen from the checkboxes as they are now, in the same priority as the
            // query. Ticking a different box after a query changes the title without reloading the
            // grid.
            if (checkBox2.Checked)
            {
                AccountBF acb = new AccountBF();
                string dt1 = dateStart.DateTime.ToString("yyyy-MM-dd");
                string dt2 = dateEnd.DateTime.ToString("yyyy-MM-dd");
                // The header shows the picked dates only. The time bounds the query added are not
                // part of the printed range text.
                string dt = dt1 + "——" + dt2;
                // The footer strings are the print date, the report title, and a page-number
                // placeholder for the print engine to fill. The header holds the hospital name, an
                // empty middle entry, and the date range.
                string[] footerStr = { "打印日期：" + DateTime.Now.ToString("yyyy/MM/dd"), "团体收费分类汇总情况", "[Page # of Pages #]" };
                string hospitalName = acb.GetHospitalName();
                string[] headerStr = { hospitalName, "", "查询日期段：" + dt};
                GridClass.SetPrintDoc(gridControl1, null,
                    GridClass.PrintVAlign.Middle, GridClass.PrintVAlign.Center, footerStr, headerStr);
            }
            else if (checkBox1.Checked)
            {
                AccountBF acb = new AccountBF();
                string dt1 = dateStart.DateTime.ToString("yyyy-MM-dd");
                string dt2 = dateEnd.DateTime.ToString("yyyy-MM-dd");
                string dt = dt1 + "——" + dt2;
                string hospitalName = acb.GetHospitalName();
                string[] footerStr = { "打印日期：" + DateTime.Now.ToString("yyyy/MM/dd"), "团体收费明细报表\n", "[Page # of Pages #]" };
                string[] headerStr = { hospitalName, "", "查询日期段：" + dt };

                GridClass.SetPrintDoc(gridControl1, null,
                GridClass.PrintVAlign.Middle, GridClass.PrintVAlign.Center, footerStr, headerStr);
            }
            else
            {
                AccountBF acb = new AccountBF();
                string dt1 = dateStart.DateTime.ToString("yyyy-MM-dd");
                string dt2 = dateEnd.DateTime.ToString("yyyy-MM-dd");
                string dt = dt1 + "——" + dt2;
                string hospitalName = acb.GetHospitalName();
                string[] footerStr = { "打印日期：" + DateTime.Now.ToString("yyyy/MM/dd"), "团体收费报表\n", "[Page # of Pages #]" };
                string[] headerStr = { hospitalName, "", "查询日期段：" + dt};
                GridClass.SetPrintDoc(gridControl1, null,
                    GridClass.PrintVAlign.Middle, GridClass.PrintVAlign.Center, footerStr, headerStr);
            }

            
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Opens the grid's own print preview of what is currently shown, including grouping
            // and footer totals, without the header and footer strings that simpleButton2_Click
            // builds.
            gridControl1.ShowPrintPreview();
        }
    }
}
