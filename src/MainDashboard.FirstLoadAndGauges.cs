/*
 * Fills the dashboard's charts and gauges: the first three methods each reload one chart (today's
 * per-group checked and unchecked counts, the checked count per day over the last seven days, and
 * today's report pickups per group) only while its tab is visible, reading from mainDashBoardBF
 * for the date held in RealTimeDate. Each reload clears the chart's series and custom legend items
 * before adding new ones, so repeated calls replace the chart rather than stack onto it.
 * AddCircularGauge appends one ring gauge with a title and a number label to
 * gaugeControl_todayData, and RePotionGauge then sets every gauge's bounds in a centred grid and
 * colours its first range bar, so gauges must be added before they are repositioned. The button
 * handlers resize, inspect or re-lay-out the gauges and chart labels by hand.
 */
using CommonAccess;
using CheckUpBF;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraCharts;

namespace CheckUpManager5
{
    public partial class MainDashboard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 加载今日分组人数
        /// </summary>
        private void LoadData_Frist_todayGroupData()
        {
            // Nothing is queried or redrawn while the tab is hidden, so the chart keeps whatever
            // it showed last.
            if (xtraTab_todayGroupData.Visible)
            {
                // The result is kept in the groupDataDT field and is not only local to this
                // method.
                groupDataDT = mainDashBoardBF.GetGroupData_Today2(RealTimeDate);
                #region 清除相关数据
                // Clearing first keeps series indexes 0 and 1 below pointing at the two series
                // added on this call.
                if (chartControl_todayGroupData.Series.Count != 0)
                {
                    chartControl_todayGroupData.Series.Clear();
                }
                if (chartControl_todayGroupData.Legend.CustomItems.Count != 0)
                {
                    chartControl_todayGroupData.Legend.CustomItems.Clear();
                }
                #endregion
                // With no rows the chart is left empty: both series and all legend items were
                // already removed above.
                if (groupDataDT.Rows.Count != 0)
                {
                    chartControl_todayGroupData.Padding.Left = 40;
                    // Series 0 holds checked counts and series 1 unchecked counts; as stacked
                    // bars, the two points sharing a group name form one bar.
                    chartControl_todayGroupData.Series.Add("已检", ViewType.StackedBar);
                    chartControl_todayGroupData.Series.Add("未检", ViewType.StackedBar);
                    // The cast assumes the chart's diagram is already an XY diagram, which holds
                    // once a bar series exists.
                    DevExpress.XtraCharts.XYDiagram diagram = (DevExpress.XtraCharts.XYDiagram)chartControl_todayGroupData.Diagram;
                    ((DevExpress.XtraCharts.XYDiagram2D)diagram).DefaultPane.BorderVisible = false;
                    // The X axis is hidden because each group is identified through the custom
                    // legend and the bar colour instead.
                    diagram.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.False;
                    diagram.AxisY.Tickmarks.Visible = false;
                    diagram.AxisY.Tickmarks.MinorVisible = false;
                    diagram.AxisY.GridLines.Color = Color.FromArgb(236, 236, 236);
                    string department = string.Empty;
                    for (int j = 0; j < groupDataDT.Rows.Count; j++)
                    {
                        // Only rows 0 to 7 are drawn, so at most eight groups appear and the
                        // colour index j stays between 0 and 7.
                        if (j > 7)
                        {
                            break;
                        }
                        else
                        {
                            CustomLegendItem customItem = new CustomLegendItem();
                            // The legend item is keyed by group ID while its visible text is the
                            // group name.
                            customItem.Name = groupDataDT.Rows[j]["group_id"].ToString();//将团体ID设置为图例名
                            department = groupDataDT.Rows[j]["group_name"].ToString();//团体名称
                            customItem.Text = department;
                            // Names over ten characters are cut to their first ten plus "...", so
                            // a 12-character name shows as 13 characters; the full name still
                            // serves as the bar argument.
                            if (customItem.Text.Length > 10)
                            {
                                customItem.Text = customItem.Text.Substring(0, 10) + "...";
                            }
                            // The legend marker takes the same palette entry as the group's
                            // checked segment, which ties the legend entry to its bar.
                            customItem.MarkerColor = eightColor[j];
                            chartControl_todayGroupData.Legend.CustomItems.Add(customItem);
                            chartControl_todayGroupData.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;

                            // StaticTool.ToInt converts the cell value for the checked segment.
                            int YesCount = StaticTool.ToInt(groupDataDT.Rows[j]["YesCount"]);
                            DevExpress.XtraCharts.SeriesPoint point = new DevExpress.XtraCharts.SeriesPoint(department, new double[] { YesCount });//argument：参数  values：数值
                            point.Color = eightColor[j];
                            chartControl_todayGroupData.Series[0].Points.Add(point);

                            //添加一个未检的series
                            int NoCount = StaticTool.ToInt(groupDataDT.Rows[j]["NoCount"]);
                            DevExpress.XtraCharts.SeriesPoint pointNo = new DevExpress.XtraCharts.SeriesPoint(department, new double[] { NoCount });//argument：参数  values：数值
                            // The unchecked segment uses the matching entry from the second
                            // palette, so each group's bar is two shades of one slot.
                            pointNo.Color = eightColor_No[j];
                            chartControl_todayGroupData.Series[1].Points.Add(pointNo);
                        }
                    }
                    // The width is derived from the checked series because it holds one point per
                    // drawn group.
                    int countPoint = chartControl_todayGroupData.Series[0].Points.Count;
                    double barWidth = 0;
                    // Fewer than seven bars get 0.06 per bar, for example three bars give 0.18;
                    // seven or eight bars get 0.6.
                    if (countPoint < 7)
                    {
                        barWidth = 0.06 * countPoint;
                    }
                    else
                    {
                        barWidth = 0.6;
                    }
                    //设置柱状图宽度
                    for (int i = 0; i < chartControl_todayGroupData.Series.Count; i++)
                    {
                        // Both series get the same width so the stacked segments line up.
                        StackedBarSeriesView barSeriesView1 = (StackedBarSeriesView)chartControl_todayGroupData.Series[i].View;
                        barSeriesView1.BarWidth = barWidth;
                    }
                }
            }
        }
        /// <summary>
        /// 加载近一周的数据
        /// </summary>
        private void LoadData_Frist_NearCompar()
        {
            // The near-week chart is only rebuilt while its tab is visible.
            if (xtraTab_NearCompar.Visible)
            {
                // Going back six days from RealTimeDate gives a seven-day window that includes
                // today, for example 2 to 8 when today is the 8th, written as yyyy-MM-dd.
                startDate_Near = StaticTool.ToDataTime(RealTimeDate).AddDays(-6).ToString("yyyy-MM-dd");
                endDate_Near = RealTimeDate;
                // The two range bounds are stored in the startDate_Near and endDate_Near fields as
                // well as used for this query.
                NearCheckDT = mainDashBoardBF.GetNearCheckedNum(startDate_Near, endDate_Near);
                #region 清除控件内容
                // Only series are cleared here because this chart adds no custom legend items.
                if (chartControl_NearCompar.Series.Count != 0)
                {
                    chartControl_NearCompar.Series.Clear();
                }
                #endregion

                chartControl_NearCompar.Padding.Left = 40;//调整chart负左边距
                // One area series is added each time, so after clearing it is always at index 0.
                chartControl_NearCompar.Series.Add("neardata", ViewType.Area);
                DevExpress.XtraCharts.XYDiagram diagram = (DevExpress.XtraCharts.XYDiagram)chartControl_NearCompar.Diagram;
                ((DevExpress.XtraCharts.XYDiagram2D)diagram).DefaultPane.BorderVisible = false;
                //隐藏X轴详情
                diagram.AxisX.Tickmarks.Visible = false;
                diagram.AxisX.Tickmarks.MinorVisible = false;
                //隐藏Y轴详情
                diagram.AxisY.Tickmarks.Visible = false;
                diagram.AxisY.Tickmarks.MinorVisible = false;
                diagram.AxisY.GridLines.Color = Color.FromArgb(236, 236, 236);
                // X labels show the day of the month followed by 日, so 2024-03-08 would show as
                // 8日.
                diagram.AxisX.Label.TextPattern = "{A:%d}日";
                // Auto lets the chart pick the scale from the argument strings added below.
                chartControl_NearCompar.Series[0].ArgumentScaleType = ScaleType.Auto;
                AreaSeriesView view = (AreaSeriesView)chartControl_NearCompar.Series[0].View;
                view.Border.Color = Color.FromArgb(28,155,128);
                // The fill uses the border colour at alpha 51 of 255, about 20% opacity, so the
                // area is a light wash under a solid line.
                view.Color = Color.FromArgb(51, 28, 155, 128); ;
                view.MarkerOptions.Color = Color.FromArgb(28, 155, 128);
                ((SimpleMarker)view.MarkerOptions).Size = 6;
                view.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;

                #region 添加数据
                // With no rows the left padding is removed so the empty chart is not offset.
                if (NearCheckDT.Rows.Count == 0)
                {
                    chartControl_NearCompar.Padding.Left = 0;
                }
                else
                {
                    for (int k = 0; k < NearCheckDT.Rows.Count; k++)
                    {
                        chartControl_NearCompar.Series[0].Points.AddPoint(NearCheckDT.Rows[k]["checkDate"].ToString(), StaticTool.ToDouble(NearCheckDT.Rows[k]["checkCount"]));
                    }
                }

                #endregion
            }
        }
        /// <summary>
        /// 加载今日各团体报告领取数据
        /// </summary>
        private void LoadData_Frist_Reports()
        {
            // Report pickups are only reloaded while their tab is visible.
            if (xtraTab_Reports.Visible)
            {
                // The rows are expected to carry the columns 团体名称 (group name) and 今日领取数 (today's
                // pickups).
                reportOutByGroupDT = mainDashBoardBF.GetReportOutByGroup(RealTimeDate);
                #region 清除控件内容
                if (chartControl_Reports.Series.Count != 0)
                {
                    chartControl_Reports.Series.Clear();
                }
                if (chartControl_Reports.Legend.CustomItems.Count != 0)
                {
                    chartControl_Reports.Legend.CustomItems.Clear();
                }
                #endregion
                // A single plain bar series is used, so one bar per group with no stacking.
                chartControl_Reports.Series.Add("groupreports", ViewType.Bar);
                DevExpress.XtraCharts.XYDiagram diagram = (DevExpress.XtraCharts.XYDiagram)chartControl_Reports.Diagram;
                ((DevExpress.XtraCharts.XYDiagram2D)diagram).DefaultPane.BorderVisible = false;
                diagram.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.False;
                diagram.AxisX.Tickmarks.Visible = false;
                diagram.AxisX.Tickmarks.MinorVisible = false;
                diagram.AxisY.Tickmarks.Visible = false;
                diagram.AxisY.Tickmarks.MinorVisible = false;
                diagram.AxisY.GridLines.Color = Color.FromArgb(236, 236, 236);
                chartControl_Reports.Padding.Left = 40;
                // Qualitative scale keeps group names as distinct categories in row order instead
                // of reading them as numbers or dates.
                chartControl_Reports.Series[0].ArgumentScaleType = ScaleType.Qualitative;
                chartControl_Reports.Series[0].LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;

                #region 添加数据
                if (reportOutByGroupDT.Rows.Count == 0)
                {
                    chartControl_Reports.Padding.Left = 0;
                }
                else
                {
                    // All rows are visited, but only the first seven add a legend item and a bar.
                    for (int k = 0; k < reportOutByGroupDT.Rows.Count; k++)
                    {
                        if (k < 7)
                        {
                            string department = reportOutByGroupDT.Rows[k]["团体名称"].ToString();//柱状图的X轴
                            #region 添加数据值
                            CustomLegendItem customItem = new CustomLegendItem();
                            // Unlike the group chart, the legend item is keyed by group name
                            // because no ID column is read here.
                            customItem.Name = department;//团体名称
                            customItem.Text = department;
                            if (customItem.Text.Length > 10)
                            {
                                customItem.Text = customItem.Text.Substring(0, 10) + "...";
                            }
                            // The palette is built on demand if it has not been created yet,
                            // before it is indexed.
                            if (eightColor == null)
                            {
                                InitBarColors();
                            }
                            customItem.MarkerColor = eightColor[k];
                            chartControl_Reports.Legend.CustomItems.Add(customItem);
                            #endregion
                            // The untruncated group name is the bar argument, so two rows with the
                            // same name fall on the same category.
                            chartControl_Reports.Series[0].Points.AddPoint(department, StaticTool.ToDouble(reportOutByGroupDT.Rows[k]["今日领取数"]));//柱状图Y轴
                        }

                    }
                    // At most seven bars exist here, so the 0.6 width is only reached with exactly
                    // seven; five bars give 0.3.
                    int countPoint = chartControl_Reports.Series[0].Points.Count;
                    double barWidth = 0;
                    if (countPoint < 7)
                    {
                        barWidth = 0.06 * countPoint;
                    }
                    else
                    {
                        barWidth = 0.6;
                    }
                    //设置柱状图宽度
                    for (int i = 0; i < chartControl_Reports.Series.Count; i++)
                    {
                        // The series view and label are cast to their bar types, which matches the
                        // Bar view type given when the series was added.
                        BarSeriesView barSeriesView1 = (BarSeriesView)chartControl_Reports.Series[i].View;//列的样式
                        BarSeriesLabel barSeriesLabel = (BarSeriesLabel)chartControl_Reports.Series[i].Label;
                        barSeriesLabel.Position = BarSeriesLabelPosition.Top;
                        barSeriesLabel.LineLength = 5;
                        barSeriesLabel.LineVisibility = DevExpress.Utils.DefaultBoolean.False;
                        barSeriesLabel.Font = new Font("微软雅黑", 14);//标签文字大小
                        barSeriesLabel.TextPattern = "{V}";//标签显示方式              
                        barSeriesLabel.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;

                        // ColorEach gives each bar its own colour from the chart palette instead
                        // of one series colour.
                        barSeriesView1.ColorEach = true;
                        barSeriesView1.BarWidth = barWidth;
                    }
                }
                #endregion
            }
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raises the doughnut chart's total label by one point, rebuilding the font with the same
        /// family because a Font's size cannot be changed in place.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DoughnutSeriesView diagram = (DoughnutSeriesView)chart_TodayData.Series[0].View;
            // The cast assumes series 0 of chart_TodayData uses a doughnut view.
            float fontsize = ((PieSeriesView)diagram).TotalLabel.Font.Size;
            fontsize++;
            ((PieSeriesView)diagram).TotalLabel.Font = new Font("微软雅黑", fontsize);
        }

        /// <summary>
        /// Shows the total label's current font size in a message box.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DoughnutSeriesView diagram = (DoughnutSeriesView)chart_TodayData.Series[0].View;
            MessageBox.Show(((PieSeriesView)diagram).TotalLabel.Font.Size.ToString());

        }

        private void button3_Click(object sender, EventArgs e)
        {
            DoughnutSeriesView diagram = (DoughnutSeriesView)chart_TodayData.Series[0].View;
            float fontsize = ((PieSeriesView)diagram).TotalLabel.Font.Size;
            fontsize--;
        }

        /// <summary>
        /// Turns off auto-size on the first gauge and gives it a fixed 130 by 130 box, 34 pixels
        /// from the top of the control.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            CircularGauge gauge = (CircularGauge)gaugeControl_todayData.Gauges[0];
            gauge.AutoSize = DevExpress.Utils.DefaultBoolean.False;
            gauge.Bounds = new Rectangle(0, 34, 130, 130);
        }

        /// <summary>
        /// Runs the same grid layout as RePotionGauge, but shows the computed figures in a message
        /// box first and wraps the bounds changes in BeginUpdate and EndUpdate.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            CircularGauge gauge = null;
            int width = gaugeControl_todayData.Width;//获取控件的宽高
            int height = gaugeControl_todayData.Height;
            // The gauge count decides the row count: up to 4 gives one row, 5 to 12 two rows, 13
            // or more three rows.
            int count = gaugeControl_todayData.Gauges.Count;//刻度盘的个数
            int row = 0;
            //根据个数区分 :4个为1行，4~12个2行 12个以上为3行
            if (count <= 4)
            {
                row = 1;
            }
            else if (count > 4 && count <= 12)
            {
                row = 2;
            }
            else
            {
                row = 3;
            }
            //根据总数除行数确定每行多少个
            int c = Convert.ToInt32(Math.Ceiling((Convert.ToDouble(count) / row)));
            // One row is always four columns and three rows always six; two rows use count divided
            // by two rounded up, so 7 gauges give 4 columns.
            if (row == 1)
            {
                c = 4;
            }
            else if (row == 3)
            {
                c = 6;
            }
            //计算刻度盘宽高
            double x = width / c;
            // The tile side is width divided by columns with integer division; if the rows would
            // be taller than the control, height divided by rows is used instead. For 6 gauges in
            // a 900 by 500 control: 2 rows, 3 columns, 300 per tile, 600 is over 500, so 250.
            if (row >= 2 && x * row > height)
            {
                //多行的情况下换取高宽比较各行所占高度调整刻度盘大小
                x = height / row;
            }
            int Top = 0;//开始的Top
            // Leftover height is split evenly above and below; in the example above 500 minus 2
            // times 250 is 0, so Top stays 0.
            if (height - x * row > 0)//计算上下保持居中
            {
                Top = Convert.ToInt32((height - x * row) / 2);
            }
            // Shows count, width, height, tile size and rows in a message box before the layout is
            // applied.
            MessageBox.Show(string.Format("个数：{3} 总长度：{0} 总高度:{1} 每个元的长宽:{2} 行数:{4}", width.ToString(), height.ToString(), x.ToString(), count, row.ToString()));
            // Batching the updates lets the control redraw once after all gauges are moved.
            gaugeControl_todayData.Gauges.BeginUpdate();
            // Eight colours repeated three times give one entry for each of the first 24 gauges.
            string[] color = { "Color:#e77d2f", "Color:#409eff", "Color:#ffbd1d", "Color:#8593f4", "Color:#5bbfce", "Color:#f87264", "Color:#1c9b80", "Color:#f485af",
                                 "Color:#e77d2f", "Color:#409eff", "Color:#ffbd1d", "Color:#8593f4", "Color:#5bbfce", "Color:#f87264", "Color:#1c9b80", "Color:#f485af",
                                "Color:#e77d2f", "Color:#409eff", "Color:#ffbd1d", "Color:#8593f4", "Color:#5bbfce", "Color:#f87264", "Color:#1c9b80", "Color:#f485af"};
            // Each gauge's slot comes from its index: column j % c and row j / c.
            for (int j = 0; j < gaugeControl_todayData.Gauges.Count; j++)
            {
                gauge = (CircularGauge)gaugeControl_todayData.Gauges[j];
                gauge.AutoSize = DevExpress.Utils.DefaultBoolean.False;
                if (j < c)
                {
                    gauge.Bounds = new Rectangle(j * Convert.ToInt32(x), Top, Convert.ToInt32(x), Convert.ToInt32(x));

                }
                else
                {
                    // With the 6-gauge example, gauge 4 sits in column 1 and row 1, so its box
                    // starts at 250, 250.
                    gauge.Bounds = new Rectangle(j % c * Convert.ToInt32(x), Top + Convert.ToInt32(x * (j / c)), Convert.ToInt32(x), Convert.ToInt32(x));
                }
                // The colour goes on the gauge's first range bar, which AddCircularGauge creates
                // for each gauge it adds.
                gauge.RangeBars[0].AppearanceRangeBar.ContentBrush = new SolidBrushObject(color[j]);//弧线颜色
            }
            gaugeControl_todayData.Gauges.EndUpdate();
            gaugeControl_todayData.Refresh();
        }


        private void button5_Click(object sender, EventArgs e)
        {
        }

        private void gaugeControl1_Click(object sender, EventArgs e)
        {


        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            DoughnutSeriesView diagram = (DoughnutSeriesView)chart_TodayData.Series[0].View;
            float fontsize = ((PieSeriesView)diagram).TotalLabel.Font.Size;
            fontsize--;
        }
        /// <summary>
        /// Adds one ring gauge whose filled arc and number label depend on num1 and num2: num1 of
        /// -1 shows num2 alone as a full ring; both zero show 0 on a full ring of 1; num1 above
        /// num2 shows num1 on a full ring; otherwise the ring is num1 out of num2 and the label
        /// reads "num1 / num2", for example 3 and 10 fill 30% of the ring and show "3 / 10".
        /// </summary>
        private void AddCircularGauge(string prefix, string title, int num1, int num2)
        {
            CircularGauge circularGauge = gaugeControl_todayData.AddCircularGauge();
            ArcScaleComponent arc = circularGauge.AddScale();
            // Tick marks are turned off, so only the arc and labels are drawn.
            arc.MajorTickCount = 0;
            arc.MinorTickCount = 0;
            // From -270 to 90 degrees the scale covers a full 360-degree circle.
            arc.StartAngle = -270F;
            arc.EndAngle = 90F;
            arc.MinValue = 0;
            // A maximum of 1 with value 1 for a zero total keeps the scale range non-zero and
            // draws a full ring instead of an empty one.
            if (num1 == -1)
            {
                if (num2 == 0)
                {
                    arc.MaxValue = 1;
                    arc.Value = 1;
                }
                else
                {
                    arc.MaxValue = num2;
                    arc.Value = num2;
                }
            }
            else if (num1 == 0 && num2 == 0)
            {
                arc.MaxValue = 1;
                arc.Value = 1;
            }
            else if (num1 > num2)
            {
                // When num1 exceeds num2 both maximum and value become num1, so the ring is drawn
                // full rather than past its end.
                arc.MaxValue = num1;
                arc.Value = num1;
            }
            else
            {
                // The common case: the arc fills num1 out of a maximum of num2.
                arc.MaxValue = num2;
                arc.Value = num1;
            }
            // The prefix names every part of the gauge: prefix_rangBar, prefix_title and
            // prefix_number.
            ArcScaleRangeBarComponent rangeBar1 = circularGauge.AddRangeBar();
            rangeBar1.Name = string.Format("{0}_rangBar", prefix);
            rangeBar1.ArcScale = arc;
            rangeBar1.AnchorValue = 0;
            rangeBar1.RoundedCaps = true;
            // The offsets set the band's inner and outer edge from the centre, giving the thick
            // ring; angles match the scale so the bar runs the full circle.
            rangeBar1.StartOffset = 80;
            rangeBar1.EndOffset = 10;
            rangeBar1.StartAngle = -270F;
            rangeBar1.EndAngle = 90F;

            rangeBar1.ShowBackground = true;
            // This starting colour is replaced by its slot's palette entry when RePotionGauge
            // runs.
            rangeBar1.AppearanceRangeBar.ContentBrush = new SolidBrushObject("Color:#E77D2F");
            LabelComponent label = new LabelComponent();
            label.Name = string.Format("{0}_title", prefix);
            // HTML strings are allowed so the number label below can colour parts of its text with
            // color tags.
            label.AllowHTMLString = true;
            label.AppearanceText.Font = new System.Drawing.Font("微软雅黑", 20F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label.AppearanceText.TextBrush = new SolidBrushObject("Color:#303133");
            // Title and number share an x of 125 and are 50 units apart vertically, so the title
            // sits above the number near the ring's centre.
            label.Position = new PointF2D(125, 100);
            label.Size = new SizeF(140, 60);
            label.Text = title;
            label.UseColorScheme = false;
            label.ZOrder = -1001;
            circularGauge.Labels.Add(label);

            LabelComponent label1 = new LabelComponent();
            label1.Name = string.Format("{0}_number", prefix);
            label1.AllowHTMLString = true;
            label1.AppearanceText.Font = new System.Drawing.Font("微软雅黑", 30F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label1.AppearanceText.TextBrush = new SolidBrushObject("Color:#A0A0A0");
            label1.Position = new PointF2D(125, 150);
            label1.Size = new SizeF(140, 60);
            // The label follows the same cases as the arc; the num1 of -1 case lands in the last
            // branch, since -1 is never above a non-negative num2.
            if (num1 == 0 && num2 == 0)
            {
                label1.Text = string.Format("<color=#409eff>{0}</color>", 0);
            }
            else if (num1 > num2)
            {
                label1.Text = string.Format("<color=#409eff>{0}</color>", num1);
            }
            else
            {
                // For num1 of -1 only num2 is shown in blue; otherwise num1 is grey and num2 blue
                // after a slash.
                label1.Text = num1 == -1 ? string.Format("<color=#409eff>{0}</color>", num2) : string.Format("<color=#A0A0A0>{0} /<color=#409eff> {1}</color>", num1, num2);
            }
            label1.UseColorScheme = false;
            label1.ZOrder = -1001;
            circularGauge.Labels.Add(label1);
        }
        /// <summary>
        /// Lays out all gauges in a grid scaled to gaugeControl_todayData and recolours each one's
        /// first range bar; each gauge must already have at least one range bar.
        /// </summary>
        private void RePotionGauge()
        {
            CircularGauge gauge = null;
            int width = gaugeControl_todayData.Width;//获取控件的宽高
            int height = gaugeControl_todayData.Height;
            int count = gaugeControl_todayData.Gauges.Count;//刻度盘的个数
            int row = 0;
            //根据个数区分 :4个为1行，4~12个2行 12个以上为3行
            if (count <= 4)
            {
                row = 1;
            }
            else if (count > 4 && count <= 12)
            {
                row = 2;
            }
            else
            {
                row = 3;
            }
            //根据总数除行数确定每行多少个
            int c = Convert.ToInt32(Math.Ceiling((Convert.ToDouble(count) / row)));
            // One row is fixed at four columns so up to four gauges keep the same size; three rows
            // are fixed at six.
            if (row == 1)
            {
                c = 4;
            }
            else if (row == 3)
            {
                c = 6;
            }
            //计算刻度盘宽高
            double x = width / c;
            // Tiles stay square, so when rows of width-based tiles would be too tall the side is
            // taken from height over rows.
            if (row >= 2 && x * row > height)
            {
                //多行的情况下换取高宽比较各行所占高度调整刻度盘大小
                x = height / row;
            }
            int Top = 0;//开始的Top
            // Top is only set when the grid is shorter than the control; otherwise the grid starts
            // at 0.
            if (height - x * row > 0)//计算上下保持居中
            {
                Top = Convert.ToInt32((height - x * row) / 2);
            }
            string[] color = { "Color:#e77d2f", "Color:#409eff", "Color:#ffbd1d", "Color:#8593f4", "Color:#5bbfce", "Color:#f87264", "Color:#1c9b80", "Color:#f485af",
                                 "Color:#e77d2f", "Color:#409eff", "Color:#ffbd1d", "Color:#8593f4", "Color:#5bbfce", "Color:#f87264", "Color:#1c9b80", "Color:#f485af",
                                "Color:#e77d2f", "Color:#409eff", "Color:#ffbd1d", "Color:#8593f4", "Color:#5bbfce", "Color:#f87264", "Color:#1c9b80", "Color:#f485af"};
            // The colour index equals the gauge index, so the 24-entry palette covers up to 24
            // gauges.
            for (int j = 0; j < gaugeControl_todayData.Gauges.Count; j++)
            {
                gauge = (CircularGauge)gaugeControl_todayData.Gauges[j];
                gauge.AutoSize = DevExpress.Utils.DefaultBoolean.False;
                if (j < c)
                {
                    gauge.Bounds = new Rectangle(j * Convert.ToInt32(x), Top, Convert.ToInt32(x), Convert.ToInt32(x));

                }
                else
                {
                    // Integer division j / c gives the row and j % c the column; x times the row
                    // index gives the vertical offset below Top.
                    gauge.Bounds = new Rectangle(j % c * Convert.ToInt32(x), Top + Convert.ToInt32(x * (j / c)), Convert.ToInt32(x), Convert.ToInt32(x));
                }
                gauge.RangeBars[0].AppearanceRangeBar.ContentBrush = new SolidBrushObject(color[j]);//弧线颜色
            }
            // The control is refreshed to show the new bounds and colours.
            gaugeControl_todayData.Refresh();
        }

        private void gaugeControl_todayData_DoubleClick(object sender, EventArgs e)
        {

        }

        private void gaugeControl_todayData_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void button6_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shortens every argument of series 0 on chartControl_todayWorkData longer than eight
        /// characters to its first eight plus "...".
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            foreach (SeriesPoint sp in chartControl_todayWorkData.Series[0].Points)
            {
                // Arguments of eight characters or fewer are left unchanged.
                if (sp.Argument.Length > 8)
                {
                    sp.Argument = sp.Argument.Substring(0, 8) + "...";
                }
            }

        }
    }
}
