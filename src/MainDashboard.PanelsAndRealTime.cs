/*
 * Builds the dashboard's panels and keeps their data current. Init_ModuleAndItems shows or hides
 * the five tab panels according to the workstation settings, then loads data and sizes the layout
 * to fit the visible panels. Each panel's header buttons either open a detail dialog or refresh
 * that panel: the first refresh does a full load, and later ones call the matching
 * GetRealTimeDataN. GetRealTimeData and its _Thead twin run all five refreshes in order. The
 * shared todayDT table holds one row of today's counts, which the panel display reads. A group of
 * test handlers adds random points to the group chart and resizes its bars.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using CommonAccess;

using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraGauges.Core.Model;
using LogHelper;
namespace CheckUpManager5
{
    public partial class MainDashboard : DevExpress.XtraEditors.XtraForm
    {
        private void button8_Click(object sender, EventArgs e)
        {
            // Sets the chart's left padding before a point is added, as the initialisation handler
            // and the near-compare refresh also do when data is shown.
            chartControl_todayGroupData.Padding.Left = 40;
            // count is the number the new point will have, starting at 1 for an empty series. The
            // eighth point gets a long fixed label with no placeholder, so count is ignored in
            // that label.
            int count = chartControl_todayGroupData.Series[0].Points.Count + 1;
            SeriesPoint newPoint = null;
            if (count == 8)
            {
                // Each click creates a new Random and draws one value from 0 to 99 as the point's
                // only value.
                newPoint = new SeriesPoint(string.Format("一二三四五六七八九十一二三四五六七八九十...", count), new double[] { new Random().Next(0, 100) });
            }
            else
            {
                newPoint = new SeriesPoint(string.Format("科室名称{0}", count), new double[] { new Random().Next(0, 100) });
            }
            chartControl_todayGroupData.Series[0].Points.Add(newPoint);
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // Casts assume both series use a StackedBar view, as created by the group-data
            // initialisation handler. An invalid cast or a missing second series throws here.
            StackedBarSeriesView stackedBarSeriesView1 = (StackedBarSeriesView)this.chartControl_todayGroupData.Series[0].View;
            stackedBarSeriesView1.BarWidth = Convert.ToDouble(textBox1.Text);

            StackedBarSeriesView stackedBarSeriesView2 = (StackedBarSeriesView)this.chartControl_todayGroupData.Series[1].View;
            stackedBarSeriesView2.BarWidth = Convert.ToDouble(textBox1.Text);


        }

        private void button10_Click(object sender, EventArgs e)
        {
        }

        private void 团检数据初始化_Click(object sender, EventArgs e)
        {
            // Creates the series only when the chart has none, so repeated clicks never add
            // duplicate series. Index 0 becomes the checked series and index 1 the unchecked
            // series, which is the order button11_Click relies on.
            if (chartControl_todayGroupData.Series.Count == 0)
            {
                chartControl_todayGroupData.Padding.Left = 40;
                chartControl_todayGroupData.Series.Add("serie_checked", DevExpress.XtraCharts.ViewType.StackedBar);
                chartControl_todayGroupData.Series.Add("serie_Unchecked", DevExpress.XtraCharts.ViewType.StackedBar);

                // The cast assumes the chart's diagram is an XYDiagram; that diagram only exists
                // once at least one XY series is present, which the two Adds above ensure.
                XYDiagram d = (XYDiagram)chartControl_todayGroupData.Diagram;
                d.DefaultPane.BorderVisible = false;
                // Hides the X axis and the Y tick marks and lightens the grid. The group names
                // appear in the custom legend items that button11_Click adds instead.
                d.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.False;
                d.AxisY.Tickmarks.Visible = false;
                d.AxisY.Tickmarks.MinorVisible = false;
                d.AxisY.GridLines.Color = Color.FromArgb(236, 236, 236);
            }
        }

        private void button11_Click(object sender, EventArgs e)
        {
            // count is the number of groups already plotted and doubles as the 0-based index into
            // the color arrays. The cap of 8 keeps eightColor[count] and eightColor_No[count]
            // within indexes 0 to 7.
            int count = chartControl_todayGroupData.Series[0].Points.Count;
            if (count == 8)
            {
                MessageBox.Show("最大8个");
                return;
            }
            CustomLegendItem NewItem = new CustomLegendItem();
            NewItem.Name = string.Format("CustomItem{0}", count + 1);
            // The eighth group (count 7) gets the long fixed legend text, mirroring button8_Click.
            if (count == 7)
            {
                NewItem.Text = string.Format("一二三四五六七八九十...", count + 1);
            }
            else
            {
                NewItem.Text = string.Format("团体{0}", count + 1);
            }

            NewItem.MarkerColor = eightColor[count];
            chartControl_todayGroupData.Legend.CustomItems.Add(NewItem);
            int ratio_checked = new Random().Next(0, 100);
            SeriesPoint p1 = new SeriesPoint(string.Format("团体{0}", count + 1), new double[] { ratio_checked });
            p1.Color = eightColor[count];
            chartControl_todayGroupData.Series[0].Points.Add(p1);

            // Both points share the same argument text, so they stack into one bar. Series 1 must
            // already exist; it is created by the group-data initialisation handler.
            SeriesPoint p2 = new SeriesPoint(string.Format("团体{0}", count + 1), new double[] { 100 - ratio_checked });
            p2.Color = eightColor_No[count];
            chartControl_todayGroupData.Series[1].Points.Add(p2);

            double barWidth = 0;
            // Bar width grows with the number of groups so the bars keep a similar spacing. The
            // third group (count 2) gives 0.06 × 3 = 0.18. The eighth (count 7) takes the else
            // branch and gets 0.6 rather than 0.48.
            if (count < 7)
            {
                barWidth = 0.06 * (count + 1);
            }
            else
            {
                barWidth = 0.6;
            }

            // Applies the same width to every series so the stacked segments of a bar line up.
            for (int i = 0; i < chartControl_todayGroupData.Series.Count; i++)
            {
                StackedBarSeriesView StackedBarSeriesView1 = (StackedBarSeriesView)this.chartControl_todayGroupData.Series[i].View;
                StackedBarSeriesView1.BarWidth = barWidth;
            }
        }


        /// <summary>
        /// 自适应
        /// </summary>
        public void ChangeStyle(string StyleName)
        {
            // Maps a skin name to four colors: panel back, tab back, tab border and header-button
            // text. Any other name leaves the current colors unchanged.
            switch (StyleName)
            {
                case "DevExpress Style":
                    ApplyStyle(Color.FromArgb(234, 236, 238), Color.FromArgb(240, 240, 240), Color.FromArgb(199, 199, 199), Color.FromArgb(48, 49, 51));
                    break;
                case "Office 2010 Blue":
                    ApplyStyle(Color.FromArgb(228, 238, 250), Color.FromArgb(201, 220, 242), Color.FromArgb(159, 178, 203), Color.FromArgb(48, 49, 51));
                    break;
                case "Office 2010 Black":
                    ApplyStyle(Color.FromArgb(204, 204, 204), Color.FromArgb(126, 126, 126), Color.FromArgb(84, 84, 84), Color.White);
                    break;
                default:
                    break;
            }
        }

        private void xtraTab_todayGroupData_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            switch (e.Button.Index)
            {
                case 0:
                    // The detail dialog opens only once groupDataDT has been filled by a load;
                    // before that, a click on button 0 does nothing.
                    if (groupDataDT != null)
                    {
                        MainDashNext f = new MainDashNext();
                        f.FillGridByModule("groupdata_today", groupDataDT);
                        f.ShowDialog();
                    }
                    break;
                case 2:
                    try
                    {
                        // The flag is set only after the full load returns. If the load throws,
                        // the flag stays false and the next click retries the full load instead of
                        // a refresh.
                        if (!IsFrist_todayGroupData)
                        {
                            LoadData_Frist_todayGroupData();
                            IsFrist_todayGroupData = true;
                        }
                        else
                        {
                            GetRealTimeData3();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions are shown with their full ToString text, under this panel's
                        // title, instead of propagating out of the click handler.
                        MessageBox.Show(ex.ToString(), "今日团检");
                    }
                    break;
                default:
                    break;
            }
        }

        private void ApplyStyle(Color panelBackColor, Color XtarTabBackColor, Color XtraTabBoderColor, Color CustomerButtonForeColor)
        {
            panel_main.BackColor = panelBackColor;
            flowLayoutPanel1.BackColor = panelBackColor;

            // Only direct children of flowLayoutPanel1 that are XtraTabControls are restyled; tab
            // controls nested deeper keep their colors.
            foreach (Control control in flowLayoutPanel1.Controls)
            {
                if (control is XtraTabControl)
                {
                    ((XtraTabControl)control).Appearance.BackColor = XtarTabBackColor;
                    ((XtraTabControl)control).Appearance.BorderColor = XtraTabBoderColor;
                    // Every custom header button on the tab gets the same text color, whatever its
                    // index.
                    for (int i = 0; i <= ((XtraTabControl)control).CustomHeaderButtons.Count - 1; i++)
                    {
                        ((XtraTabControl)control).CustomHeaderButtons[i].Appearance.ForeColor = CustomerButtonForeColor;
                    }
                }

            }

        }


        /// <summary>
        /// 初始化模块项
        /// </summary>
        /// <param name="workStationBE"></param>
        /// <param name="dashBoardPowerList"></param>
        /// <param name="interval"></param>
        public void Init_ModuleAndItems(WorkStationBE workStationBE, List<string> dashBoardPowerList, string interval, string realTimeDate)
        {
            // RealTimeDate is the date string that every count query in this class receives, and
            // from which the near-compare panel computes its window.
            RealTimeDate = realTimeDate;
            RealTimeDataInterval = interval;
            // A panel is shown only when its workstation setting is not the empty string.
            xtraTab_todayData.Visible = workStationBE.RealTimeData == string.Empty ? false : true;
            xtraTab_todayWorkData.Visible = workStationBE.WorkNum == string.Empty ? false : true;
            xtraTab_todayGroupData.Visible = workStationBE.GroupCheckData == string.Empty ? false : true;
            xtraTab_NearCompar.Visible = workStationBE.NearCheckNum == string.Empty ? false : true;
            xtraTab_Reports.Visible = workStationBE.GroupReports == string.Empty ? false : true;
            this.dashBoardPowerList = dashBoardPowerList;

            // Init_Data runs before ReSetHeigh, and both run after the visibility assignments
            // above, because ReSetHeigh sizes the layout from each panel's Visible and Height.
            Init_Data(this.dashBoardPowerList);
            ReSetHeigh();
        }

        /// <summary>
        /// 检完情况展示
        /// </summary>
        /// <param name="dashBoardPowerList"></param>
        private void InitData_Today(List<string> dashBoardPowerList)
        {
            // Builds nothing while the today panel is hidden, so its gauges stay as they were.
            if (xtraTab_todayData.Visible)
            {
                // BeginUpdate/EndUpdate batch the clear and all the additions into one redraw.
                // Clearing first means a repeat call rebuilds the gauges instead of appending
                // duplicates.
                gaugeControl_todayData.Gauges.BeginUpdate();
                if (gaugeControl_todayData.Gauges.Count != 0)
                {
                    gaugeControl_todayData.Gauges.Clear();
                }
                // Each metric gets a gauge only when its permission key is in the list, so gauges
                // appear in this fixed order minus the ones not permitted. Gauges backed by two
                // queries pass both counts.
                if (dashBoardPowerList.Contains("cheGuideBackNum"))
                {
                    int schedulingCount = mainDashBoardBF.GetGuidelist1(RealTimeDate);
                    int schedulingCount1 = mainDashBoardBF.GetGuidelist2(RealTimeDate);
                    AddCircularGauge("guideBackNum", "指引单回收", schedulingCount, schedulingCount1);
                }
                if (dashBoardPowerList.Contains("cheRepairNum_today"))
                {
                    int repaireCount = mainDashBoardBF.GetsupplyNum1(RealTimeDate);
                    int repaireCount1 = mainDashBoardBF.GetsupplyNum2(RealTimeDate);
                    AddCircularGauge("supplyNum", "补检人数", repaireCount, repaireCount1);
                }
                // Unlike the other checks, this one reads the field this.dashBoardPowerList rather
                // than the parameter.
                if (this.dashBoardPowerList.Contains("cheJoinNum"))
                {
                    int joiningCount = mainDashBoardBF.GetJoinNum1(RealTimeDate);
                    int joiningCount1 = mainDashBoardBF.GetJoinNum2(RealTimeDate);
                    AddCircularGauge("joinNum", "已交接", joiningCount, joiningCount1);
                }
                if (dashBoardPowerList.Contains("cheRegisterNum"))
                {
                    int operateCount = mainDashBoardBF.GetRegisterNum(RealTimeDate);
                    // Single-value metrics pass -1 as the first value and the count as the second.
                    AddCircularGauge("registerNum", "已登记", -1, operateCount);
                }
                if (dashBoardPowerList.Contains("cheNullifyGuideNum"))
                {
                    int NullifyGuideNum = mainDashBoardBF.GetNullifyGuideNum(RealTimeDate);
                    AddCircularGauge("nullifyGuideNum", "指引单作废", -1, NullifyGuideNum);
                }
                if (dashBoardPowerList.Contains("cheRepairNum_New"))
                {
                    int repairNumNew = mainDashBoardBF.GetrepairNumNew(RealTimeDate);
                    AddCircularGauge("repairNumNew", "新增补检数", -1, repairNumNew);
                }
                if (dashBoardPowerList.Contains("cheMainCheckedNum"))
                {
                    int mainCheckedNum = mainDashBoardBF.GetmainCheckedNum(RealTimeDate);
                    AddCircularGauge("mainCheckedNum", "主检完成数", -1, mainCheckedNum);
                }
                if (dashBoardPowerList.Contains("cheReportPrintedNum"))
                {
                    int reportPrintNum = mainDashBoardBF.GetreportPrintNum(RealTimeDate);
                    AddCircularGauge("reportPrintNum", "报告打印", -1, reportPrintNum);
                }
                if (dashBoardPowerList.Contains("cheReportInNum"))
                {
                    int reportInNum = mainDashBoardBF.GetreportInNum(RealTimeDate);
                    AddCircularGauge("reportInNum", "报告入库", -1, reportInNum);
                }
                if (dashBoardPowerList.Contains("cheReportOutNum"))
                {
                    int reportOutNum = mainDashBoardBF.GetreportOutNum(RealTimeDate);
                    AddCircularGauge("reportOutNum", "报告出库", -1, reportOutNum);
                }
                gaugeControl_todayData.Gauges.EndUpdate();
                // Runs after EndUpdate so the gauges are positioned once the full set has been
                // added.
                RePotionGauge();
            }
        }

        /// <summary>
        /// 重新设置高度
        /// </summary>
        private void ReSetHeigh()
        {
            // A hidden panel contributes 0, and those zeros drive the branch choice below.
            int height1 = xtraTab_todayData.Visible ? xtraTab_todayData.Height : 0;
            int height2 = xtraTab_todayWorkData.Visible ? xtraTab_todayWorkData.Height : 0;
            int height3 = xtraTab_todayGroupData.Visible ? xtraTab_todayGroupData.Height : 0;
            int height4 = xtraTab_NearCompar.Visible ? xtraTab_NearCompar.Height : 0;
            int height5 = xtraTab_Reports.Visible ? xtraTab_Reports.Height : 0;
            // The group, near-compare and report panels are combined into height3, while the first
            // two panels are added as they are. With heights 200 and 250 for the first two and 300
            // for each of the others, all visible: height3 = 600 and the total is 200 + 250 + 600
            // + 40 = 1090. With only near-compare and reports visible, height3 = 300 and the total
            // is 790. With only the group panel of the three visible, no branch matches and
            // height3 keeps its own 300.
            if (height3 != 0 && height4 != 0 && height5 != 0)
            {
                height3 += height4;//取一个高度做数据，剩余的两个高度用来添加空数据
            }
            else if (height3 != 0 && height4 != 0)
            {
                height3 = height4;//取一个高度做数据，剩余的一个高度用来添加空数据
            }
            else if (height3 != 0 && height5 != 0)
            {
                height3 = height5;//取一个高度做数据，剩余的一个高度用来添加空数据
            }
            else if (height4 != 0 && height5 != 0)
            {
                height3 = height4;//取一个高度做数据，剩余的一个高度用来添加空数据
            }
            else if (height4 != 0)
            {
                height3 = height4;//取一个高度做数据
            }
            else if (height5 != 0)
            {
                height3 = height5;//取一个高度做数据
            }

            // The fixed 40 is extra room added to the sum of the panel heights.
            int height = height1 + height2 + height3 + 40;
            flowLayoutPanel1.Height = height;
        }

        private void MainDashboard_MaximumSizeChanged(object sender, EventArgs e)
        {
        }

        private void chartControl_todayWorkData_CustomDrawAxisLabel(object sender, CustomDrawAxisLabelEventArgs e)
        {
        }

        private void xtraTab_todayWorkData_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            switch (e.Button.Index)
            {
                case 0:
                    // Opens the department detail dialog only after departmentDT has been loaded.
                    if (departmentDT != null)
                    {
                        MainDashNext f = new MainDashNext();
                        f.FillGridByModule("workdata_today", departmentDT);
                        f.ShowDialog();
                    }
                    break;
                case 2:
                    try
                    {
                        // Same first-load-then-refresh pattern as the group panel; the flag stays
                        // false if the first load throws.
                        if (!IsFrist_todayWorkData)
                        {
                            LoadData_Frist_todayWorkData();
                            IsFrist_todayWorkData = true;
                        }
                        else
                        {
                            GetRealTimeData2();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(), "今日科室工作量");
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 体检量：近7天Button，近30天Button，刷新Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTab_NearCompar_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            // serverDateTime is re-derived from RealTimeDate on every click, so both windows end
            // on the dashboard's working date rather than the local clock.
            serverDateTime = StaticTool.ToDataTime(RealTimeDate);
            switch (e.Button.Index)
            {
                // Button index 2 does nothing. Index 3 is refresh, and every other index (0, 1 and
                // any higher) goes to the default branch.
                case 2:
                    break;
                case 3:
                    try
                    {
                        if (!IsFrist_NearCompar)
                        {
                            LoadData_Frist_NearCompar();
                            IsFrist_NearCompar = true;
                        }
                        else
                        {
                            GetRealTimeData4();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(), "体检量");
                    }
                    break;
                default:
                    // Index 0 gives a 7-day window: day D−6 through D inclusive. Any other index
                    // in this branch gives day D−30 through D, which is 31 dates.
                    if (e.Button.Index == 0)
                    {
                        nearCount = 6;
                        string newstartDate0 = serverDateTime.AddDays(-6).ToString("yyyy-MM-dd");
                        // Returns without querying when the window start is unchanged, so pressing
                        // the already-active range button again does no work.
                        if (newstartDate0 == startDate_Near) { return; }
                        startDate_Near = newstartDate0;
                        endDate_Near = serverDateTime.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        nearCount = 30;
                        string newstartDate1 = serverDateTime.AddDays(-30).ToString("yyyy-MM-dd");
                        if (newstartDate1 == startDate_Near) { return; }
                        startDate_Near = newstartDate1;
                        endDate_Near = serverDateTime.ToString("yyyy-MM-dd");
                    }
                    // Old points are cleared before the query, so if GetNearCheckedNum throws, the
                    // chart is left empty.
                    if (chartControl_NearCompar.Series.Count != 0)
                    {
                        chartControl_NearCompar.Series[0].Points.Clear();
                    }
                    NearCheckDT = mainDashBoardBF.GetNearCheckedNum(startDate_Near, endDate_Near);
                    if (NearCheckDT.Rows.Count == 0)
                    {
                        chartControl_NearCompar.Padding.Left = 0;
                    }
                    else
                    {
                        chartControl_NearCompar.Padding.Left = 40;
                        for (int i = 0; i < NearCheckDT.Rows.Count; i++)
                        {
                            // Points are added only if series 0 exists; without it the rows are
                            // fetched but nothing is plotted.
                            if (chartControl_NearCompar.Series.Count != 0)
                            {
                                chartControl_NearCompar.Series[0].Points.AddPoint(
                                        NearCheckDT.Rows[i]["checkDate"].ToString(),
                                        StaticTool.ToDouble(NearCheckDT.Rows[i]["checkCount"]));
                            }
                        }
                    }
                    break;
            }
        }

        private void xtraTab_Reports_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            switch (e.Button.Index)
            {
                case 0:
                    // Unlike the other panels' detail buttons, this one opens the dialog without
                    // checking whether reportOutByGroupDT has been loaded.
                    MainDashNext f = new MainDashNext();
                    f.FillGridByModule("reportGroups", reportOutByGroupDT);
                    f.ShowDialog();
                    break;
                case 2:
                    try
                    {
                        // Same first-load-then-refresh pattern, with the flag set only after
                        // LoadData_Frist_Reports returns.
                        if (!IsFrist_Reports)
                        {
                            LoadData_Frist_Reports();
                            IsFrist_Reports = true;
                        }
                        else
                        {
                            GetRealTimeData5();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(), "团体领取报告");
                    }
                    break;
                default:
                    break;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }
        private void MainDashboard_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The background worker thread, if one was started, is aborted before the process
            // exits.
            if (ThreadObj != null)
            {
                ThreadObj.Abort();
            }
            // Application.Exit ends the whole application, so closing this form closes every other
            // open form too.
            Application.Exit();
        }

        private void timer1_Tick_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Defines the 17 integer columns of the single today row. The names must match the ones
        /// GetRealTimeData1 and GetRealTimeData1_Thead write, or the row assignments throw
        /// ArgumentException.
        /// </summary>
        private void Init_TodayDataTable()
        {
            todayDT.Columns.Add("checkBeforeCount", typeof(int));
            todayDT.Columns.Add("checkNotCount", typeof(int));
            todayDT.Columns.Add("checkingCount", typeof(int));
            todayDT.Columns.Add("checkedCount", typeof(int));
            todayDT.Columns.Add("guideBackNum1", typeof(int));
            todayDT.Columns.Add("guideBackNum2", typeof(int));
            todayDT.Columns.Add("supplyNum1", typeof(int));
            todayDT.Columns.Add("supplyNum2", typeof(int));
            todayDT.Columns.Add("joinNum1", typeof(int));
            todayDT.Columns.Add("joinNum2", typeof(int));
            todayDT.Columns.Add("registerNum", typeof(int));
            todayDT.Columns.Add("nullifyGuideNum", typeof(int));
            todayDT.Columns.Add("repairNumNew", typeof(int));
            todayDT.Columns.Add("mainCheckedNum", typeof(int));
            todayDT.Columns.Add("reportPrintNum", typeof(int));
            todayDT.Columns.Add("reportInNum", typeof(int));
            todayDT.Columns.Add("reportOutNum", typeof(int));
        }

        /// <summary>
        /// Refreshes the five panels in a fixed order. The first exception skips the remaining
        /// refreshes for this cycle. Only its stack trace is appended to logpath, and its message
        /// is shown to the user.
        /// </summary>
        public void GetRealTimeData()
        {
            try
            {
                GetRealTimeData1();
                GetRealTimeData2();
                GetRealTimeData3();
                GetRealTimeData4();
                GetRealTimeData5();
            }
            catch (Exception ex)
            {
                System.IO.File.AppendAllText(logpath, DateTime.Now.ToString() + " 错误:" + ex.StackTrace);
                MessageBox.Show(ex.Message);
                return;
            }

        }
        /// <summary>
        /// Same sequence using the _Thead variants, which fetch on the calling thread and hand the
        /// display update to the UI thread.
        /// </summary>
        public void GetRealTimeData_Thead()
        {
            try
            {
                GetRealTimeData1_Thead();
                GetRealTimeData2_Thead();
                GetRealTimeData3_Thead();
                GetRealTimeData4_Thead();
                GetRealTimeData5_Thead();
            }
            catch (Exception ex)
            {
                // The message box is shown from whichever thread called this method.
                System.IO.File.AppendAllText(logpath, DateTime.Now.ToString() + " 错误:" + ex.StackTrace);
                MessageBox.Show(ex.Message);
                return;
            }

        }
        public void GetRealTimeData1()
        {
            // Clears the rows first so todayDT always holds exactly one row. The columns are
            // created lazily on the first call, when the table has none.
            todayDT.Rows.Clear();
            if (todayDT.Columns.Count == 0)
            {
                Init_TodayDataTable();
            }
            DataRow TodayCheckTimeDataRow = todayDT.NewRow();

            // The first four counts are the row counts of the returned tables, so each query
            // result is used only for its size.
            int checkBeforeCount = mainDashBoardBF.GetTodayCheckInfo_BeforeCheck(RealTimeDate).Rows.Count;
            TodayCheckTimeDataRow["checkBeforeCount"] = checkBeforeCount;

            int checkNotCount = mainDashBoardBF.GetTodayCheckInfo_NotCheck(RealTimeDate).Rows.Count;
            TodayCheckTimeDataRow["checkNotCount"] = checkNotCount;

            int checkingCount = mainDashBoardBF.GetTodayCheckInfo_Checking(RealTimeDate).Rows.Count;
            TodayCheckTimeDataRow["checkingCount"] = checkingCount;
            LogerHelper.InfoLog("检完获取的日期：" + RealTimeDate.ToString());
            int checkedCount = mainDashBoardBF.GetTodayCheckInfo_Checked(RealTimeDate).Rows.Count;
            TodayCheckTimeDataRow["checkedCount"] = checkedCount;

            // Each permission-gated column is set to 0 first, so the row has a value for every
            // column even when that metric is not permitted or not queried.
            TodayCheckTimeDataRow["guideBackNum1"] = 0;
            TodayCheckTimeDataRow["guideBackNum2"] = 0;
            if (dashBoardPowerList.Contains("cheGuideBackNum"))
            {
                // These are the same paired queries InitData_Today uses for its two-value gauges,
                // stored here as the 1 and 2 columns.
                int guideBackNum1 = mainDashBoardBF.GetGuidelist1(RealTimeDate);
                int guideBackNum2 = mainDashBoardBF.GetGuidelist2(RealTimeDate);
                TodayCheckTimeDataRow["guideBackNum1"] = guideBackNum1;
                TodayCheckTimeDataRow["guideBackNum2"] = guideBackNum2;
            }

            TodayCheckTimeDataRow["supplyNum1"] = 0;
            TodayCheckTimeDataRow["supplyNum2"] = 0;
            if (dashBoardPowerList.Contains("cheRepairNum_today"))
            {
                int repairNum1 = mainDashBoardBF.GetsupplyNum1(RealTimeDate);
                int repairNum2 = mainDashBoardBF.GetsupplyNum2(RealTimeDate);
                TodayCheckTimeDataRow["supplyNum1"] = repairNum1;
                TodayCheckTimeDataRow["supplyNum2"] = repairNum2;
            }

            TodayCheckTimeDataRow["joinNum1"] = 0;
            TodayCheckTimeDataRow["joinNum2"] = 0;
            if (dashBoardPowerList.Contains("cheJoinNum"))
            {
                int joinNum1 = mainDashBoardBF.GetJoinNum1(RealTimeDate);
                int joinNum2 = mainDashBoardBF.GetJoinNum2(RealTimeDate);
                TodayCheckTimeDataRow["joinNum1"] = joinNum1;
                TodayCheckTimeDataRow["joinNum2"] = joinNum2;
            }

            TodayCheckTimeDataRow["registerNum"] = 0;
            if (dashBoardPowerList.Contains("cheRegisterNum"))
            {
                int registerNum = mainDashBoardBF.GetRegisterNum(RealTimeDate);
                TodayCheckTimeDataRow["registerNum"] = registerNum;
            }

            TodayCheckTimeDataRow["nullifyGuideNum"] = 0;
            if (dashBoardPowerList.Contains("cheNullifyGuideNum"))
            {
                int NullifyGuideNum = mainDashBoardBF.GetNullifyGuideNum(RealTimeDate);
                TodayCheckTimeDataRow["nullifyGuideNum"] = NullifyGuideNum;
            }

            TodayCheckTimeDataRow["repairNumNew"] = 0;
            if (dashBoardPowerList.Contains("cheRepairNum_New"))
            {
                int repairNumNew = mainDashBoardBF.GetrepairNumNew(RealTimeDate);
                TodayCheckTimeDataRow["repairNumNew"] = repairNumNew;
            }

            TodayCheckTimeDataRow["mainCheckedNum"] = 0;
            if (dashBoardPowerList.Contains("cheMainCheckedNum"))
            {
                int mainCheckedNum = mainDashBoardBF.GetmainCheckedNum(RealTimeDate);
                TodayCheckTimeDataRow["mainCheckedNum"] = mainCheckedNum;
            }

            TodayCheckTimeDataRow["reportPrintNum"] = 0;
            if (dashBoardPowerList.Contains("cheReportPrintedNum"))
            {
                int reportPrintNum = mainDashBoardBF.GetreportPrintNum(RealTimeDate);
                TodayCheckTimeDataRow["reportPrintNum"] = reportPrintNum;
            }

            TodayCheckTimeDataRow["reportInNum"] = 0;
            if (dashBoardPowerList.Contains("cheReportInNum"))
            {
                int reportInNum = mainDashBoardBF.GetreportInNum(RealTimeDate);
                TodayCheckTimeDataRow["reportInNum"] = reportInNum;
            }

            TodayCheckTimeDataRow["reportOutNum"] = 0;
            if (dashBoardPowerList.Contains("cheReportOutNum"))
            {
                int reportOutNum = mainDashBoardBF.GetreportOutNum(RealTimeDate);
                TodayCheckTimeDataRow["reportOutNum"] = reportOutNum;
            }

            // The row is added only after all its columns are set. GetRequestData1 then reads the
            // finished table on the current thread.
            todayDT.Rows.Add(TodayCheckTimeDataRow);

            GetRequestData1(todayDT);
        }
        public void GetRealTimeData1_Thead()
        {
            // Same table-building steps as GetRealTimeData1, but written to run off the UI thread.
            // todayDT is the same shared table, so it must not be rebuilt from two threads at
            // once.
            todayDT.Rows.Clear();
            if (todayDT.Columns.Count == 0)
            {
                Init_TodayDataTable();
            }
            DataRow TodayCheckTimeDataRow = todayDT.NewRow();

            // These queries run on the calling thread, so the database work does not block the UI
            // thread.
            int checkBeforeCount = mainDashBoardBF.GetTodayCheckInfo_BeforeCheck(RealTimeDate).Rows.Count;
            TodayCheckTimeDataRow["checkBeforeCount"] = checkBeforeCount;

            int checkNotCount = mainDashBoardBF.GetTodayCheckInfo_NotCheck(RealTimeDate).Rows.Count;
            TodayCheckTimeDataRow["checkNotCount"] = checkNotCount;

            int checkingCount = mainDashBoardBF.GetTodayCheckInfo_Checking(RealTimeDate).Rows.Count;
            TodayCheckTimeDataRow["checkingCount"] = checkingCount;
            LogerHelper.InfoLog("检完获取的日期：" + RealTimeDate.ToString());
            int checkedCount = mainDashBoardBF.GetTodayCheckInfo_Checked(RealTimeDate).Rows.Count;
            TodayCheckTimeDataRow["checkedCount"] = checkedCount;

            TodayCheckTimeDataRow["guideBackNum1"] = 0;
            TodayCheckTimeDataRow["guideBackNum2"] = 0;
            if (dashBoardPowerList.Contains("cheGuideBackNum"))
            {
                int guideBackNum1 = mainDashBoardBF.GetGuidelist1(RealTimeDate);
                int guideBackNum2 = mainDashBoardBF.GetGuidelist2(RealTimeDate);
                TodayCheckTimeDataRow["guideBackNum1"] = guideBackNum1;
                TodayCheckTimeDataRow["guideBackNum2"] = guideBackNum2;
            }

            TodayCheckTimeDataRow["supplyNum1"] = 0;
            TodayCheckTimeDataRow["supplyNum2"] = 0;
            if (dashBoardPowerList.Contains("cheRepairNum_today"))
            {
                int repairNum1 = mainDashBoardBF.GetsupplyNum1(RealTimeDate);
                int repairNum2 = mainDashBoardBF.GetsupplyNum2(RealTimeDate);
                TodayCheckTimeDataRow["supplyNum1"] = repairNum1;
                TodayCheckTimeDataRow["supplyNum2"] = repairNum2;
            }

            TodayCheckTimeDataRow["joinNum1"] = 0;
            TodayCheckTimeDataRow["joinNum2"] = 0;
            if (dashBoardPowerList.Contains("cheJoinNum"))
            {
                int joinNum1 = mainDashBoardBF.GetJoinNum1(RealTimeDate);
                int joinNum2 = mainDashBoardBF.GetJoinNum2(RealTimeDate);
                TodayCheckTimeDataRow["joinNum1"] = joinNum1;
                TodayCheckTimeDataRow["joinNum2"] = joinNum2;
            }

            TodayCheckTimeDataRow["registerNum"] = 0;
            if (dashBoardPowerList.Contains("cheRegisterNum"))
            {
                int registerNum = mainDashBoardBF.GetRegisterNum(RealTimeDate);
                TodayCheckTimeDataRow["registerNum"] = registerNum;
            }

            TodayCheckTimeDataRow["nullifyGuideNum"] = 0;
            if (dashBoardPowerList.Contains("cheNullifyGuideNum"))
            {
                int NullifyGuideNum = mainDashBoardBF.GetNullifyGuideNum(RealTimeDate);
                TodayCheckTimeDataRow["nullifyGuideNum"] = NullifyGuideNum;
            }

            TodayCheckTimeDataRow["repairNumNew"] = 0;
            if (dashBoardPowerList.Contains("cheRepairNum_New"))
            {
                int repairNumNew = mainDashBoardBF.GetrepairNumNew(RealTimeDate);
                TodayCheckTimeDataRow["repairNumNew"] = repairNumNew;
            }

            TodayCheckTimeDataRow["mainCheckedNum"] = 0;
            if (dashBoardPowerList.Contains("cheMainCheckedNum"))
            {
                int mainCheckedNum = mainDashBoardBF.GetmainCheckedNum(RealTimeDate);
                TodayCheckTimeDataRow["mainCheckedNum"] = mainCheckedNum;
            }

            TodayCheckTimeDataRow["reportPrintNum"] = 0;
            if (dashBoardPowerList.Contains("cheReportPrintedNum"))
            {
                int reportPrintNum = mainDashBoardBF.GetreportPrintNum(RealTimeDate);
                TodayCheckTimeDataRow["reportPrintNum"] = reportPrintNum;
            }

            TodayCheckTimeDataRow["reportInNum"] = 0;
            if (dashBoardPowerList.Contains("cheReportInNum"))
            {
                int reportInNum = mainDashBoardBF.GetreportInNum(RealTimeDate);
                TodayCheckTimeDataRow["reportInNum"] = reportInNum;
            }

            TodayCheckTimeDataRow["reportOutNum"] = 0;
            if (dashBoardPowerList.Contains("cheReportOutNum"))
            {
                int reportOutNum = mainDashBoardBF.GetreportOutNum(RealTimeDate);
                TodayCheckTimeDataRow["reportOutNum"] = reportOutNum;
            }

            todayDT.Rows.Add(TodayCheckTimeDataRow);
            // The display update is marshaled through Invoke only when both controls report that
            // the call is off the UI thread. When called on the UI thread, this method fills
            // todayDT but does not call GetRequestData1. Invoke waits until the UI thread has
            // finished the update.
            if (chart_TodayData.InvokeRequired && gaugeControl_todayData.InvokeRequired)
            {
                this.Invoke(new SetDataValue1(GetRequestData1), todayDT);
            }
        }
    }
}
