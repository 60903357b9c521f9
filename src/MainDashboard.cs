/*
 * Holds the main dashboard form, with at most one live instance handed out by the static
 * Init_MainDashboard methods. On load, a missing or empty permission list hides all five tab
 * panels and the refresh button; otherwise the form reads the server time and shows each panel
 * whose permission key is present. Before any data is placed, the form sizes its layout from the
 * primary screen width and builds its colour lists. Init_Data_Frist then zeroes the today chart,
 * empties the gauge panel and clears the series of the panels that report as visible. Load errors
 * are appended to a log file under the startup folder and shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using CheckUpBF;
using System.Linq;
using System.IO;
using DevExpress.XtraTab;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraGauges.Win.Gauges.Circular;

namespace CheckUpManager5
{
    public partial class MainDashboard : XtraForm
    {
        #region=====================变量=========================================

        /// <summary>
        /// Permission keys that decide which panels show; Init_ControlIsVisbile looks for five
        /// fixed keys. Only the four-argument constructor sets it, so the one-argument path leaves
        /// it null and every panel is hidden on load.
        /// </summary>
        private List<string> dashBoardPowerList;//主面板过权限控制的数据源
        private bool IsFrist_All = false;
        private bool IsFrist_todayData = false;
        private bool IsFrist_todayWorkData = false;
        private bool IsFrist_todayGroupData = false;
        private bool IsFrist_NearCompar = false;
        private bool IsFrist_Reports = false;
        /// <summary>
        /// Eight fully opaque colours, filled by InitBarColors; the list stays null until that
        /// method runs.
        /// </summary>
        private List<Color> eightColor;//颜色数组-浅色
        /// <summary>
        /// The same eight RGB values as eightColor, each with alpha 153 (153/255 = 60% opacity), so
        /// matching indices give the same hue semi-transparent.
        /// </summary>
        private List<Color> eightColor_No; //颜色数组-深色
        /// <summary>
        /// Read once when the form is constructed and never updated; InitFormSize picks its size
        /// branch from this value, so moving the form to another screen does not change the layout.
        /// </summary>
        private int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
        private MainDashBoardBF mainDashBoardBF = new MainDashBoardBF();
        private int Worker_id = 0;
        private string RealTimeDataInterval = string.Empty;//实时数据刷新时间
        private string RealTimeDate = string.Empty;//实时数据刷新时间

        private DataTable departmentDT = null;
        private DataTable groupDataDT = null;
        private DataTable NearCheckDT = null;
        private string startDate_Near = string.Empty;//近期对比分析检查起始时间
        private string endDate_Near = string.Empty;//近期对比分析检查结束时间
        private DataTable reportOutByGroupDT = null;
        /// <summary>
        /// Starts with no columns; on the permission path Load calls Init_TodayDataTable when
        /// Columns.Count is still 0.
        /// </summary>
        private DataTable todayDT = new DataTable();
        private Thread ThreadObj;
        /// <summary>
        /// Error log in the application startup folder; Load appends a timestamp and stack trace to
        /// it on failure.
        /// </summary>
        string logpath = string.Format("{0}/maindashboard.txt", Application.StartupPath);
        /// <summary>
        /// Defaults to the local clock at construction; Load replaces it with server time, and if
        /// that read throws, log entries keep the local value.
        /// </summary>
        private DateTime serverDateTime = DateTime.Now;//服务器时间
        private Thread threadFrist = null;
        private int nearCount = 6;
        #endregion

        #region=====================控件=========================================

        private IContainer components = null;
        private ChartControl chart_TodayData;
        private XtraTabControl xtraTab_todayData;
        private XtraTabPage xtraTabPage1;
        private XtraTabControl xtraTab_todayWorkData;
        private XtraTabPage xtraTabPage_todayData;
        private ChartControl chartControl_todayWorkData;
        private XtraTabControl xtraTab_Reports;
        private XtraTabPage xtraTabPage4;
        private XtraTabControl xtraTab_NearCompar;
        private XtraTabPage xtraTabPage3;
        private XtraTabControl xtraTab_todayGroupData;
        private XtraTabPage xtraTabPage2;
        private ChartControl chartControl_NearCompar;
        private ChartControl chartControl_todayGroupData;
        private CircularGauge circularGauge2;
        private LabelComponent labelComponent9;
        private LabelComponent labelComponent10;
        private LabelComponent labelComponent11;
        private LabelComponent labelComponent12;
        private ArcScaleRangeBarComponent arcScaleRangeBarComponent2;
        private ArcScaleComponent arcScaleComponent2;
        private LabelComponent labelComponent2;
        private GaugeControl gaugeControl_todayData;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel_todayData_Center;
        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button5;
        private ChartControl chartControl_Reports;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button 团检数据初始化;
        private System.Windows.Forms.Button button11;
        private CircularGauge circularGauge3;
        private LabelComponent labelComponent1;
        private LabelComponent labelComponent3;
        private LabelComponent labelComponent4;
        private LabelComponent labelComponent5;
        private ArcScaleRangeBarComponent arcScaleRangeBarComponent1;
        private ArcScaleComponent arcScaleComponent1;
        private CircularGauge Gauge0;
        private LabelComponent labelComponent6;
        private LabelComponent labelComponent7;
        private LabelComponent labelComponent8;
        private LabelComponent labelComponent13;
        private ArcScaleRangeBarComponent arcScaleRangeBarComponent3;
        private ArcScaleComponent arcScaleComponent3;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer_First;
        private SimpleButton btnRefreshAll;
        #endregion

        /// <summary>
        /// Leaves dashBoardPowerList null, so Load takes the path that hides all panels.
        /// </summary>
        public MainDashboard(int Worker_id)
        {
            InitializeComponent();
            this.Worker_id = Worker_id;
        }
        public MainDashboard(int Worker_id, List<string> dashBoardPowerList, string RealTimeDataInterval, string RealTimeDate)
        {
            InitializeComponent();
            this.Worker_id = Worker_id;
            this.dashBoardPowerList = dashBoardPowerList;
            this.RealTimeDataInterval = RealTimeDataInterval;
            this.RealTimeDate = RealTimeDate;
        }
        /// <summary>
        /// Shared single instance returned by both Init_MainDashboard overloads; a disposed form
        /// counts as absent and is replaced.
        /// </summary>
        private static MainDashboard MainDashboardObj = null;
        /// <summary>
        /// When a live instance exists it is returned as is, and the Worker_id passed here is
        /// ignored.
        /// </summary>
        public static MainDashboard Init_MainDashboard(int Worker_id)
        {
            if (MainDashboardObj == null || MainDashboardObj.IsDisposed)
            {
                MainDashboardObj = new MainDashboard(Worker_id);
                return MainDashboardObj;
            }
            else
            {
                return MainDashboardObj;
            }
        }
        /// <summary>
        /// A live instance is reused unchanged, so a new permission list or refresh settings passed
        /// here take effect only after the old form is disposed.
        /// </summary>
        public static MainDashboard Init_MainDashboard(int Worker_id, List<string> dashBoardPowerList, string RealTimeDataInterval, string RealTimeDate)
        {
            if (MainDashboardObj == null || MainDashboardObj.IsDisposed)
            {
                MainDashboardObj = new MainDashboard(Worker_id, dashBoardPowerList, RealTimeDataInterval, RealTimeDate);
                return MainDashboardObj;
            }
            else
            {
                return MainDashboardObj;
            }
        }
        private void chartControl1_CustomDrawSeries(object sender, CustomDrawSeriesEventArgs e)
        {

        }

        /// <summary>
        /// Handles the form Load event and follows one of two paths, chosen by whether any
        /// permission keys were given.
        /// </summary>
        private void MainDashboard_Load(object sender, EventArgs e)
        {
            // Null and an empty list are treated alike: nothing is permitted.
            if (dashBoardPowerList == null || dashBoardPowerList.Count == 0)
            {
                xtraTab_todayData.Visible = false;
                xtraTab_todayWorkData.Visible = false;
                xtraTab_todayGroupData.Visible = false;
                xtraTab_NearCompar.Visible = false;
                xtraTab_Reports.Visible = false;
                btnRefreshAll.Visible = false;
                // Sizing and colours are still set up on the hidden path, so later code that reads
                // eightColor or the panel sizes finds them initialised.
                InitFormSize();
                InitBarColors();
                ReSetHeigh();
                Init_TodayDataTable();
            }
            else
            {
                try
                {
                    //获取服务器时间
                    CheckUpBF.Tj_Query_QT qtBF = new CheckUpBF.Tj_Query_QT();
                    // The server's current time string is converted to a DateTime; if the query or
                    // the conversion throws, the remaining setup steps in this try block are
                    // skipped.
                    serverDateTime = CommonAccess.StaticTool.ToDataTime(qtBF.GetCurrentDateDetail());

                    // Init_ControlIsVisbile must run before Init_Data_Frist, because that method
                    // decides what to clear from each panel's Visible flag.
                    InitFormSize();
                    InitBarColors();
                    Init_ControlIsVisbile();
                    ReSetHeigh();
                    Init_Data_Frist(dashBoardPowerList);
                }
                catch (Exception ex)
                {
                    // Only the stack trace is logged, while the message box shows the full
                    // exception text, including its message.
                    File.AppendAllText(logpath, serverDateTime.ToString() + " 错误:" + ex.StackTrace);
                    MessageBox.Show(ex.ToString(), "初始化");
                }

                // Runs on both paths and after the catch, so the today table is set up even when
                // server time, sizing or first data loading threw (and left it without columns).
                if (todayDT.Columns.Count == 0)
                    Init_TodayDataTable();
            }
        }
        //主面板初始化数据执行
        private void Init_Data_Frist(List<string> dashBoardPowerList)
        {
            // Each block below runs only when its panel reports itself visible, as set by
            // Init_ControlIsVisbile.
            if (xtraTab_todayData.Visible)
            {
                #region==今日检查统计

                //未检人数
                int todayWorkNum = 0;
                // Point indices do not follow legend order: legend item 0 (not yet checked) drives
                // point 1, item 1 (checking) drives point 2, and item 2 (finished) drives point 0.
                // The designer chart must therefore have at least three legend custom items and
                // three points.
                chart_TodayData.Legends[0].CustomItems[0].Text = string.Format("未检：{0}人", todayWorkNum);
                chart_TodayData.Series[0].Points[1].Values[0] = todayWorkNum;

                //检中人数
                int todayCheckingNum = 0;
                chart_TodayData.Legends[0].CustomItems[1].Text = string.Format("检中：{0}人", todayCheckingNum);
                chart_TodayData.Series[0].Points[2].Values[0] = todayCheckingNum;

                //检完人数
                int todayCheckedNum = 0;
                chart_TodayData.Legends[0].CustomItems[2].Text = string.Format("检完：{0}人", todayCheckedNum);
                chart_TodayData.Series[0].Points[0].Values[0] = todayCheckedNum;
                // Forces the doughnut chart to redraw with the zeroed values.
                chart_TodayData.RefreshData();
                #endregion

                #region ==左下角仪检查统计指示板：
                // BeginUpdate/EndUpdate batch the clear into one layout pass; the collection is
                // emptied, not just hidden.
                gaugeControl_todayData.Gauges.BeginUpdate();
                if (gaugeControl_todayData.Gauges.Count != 0)
                {
                    gaugeControl_todayData.Gauges.Clear();
                }
                gaugeControl_todayData.Gauges.EndUpdate();
                #endregion
            }
            // Each chart loses its designer-made series, so later code must add series again
            // before anything is drawn.
            if (xtraTab_todayWorkData.Visible)
            {
                //清空图表
                if (chartControl_todayWorkData.Series.Count != 0)
                {
                    chartControl_todayWorkData.Series.Clear();
                }
            }
            if (xtraTab_todayGroupData.Visible)
            {
                //清空图表
                if (chartControl_todayGroupData.Series.Count != 0)
                {
                    chartControl_todayGroupData.Series.Clear();
                }
                // The group and report charts also use custom legend items, and these are cleared
                // separately from the series.
                if (chartControl_todayGroupData.Legend.CustomItems.Count != 0)
                {
                    chartControl_todayGroupData.Legend.CustomItems.Clear();
                }
            }
            if (xtraTab_NearCompar.Visible)
            {
                //清空图表
                if (chartControl_NearCompar.Series.Count != 0)
                {
                    chartControl_NearCompar.Series.Clear();
                }
            }
            if (xtraTab_Reports.Visible)
            {
                //清空图表
                if (chartControl_Reports.Series.Count != 0)
                {
                    chartControl_Reports.Series.Clear();
                }
                if (chartControl_Reports.Legend.CustomItems.Count != 0)
                {
                    chartControl_Reports.Legend.CustomItems.Clear();
                }
            }
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Builds both colour lists in the same order, so index i refers to the same hue in each.
        /// </summary>
        private void InitBarColors()
        {
            eightColor = new List<Color>();
            eightColor.Add(Color.FromArgb(255, (int)(189), (int)(29)));
            eightColor.Add(Color.FromArgb(83, (int)(201), (int)(175)));
            eightColor.Add(Color.FromArgb(64, (int)(158), 255));
            eightColor.Add(Color.FromArgb(133, (int)(147), 244));
            eightColor.Add(Color.FromArgb(232, (int)(133), (int)(45)));
            eightColor.Add(Color.FromArgb(83, (int)(150), (int)(201)));
            eightColor.Add(Color.FromArgb(91, (int)(191), (int)(206)));
            eightColor.Add(Color.FromArgb(131, (int)(210), (int)(197)));

            eightColor_No = new List<Color>();
            // Alpha 153 comes first in Color.FromArgb(a, r, g, b); the remaining three values
            // repeat the RGB of the matching opaque entry.
            eightColor_No.Add(Color.FromArgb(153, 255, (int)(189), (int)(29)));
            eightColor_No.Add(Color.FromArgb(153, 83, (int)(201), (int)(175)));
            eightColor_No.Add(Color.FromArgb(153, 64, (int)(158), 255));
            eightColor_No.Add(Color.FromArgb(153, 133, (int)(147), 244));
            eightColor_No.Add(Color.FromArgb(153, 232, (int)(133), (int)(45)));
            eightColor_No.Add(Color.FromArgb(153, 83, (int)(150), (int)(201)));
            eightColor_No.Add(Color.FromArgb(153, 91, (int)(191), (int)(206)));
            eightColor_No.Add(Color.FromArgb(153, 131, (int)(210), (int)(197)));
        }

        #region =================== 界面尺寸相关调整=========================
        /// <summary>
        /// Sizes the panels for three screen-width bands. Example for a 1366 px width: xPanel_Width
        /// = 1200, the flow panel is 1206 wide, each half-width tab is (1200 - 6) / 2 = 597, and
        /// the panel's x position is (1366 - 1206) / 2 = 80. For 1920: 1406 wide, halves of 697, x
        /// = 257.
        /// </summary>
        private void InitFormSize()
        {
            // Below 1280 px the user is only warned and every control keeps its designer size.
            if (screenWidth < 1280)
            {
                MessageBox.Show("为了更好的显示界面，请将分辨率大小调整为1280 x 720以上的分辨率");
            }
            else
            {
                int xPanel_Width = 0;
                int Interval_Width = 0;//展示块间隔
                int height_1 = 0;
                int height_2 = 0;
                // Both bounds are inclusive, so exactly 1366 falls in this smaller band.
                if (screenWidth >= 1280 && screenWidth <= 1366)
                {
                    xPanel_Width = 1200;
                    height_1 = 360;
                    height_2 = 266;
                    //饼图
                    chart_TodayData.Width = 400;
                    // The cast needs series 0 to use a doughnut view; any other view type throws
                    // InvalidCastException.
                    DevExpress.XtraCharts.DoughnutSeriesView dsvDate = (DevExpress.XtraCharts.DoughnutSeriesView)chart_TodayData.Series[0].View;
                    dsvDate.TotalLabel.Font = new Font("微软雅黑", 12);
                }
                else if (screenWidth > 1366 && screenWidth <= 1920)
                {
                    xPanel_Width = 1400;
                    height_1 = 410;
                    height_2 = 310;
                    //饼图
                    chart_TodayData.Width = 500;
                    DevExpress.XtraCharts.DoughnutSeriesView dsvDate = (DevExpress.XtraCharts.DoughnutSeriesView)chart_TodayData.Series[0].View;
                    dsvDate.TotalLabel.Font = new Font("微软雅黑", 20);
                }
                else
                {
                    xPanel_Width = 1400;
                    height_1 = 410;
                    height_2 = 310;
                    //饼图
                    chart_TodayData.Width = 500;
                    DevExpress.XtraCharts.DoughnutSeriesView dsvDate = (DevExpress.XtraCharts.DoughnutSeriesView)chart_TodayData.Series[0].View;
                    dsvDate.TotalLabel.Font = new Font("微软雅黑", 20);
                }
                // The extra 6 px leaves room for the gap between the two half-width tabs on each
                // row.
                flowLayoutPanel1.Width = xPanel_Width + 6;
                xtraTab_todayData.Width = xPanel_Width;
                xtraTab_todayData.Height = height_1;
                xtraTab_todayWorkData.Width = xPanel_Width;
                xtraTab_todayWorkData.Height = height_1;

                // Two of the three lower tabs fit side by side with a 6 px gap; the third has the
                // same size and wraps in the flow panel.
                Interval_Width = (xPanel_Width - 6) / 2;
                xtraTab_todayGroupData.Width = Interval_Width;
                xtraTab_todayGroupData.Height = height_2;
                xtraTab_NearCompar.Width = Interval_Width;
                xtraTab_NearCompar.Height = height_2;
                xtraTab_Reports.Width = Interval_Width;
                xtraTab_Reports.Height = height_2;

                // Centres the flow panel horizontally on the primary screen, at the top (y = 0).
                int panlLocationX = (screenWidth - flowLayoutPanel1.Width) / 2;
                flowLayoutPanel1.Location = new Point(panlLocationX, 0);
            }
        }

        /// <summary>
        /// Requires a non-null dashBoardPowerList; Load calls it only after checking that the list
        /// is non-empty. Each panel's visibility depends on exactly one key.
        /// </summary>
        private void Init_ControlIsVisbile()
        {
            xtraTab_todayData.Visible = dashBoardPowerList.Contains("cheRealTimeData");
            xtraTab_todayWorkData.Visible = dashBoardPowerList.Contains("cheWorkNum");
            xtraTab_todayGroupData.Visible = dashBoardPowerList.Contains("cheGroupCheckData");
            xtraTab_NearCompar.Visible = dashBoardPowerList.Contains("cheNearCheckNum");
            xtraTab_Reports.Visible = dashBoardPowerList.Contains("cheGroupReports");
        }
        #endregion
    }
}
