/*
 * Fills the dashboard's real-time panels: today's counts with permission-gated gauges,
 * per-department and per-group bar charts, a recent-days comparison and a per-group report
 * hand-out chart. Each panel N has a GetRealTimeDataN method that queries mainDashBoardBF and
 * redraws at once. It also has a _Thead variant that runs the same query but hands the table to
 * the UI thread through Invoke only when InvokeRequired is true. Both routes end in
 * GetRequestDataN, which redraws only while its tab is visible. The queries share the RealTimeDate
 * string and keep their tables in form fields. The refresh handlers use the IsFrist_* flags to
 * choose between a first-time load and a plain refresh.
 */
using System;
using System.Windows.Forms;
using System.Data;
using CommonAccess;
using CheckUpBF;
using DevExpress.XtraCharts;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Model;
using CheckUpManager5;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraLayout;

namespace CheckUpManager5
{
    public partial class MainDashboard : DevExpress.XtraEditors.XtraForm
    {
        #region 实时数据

        /// <summary>
        /// Redraws the today tab from the first row of the table, so the table must hold at least
        /// one row. Each count column is read by name through StaticTool.ToInt.
        /// </summary>
        private void GetRequestData1(DataTable dt)
        {
            DataRow dr = dt.Rows[0];
            if (xtraTab_todayData.Visible)
            {
                // The legend custom items follow the order not-checked, checking, checked (items
                // 0, 1, 2). The series points follow a different order: checked is point 0,
                // not-checked is point 1 and checking is point 2. The chart must already hold
                // three points and three custom legend items.
                int checkNotCount = StaticTool.ToInt(dr["checkNotCount"]);
                chart_TodayData.Legends[0].CustomItems[0].Text = string.Format("未检：{0}人", checkNotCount);
                chart_TodayData.Series[0].Points[1].Values[0] = checkNotCount;

                int checkingCount = StaticTool.ToInt(dr["checkingCount"]);
                chart_TodayData.Legends[0].CustomItems[1].Text = string.Format("检中：{0}人", checkingCount);
                chart_TodayData.Series[0].Points[2].Values[0] = checkingCount;

                int checkedCount = StaticTool.ToInt(dr["checkedCount"]);
                chart_TodayData.Legends[0].CustomItems[2].Text = string.Format("检完：{0}人", checkedCount);
                chart_TodayData.Series[0].Points[0].Values[0] = checkedCount;

                // Changing Values[0] in place does not redraw by itself, so RefreshData is called
                // once after all three points are set.
                chart_TodayData.RefreshData();

                // The gauges are batched between BeginUpdate and EndUpdate and rebuilt from
                // scratch on every refresh. A gauge whose permission is no longer in
                // dashBoardPowerList therefore disappears on the next pass.
                gaugeControl_todayData.Gauges.BeginUpdate();
                if (this.gaugeControl_todayData.Gauges.Count != 0)
                {
                    this.gaugeControl_todayData.Gauges.Clear();
                }
                //指引单回收
                if (dashBoardPowerList.Contains("cheGuideBackNum"))
                {
                    // The paired gauges pass two columns (…1 and …2) as the two values to
                    // AddCircularGauge.
                    int guideBackNum1 = StaticTool.ToInt(dr["guideBackNum1"]);
                    int guideBackNum2 = StaticTool.ToInt(dr["guideBackNum2"]);
                    AddCircularGauge("guideBackNum", "指引单回收", guideBackNum1, guideBackNum2);
                }

                //补检人数
                if (dashBoardPowerList.Contains("cheRepairNum_today"))
                {
                    int supplyNum1 = StaticTool.ToInt(dr["supplyNum1"]);
                    int supplyNum2 = StaticTool.ToInt(dr["supplyNum2"]);
                    AddCircularGauge("supplyNum", "补检人数", supplyNum1, supplyNum2);
                }

                //已交接
                if (dashBoardPowerList.Contains("cheJoinNum"))
                {
                    int joinNum1 = StaticTool.ToInt(dr["joinNum1"]);
                    int joinNum2 = StaticTool.ToInt(dr["joinNum2"]);
                    AddCircularGauge("joinNum", "已交接", joinNum1, joinNum2);
                }

                //已登记
                if (dashBoardPowerList.Contains("cheRegisterNum"))
                {
                    // The single-figure gauges pass -1 as the first value and the column as the
                    // second, which sets them apart from the paired gauges above.
                    int registerNum = StaticTool.ToInt(dr["registerNum"]);
                    AddCircularGauge("registerNum", "已登记", -1, registerNum);
                }

                //指引单作废
                if (dashBoardPowerList.Contains("cheNullifyGuideNum"))
                {
                    int nullifyGuideNum = StaticTool.ToInt(dr["nullifyGuideNum"]);
                    AddCircularGauge("nullifyGuideNum", "指引单作废", -1, nullifyGuideNum);
                }

                //新增/补
                if (dashBoardPowerList.Contains("cheRepairNum_New"))
                {
                    int repairNumNew = StaticTool.ToInt(dr["repairNumNew"]);
                    AddCircularGauge("repairNumNew", "新增补检数", -1, repairNumNew);
                }

                //主检完成数
                if (dashBoardPowerList.Contains("cheMainCheckedNum"))
                {
                    int mainCheckedNum = StaticTool.ToInt(dr["mainCheckedNum"]);
                    AddCircularGauge("mainCheckedNum", "主检完成数", -1, mainCheckedNum);
                }

                //报告打印
                if (dashBoardPowerList.Contains("cheReportPrintedNum"))
                {
                    int reportPrintNum = StaticTool.ToInt(dr["reportPrintNum"]);
                    AddCircularGauge("reportPrintNum", "报告打印", -1, reportPrintNum);
                }

                //报告入库
                if (dashBoardPowerList.Contains("cheReportInNum"))
                {
                    int reportInNum = StaticTool.ToInt(dr["reportInNum"]);
                    AddCircularGauge("reportInNum", "报告入库", -1, reportInNum);
                }

                //报告出库
                if (dashBoardPowerList.Contains("cheReportOutNum"))
                {
                    int reportOutNum = StaticTool.ToInt(dr["reportOutNum"]);
                    AddCircularGauge("reportOutNum", "报告出库", -1, reportOutNum);
                }

                // RePotionGauge runs after EndUpdate, once the collection holds only the gauges
                // added in this pass, in the order they were added.
                gaugeControl_todayData.Gauges.EndUpdate();
                RePotionGauge();
            }
        }

        #endregion

        #region 今日科室分布统计

        /// <summary>
        /// 获取科室分布数据
        /// </summary>
        public void GetRealTimeData2()
        {

            // The result is kept in departmentDT before drawing, so the field always holds the
            // last table that was fetched, even when the tab is hidden.
            departmentDT = mainDashBoardBF.GetWorkData_Today(RealTimeDate);
            GetRequestData2(departmentDT);
        }

        /// <summary>
        /// Runs the department query on the calling thread. When that is not the chart's UI thread,
        /// it redraws through Invoke, which blocks until GetRequestData2 has finished on the UI
        /// thread.
        /// </summary>
        public void GetRealTimeData2_Thead()
        {
            departmentDT = mainDashBoardBF.GetWorkData_Today(RealTimeDate);

            if (chartControl_todayWorkData.InvokeRequired)
            {
                this.Invoke(new SetDataValue2(GetRequestData2), new object[] { departmentDT });
            }
        }

        /// <summary>
        /// 赋值
        /// </summary>
        private void GetRequestData2(DataTable dt)
        {
            if (xtraTab_todayWorkData.Visible)
            {
                // The old points are removed before anything else. An empty table therefore leaves
                // an empty chart with no left padding.
                if (chartControl_todayWorkData.Series.Count != 0)
                {
                    chartControl_todayWorkData.Series[0].Points.Clear();
                }

                if (dt.Rows.Count == 0)
                {
                    chartControl_todayWorkData.Padding.Left = 0;
                }
                else
                {
                    //柱状
                    if (chartControl_todayWorkData.Series.Count == 0)
                    {
                        this.chartControl_todayWorkData.Series.Add("workdata", DevExpress.XtraCharts.ViewType.Bar);
                        //设置坐标轴
                        XYDiagram diagram = (XYDiagram)chartControl_todayWorkData.Diagram;
                        diagram.DefaultPane.BorderVisible = false;
                        diagram.AxisX.Tickmarks.Visible = false;
                        diagram.AxisX.Tickmarks.MinorVisible = false;
                        diagram.AxisY.Tickmarks.Visible = false;
                        diagram.AxisY.Tickmarks.MinorVisible = false;
                        diagram.AxisY.GridLines.Color = Color.FromArgb(236, 236, 236);
                        //Y轴gridLines

                        //设置标签
                        SideBySideBarSeriesLabel label = (SideBySideBarSeriesLabel)chartControl_todayWorkData.Series[0].Label;
                        label.Position = BarSeriesLabelPosition.Top;
                        chartControl_todayWorkData.Series[0].LabelsVisibility = DefaultBoolean.True;
                        label.Border.Visibility = DefaultBoolean.False;
                        label.LineVisibility = DefaultBoolean.False;
                        label.LineLength = 5;
                        label.TextColor = Color.FromArgb(48, 49, 51);
                        chartControl_todayWorkData.Padding.Left = 40;
                        // A qualitative argument scale plots each department name as its own
                        // category instead of parsing it as a number or a date.
                        chartControl_todayWorkData.Series[0].ArgumentScaleType = ScaleType.Qualitative;
                    }

                    // At most the first 11 rows are plotted. Rows 11 and on are walked but
                    // skipped, so a table of 15 departments gives 11 bars.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (i < 11)
                        {
                            chartControl_todayWorkData.Series[0].Points.AddPoint(dt.Rows[i]["ksname"].ToString(), StaticTool.ToDouble(dt.Rows[i]["personCount"]));
                        }
                    }

                    //设置柱子
                    double barWidth;
                    // The width grows linearly with the number of bars: 11 bars give 0.03 × 11 =
                    // 0.33 and 4 bars give 0.12.
                    barWidth = 0.03;//一个柱子划分完chart占比
                    barWidth *= chartControl_todayWorkData.Series[0].Points.Count;//设置柱子的宽度
                    for (int i = 0; i < chartControl_todayWorkData.Series.Count; i++)
                    {
                        BarSeriesView view = (BarSeriesView)chartControl_todayWorkData.Series[i].View;
                        // ColorEach gives every point its own color from the chart palette instead
                        // of one color for the whole series.
                        view.ColorEach = true;
                        view.BarWidth = barWidth;
                    }

                    //label简化加省略号
                    foreach (SeriesPoint item in chartControl_todayWorkData.Series[0].Points)
                    {
                        if (item.Argument.Length > 8)
                        {
                            item.Argument = item.Argument.Substring(0, 8) + "...";
                        }
                    }
                }
            }
        }
        
        #endregion

        #region 今日团体分布统计

        /// <summary>
        /// 获取团体分布数据
        /// </summary>
        public void GetRealTimeData3()
        {

            // Stores the group table in groupDataDT, then redraws it on the calling thread.
            groupDataDT = mainDashBoardBF.GetGroupData_Today2(RealTimeDate);
            GetRequestData3(groupDataDT);
        }

        /// <summary>
        /// 获取团体分布数据  线程
        /// </summary>
        public void GetRealTimeData3_Thead()
        {

            // Same query as GetRealTimeData3; the redraw is marshalled with a blocking Invoke when
            // the chart belongs to another thread.
            groupDataDT = mainDashBoardBF.GetGroupData_Today2(RealTimeDate);
            if (chartControl_todayGroupData.InvokeRequired)
            {
                this.Invoke(new SetDataValue3(GetRequestData3), new object[] { groupDataDT });
            }
        }

        /// <summary>
        /// 赋值
        /// </summary>
        private void GetRequestData3(DataTable dt)
        {
            if (xtraTab_todayGroupData.Visible)
            {
                //清空数据
                if (chartControl_todayGroupData.Series.Count != 0)
                {
                    // Both series are always added together below, so a non-zero count means
                    // series 1 exists as well.
                    chartControl_todayGroupData.Series[0].Points.Clear();
                    chartControl_todayGroupData.Series[1].Points.Clear();
                }
                if (dt.Rows.Count == 0)
                {
                    chartControl_todayGroupData.Padding.Left = 0;
                }
                else
                {
                    string group_name;
                    if (chartControl_todayGroupData.Series.Count == 0)
                    {
                        chartControl_todayGroupData.Padding.Left = 40;
                        //柱状
                        this.chartControl_todayGroupData.Series.Add("已检", DevExpress.XtraCharts.ViewType.StackedBar);
                        this.chartControl_todayGroupData.Series.Add("未检", DevExpress.XtraCharts.ViewType.StackedBar);
                        //设置坐标轴
                        XYDiagram diagram = (XYDiagram)chartControl_todayGroupData.Diagram;
                        diagram.DefaultPane.BorderVisible = false;
                        diagram.AxisX.Visibility = DefaultBoolean.False;
                        diagram.AxisY.Tickmarks.Visible = false;
                        diagram.AxisY.Tickmarks.MinorVisible = false;
                        diagram.AxisY.GridLines.Color = Color.FromArgb(236, 236, 236);
                    }

                    //自定义legend
                    chartControl_todayGroupData.Legend.CustomItems.Clear();

                    group_name = string.Empty;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Breaks once i passes 7, so at most 8 groups are drawn. Indexes 0–7 are
                        // used in eightColor and eightColor_No, so both arrays need at least eight
                        // entries.
                        if (i > 7)
                        {
                            break;
                        }
                        CustomLegendItem itme = new CustomLegendItem();
                        // The legend item is keyed by group_id. Its text is the name cut to 10
                        // characters plus "...", while the points use the full name as their
                        // argument.
                        itme.Name = dt.Rows[i]["group_id"].ToString();
                        group_name = dt.Rows[i]["group_name"].ToString();
                        itme.Text = group_name;
                        if (itme.Text.Length > 10)
                        {
                            itme.Text = itme.Text.Substring(0, 10) + "...";
                        }
                        itme.MarkerColor = eightColor[i];
                        chartControl_todayGroupData.Legend.CustomItems.Add(itme);
                        chartControl_todayGroupData.Legend.Border.Visibility = DefaultBoolean.False;
                        int yesCount = StaticTool.ToInt(dt.Rows[i]["YesCount"]);
                        // Both points use the same argument, group_name, which is what stacks the
                        // unchecked bar on top of the checked bar for that group.
                        SeriesPoint point = new SeriesPoint(group_name, new double[] { yesCount });
                        point.Color = eightColor[i];
                        chartControl_todayGroupData.Series[0].Points.Add(point);

                        int noCount = StaticTool.ToInt(dt.Rows[i]["NoCount"]);
                        SeriesPoint point1 = new SeriesPoint(group_name, new double[] { noCount });
                        // The unchecked part uses the matching entry of eightColor_No, so each
                        // group's two segments are colored as a pair by index.
                        point1.Color = eightColor_No[i];
                        chartControl_todayGroupData.Series[1].Points.Add(point1);
                    }

                    //设置柱子
                    int sum;
                    double barWidth;
                    sum = chartControl_todayGroupData.Series[0].Points.Count;
                    barWidth = 0.0;
                    // Below 7 groups the width is 0.06 per group, so 3 groups give 0.18 and 6 give
                    // 0.36. With 7 or 8 groups it is fixed at 0.6.
                    if (sum < 7)
                    {
                        barWidth = 0.06 * sum;//一个柱子划分完chart占比
                    }
                    else
                    {
                        barWidth = 0.6;
                    }

                    for (int i = 0; i < chartControl_todayGroupData.Series.Count; i++)
                    {
                        StackedBarSeriesView view = (StackedBarSeriesView)chartControl_todayGroupData.Series[i].View;
                        view.BarWidth = barWidth;
                    }
                }
            }
        }
        #endregion

        #region 近期检查对比

        /// <summary>
        /// 初始化
        /// </summary>
        public void GetRealTimeData4()
        {
            // The start date is RealTimeDate parsed by StaticTool.ToDataTime and moved back
            // nearCount days, then formatted as yyyy-MM-dd. The end date is RealTimeDate passed
            // unchanged, so RealTimeDate must be in a form ToDataTime can parse.
            startDate_Near = StaticTool.ToDataTime(this.RealTimeDate).AddDays(-nearCount).ToString("yyyy-MM-dd");
            endDate_Near = this.RealTimeDate;
            NearCheckDT = mainDashBoardBF.GetNearCheckedNum(startDate_Near, endDate_Near);
            GetRequestData4(NearCheckDT);
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        public void GetRealTimeData4_Thead()
        {
            // Computes the same date window as GetRealTimeData4 and stores it in the shared
            // startDate_Near and endDate_Near fields before querying.
            startDate_Near = StaticTool.ToDataTime(this.RealTimeDate).AddDays(-nearCount).ToString("yyyy-MM-dd");
            endDate_Near = this.RealTimeDate;
            NearCheckDT = mainDashBoardBF.GetNearCheckedNum(startDate_Near, endDate_Near);
            if (this.chartControl_NearCompar.InvokeRequired)
            {
                this.Invoke(new SetDataValue4(GetRequestData4), new object[] { NearCheckDT });
            }
        }

        /// <summary>
        /// Never adds a series, so Series[0] has to exist on chartControl_NearCompar before the
        /// first non-empty table arrives. Rows are plotted in table order, with checkDate as the
        /// text argument.
        /// </summary>
        private void GetRequestData4(DataTable dt)
        {
            if (xtraTab_NearCompar.Visible)
            {
                //清空数据
                if (chartControl_NearCompar.Series.Count != 0)
                {
                    chartControl_NearCompar.Series[0].Points.Clear();
                }

                if (dt.Rows.Count == 0)
                {
                    chartControl_NearCompar.Padding.Left = 0;
                }
                else
                {
                    chartControl_NearCompar.Padding.Left = 40;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        chartControl_NearCompar.Series[0].Points.AddPoint(dt.Rows[i]["checkDate"].ToString(), StaticTool.ToDouble(dt.Rows[i]["checkCount"]));
                    }
                }
            }
        }
        #endregion

        #region 当日报告发放统计

        /// <summary>
        /// 获取数据
        /// </summary>
        public void GetRealTimeData5()
        {
            // Stores the per-group report table in reportOutByGroupDT, then redraws on the calling
            // thread.
            reportOutByGroupDT = mainDashBoardBF.GetReportOutByGroup(RealTimeDate);
            GetRequestData5(reportOutByGroupDT);
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        public void GetRealTimeData5_Thead()
        {
            reportOutByGroupDT = mainDashBoardBF.GetReportOutByGroup(RealTimeDate);
            if (this.chartControl_Reports.InvokeRequired)
            {
                this.Invoke(new SetDataValue5(GetRequestData5), new object[] { reportOutByGroupDT });
            }
        }

        /// <summary>
        /// Plots at most 7 groups (rows 0–6) with one legend item each. The columns are read by
        /// their literal names 团体名称 and 今日领取数, so the query must return exactly those headers.
        /// </summary>
        private void GetRequestData5(DataTable dt)
        {
            if (xtraTab_Reports.Visible)
            {
                if (chartControl_Reports.Series.Count != 0)
                {
                    chartControl_Reports.Series[0].Points.Clear();
                }

                if (dt.Rows.Count == 0)
                {
                    chartControl_Reports.Padding.Left = 0;
                }
                else
                {
                    chartControl_Reports.Legend.CustomItems.Clear();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (i < 7)
                        {
                            string grou_name = dt.Rows[i]["团体名称"].ToString();
                            CustomLegendItem item = new CustomLegendItem();
                            // Unlike the group chart, the legend item here is keyed by the group
                            // name itself, and its text is cut to 10 characters plus "...".
                            item.Name = grou_name;
                            item.Text = grou_name;
                            if (item.Text.Length > 10)
                            {
                                item.Text = item.Text.Substring(0, 10) + "...";
                            }
                            // Only indexes 0–6 of eightColor are used here because of the limit of
                            // 7 rows.
                            item.MarkerColor = eightColor[i];
                            chartControl_Reports.Legend.CustomItems.Add(item);

                            chartControl_Reports.Series[0].Points.AddPoint(grou_name, StaticTool.ToDouble(dt.Rows[i]["今日领取数"]));
                        }
                    }

                    int sum;
                    double barWidth;
                    sum = chartControl_Reports.Series[0].Points.Count;
                    barWidth = 0.0;
                    // Uses the same width rule as the group chart: 0.06 per bar below 7 bars,
                    // otherwise 0.6. For example, 5 groups give 0.30.
                    if (sum < 7)
                    {
                        barWidth = 0.06 * sum;//一个柱子划分完chart占比
                    }
                    else
                    {
                        barWidth = 0.6;
                    }

                    for (int i = 0; i < chartControl_Reports.Series.Count; i++)
                    {
                        BarSeriesView view = (BarSeriesView)chartControl_Reports.Series[i].View;

                        // The label styling is reapplied on every redraw, including a new 14-point
                        // font. {V} shows only the point value above each bar.
                        BarSeriesLabel label = (BarSeriesLabel)chartControl_Reports.Series[i].Label;
                        label.Position = BarSeriesLabelPosition.Top;
                        label.LineLength = 5;
                        label.LineVisibility = DefaultBoolean.False;
                        label.Font = new System.Drawing.Font("微软雅黑", 14);
                        label.TextPattern = "{V}";
                        label.Border.Visibility = DefaultBoolean.False;

                        view.ColorEach = true;
                        view.BarWidth = barWidth;
                    }
                }
            }
        }
        #endregion

        #region 顶部按钮

        private void timer_First_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A right click anywhere on the main panel moves this form to the back of the window
        /// z-order.
        /// </summary>
        private void panel_main_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.SendToBack();
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void btnRefreshAll_Click(object sender, EventArgs e)
        {
            // Any exception from loading or refreshing is shown with its full text in a message
            // box instead of escaping the click handler.
            try
            {
                // The first click runs the full Init_Data with the permission list. IsFrist_All is
                // set only after Init_Data returns, so if it throws, the next click tries the full
                // load again.
                if (!IsFrist_All)//第一次打开所有界面 点击刷新 加载
                {
                    Init_Data(dashBoardPowerList);
                    IsFrist_All = true;
                    // Marking every tab as loaded stops each tab's own header button from running
                    // its first-load path again after the full load.
                    IsFrist_todayData = true;       //加载过下拉选项，不再加载
                    IsFrist_todayWorkData = true;
                    IsFrist_todayGroupData = true;
                    IsFrist_NearCompar = true;
                    IsFrist_Reports = true;
                }
                else//不是第一次
                {
                    // Later clicks refresh only the tabs that are visible, each through its
                    // direct, calling-thread GetRealTimeDataN method.
                    if (xtraTab_todayData.Visible)
                    {
                        GetRealTimeData1();
                    }
                    if (xtraTab_todayWorkData.Visible)
                    {
                        GetRealTimeData2();
                    }
                    if (xtraTab_todayGroupData.Visible)
                    {
                        GetRealTimeData3();
                    }
                    if (xtraTab_NearCompar.Visible)
                    {
                        GetRealTimeData4();
                    }
                    if (xtraTab_Reports.Visible)
                    {
                        GetRealTimeData5();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "刷新");
            }
        }

        private void xtraTab_todayData_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            // Header button 0 opens the per-person check-state form, and button 2 loads or
            // refreshes the today tab. Any other index does nothing.
            switch (e.Button.Index)
            {
                case 0:
                    // The form is obtained through its static Init_FrmUserCheckState_Today method,
                    // then brought forward with Activate and shown.
                    FrmUserCheckState_Today frm = FrmUserCheckState_Today.Init_FrmUserCheckState_Today();
                    frm.Activate();
                    frm.Show();
                    break;
                case 2:
                    try
                    {
                        // The first press runs LoadData_Frist_todayData and sets the flag only if
                        // it succeeds, so a failure is retried on the next press. Later presses
                        // only re-query the counts.
                        if (!IsFrist_todayData)
                        {
                            LoadData_Frist_todayData(dashBoardPowerList);
                            IsFrist_todayData = true;
                        }
                        else
                        {
                            GetRealTimeData1();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(), "今日数据");
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the components container only on an explicit dispose (disposing is true), then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
