/*
 * Opens the workstation settings through ug's item handler and sets every check box, ticking only
 * the named ones. It then fills the day and the interval and calls the save handler. The saved
 * list is read back through MainDashBoardBF and the interval from the XML settings. A valid save
 * hides the form and writes the chosen day into ug's UserRealTime caption. Fewer than four figures
 * or an interval under 10 seconds brings a message, and nothing is stored for worker 6.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CheckUpManager5.Tests.DepartmentEntry;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace CheckUpManager5.Tests.MainWindow
{
    /// <summary>
    /// The workstation settings the main window opens: a worker's choice of panels and figures,
    /// the interval and the dashboard's day, kept and handed to the dashboard.
    /// </summary>
    public class WorkStationSetTests
    {
        readonly QueryBF q = new QueryBF();

        static WorkStationSet Open(ug main)
        {
            EntryData.Call(main, "barWorkStationSet_ItemClick", main, new ItemClickEventArgs(EntryData.Field<BarItem>(main, "barWorkStationSet"), null));
            // The test expects Init_WorkStationSet(6) to hand back the form the click showed,
            // hence the Visible check.
            WorkStationSet set = WorkStationSet.Init_WorkStationSet(6);
            Assert.True(set.Visible);
            return set;
        }

        static void Tick(WorkStationSet set, params string[] boxes)
        {
            // All fourteen boxes are set each time, ticked only when named, so an earlier tick or
            // a saved choice never carries over into the next save.
            foreach (string box in new[] { "cheGuideBackNum", "cheRepairNum_today", "cheJoinNum", "cheRegisterNum", "cheNullifyGuideNum",
                "cheRepairNum_New", "cheMainCheckedNum", "cheReportPrintedNum", "cheReportInNum", "cheReportOutNum", "cheWorkNum",
                "cheGroupCheckData", "cheNearCheckNum", "cheGroupReports" })
                EntryData.Field<CheckEdit>(set, box).Checked = Array.IndexOf(boxes, box) >= 0;
        }

        [Fact]
        public void TheWorkersChoiceIsKeptAndTheMainWindowTakesItsDay()
        {
            MainWindowTests.With(EntryData.Admin(), main =>
            {
                WorkStationSet set = Open(main);
                Tick(set, "cheGuideBackNum", "cheJoinNum", "cheRegisterNum", "cheMainCheckedNum", "cheWorkNum");
                EntryData.Field<DateEdit>(set, "date_RealTime").EditValue = new DateTime(2001, 1, 3);
                EntryData.Field<Control>(set, "txtInterval").Text = "30";
                EntryData.Call(set, "btnSave_Click", set, EventArgs.Empty);
                Assert.False(set.Visible);
                // The kept list is comma-separated with no fixed order, so it is sorted before
                // comparing; beside the five ticked boxes it also holds cheRealTimeData.
                string[] kept = new MainDashBoardBF().GetWorkStaion_SetList(6).Split(',');
                Array.Sort(kept);
                Assert.Equal(new[] { "cheGuideBackNum", "cheJoinNum", "cheMainCheckedNum", "cheRealTimeData", "cheRegisterNum", "cheWorkNum" }, kept);
                // The day 2001-01-03 reaches the caption in year-month-day form after the label.
                Assert.Equal("实时数据日期：2001-01-03", EntryData.Field<BarItem>(main, "UserRealTime").Caption);
                Assert.Equal("30", new XmlControl().GetNodeValue("Config/WindowSetting/RealTimeDataInterval"));
                set.Dispose();
            });
        }

        [Fact]
        public void TooFewFiguresOrAShortIntervalIsRefused()
        {
            MainWindowTests.With(EntryData.Admin(), main =>
            {
                WorkStationSet set = Open(main);
                // Removing worker 6's rows first lets the final empty string show that neither
                // refused save wrote anything.
                q.execSql("delete from jb_workstation_set where worker_id = 6");
                EntryData.Field<DateEdit>(set, "date_RealTime").EditValue = DateTime.Today;
                // Three ticks fail the four-figure rule; the second save has four, so it is
                // refused only because 9 is below 10 seconds.
                Tick(set, "cheGuideBackNum", "cheJoinNum", "cheRegisterNum");
                EntryData.Field<Control>(set, "txtInterval").Text = "30";
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    EntryData.Call(set, "btnSave_Click", set, EventArgs.Empty);
                    Assert.Contains("今日实时数据最少显示4个", boxes.All);
                    Tick(set, "cheGuideBackNum", "cheJoinNum", "cheRegisterNum", "cheNullifyGuideNum");
                    EntryData.Field<Control>(set, "txtInterval").Text = "9";
                    EntryData.Call(set, "btnSave_Click", set, EventArgs.Empty);
                    Assert.Contains("时间间隔不能小于10秒", boxes.All);
                }
                Assert.Equal("", new MainDashBoardBF().GetWorkStaion_SetList(6));
                set.Dispose();
            });
        }
    }
}
