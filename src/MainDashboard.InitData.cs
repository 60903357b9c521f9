/*
 * Refreshes a dashboard for the day held in RealTimeDate. It pulls counts and tables from
 * mainDashBoardBF and writes them into DevExpress chart and gauge controls. Init_Data works
 * through five sections in turn, and each runs only when its tab is visible, so a hidden tab sends
 * no queries. The two LoadData_Frist methods repeat the first two sections for a first load. Each
 * chart section removes its old series and legend items before adding new ones, because the code
 * after it addresses the new series by index 0 or 1; gauges appear only for keys found in the
 * permission list passed in.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

using CheckUpBF;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class MainDashboard : DevExpress.XtraEditors.XtraForm
    {
        //仪表盘刷新
        private void Init_Data(List<string> dashBoardPowerList)
        {
            #region 今天数据
            // The chart here is never rebuilt: its three points and three legend items must
            // already exist, and only their values and text are rewritten.
            if (this.xtraTab_todayData.Visible)
            {
                // Each count is the row count of the returned table. Legend items 0, 1 and 2 take
                // a, b and c, but the series points are filled in another order: a goes to point
                // 1, b to point 2 and c to point 0. Changing one order without the other mislabels
                // the chart, and fewer than three points or legend items makes these indexers
                // throw.
                int a = mainDashBoardBF.GetTodayCheckInfo_NotCheck(RealTimeDate).Rows.Count;
                chart_TodayData.Legends[0].CustomItems[0].Text = string.Format("未检：{0}人", a);
                chart_TodayData.Series[0].Points[1].Values[0] = a;

                int b = mainDashBoardBF.GetTodayCheckInfo_Checking(RealTimeDate).Rows.Count;
                chart_TodayData.Legends[0].CustomItems[1].Text = string.Format("检中：{0}人", b);
                chart_TodayData.Series[0].Points[2].Values[0] = b;

                int c = mainDashBoardBF.GetTodayCheckInfo_Checked(RealTimeDate).Rows.Count;
                chart_TodayData.Legends[0].CustomItems[2].Text = string.Format("检完：{0}人", c);
                chart_TodayData.Series[0].Points[0].Values[0] = c;
                // RefreshData is needed because values were changed in place on existing points
                // rather than through newly added points.
                chart_TodayData.RefreshData();

                // BeginUpdate and EndUpdate wrap the clear and re-add so the control redraws once.
                // Every gauge is removed and only permitted ones come back, so a key dropped from
                // the list makes its gauge disappear on the next refresh.
                this.gaugeControl_todayData.Gauges.BeginUpdate();
                if (this.gaugeControl_todayData.Gauges.Count != 0)
                {
                    this.gaugeControl_todayData.Gauges.Clear();
                }
                if (dashBoardPowerList.Contains("cheGuideBackNum"))
                {
                    // Guide list, supply and join gauges each fetch two numbers and pass both to
                    // AddCircularGauge.
                    int ch = mainDashBoardBF.GetGuidelist1(RealTimeDate);
                    int cl = mainDashBoardBF.GetGuidelist2(RealTimeDate);
                    this.AddCircularGauge("guideBackNum", "指引单回收", ch, cl);
                }
                if (dashBoardPowerList.Contains("cheRepairNum_today"))
                {
                    int a1 = mainDashBoardBF.GetsupplyNum1(RealTimeDate);
                    int a2 = mainDashBoardBF.GetsupplyNum2(RealTimeDate);
                    this.AddCircularGauge("supplyNum", "补检人数", a1, a2);
                }
                if (this.dashBoardPowerList.Contains("cheJoinNum"))
                {
                    int q = mainDashBoardBF.GetJoinNum1(RealTimeDate);
                    int q1 = mainDashBoardBF.GetJoinNum2(RealTimeDate);
                    this.AddCircularGauge("joinNum", "已交接", q, q1);
                }
                if (dashBoardPowerList.Contains("cheRegisterNum"))
                {
                    int w = mainDashBoardBF.GetRegisterNum(RealTimeDate);
                    // The single-number gauges pass -1 as the first value and the fetched count as
                    // the second; the remaining keys below follow the same pattern.
                    this.AddCircularGauge("registerNum", "已登记", -1, w);
                }
                if (dashBoardPowerList.Contains("cheNullifyGuideNum"))
                {
                    int w = mainDashBoardBF.GetNullifyGuideNum(RealTimeDate);
                    this.AddCircularGauge("nullifyGuideNum", "指引单作废", -1, w);
                }
                if (dashBoardPowerList.Contains("cheRepairNum_New"))
                {
                    int r6 = mainDashBoardBF.GetrepairNumNew(RealTimeDate);
                    this.AddCircularGauge("repairNumNew", "新增补检数", -1, r6);
                }
                if (dashBoardPowerList.Contains("cheMainCheckedNum"))
                {
                    int mm = mainDashBoardBF.GetmainCheckedNum(RealTimeDate);
                    this.AddCircularGauge("mainCheckedNum", "主检完成数", -1, mm);
                }
                if (dashBoardPowerList.Contains("cheReportPrintedNum"))
                {
                    int rp = mainDashBoardBF.GetreportPrintNum(RealTimeDate);
                    this.AddCircularGauge("reportPrintNum", "报告打印", -1, rp);
                }
                if (dashBoardPowerList.Contains("cheReportInNum"))
                {
                    int ri = mainDashBoardBF.GetreportInNum(RealTimeDate);
                    this.AddCircularGauge("reportInNum", "报告入库", -1, ri);
                }
                if (dashBoardPowerList.Contains("cheReportOutNum"))
                {
                    int ro = mainDashBoardBF.GetreportOutNum(RealTimeDate);
                    this.AddCircularGauge("reportOutNum", "报告出库", -1, ro);
                }

                this.gaugeControl_todayData.Gauges.EndUpdate();
                // Runs after EndUpdate so it sees the final set of gauges.
                RePotionGauge();
                #endregion
            }
            #region 今日工作量
            if (this.xtraTab_todayWorkData.Visible)
            {
                // The result is stored in the departmentDT field and overwritten on every refresh.
                departmentDT = mainDashBoardBF.GetWorkData_Today(RealTimeDate);
                // Clearing matters because the code below always uses Series[0]. Without it a
                // second refresh would add a second "workdata" series at index 1 and keep
                // appending points to the old one.
                if (chartControl_todayWorkData.Series.Count != 0)
                {
                    chartControl_todayWorkData.Series.Clear();
                }
                // With no rows no series is added and the left padding drops to 0, leaving the
                // chart empty.
                if (departmentDT.Rows.Count == 0)
                {
                    chartControl_todayWorkData.Padding.Left = 0;
                }
                else
                {
                    // A Bar view gives the series a SideBySideBarSeriesLabel, which the cast below
                    // relies on.
                    chartControl_todayWorkData.Series.Add("workdata", ViewType.Bar);
                    XYDiagram xyDiagram = (XYDiagram)chartControl_todayWorkData.Diagram;
                    xyDiagram.DefaultPane.BorderVisible = false;
                    xyDiagram.AxisX.Tickmarks.Visible = false;
                    xyDiagram.AxisX.Tickmarks.MinorVisible = false;
                    xyDiagram.AxisY.Tickmarks.Visible = false;
                    xyDiagram.AxisY.Tickmarks.MinorVisible = false;
                    xyDiagram.AxisY.GridLines.Color = Color.FromArgb(236, 236, 236);

                    SideBySideBarSeriesLabel seriesLabel = (SideBySideBarSeriesLabel)chartControl_todayWorkData.Series[0].Label;
                    seriesLabel.Position = BarSeriesLabelPosition.Center;
                    chartControl_todayWorkData.Series[0].LabelsVisibility = DefaultBoolean.True;
                    seriesLabel.Border.Visibility = DefaultBoolean.False;
                    seriesLabel.LineVisibility = DefaultBoolean.False;
                    seriesLabel.LineLength = 5;
                    seriesLabel.TextColor = Color.FromArgb(48, 49, 51);
                    chartControl_todayWorkData.Padding.Left = 40;

                    // Qualitative scale treats each department name as its own category instead of
                    // parsing it as a number or date.
                    chartControl_todayWorkData.Series[0].ArgumentScaleType = ScaleType.Qualitative;

                    // Only the first 11 rows become bars; later rows are skipped although the loop
                    // still walks them. Bar order is the row order returned by GetWorkData_Today.
                    for (int i = 0; i < departmentDT.Rows.Count; i++)
                    {
                        if (i < 11)
                        {
                            chartControl_todayWorkData.Series[0].Points.AddPoint(departmentDT.Rows[i]["ksname"].ToString(), StaticTool.ToDouble(departmentDT.Rows[i]["personCount"]));
                        }
                    }


                    // Width grows with the bar count at 0.03 per bar, so 5 departments give 0.15
                    // and the cap of 11 gives 0.33.
                    double barWidth = 0.03;
                    barWidth = barWidth * chartControl_todayWorkData.Series[0].Points.Count;
                    // Only one series exists here, so this loop runs once; ColorEach gives each
                    // bar its own color.
                    for (int i = 0; i < chartControl_todayWorkData.Series.Count; i++)
                    {
                        BarSeriesView viewNumber = (BarSeriesView)chartControl_todayWorkData.Series[i].View;
                        viewNumber.ColorEach = true;
                        viewNumber.BarWidth = barWidth;
                    } 
                    // Truncation runs on the point arguments after they are added: a 10-character
                    // name such as "ABCDEFGHIJ" becomes "ABCDEFGH...". Names of 8 characters or
                    // fewer are left unchanged.
                    foreach (var item in chartControl_todayWorkData.Series[0].Points)
                    {
                        if (item.Argument.Length > 8)
                        {
                            item.Argument = item.Argument.Substring(0, 8) + "...";
                        }
                    }
                }
            }
            #endregion
            #region 今天团队完成情况
            if (this.xtraTab_todayGroupData.Visible)
            {
                // Each row of groupDataDT supplies group_id, group_name, YesCount and NoCount.
                groupDataDT = mainDashBoardBF.GetGroupData_Today2(RealTimeDate);
                if (chartControl_todayGroupData.Series.Count != 0)
                {
                    chartControl_todayGroupData.Series.Clear();
                }
                // Legend custom items are cleared too, since every refresh adds one per group.
                if (chartControl_todayGroupData.Legend.CustomItems.Count != 0)
                {
                    chartControl_todayGroupData.Legend.CustomItems.Clear();
                }
                if (groupDataDT.Rows.Count != 0)
                {
                    chartControl_todayGroupData.Padding.Left = 40;             
                    // Each group adds one point to each of these two StackedBar series under the
                    // same argument, so a group's YesCount and NoCount stack into a single bar.
                    // Series[0] is the first series added and Series[1] the second.
                    chartControl_todayGroupData.Series.Add("已检", ViewType.StackedBar);
                    chartControl_todayGroupData.Series.Add("未检", ViewType.StackedBar);
                    XYDiagram xyDiagram2 = (XYDiagram)chartControl_todayGroupData.Diagram;
                    xyDiagram2.DefaultPane.BorderVisible = false;
                    xyDiagram2.AxisX.Visibility = DefaultBoolean.False;
                    xyDiagram2.AxisY.Tickmarks.Visible = false;
                    xyDiagram2.AxisY.Tickmarks.MinorVisible = false;
                    xyDiagram2.AxisY.GridLines.Color = Color.FromArgb(236, 236, 236);

                    //添加色块示例
                    string group_name = string.Empty;
                    for (int j = 0; j < groupDataDT.Rows.Count; j++)
                    {
                        // At most 8 groups are drawn, with j running from 0 to 7, so the index
                        // into eightColor and eightColor_No never exceeds 7.
                        if (j > 7) { break; }
                        CustomLegendItem customLegendItem = new CustomLegendItem();
                        // The legend item is named by group_id but shows group_name, cut to its
                        // first 10 characters plus "..." when longer. A 12-character name keeps
                        // only its first 10.
                        customLegendItem.Name = groupDataDT.Rows[j]["group_id"].ToString();
                        group_name = groupDataDT.Rows[j]["group_name"].ToString();
                        customLegendItem.Text = group_name;
                        if (customLegendItem.Text.Length > 10)
                        {
                            customLegendItem.Text = customLegendItem.Text.Substring(0, 10) + "...";
                        }
                        // The marker uses the same eightColor entry as the group's Yes point,
                        // which ties legend color to bar color. The No part takes
                        // eightColor_No[j].
                        customLegendItem.MarkerColor = eightColor[j];
                        chartControl_todayGroupData.Legend.CustomItems.Add(customLegendItem);
                        chartControl_todayGroupData.Legend.Border.Visibility = DefaultBoolean.False;

                        // The full group_name, not the shortened legend text, is the point
                        // argument, so bars carry untruncated names.
                        int forTodayGroup_YesCount = StaticTool.ToInt(groupDataDT.Rows[j]["YesCount"]);
                        SeriesPoint seriesPoint_Yes = new SeriesPoint(group_name, forTodayGroup_YesCount);
                        seriesPoint_Yes.Color = eightColor[j];
                        chartControl_todayGroupData.Series[0].Points.Add(seriesPoint_Yes);
                        int forTodayGroup_NoCount = StaticTool.ToInt(groupDataDT.Rows[j]["NoCount"]);
                        SeriesPoint seriesPoint_No = new SeriesPoint(group_name, forTodayGroup_NoCount);
                        seriesPoint_No.Color = eightColor_No[j];
                        chartControl_todayGroupData.Series[1].Points.Add(seriesPoint_No);
                    }


                    // Width follows the number of groups. Below 7 it is 0.06 per group, so 3
                    // groups give 0.18 and 6 give 0.36; 7 or 8 groups jump to 0.6.
                    int pointAll = chartControl_todayGroupData.Series[0].Points.Count;
                    double barWidth2 = 0d;
                    if (pointAll < 7)
                    {
                        barWidth2 = 0.06d * pointAll;
                    }
                    else
                    {
                        barWidth2 = 0.6d;
                    }
                    // Both stacked series get the same width so the two parts of each bar line up.
                    for (int i = 0; i < chartControl_todayGroupData.Series.Count; i++)
                    {
                        StackedBarSeriesView viewNumber = (StackedBarSeriesView)chartControl_todayGroupData.Series[i].View;
                        viewNumber.BarWidth = barWidth2;
                    }
                }

            }
            #endregion
            #region 近7日完成情况
            if (this.xtraTab_NearCompar.Visible)
            {               
                // RealTimeDate is parsed by StaticTool.ToDataTime and moved back six days, so the
                // range covers seven days including RealTimeDate itself. For day 10 of a month the
                // start is day 4. The start is re-formatted as yyyy-MM-dd, and both ends stay in
                // the startDate_Near and endDate_Near fields.
                DateTime dt = StaticTool.ToDataTime(RealTimeDate);
                dt = dt.AddDays(-(7 - 1));
                startDate_Near = dt.ToString("yyyy-MM-dd");
                endDate_Near = RealTimeDate;

                NearCheckDT = mainDashBoardBF.GetNearCheckedNum(startDate_Near, endDate_Near);
                if (chartControl_NearCompar.Series.Count != 0)
                {
                    chartControl_NearCompar.Series.Clear();
                }
                // Unlike the work chart, the series and styling are created even when the query
                // returns no rows; only the padding is reset to 0 below.
                chartControl_NearCompar.Padding.Left = 40;
                chartControl_NearCompar.Series.Add("neardata", ViewType.Area);
                XYDiagram xyDiagram = (XYDiagram)chartControl_NearCompar.Diagram;
                xyDiagram.DefaultPane.BorderVisible = false;
                xyDiagram.AxisX.Tickmarks.Visible = false;
                xyDiagram.AxisX.Tickmarks.MinorVisible = false;
                xyDiagram.AxisY.Tickmarks.Visible = false;
                xyDiagram.AxisY.Tickmarks.MinorVisible = false;
                xyDiagram.AxisY.GridLines.Color = Color.FromArgb(236, 236, 236);
                // X labels show only the day of month taken from the argument, followed by 日.
                xyDiagram.AxisX.Label.TextPattern = "{A:%d}日";
                chartControl_NearCompar.Series[0].ArgumentScaleType = ScaleType.Auto;
                AreaSeriesView nearView = (AreaSeriesView)chartControl_NearCompar.Series[0].View;
                nearView.Border.Color = Color.FromArgb(28, 155, 128);
                // The fill uses the border's RGB at alpha 51 out of 255, about 20% opacity, so the
                // line and markers stand out over the area.
                nearView.Color = Color.FromArgb(51, 28, 155, 128);
                nearView.MarkerOptions.Color = Color.FromArgb(28, 155, 128);
                nearView.MarkerOptions.Size = 6;
                nearView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;

                if (NearCheckDT.Rows.Count == 0)
                {
                    chartControl_NearCompar.Padding.Left = 0;
                }
                else
                {
                    // Every row becomes a point in the order the query returns them, with no cap,
                    // using checkDate as argument and checkCount as value.
                    for (int i = 0; i < NearCheckDT.Rows.Count; i++)
                    {
                        chartControl_NearCompar.Series[0].Points.AddPoint(NearCheckDT.Rows[i]["checkDate"].ToString(), StaticTool.ToDouble(NearCheckDT.Rows[i]["checkCount"]));
                    }
                }
            }

            #endregion
            #region 今日报告领取数
            if (this.xtraTab_Reports.Visible)
            {
                // Columns of reportOutByGroupDT are read by the names "团体名称" and "今日领取数", so the
                // query must return columns with exactly those names.
                reportOutByGroupDT = mainDashBoardBF.GetReportOutByGroup(RealTimeDate);
                if (chartControl_Reports.Series.Count != 0)
                {
                    chartControl_Reports.Series.Clear();
                }
                if (chartControl_Reports.Legend.CustomItems.Count != 0)
                {
                    chartControl_Reports.Legend.CustomItems.Clear();
                }

                // As in the seven-day chart, the series and axis styling are set up before the row
                // check. An empty result leaves an empty series and zero left padding.
                chartControl_Reports.Series.Add("groupreports", ViewType.Bar); 
                XYDiagram xyDiagram2 = (XYDiagram)chartControl_Reports.Diagram;
                xyDiagram2.DefaultPane.BorderVisible = false;
                xyDiagram2.AxisX.Visibility = DefaultBoolean.False;
                xyDiagram2.AxisX.Tickmarks.Visible = false;
                xyDiagram2.AxisX.Tickmarks.MinorVisible = false;
                xyDiagram2.AxisY.Tickmarks.Visible = false;
                xyDiagram2.AxisY.Tickmarks.MinorVisible = false;
                xyDiagram2.AxisY.GridLines.Color = Color.FromArgb(236, 236, 236);

                chartControl_Reports.Padding.Left = 40;
                chartControl_Reports.Series[0].ArgumentScaleType = ScaleType.Qualitative;
                chartControl_Reports.Series[0].LabelsVisibility = DefaultBoolean.True;
                if (reportOutByGroupDT.Rows.Count == 0)
                {
                    chartControl_Reports.Padding.Left = 0;
                }
                else
                {
                    for (int i = 0; i < reportOutByGroupDT.Rows.Count; i++)
                    {
                        // Only the first 7 groups are drawn. Each adds a legend item and a bar
                        // that share the group name.
                        if (i < 7)
                        {
                            string groupName = reportOutByGroupDT.Rows[i]["团体名称"].ToString();
                            CustomLegendItem customLegendItem = new CustomLegendItem();
                            customLegendItem.Name = groupName;
                            customLegendItem.Text = groupName;
                            if (customLegendItem.Text.Length > 10)
                            {
                                customLegendItem.Text = customLegendItem.Text.Substring(0, 10) + "...";
                            }
                            // If eightColor is still null, InitBarColors fills it before it is
                            // indexed.
                            if (eightColor == null)
                            {
                                this.InitBarColors();
                            }
                            customLegendItem.MarkerColor = eightColor[i];
                            chartControl_Reports.Legend.CustomItems.Add(customLegendItem);
                            chartControl_Reports.Series[0].Points.AddPoint(groupName, StaticTool.ToDouble(reportOutByGroupDT.Rows[i]["今日领取数"]));
                        }
                    }

                    // Same width rule as the group chart. At most 7 points exist here, so 0.6 is
                    // reached only with exactly 7 groups, while 4 groups give 0.24.
                    int pointAll = chartControl_Reports.Series[0].Points.Count;
                    double barWidth = 0d;
                    if (pointAll < 7)
                    {
                        barWidth = 0.06d * pointAll;
                    }
                    else
                    {
                        barWidth = 0.6d;
                    }
                    for (int i = 0; i < chartControl_Reports.Series.Count; i++)
                    {
                        BarSeriesView viewNumber = (BarSeriesView)chartControl_Reports.Series[i].View;
                        // A Bar view gives a BarSeriesLabel. The "{V}" pattern shows only each
                        // point's value, centered in its bar in 14-point 微软雅黑.
                        BarSeriesLabel seriesLabel = (BarSeriesLabel)chartControl_Reports.Series[i].Label;
                        seriesLabel.Position = BarSeriesLabelPosition.Center;//标签位置
                        seriesLabel.LineLength = 5;//标签连线长度
                        seriesLabel.LineVisibility = DefaultBoolean.False;
                        seriesLabel.Font = new Font("微软雅黑", 14);
                        seriesLabel.TextPattern = "{V}";
                        seriesLabel.Border.Visibility = DefaultBoolean.False;
                        viewNumber.ColorEach = true;
                        viewNumber.BarWidth = barWidth;
                    }
                }
            }
            #endregion
        }

        //首次加载
        private void LoadData_Frist_todayData(List<string> dashBoardPowerList)
        {
            // Repeats the today-data section of Init_Data: the same legend and point ordering and
            // the same gauge rebuild driven by the key list. A change to one copy has to be made
            // in the other as well.
            if (this.xtraTab_todayData.Visible)
            {
                int a = mainDashBoardBF.GetTodayCheckInfo_NotCheck(RealTimeDate).Rows.Count;
                chart_TodayData.Legends[0].CustomItems[0].Text = string.Format("未检：{0}人", a);
                chart_TodayData.Series[0].Points[1].Values[0] = a;

                int b = mainDashBoardBF.GetTodayCheckInfo_Checking(RealTimeDate).Rows.Count;
                chart_TodayData.Legends[0].CustomItems[1].Text = string.Format("检中：{0}人", b);
                chart_TodayData.Series[0].Points[2].Values[0] = b;

                int c = mainDashBoardBF.GetTodayCheckInfo_Checked(RealTimeDate).Rows.Count;
                chart_TodayData.Legends[0].CustomItems[2].Text = string.Format("检完：{0}人", c);
                chart_TodayData.Series[0].Points[0].Values[0] = c;
                chart_TodayData.RefreshData();

                this.gaugeControl_todayData.Gauges.BeginUpdate();
                if (this.gaugeControl_todayData.Gauges.Count != 0)
                {
                    this.gaugeControl_todayData.Gauges.Clear();
                }
                if (dashBoardPowerList.Contains("cheGuideBackNum"))
                {
                    int ch = mainDashBoardBF.GetGuidelist1(RealTimeDate);
                    int cl = mainDashBoardBF.GetGuidelist2(RealTimeDate);
                    this.AddCircularGauge("guideBackNum", "指引单回收", ch, cl);
                }
                if (dashBoardPowerList.Contains("cheRepairNum_today"))
                {
                    int a1 = mainDashBoardBF.GetsupplyNum1(RealTimeDate);
                    int a2 = mainDashBoardBF.GetsupplyNum2(RealTimeDate);
                    this.AddCircularGauge("supplyNum", "补检人数", a1, a2);
                }
                if (this.dashBoardPowerList.Contains("cheJoinNum"))
                {
                    int q = mainDashBoardBF.GetJoinNum1(RealTimeDate);
                    int q1 = mainDashBoardBF.GetJoinNum2(RealTimeDate);
                    this.AddCircularGauge("joinNum", "已交接", q, q1);
                }
                if (dashBoardPowerList.Contains("cheRegisterNum"))
                {
                    int w = mainDashBoardBF.GetRegisterNum(RealTimeDate);
                    this.AddCircularGauge("registerNum", "已登记", -1, w);
                }
                if (dashBoardPowerList.Contains("cheNullifyGuideNum"))
                {
                    int w = mainDashBoardBF.GetNullifyGuideNum(RealTimeDate);
                    this.AddCircularGauge("nullifyGuideNum", "指引单作废", -1, w);
                }
                if (dashBoardPowerList.Contains("cheRepairNum_New"))
                {
                    int r6 = mainDashBoardBF.GetrepairNumNew(RealTimeDate);
                    this.AddCircularGauge("repairNumNew", "新增补检数", -1, r6);
                }
                if (dashBoardPowerList.Contains("cheMainCheckedNum"))
                {
                    int mm = mainDashBoardBF.GetmainCheckedNum(RealTimeDate);
                    this.AddCircularGauge("mainCheckedNum", "主检完成数", -1, mm);
                }
                if (dashBoardPowerList.Contains("cheReportPrintedNum"))
                {
                    int rp = mainDashBoardBF.GetreportPrintNum(RealTimeDate);
                    this.AddCircularGauge("reportPrintNum", "报告打印", -1, rp);
                }
                if (dashBoardPowerList.Contains("cheReportInNum"))
                {
                    int ri = mainDashBoardBF.GetreportInNum(RealTimeDate);
                    this.AddCircularGauge("reportInNum", "报告入库", -1, ri);
                }
                if (dashBoardPowerList.Contains("cheReportOutNum"))
                {
                    int ro = mainDashBoardBF.GetreportOutNum(RealTimeDate);
                    this.AddCircularGauge("reportOutNum", "报告出库", -1, ro);
                }

                this.gaugeControl_todayData.Gauges.EndUpdate();
                RePotionGauge();
            }
        }
        /// <summary>
        /// Matches the work-load section of Init_Data, except that an empty result returns early
        /// instead of skipping through an else. It takes no key list and draws no gauges.
        /// </summary>
        private void LoadData_Frist_todayWorkData()
        {
            if (this.xtraTab_todayWorkData.Visible)
            {
                departmentDT = mainDashBoardBF.GetWorkData_Today(RealTimeDate);
                if (chartControl_todayWorkData.Series.Count != 0)
                {
                    chartControl_todayWorkData.Series.Clear();
                }
                if (departmentDT.Rows.Count == 0)
                {
                    chartControl_todayWorkData.Padding.Left = 0;
                    // Returning here leaves the chart with no series and zero left padding, the
                    // same end state as the empty branch in Init_Data.
                    return;
                }
                chartControl_todayWorkData.Series.Add("workdata", ViewType.Bar);
                XYDiagram xyDiagram = (XYDiagram)chartControl_todayWorkData.Diagram;
                xyDiagram.DefaultPane.BorderVisible = false;
                xyDiagram.AxisX.Tickmarks.Visible = false;
                xyDiagram.AxisX.Tickmarks.MinorVisible = false;
                xyDiagram.AxisY.Tickmarks.Visible = false;
                xyDiagram.AxisY.Tickmarks.MinorVisible = false;
                xyDiagram.AxisY.GridLines.Color = Color.FromArgb(236, 236, 236);

                SideBySideBarSeriesLabel seriesLabel = (SideBySideBarSeriesLabel)chartControl_todayWorkData.Series[0].Label;
                seriesLabel.Position = BarSeriesLabelPosition.Center;
                chartControl_todayWorkData.Series[0].LabelsVisibility = DefaultBoolean.True;
                seriesLabel.Border.Visibility = DefaultBoolean.False;
                seriesLabel.LineVisibility = DefaultBoolean.False;
                seriesLabel.LineLength = 5;
                seriesLabel.TextColor = Color.FromArgb(48, 49, 51);
                chartControl_todayWorkData.Padding.Left = 40;

                chartControl_todayWorkData.Series[0].ArgumentScaleType = ScaleType.Qualitative;

                // Same cap as in Init_Data: only the first 11 departments become bars.
                for (int i = 0; i < departmentDT.Rows.Count; i++)
                {
                    if (i < 11)
                    {
                        chartControl_todayWorkData.Series[0].Points.AddPoint(departmentDT.Rows[i]["ksname"].ToString(), StaticTool.ToDouble(departmentDT.Rows[i]["personCount"]));
                    }
                }
                // 0.03 per bar, so 11 bars give 0.33.
                double barWidth = 0.03;
                barWidth = barWidth * chartControl_todayWorkData.Series[0].Points.Count;
                for (int i = 0; i < chartControl_todayWorkData.Series.Count; i++)
                {
                    BarSeriesView viewNumber = (BarSeriesView)chartControl_todayWorkData.Series[i].View;
                    viewNumber.ColorEach = true;
                    viewNumber.BarWidth = barWidth;
                }
                // Names longer than 8 characters become their first 8 plus "...".
                foreach (var item in chartControl_todayWorkData.Series[0].Points)
                {
                    if (item.Argument.Length > 8)
                    {
                        item.Argument = item.Argument.Substring(0, 8) + "...";
                    }
                }
            }
        }
    }
}
