using System;
using System.Data;
using DevExpress.XtraGrid;
using Xunit;

namespace CheckUpManager5.Tests.AreaH
{
    /// <summary>The statistics centre (综合统计) as the main window's items open it.</summary>
    public class StatisticsCentreTests
    {
        [Fact]
        public void TheCheckUpStatusTabCountsAndListsTodaysRegistrationsByState()
        {
            ReportData d = new ReportData();
            int groupId = d.Group("统计公司" + d.KsId);
            int regId = d.Register("统" + d.KsId, groupId);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                FrmStateALL f = new FrmStateALL(ReportData.Admin(), 0, "体检状况");
                f.Show();
                ReportData.Field<DevExpress.XtraEditors.ButtonEdit>(f, "lueGroupName").Tag = groupId;
                ReportData.Field<DevExpress.XtraEditors.ButtonEdit>(f, "lueGroupName").Text = "统计公司" + d.KsId;
                ReportData.Field<DevExpress.XtraEditors.CheckEdit>(f, "cheGroup").Checked = true;
                ReportData.Call(f, "btnQueryUsers_Click", f, EventArgs.Empty);
                DataTable states = (DataTable)ReportData.Field<GridControl>(f, "grdCheckState").DataSource;
                Assert.Equal(1, Convert.ToInt32(states.Select("检查状态 = '登记'")[0]["人数"]));
                Assert.Equal(1, Convert.ToInt32(states.Select("检查状态 = '未检'")[0]["人数"]));
                DataTable records = (DataTable)ReportData.Field<GridControl>(f, "grdRecodes").DataSource;
                Assert.Single(ReportData.Rows(records, "REG_ID", regId));
                Assert.Empty(boxes.All);
                f.Close();
            }
        }

        [Fact]
        public void TheStatisticsCentreOpensFromTheMainWindowsItem()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            {
                FrmStateALL f = new FrmStateALL(ReportData.Admin());
                f.Show();
                Assert.Equal("综合统计", f.Text);
                Assert.Empty(boxes.All);
                f.Close();
            }
        }
    }
}
