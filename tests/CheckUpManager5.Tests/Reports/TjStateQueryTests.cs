/*
 * Checks the check-state summary form FrmTjStateQuery against the database. Each test registers
 * people in a fresh group and sets filters on the form's private controls. It then runs the query
 * through Query, which clicks the query button and returns the table bound to the result grid. The
 * group, the in-checking state and the occupational conclusion combine, leaving one visit when all
 * are set. Combo progress is checked through NewStatBF directly, and the by-group count button is
 * read row by row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace CheckUpManager5.Tests.Reports
{
    /// <summary>The check-state summary (体检状况汇总): the visits by their state, their combos and the counts by group.</summary>
    public class TjStateQueryTests
    {
        static DataTable Query(FrmTjStateQuery f)
        {
            ReportData.Call(f, "btnQuery_TJ_Click", f, EventArgs.Empty);
            return (DataTable)ReportData.Field<GridControl>(f, "grdTJ_Query").DataSource;
        }

        [Fact]
        public void TheVisitsOfAGroupAreListedByHowFarTheyAreCheckedWithTheirCombosState()
        {
            ReportData d = new ReportData();
            int group = d.Group("公司" + d.KsId);
            int waiting = d.Register("吕" + d.KsId, group);
            int checking = d.Register("施" + d.KsId, group);
            d.Check(checking, d.ItemA, "120/80");
            FrmTjStateQuery f = new FrmTjStateQuery(ReportData.Admin());
            f.Show();
            ReportData.Field<CheckEdit>(f, "cheGroup_TJ_Query").Checked = true;
            ReportData.Field<ButtonEdit>(f, "btnEditGrp").Text = "公司" + d.KsId;
            // The group id goes into Tag as a string on this form.
            ReportData.Field<ButtonEdit>(f, "btnEditGrp").Tag = group.ToString();
            DataTable all = Query(f);
            Assert.Equal(2, all.Rows.Count);
            Assert.Equal("公司" + d.KsId, all.Rows[0]["体检跟随团体"]);

            // With cheChecking on, only the visit with a result remains.
            ReportData.Field<CheckEdit>(f, "cheChecking").Checked = true;
            DataTable list = Query(f);
            Assert.Single(list.Rows);
            Assert.Equal(checking, Convert.ToInt32(list.Rows[0]["REG_ID"]));

            ReportData.Field<CheckEdit>(f, "cheChecking").Checked = false;
            // The query is rerun without the state filter so the menu item works on both visits;
            // it must show at least one box.
            Query(f);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                ReportData.Call(f, "组合检查情况ToolStripMenuItem_Click", f, EventArgs.Empty);
                Assert.NotEmpty(boxes.Texts);
            }
            DataTable body;
            // The ids are passed joined with commas. Both people share the combo, yet neither
            // counts as having checked it, while the partly checked person's body row has
            // is_checked 2.
            DataTable combos = new CheckUpBF.NewStatBF().GetComCheckStateWithPersonList(waiting + "," + checking, out body);
            DataRow combo = combos.Rows[0];
            Assert.Equal(2, Convert.ToInt32(combo["人数"]));
            Assert.Equal(0, Convert.ToInt32(combo["已检人数"]));
            Assert.Equal(2, Convert.ToInt32(body.Select("reg_id = " + checking)[0]["is_checked"]));
            f.Close();
        }

        [Fact]
        public void AStateAndAnOccupationalConclusionNarrowTheVisitsTogether()
        {
            ReportData d = new ReportData();
            int group = d.Group("厂" + d.KsId);
            int waiting = d.Register("韩" + d.KsId, group);
            int checking = d.Register("杨" + d.KsId, group);
            d.Check(checking, d.ItemA, "120/80");
            foreach (int reg in new[] { waiting, checking })
                d.Q.execSql("insert into kh_client_zyb (regid, result) values (?, '复查')", reg);
            FrmTjStateQuery f = new FrmTjStateQuery(ReportData.Admin());
            f.Show();
            ReportData.Field<CheckEdit>(f, "cheGroup_TJ_Query").Checked = true;
            ReportData.Field<ButtonEdit>(f, "btnEditGrp").Text = "厂" + d.KsId;
            ReportData.Field<ButtonEdit>(f, "btnEditGrp").Tag = group.ToString();
            ReportData.Field<CheckEdit>(f, "cheChecking").Checked = true;
            ReportData.Field<CheckEdit>(f, "cheZybResult").Checked = true;
            ReportData.Field<ComboBoxEdit>(f, "comZybResult").Text = "复查";
            DataTable list = Query(f);
            Assert.Single(list.Rows);
            Assert.Equal(checking, Convert.ToInt32(list.Rows[0]["REG_ID"]));
            f.Close();
        }

        [Fact]
        public void AnAgeOutOfRangeIsRefusedAndTheCountsByGroupAddUp()
        {
            ReportData d = new ReportData();
            int group = d.Group("公司" + d.KsId);
            int a = d.Register("孔" + d.KsId, group, 1);
            d.Register("曹" + d.KsId, group, 2);
            d.Check(a, d.ItemA, "120/80");
            FrmTjStateQuery f = new FrmTjStateQuery(ReportData.Admin());
            f.Show();
            // Age 0 is below the accepted range of 1 to 200 and is refused with a box.
            ReportData.Field<Control>(f, "txtAge_TJ").Text = "0";
            using (MessageBoxes boxes = new MessageBoxes())
            {
                ReportData.Call(f, "btnQuery_TJ_Click", f, EventArgs.Empty);
                Assert.Contains("请输入正确的年龄段1-200！", boxes.All);
            }
            ReportData.Field<CheckEdit>(f, "cheDateTj").Checked = true;
            // The by-group count button fills the same grid with one row per group.
            ReportData.Call(f, "simpleButton3_Click", f, EventArgs.Empty);
            DataRow row = ReportData.Rows(ReportData.Field<GridControl>(f, "grdTJ_Query").DataSource, "团体名称", "公司" + d.KsId)[0];
            // The counts are compared with boxed Int32 values, so the columns must hold ints: 2
            // registered, 1 checked and 1 not, and one person each of sex 1 and sex 2.
            Assert.Equal(2, row["登记人数"]);
            Assert.Equal(1, row["已检人数"]);
            Assert.Equal(1, row["未检人数"]);
            Assert.Equal(1, row["男"]);
            Assert.Equal(1, row["女"]);
            f.Close();
        }
    }
}
