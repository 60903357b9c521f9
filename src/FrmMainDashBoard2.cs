/*
 * Drives a dashboard form with four panels: check-in and booking totals, revenue by package and by
 * team, bookings for one of the next five days, and department workload for today, this month and
 * this year. On load each panel is filled once with a default range. Each loader sets a busy
 * caption on its tab and starts a Task that fetches and aggregates data on a pool thread. The Task
 * then uses Invoke to write labels and grid sources and restore the caption. Header-button clicks
 * turn the chosen button into start and end strings in yyyy-MM-dd form and call the matching
 * loader again, and fields remember the last choice so refresh can repeat it.
 */
using CheckUpBE;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraLayout;

namespace CheckUpManager5
{
    public partial class FrmMainDashBoard2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each loader assigns and starts its Task in one of these fields; a later call to the same
        /// loader replaces the reference.
        /// </summary>
        private System.Threading.Tasks.Task task1;
        private System.Threading.Tasks.Task task2;
        private System.Threading.Tasks.Task task3;
        private System.Threading.Tasks.Task task4;

        /// <summary>
        /// Created in the Load handler and used only by Init_DataSum; the other loaders construct
        /// their own MainDashBoardBF inside their tasks.
        /// </summary>
        CheckUpBF.MainDashBoardBF mainDashBoardBF;


        /// <summary>
        /// Offset of the selected booking-day button, from 0 to 4. The queried day is today plus
        /// bookingIndex plus one, so 0 means tomorrow and 4 means five days ahead. It is kept so
        /// the refresh button can repeat the last chosen day.
        /// </summary>
        private int bookingIndex = 0;
        /// <summary>
        /// Last caption picked on the summary tab. Refresh passes it back to
        /// ClickOrRefresh_DataTotal to rebuild the same range, and it starts as 今日 to match the
        /// first load.
        /// </summary>
        private string strCaption_DataToal = "今日";
        /// <summary>
        /// Same role as the summary caption, but for the revenue tab and ClickOrRefresh_DataMoney.
        /// </summary>
        private string strCaption_DataMoney = "今日";

        public FrmMainDashBoard2()
        {
            // Only builds the controls; no data is fetched until the Load event.
            InitializeComponent();
        }

        private void FrmMainDashBoard2_Load(object sender, EventArgs e)
        {
            // Must exist before Frist_LoadData runs, because Init_DataSum's task calls methods on
            // this field.
            mainDashBoardBF = new CheckUpBF.MainDashBoardBF();

            // The greeting and date line are set once here and are not updated while the form
            // stays open.
            this.labDay.Text = StaticTool.GetMoringAfternonn() + "好！";
            this.labDateTime.Text = DateTime.Now.ToString("yyyy-MM-dd") + " " + StaticTool.GetWeek();

            // Replaces the designer-built booking buttons with real date captions before the first
            // booking query, so button 0 (tomorrow) matches the range Frist_LoadData requests.
            this.Init_CustomerButtonWithYuYue();
            Frist_LoadData();
        }

        /// <summary>
        /// 第一次加载
        /// </summary>
        private void Frist_LoadData()
        {
            //数据汇总开始和结束时间
            string strDate_Start, strDate_End;
            // Summary and revenue both start on today alone, matching the initial 今日 captions kept
            // for refresh.
            strDate_Start = DateTime.Now.ToString("yyyy-MM-dd");
            strDate_End = strDate_Start;

            Init_DataSum(strDate_Start, strDate_End);
            Init_MoneyData(strDate_Start, strDate_End);

            //预约数据开始和结束时间
            string strDate_Start_booking, strDate_End_booking;
            // Bookings start on tomorrow, which is the day of booking button 0 and of bookingIndex
            // 0.
            strDate_Start_booking = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");
            strDate_End_booking = strDate_Start_booking;

            Init_BookingData(strDate_Start_booking, strDate_End_booking);
            // Department workload takes no range; it works on the current year's data and splits
            // out today and this month itself.
            Init_KsWorkData();
        }

        /// <summary>
        /// 初始化数据汇总
        /// </summary>
        /// <param name="strDate_Start"></param>
        /// <param name="strDate_End"></param>
        private void Init_DataSum(string strDate_Start, string strDate_End)
        {
            // The Task is only built here and runs after Start at the end. The queries and
            // arithmetic run on a pool thread, and every control access inside goes through
            // Invoke.
            task1 = new System.Threading.Tasks.Task(() =>
            {
                // Invoke marshals to the UI thread and waits, so the busy caption is shown before
                // the queries begin.
                this.Invoke(new Action(() =>
                {
                    this.xtraTab_DataTotal.TabPages[0].Text = "数据汇总" + "    " + "查询中,请稍后...";
                }));

                //1. 到检人数(总数)
                int CheckIn_count = mainDashBoardBF.GetCheckInCount(strDate_Start, strDate_End);

                //2. 个人体检 
                //3 团队体检 
                int CheckIn_Group = mainDashBoardBF.GetCheckInCount_Group(strDate_Start, strDate_End);
                // The personal count is derived rather than queried: total minus group. For
                // example, 120 checked in with 45 in groups gives 75 personal.
                int CheckIn_Person = CheckIn_count - CheckIn_Group;

                //5. 线上预约
                int Booking_Up = mainDashBoardBF.GetBookingCount_Up(strDate_Start, strDate_End);

                //6. 线下预约
                int Booking_Down = mainDashBoardBF.GetBookingCount_Down(strDate_Start, strDate_End);

                // All five labels and the tab caption are written in one UI-thread call, after
                // every query has returned.
                this.Invoke(new Action(() =>
                {
                    //到检人数(总数)
                    this.lab_djCount.Text = CheckIn_count.ToString();

                    //个人体检
                    this.labCheckIn_Person.Text = CheckIn_Person.ToString();
                    //团体体检
                    this.labCheckIn_Group.Text = CheckIn_Group.ToString();

                    //线上预约
                    this.lab_BookingUp.Text = Booking_Up.ToString();
                    //线下预约
                    this.lab_BookingDown.Text = Booking_Down.ToString();

                    this.xtraTab_DataTotal.TabPages[0].Text = "数据汇总";
                }
                ));

            }
            );

            task1.Start();
        }

        /// <summary>
        /// 初始化收益数据
        /// </summary>
        /// <param name="strDate_Start"></param>
        /// <param name="strDate_End"></param>
        private void Init_MoneyData(string strDate_Start, string strDate_End)
        {
            // These totals and tables are locals captured by the task's lambda. They are written
            // on the pool thread and read in the final Invoke block after both loops finish.
            decimal moenyCount_Person, moenyCount_Group;
            moenyCount_Person = moenyCount_Group = 0;

            // If the fetched data has no rows of a type, that table stays null. The grid is then
            // bound to null and its total label shows 0.
            DataTable moneyDT_Person = null;
            DataTable moneyDT_Group = null;

            // Init_MoneyData is reached from Load and from the header click, both on the UI
            // thread, so this Invoke runs the caption change before the task is created.
            this.Invoke(new Action(() =>
            {
                this.xtra_DataMoney.TabPages[0].Text = "收益数据" + "    " + "查询中,请稍后...";
            }));

            // Fetches every charge row in the range once, then splits it by the 类型 column into
            // personal and team sets.
            task2 = new System.Threading.Tasks.Task(() =>
            {
                //1.0 获取全部数据
                DataTable dt = new CheckUpBF.MainDashBoardBF().GetMoney_Data(strDate_Start, strDate_End);

                //2.0 个人收益数据
                DataRow[] dataRow_Person = dt.Select(" 类型='个人'");
                // Select returns an empty array when nothing matches, and CopyToDataTable throws
                // on an empty sequence, so this check guards it.
                if (dataRow_Person.Length > 0)
                {
                    moneyDT_Person = dataRow_Person.CopyToDataTable<DataRow>();

                    // Groups personal rows by 套餐名称. Each group keeps its summed 收费价格 and a copy of
                    // its rows, which is used to count visits.
                    var moneyDT_Person_G = from g in moneyDT_Person.AsEnumerable()
                                           group g by g.Field<string>("套餐名称") into n
                                           select new
                                           {
                                               体检套餐 = n.Key,
                                               金额 = n.Sum(s => s.Field<decimal>("收费价格")),
                                               DataTable = n.CopyToDataTable()
                                           };

                    // The variable is reused for the display table. Its three column names must
                    // equal the FieldName values of grvPerson's columns, or the grid shows empty
                    // cells.
                    moneyDT_Person = new DataTable();
                    moneyDT_Person.Columns.Add("体检套餐", typeof(string));
                    moneyDT_Person.Columns.Add("体检人次", typeof(int));
                    moneyDT_Person.Columns.Add("金额（元）", typeof(string));

                    DataRow dataRow = null;
                    foreach (var item in moneyDT_Person_G)
                    {
                        dataRow = moneyDT_Person.NewRow();
                        dataRow["体检套餐"] = item.体检套餐;
                        // Visits count distinct 登记ID values, not rows. Charge rows with IDs 10, 10
                        // and 11 give 2 visits, while all three prices go into the amount.
                        dataRow["体检人次"] = item.DataTable.AsEnumerable().GroupBy(g => g.Field<decimal>("登记ID")).Count();
                        // The amount is stored as text; the running total on the next lines adds
                        // the decimal value instead.
                        dataRow["金额（元）"] = item.金额.ToString();

                        moneyDT_Person.Rows.Add(dataRow);

                        //计算 个人收益总额
                        moenyCount_Person += item.金额;
                    }
                }
                //3.0 团队收益数据
                DataRow[] dataRow_Group = dt.Select(" 类型='团体'");
                if (dataRow_Group.Length > 0)
                {
                    // The team branch groups by 总团体 instead of by package. Its query variable
                    // reuses the personal branch's name but holds the team groups.
                    moneyDT_Group = dataRow_Group.CopyToDataTable<DataRow>();

                    var moneyDT_Person_G = from g in moneyDT_Group.AsEnumerable()
                                           group g by g.Field<string>("总团体") into n
                                           select new
                                           {
                                               团队名称 = n.Key,
                                               金额 = n.Sum(s => s.Field<decimal>("收费价格")),
                                               DataTable = n.CopyToDataTable()
                                           };

                    // Column names must equal grvGroup's FieldName values: 团队名称, 体检人次 and 金额（元）.
                    moneyDT_Group = new DataTable();
                    moneyDT_Group.Columns.Add("团队名称", typeof(string));
                    moneyDT_Group.Columns.Add("体检人次", typeof(int));
                    moneyDT_Group.Columns.Add("金额（元）", typeof(string));

                    DataRow dataRow = null;
                    foreach (var item in moneyDT_Person_G)
                    {
                        dataRow = moneyDT_Group.NewRow();
                        dataRow["团队名称"] = item.团队名称;
                        // Same distinct-登记ID rule as for packages: several charges under one
                        // registration count as one visit.
                        dataRow["体检人次"] = item.DataTable.AsEnumerable().GroupBy(g => g.Field<decimal>("登记ID")).Count();
                        dataRow["金额（元）"] = item.金额.ToString();

                        moneyDT_Group.Rows.Add(dataRow);

                        //计算 团队收益总额
                        moenyCount_Group += item.金额;
                    }
                }

                // Binds both grids and writes the three totals. The overall figure is personal
                // plus team, so 3200 and 5800 show 9000.
                this.Invoke(new Action(() =>
                {
                    //5.0 个人合计
                    this.grdPerson.DataSource = moneyDT_Person;
                    this.labMoney_Person.Text = moenyCount_Person.ToString();

                    //6.0 团队合计
                    this.grdGroup.DataSource = moneyDT_Group;
                    this.labMoney_Group.Text = moenyCount_Group.ToString();

                    //7.0 总计
                    this.labMoney.Text = Convert.ToString(moenyCount_Person + moenyCount_Group);

                    // The footer helpers are called after every rebinding, naming the first column
                    // as the caption column and 金额（元） as the summed column.
                    CommonAccess.GridClass.SetColSumCaption(this.grvPerson, "体检套餐");
                    CommonAccess.GridClass.SetColSum(this.grvPerson, "金额（元）", true);

                    CommonAccess.GridClass.SetColSumCaption(this.grvGroup, "团队名称");
                    CommonAccess.GridClass.SetColSum(this.grvGroup, "金额（元）", true);

                    // Restoring the plain caption marks the end of this load on screen.
                    this.xtra_DataMoney.TabPages[0].Text = "收益数据";
                }
                ));
            }
            );

            task2.Start();
        }

        /// <summary>
        /// 初始化预约数据
        /// </summary>
        /// <param name="strDate_Start"></param>
        /// <param name="strDate_End"></param>
        private void Init_BookingData(string strDate_Start, string strDate_End)
        {
            // Counts and tables are captured by the task's lambda, like in the revenue loader, and
            // are read only inside the final Invoke.
            int bookingCount_Person = 0;
            int bookingCount_Group = 0;

            DataTable bookingMeal_DT = null;
            DataTable bookingKS_DT = null;

            this.Invoke(new Action(() =>
            {
                this.xtra_DataYuYue.TabPages[0].Text = "预约数据" + "    " + "查询中,请稍后...";
            }));

            // Runs the meal and department queries on a pool thread, each with a freshly
            // constructed MainDashBoardBF.
            task3 = new System.Threading.Tasks.Task(() =>
            {
                //1.0 获取全部预约套餐数据
                DataTable dt = new CheckUpBF.MainDashBoardBF().GetBookingMeal_Data(strDate_Start, strDate_End);

                // Each fetched row is one booking, so counting rows per MEAL_NAME gives bookings
                // per package. Three rows with one meal name give 数量 3.
                var bookingMealDT_G = from g in dt.AsEnumerable()
                                      group g by g.Field<string>("MEAL_NAME") into n
                                      select new
                                      {
                                          套餐名称 = n.Key,
                                          数量 = n.Count(),
                                      };

                // Column names must equal grvMeal_YuYue's FieldName values, 套餐名称 and 数量.
                bookingMeal_DT = new DataTable();
                bookingMeal_DT.Columns.Add("套餐名称", typeof(string));
                bookingMeal_DT.Columns.Add("数量", typeof(int));

                DataRow dataRow = null;
                foreach (var item in bookingMealDT_G)
                {
                    dataRow = bookingMeal_DT.NewRow();
                    dataRow["套餐名称"] = item.套餐名称;
                    dataRow["数量"] = item.数量;

                    bookingMeal_DT.Rows.Add(dataRow);
                }

                //2.0 个人与团队预约数
                bookingCount_Person = dt.Select(" group_id=7303 ").Length;
                // The split uses the group_id value 7303. Rows with that value were counted as
                // personal just before, and rows with any other value are counted here as group.
                bookingCount_Group = dt.Select(" group_id<>7303 ").Length;

                //4.0 科室预约数据
                bookingKS_DT = new CheckUpBF.MainDashBoardBF().GetBookingKS_Data(strDate_Start, strDate_End);

                // The department grid is bound to the fetched table as it comes, so that table
                // must carry the KSNAME and COUNT columns grvKs_YuYue binds to.
                this.Invoke(new Action(() =>
                {
                    this.labBookingCount_G.Text = bookingCount_Group.ToString();
                    this.labBookingCount_P.Text = bookingCount_Person.ToString();

                    // The headline booking total is the sum of the two counts, for example 12
                    // personal and 30 group show 42.
                    this.lab_bookingCount.Text = Convert.ToString(bookingCount_Person + bookingCount_Group);

                    //3.0 套餐预约
                    this.grdMeal_YuYue.DataSource = bookingMeal_DT;

                    //4.0 科室预约
                    this.grdKs_YuYue.DataSource = bookingKS_DT;

                    this.xtra_DataYuYue.TabPages[0].Text = "预约数据";
                }));
            }
            );

            task3.Start();
        }

        /// <summary>
        /// 初始化科室工作量
        /// </summary>
        private void Init_KsWorkData()
        {
            // Shows the busy caption before the task is created, from the caller's UI thread.
            this.Invoke(new Action(() =>
            {
                this.xtra_KsWorkNum.TabPages[0].Text = "科室工作量" + "    " + "查询中,请稍后...";
            }));

            // Fetches the year's rows once, then derives all three periods in memory per
            // department.
            task4 = new System.Threading.Tasks.Task(() =>
            {
                //1.0 获取今年科室工作量数据
                DataTable dt = new CheckUpBF.MainDashBoardBF().GetKsWorkData_NowYear();

                // Groups by the department id KSNAMEID and takes the display name from each
                // group's first row, so two ids sharing a name appear as two rows.
                var ksWorkDT_G = from g in dt.AsEnumerable()
                                 group g by g.Field<decimal>("KSNAMEID") into s
                                 select new
                                 {
                                     科室名称 = s.First().Field<string>("KSNAME"),
                                     DataTable = s.CopyToDataTable()
                                 };

                // Column names must equal grvKsWorkNum's FieldName values, including the bracketed
                // period suffixes.
                DataTable ksGroupWorkDT = new DataTable();
                ksGroupWorkDT.Columns.Add("科室名称", typeof(string));
                ksGroupWorkDT.Columns.Add("体检量(今日)", typeof(int));
                ksGroupWorkDT.Columns.Add("体检量(本月)", typeof(int));
                ksGroupWorkDT.Columns.Add("体检量(今年)", typeof(int));

                DataRow dataRow = null;
                foreach (var item in ksWorkDT_G)
                {
                    dataRow = ksGroupWorkDT.NewRow();

                    dataRow["科室名称"] = item.科室名称;

                    //1.0 今日
                    int intTodayCount = 0;
                    // Bounds are rebuilt from DateTime.Now for each department inside the loop.
                    // The filter uses DataTable expression date literals between # signs and
                    // includes both ends, from 00:00:00 to 23:59:59.
                    string strToday_Start = DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00";
                    string strToday_End = DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59";
                    string strToday_Filter = $"modify_time>=#{strToday_Start}# and modify_time<=#{strToday_End}#";
                    DataRow[] dr_Today = item.DataTable.Select(strToday_Filter);
                    if (dr_Today.Length > 0)
                    {
                        DataTable dt_today = dr_Today.CopyToDataTable();

                        // Counts distinct REG_ID, so one registration with several rows in the
                        // department today counts once.
                        intTodayCount = dt_today.AsEnumerable().GroupBy(g => g.Field<decimal>("REG_ID")).Count();
                    }
                    dataRow["体检量(今日)"] = intTodayCount;

                    //2.0 本月(从月初到月末,月末是今天)
                    int intMonthCount = 0;
                    // The month range runs from the 1st through the end of today; on the 15th it
                    // covers days 1 to 15.
                    string strMonth_Start = DateTime.Now.ToString("yyyy-MM-01") + " 00:00:00";
                    string strMonth_End = DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59";
                    string strMonth_Filter = $"modify_time>=#{strMonth_Start}# and modify_time<=#{strMonth_End}#";
                    DataRow[] dr_Month = item.DataTable.Select(strMonth_Filter);
                    if (dr_Month.Length > 0)
                    {
                        DataTable dt_Month = dr_Month.CopyToDataTable();

                        intMonthCount = dt_Month.AsEnumerable().GroupBy(g => g.Field<decimal>("REG_ID")).Count();
                    }
                    dataRow["体检量(本月)"] = intMonthCount;

                    //3.0 今年
                    dataRow["体检量(今年)"] = item.DataTable.AsEnumerable().GroupBy(g => g.Field<decimal>("REG_ID")).Count();

                    // The year column above applies no date filter; it counts distinct REG_ID
                    // across all of the department's fetched rows.
                    ksGroupWorkDT.Rows.Add(dataRow);
                }

                // Binding the new table replaces the previous grid contents in one step on the UI
                // thread.
                this.Invoke(new Action(() =>
                {
                    //4.0 科室工作量
                    this.grdKsWorkNum.DataSource = ksGroupWorkDT;

                    this.xtra_KsWorkNum.TabPages[0].Text = "科室工作量";
                }));

            }
            );

            task4.Start();
        }

        #region 体检预约按钮处理

        /// <summary>
        /// 预约单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtra_DataYuYue_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            String str = ((EditorButton)e.Button).Caption.Trim();

            // Highlights the clicked button first, then loads by position. Index is the button's
            // place in the list built by Init_CustomerButtonWithYuYue.
            SetCustomHeaderButtonStyle(xtra_DataYuYue, e);
            ClickOrRefresh_BookingData(((EditorButton)e.Button).Index);
        }

        /// <summary>
        /// Rebuilds the booking header buttons so their captions show real dates. Positions 0 to 4
        /// are day buttons, 5 is Close and 6 is refresh, and ClickOrRefresh_BookingData depends on
        /// exactly this order.
        /// </summary>
        private void Init_CustomerButtonWithYuYue()
        {
            //清除CustomHeaderButton
            this.xtra_DataYuYue.CustomHeaderButtons.Clear();
            this.xtra_DataYuYue.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);

            for (int i = 0; i < 7; i++)
            {
                DevExpress.XtraTab.Buttons.CustomHeaderButton CustBtn = new DevExpress.XtraTab.Buttons.CustomHeaderButton();
                //前5个按钮
                if (i < 5)
                {
                    // Button i stands for today plus i+1 days, so i = 0 is tomorrow and i = 4 is
                    // five days ahead. Month and day are not zero-padded in the caption.
                    DateTime datetime = DateTime.Now.AddDays(i + 1);
                    CustBtn.Caption = $" {datetime.Month}月{datetime.Day}日 ";

                    CustBtn.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.GraphicsUnit.Pixel);
                    // Only the first button starts dark, matching the tomorrow range loaded at
                    // startup.
                    if (i == 0)
                    {
                        CustBtn.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 49, 51);
                    }
                    else
                    {
                        CustBtn.Appearance.ForeColor = System.Drawing.Color.FromArgb(120, 120, 120);
                    }

                    CustBtn.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                }
                //第6个按钮
                else if (i == 5)
                {
                    CustBtn.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Close;
                }
                //第7个按钮(刷新数据)
                else
                {
                    CustBtn.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                    // The refresh button has no caption; it is told apart from the day buttons
                    // only by its position.
                    CustBtn.ImageOptions.Image = global::CheckUpManagerFifthly.Properties.Resources.refresh_16x161;
                    CustBtn.ToolTip = "刷新数据";
                }

                this.xtra_DataYuYue.CustomHeaderButtons.Add(CustBtn);
            }
        }

        /// <summary>
        /// 预约点击或刷新(数据)方法
        /// </summary>
        /// <param name="index"></param>
        private void ClickOrRefresh_BookingData(int index)
        {
            //未来5天数据 00 01 02 03 04
            if (index == 5) return;

            // Close, at index 5, has already returned without querying. Index 0 to 4 stores a new
            // day, while refresh at 6 leaves bookingIndex unchanged, so it reloads the last chosen
            // day.
            DateTime datetime = DateTime.Now;
            string strDate_Start = string.Empty;
            string strDate_End = string.Empty;

            if (index < 5)
            {
                this.bookingIndex = index;
            }//刷新
            else if (index == 6)
            {

            }

            // For example, bookingIndex 2 gives today plus 3 days, and start and end are the same
            // day.
            strDate_Start = datetime.AddDays(this.bookingIndex + 1).ToString("yyyy-MM-dd");
            strDate_End = strDate_Start;

            Init_BookingData(strDate_Start, strDate_End);
        }

        #endregion

        #region 数据汇总按钮处理

        /// <summary>
        /// 数据汇总单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTab_DataTotal_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            String str = ((EditorButton)e.Button).Caption.Trim();

            #region 刷新数据
            // Refresh is recognised by its tooltip because its caption is empty. It reruns the
            // stored caption and leaves the button colours as they are.
            if (((EditorButton)e.Button).ToolTip.Trim() == "刷新数据")
            {
                this.ClickOrRefresh_DataTotal(this.strCaption_DataToal);

                return;
            }
            #endregion
            // Any other button with no caption text, such as Close, does nothing.
            if (str == string.Empty) return;

            // Highlights before loading, so the colour changes even while the query is still
            // running.
            SetCustomHeaderButtonStyle(xtraTab_DataTotal, e);
            ClickOrRefresh_DataTotal(str);
        }

        /// <summary>
        /// 数据汇总点击或刷新方法
        /// </summary>
        /// <param name="strCaption"></param>
        private void ClickOrRefresh_DataTotal(string strCaption)
        {
            DateTime datetime = DateTime.Now;
            string strDate_Start = string.Empty;
            string strDate_End = string.Empty;

            // Stored before the switch, so a later refresh repeats this range.
            strCaption_DataToal = strCaption;
            switch (strCaption)
            {
                //今天
                case "今日":
                    strDate_Start = datetime.ToString("yyyy-MM-dd");
                    strDate_End = strDate_Start;
                    break;
                //昨天
                case "昨日":
                    strDate_Start = datetime.AddDays(-1).ToString("yyyy-MM-dd");
                    strDate_End = strDate_Start;
                    break;
                //本月
                case "本月":
                    // 本月 runs from the 1st through today, not to the month's end.
                    strDate_Start = datetime.ToString("yyyy-MM-01");
                    strDate_End = datetime.ToString("yyyy-MM-dd");
                    break;
                //上月
                case "上月":
                    // For 上月 on the 15th of month 3, datetime becomes the 1st of month 3. Start is
                    // then the 1st of month 2, and end is the day before the 1st of month 3, the
                    // last day of month 2. Parsing the formatted string drops the time of day.
                    datetime = DateTime.Parse(datetime.ToString("yyyy-MM-01"));
                    strDate_Start = datetime.AddMonths(-1).ToString("yyyy-MM-dd");

                    datetime = DateTime.Parse(datetime.ToString("yyyy-MM-01")).AddDays(-1);
                    strDate_End = datetime.ToString("yyyy-MM-dd");
                    break;
                //今年
                case "今年":
                    // 今年 covers the whole calendar year, from the 1st of month 1 to the day before
                    // next year's first day. This differs from 本月, which stops at today.
                    datetime = DateTime.Parse(datetime.ToString("yyyy-01-01"));
                    strDate_Start = datetime.ToString("yyyy-MM-dd");

                    datetime = DateTime.Parse(datetime.ToString("yyyy-01-01")).AddYears(1).AddDays(-1);
                    strDate_End = datetime.ToString("yyyy-MM-dd");
                    break;
                //去年
                case "去年":
                    // For 去年, start is the first day of the previous year and end is the day
                    // before this year's first day.
                    datetime = DateTime.Parse(datetime.ToString("yyyy-01-01"));
                    strDate_Start = datetime.AddYears(-1).ToString("yyyy-MM-dd");

                    datetime = DateTime.Parse(datetime.ToString("yyyy-01-01")).AddDays(-1);
                    strDate_End = datetime.ToString("yyyy-MM-dd");
                    break;
                default:
                    break;
            }

            // Only the summary panel reloads; the revenue panel keeps its own range.
            Init_DataSum(strDate_Start, strDate_End);
        }

        #endregion

        #region 收益数据按钮处理

        /// <summary>
        /// 收益数据单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtra_DataMoney_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            String str = ((EditorButton)e.Button).Caption.Trim();

            #region 刷新数据
            // Same refresh rule as the summary tab, repeating the stored revenue caption.
            if (((EditorButton)e.Button).ToolTip.Trim() == "刷新数据")
            {
                this.ClickOrRefresh_DataMoney(this.strCaption_DataMoney);

                return;
            }
            #endregion
            if (str == string.Empty) return;

            // Highlights the chosen button, then builds the range the same way as the summary tab.
            SetCustomHeaderButtonStyle(xtra_DataMoney, e);
            ClickOrRefresh_DataMoney(str);
        }

        /// <summary>
        /// 收益数据点击或刷新方法
        /// </summary>
        /// <param name="strCaption"></param>
        private void ClickOrRefresh_DataMoney(string strCaption)
        {
            DateTime datetime = DateTime.Now;
            string strDate_Start = string.Empty;
            string strDate_End = string.Empty;

            // Kept for the revenue refresh button, independent of the summary tab's caption.
            strCaption_DataMoney = strCaption;
            switch (strCaption)
            {
                //今天
                case "今日":
                    strDate_Start = datetime.ToString("yyyy-MM-dd");
                    strDate_End = strDate_Start;
                    break;
                //昨天
                case "昨日":
                    strDate_Start = datetime.AddDays(-1).ToString("yyyy-MM-dd");
                    strDate_End = strDate_Start;
                    break;
                //本月
                case "本月":
                    strDate_Start = datetime.ToString("yyyy-MM-01");
                    strDate_End = datetime.ToString("yyyy-MM-dd");
                    break;
                //上月
                case "上月":
                    // Same previous-month arithmetic as the summary tab: from the 1st of last
                    // month to the day before this month's 1st.
                    datetime = DateTime.Parse(datetime.ToString("yyyy-MM-01"));
                    strDate_Start = datetime.AddMonths(-1).ToString("yyyy-MM-dd");

                    datetime = DateTime.Parse(datetime.ToString("yyyy-MM-01")).AddDays(-1);
                    strDate_End = datetime.ToString("yyyy-MM-dd");
                    break;
                //今年
                case "今年":
                    datetime = DateTime.Parse(datetime.ToString("yyyy-01-01"));
                    strDate_Start = datetime.ToString("yyyy-MM-dd");

                    // Full-year end date: next year's first day minus one day.
                    datetime = DateTime.Parse(datetime.ToString("yyyy-01-01")).AddYears(1).AddDays(-1);
                    strDate_End = datetime.ToString("yyyy-MM-dd");
                    break;
                //去年
                case "去年":
                    datetime = DateTime.Parse(datetime.ToString("yyyy-01-01"));
                    strDate_Start = datetime.AddYears(-1).ToString("yyyy-MM-dd");

                    datetime = DateTime.Parse(datetime.ToString("yyyy-01-01")).AddDays(-1);
                    strDate_End = datetime.ToString("yyyy-MM-dd");
                    break;
                default:
                    break;
            }

            // Only the revenue panel reloads with the computed range.
            Init_MoneyData(strDate_Start, strDate_End);
        }

        #endregion

        /// <summary>
        /// Greys every header button, including Close and refresh, to (120,120,120), then darkens
        /// the clicked one to (48,49,51), so only one button looks selected at a time.
        /// </summary>
        private void SetCustomHeaderButtonStyle(XtraTabControl xtraTabControl, CustomHeaderButtonEventArgs e)
        {
            for (int i = 0; i < xtraTabControl.CustomHeaderButtons.Count; i++)
                xtraTabControl.CustomHeaderButtons[i].Appearance.ForeColor = System.Drawing.Color.FromArgb(120, 120, 120);

            ((EditorButton)e.Button).Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 49, 51);
        }

        #region 科室工作量按钮处理



        /// <summary>
        /// 科室工作量单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtra_KsWorkNum_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            #region 刷新科室工作量
            // In the designer-built list, index 0 is Close and 1 is refresh. Only refresh triggers
            // a reload, and the workload query has no range to choose.
            if (((EditorButton)e.Button).Index == 1)
            {
                Init_KsWorkData();

                return;
            }
            #endregion
        }

        #endregion

        /// <summary>
        /// Reloads all four panels with their initial ranges, as Load does, but does not reset
        /// bookingIndex or the stored captions.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Frist_LoadData();
        }
    }
}
