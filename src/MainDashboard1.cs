/*
 * Builds a fixed DevExpress dashboard form with four parts: a doughnut chart, a grid of seven
 * circular gauges, a bar chart, and two more charts in tabs. A root layout group arranges all of
 * them. Every value, from chart points to gauge values to label texts, is a literal set in
 * InitializeComponent. The constructor runs InitializeComponent once, and no other method in the
 * class writes data afterwards.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace CheckUpManager5
{
    public class MainDashboard1 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Hosts chartControl2 on its only page. Its two custom header buttons are created without
        /// any click handler subscribed here.
        /// </summary>
        DevExpress.XtraTab.XtraTabControl xtraTabTodayData;
        DevExpress.XtraTab.XtraTabPage xtraTabPage_todayData;
        /// <summary>
        /// Side-by-side bar series of twelve category points with value labels centred inside each
        /// bar. Both legends are hidden, so only the bars and labels show.
        /// </summary>
        DevExpress.XtraCharts.ChartControl chartControl2;
        /// <summary>
        /// Hosts chartControl5, an area series of seven daily points. The chart's argument scale is
        /// DateTime and axis labels use the pattern {A:%d}, so 2018-01-03 is labelled with the day
        /// number 3 plus the suffix.
        /// </summary>
        DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        /// <summary>
        /// Hosts chartControl1 in xtraTabPage2.
        /// </summary>
        DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        DevExpress.XtraCharts.ChartControl chartControl5;
        DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge2;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent9;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent10;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent11;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent12;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent2;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent2;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent2;
        DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Holds circularGauge1 and 7–12 in two rows. Each gauge is 124 pixels wide, and adding
        /// LayoutInterval 10 gives a step of 134, so x = 0, 134, 268, 402 and y = 0 or 134.
        /// </summary>
        DevExpress.XtraGauges.Win.GaugeControl gaugeControl2;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Each gauge pairs four static labels (title, left number, slash, right number) with a
        /// range bar on an arc scale. The scale runs from -270 to 90 degrees, a full 360-degree
        /// sweep. Value 50 of MaxValue 100 fills half the ring. The label texts are set separately
        /// from Value, so changing one does not update the other.
        /// </summary>
        DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge1;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent38;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent39;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent40;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent41;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent10;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent10;
        /// <summary>
        /// Uses MaxValue 10 and Value 7, so the bar fills 70 percent of the ring, matching its 7 /
        /// 10 labels.
        /// </summary>
        DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge7;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent42;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent43;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent44;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent45;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent11;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent11;
        DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge8;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent46;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent47;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent48;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent49;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent12;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent12;
        DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge9;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent50;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent51;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent52;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent53;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent13;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent13;
        DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge10;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent54;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent55;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent56;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent57;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent14;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent14;
        DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge11;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent58;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent59;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent60;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent61;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent15;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent15;
        DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge12;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent62;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent63;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent64;
        DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent65;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent16;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent16;
        /// <summary>
        /// Doughnut of three points whose total label shows {TV}, the sum 30+30+60 = 120. The three
        /// custom legend items carry their counts as literal text, so editing point values leaves
        /// the legend unchanged.
        /// </summary>
        DevExpress.XtraCharts.ChartControl chartControl6;
        /// <summary>
        /// The layout items tile the root group. Items 1 and 2 share row y=0 (402 + 853 = 1255
        /// wide), item 3 spans y=263 with height 345, and items 4 and 5 split y=608 at 627 + 628.
        /// </summary>
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent9;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent8;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent7;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent6;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent5;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent4;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent3;
        DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent1;
        /// <summary>
        /// Column series named 团体 with eight points. No View is assigned, so the chart's default
        /// series view is used.
        /// </summary>
        DevExpress.XtraCharts.ChartControl chartControl1;
        int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips
        /// disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MainDashboard1()
        {
            // Creates and configures every control, chart series and gauge before the form is
            // shown.
            InitializeComponent();
        }

        private void chartControl1_CustomDrawSeries(object sender, CustomDrawSeriesEventArgs e)
        {

        }

        /// <summary>
        /// Subscribed to Load by InitializeComponent. The body is empty, so the form shows only the
        /// designer-set values.
        /// </summary>
        private void MainDashboard_Load(object sender, EventArgs e)
        {
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void InitFormSize()
        {
        }

        /// <summary>
        /// Subscribed to Resize, but does nothing. Resizing relies on layoutControl1 being docked
        /// to Fill inside a form that starts maximized.
        /// </summary>
        private void MainDashboard_Resize(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when called through Dispose(), not from a
            // finalizer, where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs last so the base Control disposal also tears down child controls such as
            // layoutControl1 and everything it contains.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Legend legend1 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint("外科", new object[] {
            ((object)(95D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint2 = new DevExpress.XtraCharts.SeriesPoint("内科", new object[] {
            ((object)(78D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint3 = new DevExpress.XtraCharts.SeriesPoint("耳鼻喉科", new object[] {
            ((object)(42D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint4 = new DevExpress.XtraCharts.SeriesPoint("口腔科", new object[] {
            ((object)(98D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint5 = new DevExpress.XtraCharts.SeriesPoint("外科1", new object[] {
            ((object)(10D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint6 = new DevExpress.XtraCharts.SeriesPoint("内科1", new object[] {
            ((object)(20D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint7 = new DevExpress.XtraCharts.SeriesPoint("耳鼻喉科1", new object[] {
            ((object)(30D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint8 = new DevExpress.XtraCharts.SeriesPoint("口腔科1", new object[] {
            ((object)(50D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint9 = new DevExpress.XtraCharts.SeriesPoint("外科2", new object[] {
            ((object)(80D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint10 = new DevExpress.XtraCharts.SeriesPoint("内科2", new object[] {
            ((object)(56D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint11 = new DevExpress.XtraCharts.SeriesPoint("耳鼻喉科2", new object[] {
            ((object)(62D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint12 = new DevExpress.XtraCharts.SeriesPoint("口腔科2", new object[] {
            ((object)(66D))});
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint13 = new DevExpress.XtraCharts.SeriesPoint(new System.DateTime(2018, 1, 1, 0, 0, 0, 0), new object[] {
            ((object)(38D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint14 = new DevExpress.XtraCharts.SeriesPoint(new System.DateTime(2018, 1, 2, 0, 0, 0, 0), new object[] {
            ((object)(20D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint15 = new DevExpress.XtraCharts.SeriesPoint(new System.DateTime(2018, 1, 3, 0, 0, 0, 0), new object[] {
            ((object)(25D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint16 = new DevExpress.XtraCharts.SeriesPoint(new System.DateTime(2018, 1, 4, 0, 0, 0, 0), new object[] {
            ((object)(17D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint17 = new DevExpress.XtraCharts.SeriesPoint(new System.DateTime(2018, 1, 5, 0, 0, 0, 0), new object[] {
            ((object)(42D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint18 = new DevExpress.XtraCharts.SeriesPoint(new System.DateTime(2018, 1, 6, 0, 0, 0, 0), new object[] {
            ((object)(13D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint19 = new DevExpress.XtraCharts.SeriesPoint(new System.DateTime(2018, 1, 7, 0, 0, 0, 0), new object[] {
            ((object)(35D))});
            DevExpress.XtraCharts.AreaSeriesView areaSeriesView1 = new DevExpress.XtraCharts.AreaSeriesView();
            DevExpress.XtraCharts.SimpleDiagram simpleDiagram1 = new DevExpress.XtraCharts.SimpleDiagram();
            DevExpress.XtraCharts.Legend legend2 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.CustomLegendItem customLegendItem1 = new DevExpress.XtraCharts.CustomLegendItem();
            DevExpress.XtraCharts.CustomLegendItem customLegendItem2 = new DevExpress.XtraCharts.CustomLegendItem();
            DevExpress.XtraCharts.CustomLegendItem customLegendItem3 = new DevExpress.XtraCharts.CustomLegendItem();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesLabel doughnutSeriesLabel1 = new DevExpress.XtraCharts.DoughnutSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint20 = new DevExpress.XtraCharts.SeriesPoint("检完", new object[] {
            ((object)(60D))}, 2);
            DevExpress.XtraCharts.SeriesPoint seriesPoint21 = new DevExpress.XtraCharts.SeriesPoint("检前", new object[] {
            ((object)(30D))}, 0);
            DevExpress.XtraCharts.SeriesPoint seriesPoint22 = new DevExpress.XtraCharts.SeriesPoint("检中", new object[] {
            ((object)(30D))}, 1);
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView1 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram3 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SeriesPoint seriesPoint23 = new DevExpress.XtraCharts.SeriesPoint("团体1", new object[] {
            ((object)(100D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint24 = new DevExpress.XtraCharts.SeriesPoint("团体2", new object[] {
            ((object)(200D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint25 = new DevExpress.XtraCharts.SeriesPoint("3", new object[] {
            ((object)(300D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint26 = new DevExpress.XtraCharts.SeriesPoint("4", new object[] {
            ((object)(400D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint27 = new DevExpress.XtraCharts.SeriesPoint("5", new object[] {
            ((object)(500D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint28 = new DevExpress.XtraCharts.SeriesPoint("6", new object[] {
            ((object)(600D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint29 = new DevExpress.XtraCharts.SeriesPoint("7", new object[] {
            ((object)(700D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint30 = new DevExpress.XtraCharts.SeriesPoint("8", new object[] {
            ((object)(800D))});
            this.xtraTabTodayData = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_todayData = new DevExpress.XtraTab.XtraTabPage();
            this.chartControl2 = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.chartControl5 = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.circularGauge2 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.labelComponent9 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent10 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent11 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent12 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleRangeBarComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.labelComponent2 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chartControl6 = new DevExpress.XtraCharts.ChartControl();
            this.gaugeControl2 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge1 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.labelComponent38 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent39 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent40 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent41 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleRangeBarComponent10 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleComponent10 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.circularGauge7 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.labelComponent42 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent43 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent44 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent45 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleRangeBarComponent11 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleComponent11 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.circularGauge8 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.labelComponent46 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent47 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent48 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent49 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleRangeBarComponent12 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleComponent12 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.circularGauge9 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.labelComponent50 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent51 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent52 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent53 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleRangeBarComponent13 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleComponent13 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.circularGauge10 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.labelComponent54 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent55 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent56 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent57 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleRangeBarComponent14 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleComponent14 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.circularGauge11 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.labelComponent58 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent59 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent60 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent61 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleRangeBarComponent15 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleComponent15 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.circularGauge12 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.labelComponent62 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent63 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent64 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent65 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleRangeBarComponent16 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleComponent16 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.arcScaleRangeBarComponent9 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleRangeBarComponent8 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleRangeBarComponent7 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleRangeBarComponent6 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleRangeBarComponent5 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleRangeBarComponent4 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleRangeBarComponent3 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleRangeBarComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabTodayData)).BeginInit();
            this.xtraTabTodayData.SuspendLayout();
            this.xtraTabPage_todayData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabTodayData
            // 
            this.xtraTabTodayData.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "查看所有科室", -1, true, true, editorButtonImageOptions1, serializableAppearanceObject1, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, false, true, editorButtonImageOptions2, serializableAppearanceObject2, "", null, null)});
            this.xtraTabTodayData.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabTodayData.Location = new System.Drawing.Point(12, 275);
            this.xtraTabTodayData.Name = "xtraTabTodayData";
            this.xtraTabTodayData.SelectedTabPage = this.xtraTabPage_todayData;
            this.xtraTabTodayData.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabTodayData.Size = new System.Drawing.Size(1251, 341);
            this.xtraTabTodayData.TabIndex = 1;
            this.xtraTabTodayData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_todayData});
            // 
            // xtraTabPage_todayData
            // 
            this.xtraTabPage_todayData.Controls.Add(this.chartControl2);
            this.xtraTabPage_todayData.Name = "xtraTabPage_todayData";
            this.xtraTabPage_todayData.Size = new System.Drawing.Size(1245, 312);
            this.xtraTabPage_todayData.Text = "今日科室工作量";
            // 
            // chartControl2
            // 
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl2.Diagram = xyDiagram1;
            this.chartControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl2.Legend.Name = "Default Legend";
            this.chartControl2.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            legend1.Name = "Legend1";
            legend1.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl2.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend1});
            this.chartControl2.Location = new System.Drawing.Point(0, 0);
            this.chartControl2.Name = "chartControl2";
            sideBySideBarSeriesLabel1.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            sideBySideBarSeriesLabel1.LineLength = 6;
            sideBySideBarSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.False;
            sideBySideBarSeriesLabel1.Position = DevExpress.XtraCharts.BarSeriesLabelPosition.Center;
            sideBySideBarSeriesLabel1.TextColor = System.Drawing.Color.Black;
            series1.Label = sideBySideBarSeriesLabel1;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.LegendName = "Legend1";
            series1.Name = "Series 1";
            series1.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint1,
            seriesPoint2,
            seriesPoint3,
            seriesPoint4,
            seriesPoint5,
            seriesPoint6,
            seriesPoint7,
            seriesPoint8,
            seriesPoint9,
            seriesPoint10,
            seriesPoint11,
            seriesPoint12});
            sideBySideBarSeriesView1.BarWidth = 0.2D;
            sideBySideBarSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(176)))), ((int)(((byte)(250)))));
            series1.View = sideBySideBarSeriesView1;
            this.chartControl2.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.chartControl2.Size = new System.Drawing.Size(1245, 312);
            this.chartControl2.TabIndex = 0;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "近7日", -1, true, true, editorButtonImageOptions3, serializableAppearanceObject3, "", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "近30日", -1, true, true, editorButtonImageOptions4, serializableAppearanceObject4, "", null, null)});
            this.xtraTabControl2.Location = new System.Drawing.Point(639, 620);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Size = new System.Drawing.Size(624, 264);
            this.xtraTabControl2.TabIndex = 10;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.chartControl5);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(618, 235);
            this.xtraTabPage3.Text = "近期体检量对比";
            // 
            // chartControl5
            // 
            xyDiagram2.AxisX.Label.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(155)))), ((int)(((byte)(128)))));
            xyDiagram2.AxisX.Label.TextPattern = "{A:%d}日";
            xyDiagram2.AxisX.MinorCount = 7;
            xyDiagram2.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram2.AxisX.Tickmarks.Visible = false;
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram2.AxisX.WholeRange.SideMarginsValue = 0D;
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl5.Diagram = xyDiagram2;
            this.chartControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl5.Legend.Name = "Default Legend";
            this.chartControl5.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl5.Location = new System.Drawing.Point(0, 0);
            this.chartControl5.Name = "chartControl5";
            pointSeriesLabel1.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(155)))), ((int)(((byte)(128)))));
            series2.Label = pointSeriesLabel1;
            series2.Name = "Series 1";
            seriesPoint13.ArgumentSerializableDateTime = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            seriesPoint14.ArgumentSerializableDateTime = new System.DateTime(2018, 1, 2, 0, 0, 0, 0);
            seriesPoint15.ArgumentSerializableDateTime = new System.DateTime(2018, 1, 3, 0, 0, 0, 0);
            seriesPoint16.ArgumentSerializableDateTime = new System.DateTime(2018, 1, 4, 0, 0, 0, 0);
            seriesPoint17.ArgumentSerializableDateTime = new System.DateTime(2018, 1, 5, 0, 0, 0, 0);
            seriesPoint18.ArgumentSerializableDateTime = new System.DateTime(2018, 1, 6, 0, 0, 0, 0);
            seriesPoint19.ArgumentSerializableDateTime = new System.DateTime(2018, 1, 7, 0, 0, 0, 0);
            series2.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint13,
            seriesPoint14,
            seriesPoint15,
            seriesPoint16,
            seriesPoint17,
            seriesPoint18,
            seriesPoint19});
            areaSeriesView1.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(155)))), ((int)(((byte)(128)))));
            areaSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(28)))), ((int)(((byte)(155)))), ((int)(((byte)(128)))));
            areaSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            series2.View = areaSeriesView1;
            this.chartControl5.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series2};
            this.chartControl5.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            this.chartControl5.Size = new System.Drawing.Size(618, 235);
            this.chartControl5.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 620);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(623, 264);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.chartControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(617, 235);
            this.xtraTabPage2.Text = "今日团检数据";
            // 
            // circularGauge2
            // 
            this.circularGauge2.Bounds = new System.Drawing.Rectangle(260, 6, 248, 248);
            this.circularGauge2.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent9,
            this.labelComponent10,
            this.labelComponent11,
            this.labelComponent12});
            this.circularGauge2.Name = "circularGauge2";
            this.circularGauge2.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent[] {
            this.arcScaleRangeBarComponent2});
            this.circularGauge2.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent2});
            // 
            // labelComponent9
            // 
            this.labelComponent9.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.labelComponent9.Name = "cirLabel_top1";
            this.labelComponent9.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 100F);
            this.labelComponent9.Size = new System.Drawing.SizeF(140F, 60F);
            this.labelComponent9.Text = "今日补检";
            this.labelComponent9.ZOrder = -1001;
            // 
            // labelComponent10
            // 
            this.labelComponent10.AppearanceText.Font = new System.Drawing.Font("楷体", 24F);
            this.labelComponent10.Name = "cirLabel_left1";
            this.labelComponent10.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(90F, 150F);
            this.labelComponent10.Size = new System.Drawing.SizeF(80F, 60F);
            this.labelComponent10.Text = "7";
            this.labelComponent10.ZOrder = -1001;
            // 
            // labelComponent11
            // 
            this.labelComponent11.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.labelComponent11.Name = "cirLabel_center1";
            this.labelComponent11.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(120F, 150F);
            this.labelComponent11.Size = new System.Drawing.SizeF(20F, 60F);
            this.labelComponent11.Text = "/";
            this.labelComponent11.ZOrder = -1001;
            // 
            // labelComponent12
            // 
            this.labelComponent12.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.labelComponent12.Name = "cirLabel_right1";
            this.labelComponent12.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(160F, 150F);
            this.labelComponent12.Size = new System.Drawing.SizeF(80F, 60F);
            this.labelComponent12.Text = "10";
            this.labelComponent12.ZOrder = -1001;
            // 
            // arcScaleRangeBarComponent2
            // 
            this.arcScaleRangeBarComponent2.ArcScale = this.arcScaleComponent2;
            this.arcScaleRangeBarComponent2.Name = "circularGauge1_RangeBar2Copy0";
            this.arcScaleRangeBarComponent2.RoundedCaps = true;
            this.arcScaleRangeBarComponent2.ShowBackground = true;
            this.arcScaleRangeBarComponent2.StartOffset = 80F;
            this.arcScaleRangeBarComponent2.ZOrder = -10;
            // 
            // arcScaleComponent2
            // 
            this.arcScaleComponent2.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent2.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent2.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent2.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent2.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.arcScaleComponent2.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#484E5A");
            this.arcScaleComponent2.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.arcScaleComponent2.EndAngle = 90F;
            this.arcScaleComponent2.MajorTickCount = 0;
            this.arcScaleComponent2.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponent2.MajorTickmark.ShapeOffset = -14F;
            this.arcScaleComponent2.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Rectangular;
            this.arcScaleComponent2.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.BottomUp;
            this.arcScaleComponent2.MaxValue = 100F;
            this.arcScaleComponent2.MinorTickCount = 0;
            this.arcScaleComponent2.MinorTickmark.ShapeOffset = -7F;
            this.arcScaleComponent2.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Ellipse;
            this.arcScaleComponent2.Name = "scale1";
            this.arcScaleComponent2.StartAngle = -270F;
            this.arcScaleComponent2.Value = 70F;
            // 
            // labelComponent2
            // 
            this.labelComponent2.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 27.75F);
            this.labelComponent2.Name = "circularGauge1_Label1";
            this.labelComponent2.Size = new System.Drawing.SizeF(140F, 60F);
            this.labelComponent2.Text = "910";
            this.labelComponent2.ZOrder = -1001;
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = System.Drawing.Color.Maroon;
            this.layoutControl1.Controls.Add(this.xtraTabControl2);
            this.layoutControl1.Controls.Add(this.chartControl6);
            this.layoutControl1.Controls.Add(this.gaugeControl2);
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Controls.Add(this.xtraTabTodayData);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1011, 95, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1275, 896);
            this.layoutControl1.TabIndex = 7;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chartControl6
            // 
            this.chartControl6.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            simpleDiagram1.Margins.Left = 5;
            this.chartControl6.Diagram = simpleDiagram1;
            this.chartControl6.Legend.Name = "Default Legend";
            this.chartControl6.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            legend2.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Center;
            legend2.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            customLegendItem1.Font = new System.Drawing.Font("楷体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            customLegendItem1.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(155)))), ((int)(((byte)(128)))));
            customLegendItem1.Name = "checkBefore";
            customLegendItem1.Text = "检前：30人 ";
            customLegendItem1.TextColor = System.Drawing.Color.Black;
            customLegendItem2.Font = new System.Drawing.Font("楷体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            customLegendItem2.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(210)))), ((int)(((byte)(197)))));
            customLegendItem2.Name = "checking";
            customLegendItem2.Text = "检中：30人";
            customLegendItem3.Font = new System.Drawing.Font("楷体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            customLegendItem3.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(201)))), ((int)(((byte)(175)))));
            customLegendItem3.Name = "checked";
            customLegendItem3.Text = "检完：60人";
            legend2.CustomItems.AddRange(new DevExpress.XtraCharts.CustomLegendItem[] {
            customLegendItem1,
            customLegendItem2,
            customLegendItem3});
            legend2.Name = "Legend1";
            legend2.TextOffset = 12;
            this.chartControl6.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend2});
            this.chartControl6.Location = new System.Drawing.Point(12, 12);
            this.chartControl6.Name = "chartControl6";
            doughnutSeriesLabel1.LineLength = 20;
            doughnutSeriesLabel1.TextPattern = "{A}";
            series3.Label = doughnutSeriesLabel1;
            series3.LegendName = "Default Legend";
            series3.Name = "Series 1";
            seriesPoint20.Color = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(201)))), ((int)(((byte)(175)))));
            seriesPoint21.Color = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(155)))), ((int)(((byte)(128)))));
            seriesPoint22.Color = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(210)))), ((int)(((byte)(197)))));
            series3.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint20,
            seriesPoint21,
            seriesPoint22});
            doughnutSeriesView1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            doughnutSeriesView1.TotalLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            doughnutSeriesView1.TotalLabel.MaxLineCount = 2;
            doughnutSeriesView1.TotalLabel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            doughnutSeriesView1.TotalLabel.TextPattern = "体检人数\n{TV}";
            doughnutSeriesView1.TotalLabel.Visible = true;
            series3.View = doughnutSeriesView1;
            this.chartControl6.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series3};
            this.chartControl6.Size = new System.Drawing.Size(398, 259);
            this.chartControl6.TabIndex = 8;
            // 
            // gaugeControl2
            // 
            this.gaugeControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl2.ColorScheme.TargetElements = DevExpress.XtraGauges.Core.Base.TargetElement.RangeAndIndicatorColoring;
            this.gaugeControl2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge1,
            this.circularGauge7,
            this.circularGauge8,
            this.circularGauge9,
            this.circularGauge10,
            this.circularGauge11,
            this.circularGauge12});
            this.gaugeControl2.LayoutInterval = 10;
            this.gaugeControl2.LayoutPadding = new DevExpress.XtraGauges.Core.Base.Thickness(0);
            this.gaugeControl2.Location = new System.Drawing.Point(414, 12);
            this.gaugeControl2.Name = "gaugeControl2";
            this.gaugeControl2.Size = new System.Drawing.Size(849, 259);
            this.gaugeControl2.TabIndex = 6;
            // 
            // circularGauge1
            // 
            this.circularGauge1.Bounds = new System.Drawing.Rectangle(0, 0, 124, 124);
            this.circularGauge1.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent38,
            this.labelComponent39,
            this.labelComponent40,
            this.labelComponent41});
            this.circularGauge1.Name = "circularGauge1";
            this.circularGauge1.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent[] {
            this.arcScaleRangeBarComponent10});
            this.circularGauge1.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent10});
            // 
            // labelComponent38
            // 
            this.labelComponent38.AllowHTMLString = true;
            this.labelComponent38.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.labelComponent38.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#303133");
            this.labelComponent38.Name = "cirLabel_top";
            this.labelComponent38.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 100F);
            this.labelComponent38.Size = new System.Drawing.SizeF(140F, 60F);
            this.labelComponent38.Text = "指引单回收";
            this.labelComponent38.UseColorScheme = false;
            this.labelComponent38.ZOrder = -1001;
            // 
            // labelComponent39
            // 
            this.labelComponent39.AppearanceText.Font = new System.Drawing.Font("楷体", 24F);
            this.labelComponent39.Name = "cirLabel_left";
            this.labelComponent39.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(90F, 150F);
            this.labelComponent39.Size = new System.Drawing.SizeF(80F, 60F);
            this.labelComponent39.Text = "60";
            this.labelComponent39.ZOrder = -1001;
            // 
            // labelComponent40
            // 
            this.labelComponent40.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.labelComponent40.Name = "cirLabel_center";
            this.labelComponent40.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(120F, 150F);
            this.labelComponent40.Size = new System.Drawing.SizeF(20F, 60F);
            this.labelComponent40.Text = "/";
            this.labelComponent40.ZOrder = -1001;
            // 
            // labelComponent41
            // 
            this.labelComponent41.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.labelComponent41.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#409EFF");
            this.labelComponent41.Name = "cirLabel_right";
            this.labelComponent41.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(160F, 150F);
            this.labelComponent41.Size = new System.Drawing.SizeF(80F, 60F);
            this.labelComponent41.Text = "120";
            this.labelComponent41.ZOrder = -1001;
            // 
            // arcScaleRangeBarComponent10
            // 
            this.arcScaleRangeBarComponent10.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#E77D2F");
            this.arcScaleRangeBarComponent10.ArcScale = this.arcScaleComponent10;
            this.arcScaleRangeBarComponent10.Name = "cir_RangeBar1";
            this.arcScaleRangeBarComponent10.RoundedCaps = true;
            this.arcScaleRangeBarComponent10.ShowBackground = true;
            this.arcScaleRangeBarComponent10.StartOffset = 80F;
            this.arcScaleRangeBarComponent10.ZOrder = -10;
            // 
            // arcScaleComponent10
            // 
            this.arcScaleComponent10.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent10.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent10.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent10.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent10.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.arcScaleComponent10.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#484E5A");
            this.arcScaleComponent10.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.arcScaleComponent10.EndAngle = 90F;
            this.arcScaleComponent10.MajorTickCount = 0;
            this.arcScaleComponent10.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponent10.MajorTickmark.ShapeOffset = -14F;
            this.arcScaleComponent10.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Rectangular;
            this.arcScaleComponent10.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.BottomUp;
            this.arcScaleComponent10.MaxValue = 100F;
            this.arcScaleComponent10.MinorTickCount = 0;
            this.arcScaleComponent10.MinorTickmark.ShapeOffset = -7F;
            this.arcScaleComponent10.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Ellipse;
            this.arcScaleComponent10.Name = "scale0";
            this.arcScaleComponent10.StartAngle = -270F;
            this.arcScaleComponent10.Value = 50F;
            // 
            // circularGauge7
            // 
            this.circularGauge7.Bounds = new System.Drawing.Rectangle(134, 0, 124, 124);
            this.circularGauge7.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent42,
            this.labelComponent43,
            this.labelComponent44,
            this.labelComponent45});
            this.circularGauge7.Name = "circularGauge7";
            this.circularGauge7.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent[] {
            this.arcScaleRangeBarComponent11});
            this.circularGauge7.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent11});
            // 
            // labelComponent42
            // 
            this.labelComponent42.AllowHTMLString = true;
            this.labelComponent42.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.labelComponent42.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#303133");
            this.labelComponent42.Name = "cirLabel_topCopy0Copy0Copy0";
            this.labelComponent42.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 100F);
            this.labelComponent42.Size = new System.Drawing.SizeF(140F, 60F);
            this.labelComponent42.Text = "导检单回收";
            this.labelComponent42.UseColorScheme = false;
            this.labelComponent42.ZOrder = -1001;
            // 
            // labelComponent43
            // 
            this.labelComponent43.AppearanceText.Font = new System.Drawing.Font("楷体", 24F);
            this.labelComponent43.Name = "cirLabel_leftCopy0Copy0Copy0";
            this.labelComponent43.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(90F, 150F);
            this.labelComponent43.Size = new System.Drawing.SizeF(80F, 60F);
            this.labelComponent43.Text = "7";
            this.labelComponent43.ZOrder = -1001;
            // 
            // labelComponent44
            // 
            this.labelComponent44.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.labelComponent44.Name = "cirLabel_centerCopy0Copy0Copy0";
            this.labelComponent44.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(120F, 150F);
            this.labelComponent44.Size = new System.Drawing.SizeF(20F, 60F);
            this.labelComponent44.Text = "/";
            this.labelComponent44.ZOrder = -1001;
            // 
            // labelComponent45
            // 
            this.labelComponent45.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.labelComponent45.Name = "cirLabel_rightCopy0Copy0Copy0";
            this.labelComponent45.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(160F, 150F);
            this.labelComponent45.Size = new System.Drawing.SizeF(80F, 60F);
            this.labelComponent45.Text = "10";
            this.labelComponent45.ZOrder = -1001;
            // 
            // arcScaleRangeBarComponent11
            // 
            this.arcScaleRangeBarComponent11.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#8593F4");
            this.arcScaleRangeBarComponent11.ArcScale = this.arcScaleComponent11;
            this.arcScaleRangeBarComponent11.Name = "cir_RangeBar1Copy0Copy0Copy0";
            this.arcScaleRangeBarComponent11.RoundedCaps = true;
            this.arcScaleRangeBarComponent11.ShowBackground = true;
            this.arcScaleRangeBarComponent11.StartOffset = 80F;
            this.arcScaleRangeBarComponent11.ZOrder = -10;
            // 
            // arcScaleComponent11
            // 
            this.arcScaleComponent11.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent11.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent11.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent11.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent11.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.arcScaleComponent11.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#484E5A");
            this.arcScaleComponent11.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.arcScaleComponent11.EndAngle = 90F;
            this.arcScaleComponent11.MajorTickCount = 0;
            this.arcScaleComponent11.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponent11.MajorTickmark.ShapeOffset = -14F;
            this.arcScaleComponent11.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Rectangular;
            this.arcScaleComponent11.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.BottomUp;
            this.arcScaleComponent11.MaxValue = 10F;
            this.arcScaleComponent11.MinorTickCount = 0;
            this.arcScaleComponent11.MinorTickmark.ShapeOffset = -7F;
            this.arcScaleComponent11.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Ellipse;
            this.arcScaleComponent11.Name = "scale0Copy0Copy0Copy0";
            this.arcScaleComponent11.StartAngle = -270F;
            this.arcScaleComponent11.Value = 7F;
            // 
            // circularGauge8
            // 
            this.circularGauge8.Bounds = new System.Drawing.Rectangle(268, 0, 124, 124);
            this.circularGauge8.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent46,
            this.labelComponent47,
            this.labelComponent48,
            this.labelComponent49});
            this.circularGauge8.Name = "circularGauge8";
            this.circularGauge8.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent[] {
            this.arcScaleRangeBarComponent12});
            this.circularGauge8.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent12});
            // 
            // labelComponent46
            // 
            this.labelComponent46.AllowHTMLString = true;
            this.labelComponent46.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.labelComponent46.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#303133");
            this.labelComponent46.Name = "cirLabel_topCopy0Copy0Copy0Copy0";
            this.labelComponent46.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 100F);
            this.labelComponent46.Size = new System.Drawing.SizeF(140F, 60F);
            this.labelComponent46.Text = "导检单回收";
            this.labelComponent46.UseColorScheme = false;
            this.labelComponent46.ZOrder = -1001;
            // 
            // labelComponent47
            // 
            this.labelComponent47.AppearanceText.Font = new System.Drawing.Font("楷体", 24F);
            this.labelComponent47.Name = "cirLabel_leftCopy0Copy0Copy0Copy0";
            this.labelComponent47.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(90F, 150F);
            this.labelComponent47.Size = new System.Drawing.SizeF(80F, 60F);
            this.labelComponent47.Text = "7";
            this.labelComponent47.ZOrder = -1001;
            // 
            // labelComponent48
            // 
            this.labelComponent48.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.labelComponent48.Name = "cirLabel_centerCopy0Copy0Copy0Copy0";
            this.labelComponent48.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(120F, 150F);
            this.labelComponent48.Size = new System.Drawing.SizeF(20F, 60F);
            this.labelComponent48.Text = "/";
            this.labelComponent48.ZOrder = -1001;
            // 
            // labelComponent49
            // 
            this.labelComponent49.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.labelComponent49.Name = "cirLabel_rightCopy0Copy0Copy0Copy0";
            this.labelComponent49.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(160F, 150F);
            this.labelComponent49.Size = new System.Drawing.SizeF(80F, 60F);
            this.labelComponent49.Text = "10";
            this.labelComponent49.ZOrder = -1001;
            // 
            // arcScaleRangeBarComponent12
            // 
            this.arcScaleRangeBarComponent12.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#8593F4");
            this.arcScaleRangeBarComponent12.ArcScale = this.arcScaleComponent12;
            this.arcScaleRangeBarComponent12.Name = "cir_RangeBar1Copy0Copy0Copy0Copy0";
            this.arcScaleRangeBarComponent12.RoundedCaps = true;
            this.arcScaleRangeBarComponent12.ShowBackground = true;
            this.arcScaleRangeBarComponent12.StartOffset = 80F;
            this.arcScaleRangeBarComponent12.ZOrder = -10;
            // 
            // arcScaleComponent12
            // 
            this.arcScaleComponent12.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent12.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent12.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent12.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent12.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.arcScaleComponent12.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#484E5A");
            this.arcScaleComponent12.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.arcScaleComponent12.EndAngle = 90F;
            this.arcScaleComponent12.MajorTickCount = 0;
            this.arcScaleComponent12.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponent12.MajorTickmark.ShapeOffset = -14F;
            this.arcScaleComponent12.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Rectangular;
            this.arcScaleComponent12.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.BottomUp;
            this.arcScaleComponent12.MaxValue = 10F;
            this.arcScaleComponent12.MinorTickCount = 0;
            this.arcScaleComponent12.MinorTickmark.ShapeOffset = -7F;
            this.arcScaleComponent12.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Ellipse;
            this.arcScaleComponent12.Name = "scale0Copy0Copy0Copy0Copy0";
            this.arcScaleComponent12.StartAngle = -270F;
            this.arcScaleComponent12.Value = 7F;
            // 
            // circularGauge9
            // 
            this.circularGauge9.Bounds = new System.Drawing.Rectangle(402, 0, 124, 124);
            this.circularGauge9.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent50,
            this.labelComponent51,
            this.labelComponent52,
            this.labelComponent53});
            this.circularGauge9.Name = "circularGauge9";
            this.circularGauge9.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent[] {
            this.arcScaleRangeBarComponent13});
            this.circularGauge9.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent13});
            // 
            // labelComponent50
            // 
            this.labelComponent50.AllowHTMLString = true;
            this.labelComponent50.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.labelComponent50.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#303133");
            this.labelComponent50.Name = "cirLabel_topCopy0Copy0Copy0Copy0Copy0";
            this.labelComponent50.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 100F);
            this.labelComponent50.Size = new System.Drawing.SizeF(140F, 60F);
            this.labelComponent50.Text = "导检单回收";
            this.labelComponent50.UseColorScheme = false;
            this.labelComponent50.ZOrder = -1001;
            // 
            // labelComponent51
            // 
            this.labelComponent51.AppearanceText.Font = new System.Drawing.Font("楷体", 24F);
            this.labelComponent51.Name = "cirLabel_leftCopy0Copy0Copy0Copy0Copy0";
            this.labelComponent51.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(90F, 150F);
            this.labelComponent51.Size = new System.Drawing.SizeF(80F, 60F);
            this.labelComponent51.Text = "7";
            this.labelComponent51.ZOrder = -1001;
            // 
            // labelComponent52
            // 
            this.labelComponent52.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.labelComponent52.Name = "cirLabel_centerCopy0Copy0Copy0Copy0Copy0";
            this.labelComponent52.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(120F, 150F);
            this.labelComponent52.Size = new System.Drawing.SizeF(20F, 60F);
            this.labelComponent52.Text = "/";
            this.labelComponent52.ZOrder = -1001;
            // 
            // labelComponent53
            // 
            this.labelComponent53.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.labelComponent53.Name = "cirLabel_rightCopy0Copy0Copy0Copy0Copy0";
            this.labelComponent53.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(160F, 150F);
            this.labelComponent53.Size = new System.Drawing.SizeF(80F, 60F);
            this.labelComponent53.Text = "10";
            this.labelComponent53.ZOrder = -1001;
            // 
            // arcScaleRangeBarComponent13
            // 
            this.arcScaleRangeBarComponent13.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#8593F4");
            this.arcScaleRangeBarComponent13.ArcScale = this.arcScaleComponent13;
            this.arcScaleRangeBarComponent13.Name = "cir_RangeBar1Copy0Copy0Copy0Copy0Copy0";
            this.arcScaleRangeBarComponent13.RoundedCaps = true;
            this.arcScaleRangeBarComponent13.ShowBackground = true;
            this.arcScaleRangeBarComponent13.StartOffset = 80F;
            this.arcScaleRangeBarComponent13.ZOrder = -10;
            // 
            // arcScaleComponent13
            // 
            this.arcScaleComponent13.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent13.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent13.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent13.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent13.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.arcScaleComponent13.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#484E5A");
            this.arcScaleComponent13.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.arcScaleComponent13.EndAngle = 90F;
            this.arcScaleComponent13.MajorTickCount = 0;
            this.arcScaleComponent13.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponent13.MajorTickmark.ShapeOffset = -14F;
            this.arcScaleComponent13.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Rectangular;
            this.arcScaleComponent13.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.BottomUp;
            this.arcScaleComponent13.MaxValue = 10F;
            this.arcScaleComponent13.MinorTickCount = 0;
            this.arcScaleComponent13.MinorTickmark.ShapeOffset = -7F;
            this.arcScaleComponent13.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Ellipse;
            this.arcScaleComponent13.Name = "scale0Copy0Copy0Copy0Copy0Copy0";
            this.arcScaleComponent13.StartAngle = -270F;
            this.arcScaleComponent13.Value = 7F;
            // 
            // circularGauge10
            // 
            this.circularGauge10.Bounds = new System.Drawing.Rectangle(0, 134, 124, 124);
            this.circularGauge10.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent54,
            this.labelComponent55,
            this.labelComponent56,
            this.labelComponent57});
            this.circularGauge10.Name = "circularGauge10";
            this.circularGauge10.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent[] {
            this.arcScaleRangeBarComponent14});
            this.circularGauge10.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent14});
            // 
            // labelComponent54
            // 
            this.labelComponent54.AllowHTMLString = true;
            this.labelComponent54.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.labelComponent54.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#303133");
            this.labelComponent54.Name = "cirLabel_topCopy1";
            this.labelComponent54.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 100F);
            this.labelComponent54.Size = new System.Drawing.SizeF(140F, 60F);
            this.labelComponent54.Text = "指引单回收";
            this.labelComponent54.UseColorScheme = false;
            this.labelComponent54.ZOrder = -1001;
            // 
            // labelComponent55
            // 
            this.labelComponent55.AppearanceText.Font = new System.Drawing.Font("楷体", 24F);
            this.labelComponent55.Name = "cirLabel_leftCopy1";
            this.labelComponent55.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(90F, 150F);
            this.labelComponent55.Size = new System.Drawing.SizeF(80F, 60F);
            this.labelComponent55.Text = "60";
            this.labelComponent55.ZOrder = -1001;
            // 
            // labelComponent56
            // 
            this.labelComponent56.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.labelComponent56.Name = "cirLabel_centerCopy1";
            this.labelComponent56.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(120F, 150F);
            this.labelComponent56.Size = new System.Drawing.SizeF(20F, 60F);
            this.labelComponent56.Text = "/";
            this.labelComponent56.ZOrder = -1001;
            // 
            // labelComponent57
            // 
            this.labelComponent57.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.labelComponent57.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#409EFF");
            this.labelComponent57.Name = "cirLabel_rightCopy1";
            this.labelComponent57.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(160F, 150F);
            this.labelComponent57.Size = new System.Drawing.SizeF(80F, 60F);
            this.labelComponent57.Text = "120";
            this.labelComponent57.ZOrder = -1001;
            // 
            // arcScaleRangeBarComponent14
            // 
            this.arcScaleRangeBarComponent14.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#E77D2F");
            this.arcScaleRangeBarComponent14.ArcScale = this.arcScaleComponent14;
            this.arcScaleRangeBarComponent14.Name = "cir_RangeBar1Copy1";
            this.arcScaleRangeBarComponent14.RoundedCaps = true;
            this.arcScaleRangeBarComponent14.ShowBackground = true;
            this.arcScaleRangeBarComponent14.StartOffset = 80F;
            this.arcScaleRangeBarComponent14.ZOrder = -10;
            // 
            // arcScaleComponent14
            // 
            this.arcScaleComponent14.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent14.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent14.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent14.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent14.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.arcScaleComponent14.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#484E5A");
            this.arcScaleComponent14.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.arcScaleComponent14.EndAngle = 90F;
            this.arcScaleComponent14.MajorTickCount = 0;
            this.arcScaleComponent14.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponent14.MajorTickmark.ShapeOffset = -14F;
            this.arcScaleComponent14.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Rectangular;
            this.arcScaleComponent14.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.BottomUp;
            this.arcScaleComponent14.MaxValue = 100F;
            this.arcScaleComponent14.MinorTickCount = 0;
            this.arcScaleComponent14.MinorTickmark.ShapeOffset = -7F;
            this.arcScaleComponent14.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Ellipse;
            this.arcScaleComponent14.Name = "scale0Copy1";
            this.arcScaleComponent14.StartAngle = -270F;
            this.arcScaleComponent14.Value = 50F;
            // 
            // circularGauge11
            // 
            this.circularGauge11.Bounds = new System.Drawing.Rectangle(134, 134, 124, 124);
            this.circularGauge11.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent58,
            this.labelComponent59,
            this.labelComponent60,
            this.labelComponent61});
            this.circularGauge11.Name = "circularGauge11";
            this.circularGauge11.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent[] {
            this.arcScaleRangeBarComponent15});
            this.circularGauge11.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent15});
            // 
            // labelComponent58
            // 
            this.labelComponent58.AllowHTMLString = true;
            this.labelComponent58.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.labelComponent58.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#303133");
            this.labelComponent58.Name = "cirLabel_topCopy5";
            this.labelComponent58.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 100F);
            this.labelComponent58.Size = new System.Drawing.SizeF(140F, 60F);
            this.labelComponent58.Text = "指引单回收";
            this.labelComponent58.UseColorScheme = false;
            this.labelComponent58.ZOrder = -1001;
            // 
            // labelComponent59
            // 
            this.labelComponent59.AppearanceText.Font = new System.Drawing.Font("楷体", 24F);
            this.labelComponent59.Name = "cirLabel_leftCopy5";
            this.labelComponent59.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(90F, 150F);
            this.labelComponent59.Size = new System.Drawing.SizeF(80F, 60F);
            this.labelComponent59.Text = "60";
            this.labelComponent59.ZOrder = -1001;
            // 
            // labelComponent60
            // 
            this.labelComponent60.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.labelComponent60.Name = "cirLabel_centerCopy5";
            this.labelComponent60.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(120F, 150F);
            this.labelComponent60.Size = new System.Drawing.SizeF(20F, 60F);
            this.labelComponent60.Text = "/";
            this.labelComponent60.ZOrder = -1001;
            // 
            // labelComponent61
            // 
            this.labelComponent61.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.labelComponent61.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#409EFF");
            this.labelComponent61.Name = "cirLabel_rightCopy5";
            this.labelComponent61.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(160F, 150F);
            this.labelComponent61.Size = new System.Drawing.SizeF(80F, 60F);
            this.labelComponent61.Text = "120";
            this.labelComponent61.ZOrder = -1001;
            // 
            // arcScaleRangeBarComponent15
            // 
            this.arcScaleRangeBarComponent15.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#E77D2F");
            this.arcScaleRangeBarComponent15.ArcScale = this.arcScaleComponent15;
            this.arcScaleRangeBarComponent15.Name = "cir_RangeBar1Copy5";
            this.arcScaleRangeBarComponent15.RoundedCaps = true;
            this.arcScaleRangeBarComponent15.ShowBackground = true;
            this.arcScaleRangeBarComponent15.StartOffset = 80F;
            this.arcScaleRangeBarComponent15.ZOrder = -10;
            // 
            // arcScaleComponent15
            // 
            this.arcScaleComponent15.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent15.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent15.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent15.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent15.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.arcScaleComponent15.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#484E5A");
            this.arcScaleComponent15.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.arcScaleComponent15.EndAngle = 90F;
            this.arcScaleComponent15.MajorTickCount = 0;
            this.arcScaleComponent15.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponent15.MajorTickmark.ShapeOffset = -14F;
            this.arcScaleComponent15.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Rectangular;
            this.arcScaleComponent15.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.BottomUp;
            this.arcScaleComponent15.MaxValue = 100F;
            this.arcScaleComponent15.MinorTickCount = 0;
            this.arcScaleComponent15.MinorTickmark.ShapeOffset = -7F;
            this.arcScaleComponent15.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Ellipse;
            this.arcScaleComponent15.Name = "scale0Copy5";
            this.arcScaleComponent15.StartAngle = -270F;
            this.arcScaleComponent15.Value = 50F;
            // 
            // circularGauge12
            // 
            this.circularGauge12.Bounds = new System.Drawing.Rectangle(268, 134, 124, 124);
            this.circularGauge12.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent62,
            this.labelComponent63,
            this.labelComponent64,
            this.labelComponent65});
            this.circularGauge12.Name = "circularGauge12";
            this.circularGauge12.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent[] {
            this.arcScaleRangeBarComponent16});
            this.circularGauge12.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent16});
            // 
            // labelComponent62
            // 
            this.labelComponent62.AllowHTMLString = true;
            this.labelComponent62.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.labelComponent62.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#303133");
            this.labelComponent62.Name = "cirLabel_topCopy5Copy0";
            this.labelComponent62.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 100F);
            this.labelComponent62.Size = new System.Drawing.SizeF(140F, 60F);
            this.labelComponent62.Text = "指引单回收";
            this.labelComponent62.UseColorScheme = false;
            this.labelComponent62.ZOrder = -1001;
            // 
            // labelComponent63
            // 
            this.labelComponent63.AppearanceText.Font = new System.Drawing.Font("楷体", 24F);
            this.labelComponent63.Name = "cirLabel_leftCopy5Copy0";
            this.labelComponent63.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(90F, 150F);
            this.labelComponent63.Size = new System.Drawing.SizeF(80F, 60F);
            this.labelComponent63.Text = "60";
            this.labelComponent63.ZOrder = -1001;
            // 
            // labelComponent64
            // 
            this.labelComponent64.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.labelComponent64.Name = "cirLabel_centerCopy5Copy0";
            this.labelComponent64.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(120F, 150F);
            this.labelComponent64.Size = new System.Drawing.SizeF(20F, 60F);
            this.labelComponent64.Text = "/";
            this.labelComponent64.ZOrder = -1001;
            // 
            // labelComponent65
            // 
            this.labelComponent65.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.labelComponent65.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#409EFF");
            this.labelComponent65.Name = "cirLabel_rightCopy5Copy0";
            this.labelComponent65.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(160F, 150F);
            this.labelComponent65.Size = new System.Drawing.SizeF(80F, 60F);
            this.labelComponent65.Text = "120";
            this.labelComponent65.ZOrder = -1001;
            // 
            // arcScaleRangeBarComponent16
            // 
            this.arcScaleRangeBarComponent16.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#E77D2F");
            this.arcScaleRangeBarComponent16.ArcScale = this.arcScaleComponent16;
            this.arcScaleRangeBarComponent16.Name = "cir_RangeBar1Copy5Copy0";
            this.arcScaleRangeBarComponent16.RoundedCaps = true;
            this.arcScaleRangeBarComponent16.ShowBackground = true;
            this.arcScaleRangeBarComponent16.StartOffset = 80F;
            this.arcScaleRangeBarComponent16.ZOrder = -10;
            // 
            // arcScaleComponent16
            // 
            this.arcScaleComponent16.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent16.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent16.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent16.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent16.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.arcScaleComponent16.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#484E5A");
            this.arcScaleComponent16.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.arcScaleComponent16.EndAngle = 90F;
            this.arcScaleComponent16.MajorTickCount = 0;
            this.arcScaleComponent16.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponent16.MajorTickmark.ShapeOffset = -14F;
            this.arcScaleComponent16.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Rectangular;
            this.arcScaleComponent16.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.BottomUp;
            this.arcScaleComponent16.MaxValue = 100F;
            this.arcScaleComponent16.MinorTickCount = 0;
            this.arcScaleComponent16.MinorTickmark.ShapeOffset = -7F;
            this.arcScaleComponent16.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Ellipse;
            this.arcScaleComponent16.Name = "scale0Copy5Copy0";
            this.arcScaleComponent16.StartAngle = -270F;
            this.arcScaleComponent16.Value = 50F;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1275, 896);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chartControl6;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(402, 263);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gaugeControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point(402, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(853, 263);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.xtraTabTodayData;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 263);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1255, 345);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.xtraTabControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 608);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(627, 268);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.xtraTabControl2;
            this.layoutControlItem5.Location = new System.Drawing.Point(627, 608);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(628, 268);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // arcScaleRangeBarComponent9
            // 
            this.arcScaleRangeBarComponent9.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#E77D2F");
            this.arcScaleRangeBarComponent9.Name = "cir_RangeBar1Copy5Copy0";
            this.arcScaleRangeBarComponent9.RoundedCaps = true;
            this.arcScaleRangeBarComponent9.ShowBackground = true;
            this.arcScaleRangeBarComponent9.StartOffset = 80F;
            this.arcScaleRangeBarComponent9.ZOrder = -10;
            // 
            // arcScaleRangeBarComponent8
            // 
            this.arcScaleRangeBarComponent8.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#E77D2F");
            this.arcScaleRangeBarComponent8.Name = "cir_RangeBar1Copy5";
            this.arcScaleRangeBarComponent8.RoundedCaps = true;
            this.arcScaleRangeBarComponent8.ShowBackground = true;
            this.arcScaleRangeBarComponent8.StartOffset = 80F;
            this.arcScaleRangeBarComponent8.ZOrder = -10;
            // 
            // arcScaleRangeBarComponent7
            // 
            this.arcScaleRangeBarComponent7.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#E77D2F");
            this.arcScaleRangeBarComponent7.Name = "cir_RangeBar1Copy1";
            this.arcScaleRangeBarComponent7.RoundedCaps = true;
            this.arcScaleRangeBarComponent7.ShowBackground = true;
            this.arcScaleRangeBarComponent7.StartOffset = 80F;
            this.arcScaleRangeBarComponent7.ZOrder = -10;
            // 
            // arcScaleRangeBarComponent6
            // 
            this.arcScaleRangeBarComponent6.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#8593F4");
            this.arcScaleRangeBarComponent6.Name = "cir_RangeBar1Copy0Copy0Copy0Copy0Copy0";
            this.arcScaleRangeBarComponent6.RoundedCaps = true;
            this.arcScaleRangeBarComponent6.ShowBackground = true;
            this.arcScaleRangeBarComponent6.StartOffset = 80F;
            this.arcScaleRangeBarComponent6.ZOrder = -10;
            // 
            // arcScaleRangeBarComponent5
            // 
            this.arcScaleRangeBarComponent5.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#8593F4");
            this.arcScaleRangeBarComponent5.Name = "cir_RangeBar1Copy0Copy0Copy0Copy0";
            this.arcScaleRangeBarComponent5.RoundedCaps = true;
            this.arcScaleRangeBarComponent5.ShowBackground = true;
            this.arcScaleRangeBarComponent5.StartOffset = 80F;
            this.arcScaleRangeBarComponent5.ZOrder = -10;
            // 
            // arcScaleRangeBarComponent4
            // 
            this.arcScaleRangeBarComponent4.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#8593F4");
            this.arcScaleRangeBarComponent4.Name = "cir_RangeBar1Copy0Copy0Copy0";
            this.arcScaleRangeBarComponent4.RoundedCaps = true;
            this.arcScaleRangeBarComponent4.ShowBackground = true;
            this.arcScaleRangeBarComponent4.StartOffset = 80F;
            this.arcScaleRangeBarComponent4.ZOrder = -10;
            // 
            // arcScaleRangeBarComponent3
            // 
            this.arcScaleRangeBarComponent3.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#FFBD1D");
            this.arcScaleRangeBarComponent3.Name = "cir_RangeBar1Copy0Copy0";
            this.arcScaleRangeBarComponent3.RoundedCaps = true;
            this.arcScaleRangeBarComponent3.ShowBackground = true;
            this.arcScaleRangeBarComponent3.StartOffset = 80F;
            this.arcScaleRangeBarComponent3.ZOrder = -10;
            // 
            // arcScaleRangeBarComponent1
            // 
            this.arcScaleRangeBarComponent1.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#E77D2F");
            this.arcScaleRangeBarComponent1.Name = "cir_RangeBar1";
            this.arcScaleRangeBarComponent1.RoundedCaps = true;
            this.arcScaleRangeBarComponent1.ShowBackground = true;
            this.arcScaleRangeBarComponent1.StartOffset = 80F;
            this.arcScaleRangeBarComponent1.ZOrder = -10;
            // 
            // chartControl1
            // 
            xyDiagram3.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram3.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl1.Diagram = xyDiagram3;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Legend.Name = "Default Legend";
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            series4.Name = "团体";
            series4.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint23,
            seriesPoint24,
            seriesPoint25,
            seriesPoint26,
            seriesPoint27,
            seriesPoint28,
            seriesPoint29,
            seriesPoint30});
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series4};
            this.chartControl1.Size = new System.Drawing.Size(617, 235);
            this.chartControl1.TabIndex = 0;
            // 
            // MainDashboard1
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1275, 896);
            this.Controls.Add(this.layoutControl1);
            this.MinimizeBox = false;
            this.Name = "MainDashboard1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainDashboard_Load);
            this.Resize += new System.EventHandler(this.MainDashboard_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabTodayData)).EndInit();
            this.xtraTabTodayData.ResumeLayout(false);
            this.xtraTabPage_todayData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
