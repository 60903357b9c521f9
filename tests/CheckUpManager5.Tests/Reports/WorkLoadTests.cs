/*
 * Drives the doctors' workload form as a user would: each test adds a doctor and check-ups to the
 * shared database through ReportData, opens the form with that doctor ticked, then invokes the
 * button and grid handlers by name through reflection. The tests read the grids' DataSource tables
 * to check the results. FindOpen picks up the detail and summary forms that the handlers open.
 * MessageBoxes answers and records the prompts shown when the chief-check results cannot give a
 * detail or summary.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.Reports
{
    /// <summary>The doctors' workload: by department or combo, the chief checks, the detail and the summary.</summary>
    public class WorkLoadTests
    {
        /// <summary>The workload form as the main window opens it, the doctor given ticked.</summary>
        static FrmdoctorWorkLoad Open(int doctorId)
        {
            // Only the row whose 医生编码 equals doctorId gets FLAG set, so queries on the form cover
            // just this test's doctor. Show comes first so that grvDoctor holds its rows before
            // the loop reads them.
            FrmdoctorWorkLoad f = new FrmdoctorWorkLoad(6);
            f.Show();
            GridView doctors = ReportData.Field<GridView>(f, "grvDoctor");
            for (int i = 0; i < doctors.DataRowCount; i++)
            {
                if (Convert.ToInt32(doctors.GetDataRow(i)["医生编码"]) == doctorId)
                {
                    doctors.GetDataRow(i)["FLAG"] = true;
                }
            }
            return f;
        }

        static int Doctor(ReportData d)
        {
            // The id comes from the table's own sequence, so each run gets a doctor no earlier run
            // has used, even though the database is shared.
            int id = d.Q.GetInt("select seq_jb_worker_lst.nextval from dual");
            d.Q.execSql("insert into jb_worker_lst (worker_id, worker_name, real_name, use_flag) values (?, ?, '李医生', 1)", id, "doc" + id);
            return id;
        }

        [Fact]
        public void ADoctorsWorkloadCountsTheCheckUpsOfHisDepartmentAndTheirCharge()
        {
            ReportData d = new ReportData();
            int doctor = Doctor(d);
            // Names carry KsId so the patients can be told apart between runs.
            int first = d.Register("蒋" + d.KsId), second = d.Register("沈" + d.KsId);
            d.Check(first, d.ItemA, "120/80", doctor);
            d.Check(first, d.ItemB, "70", doctor);
            d.Check(second, d.ItemA, "110/70", doctor);

            FrmdoctorWorkLoad f = Open(doctor);
            ReportData.Call(f, "simpleButton10_Click", f, EventArgs.Empty);
            DataTable load = (DataTable)ReportData.Field<GridControl>(f, "gridControl5").DataSource;
            DataRow row = Assert.Single(load.Select("医生编号 = '" + doctor + "'"));
            Assert.Equal(d.KsName, row["名称"]);
            // The first patient has two items and the second has one, yet the count is 2, so it
            // counts people checked rather than items. The value is compared as text.
            Assert.Equal("2", row["检查人次"]);
            Assert.Equal(100m, Convert.ToDecimal(row["费用"]));
            // The fifth column is headed 科室 because the query grouped by department, the default
            // radio.
            Assert.Equal("科室", ReportData.Field<GridView>(f, "gridView5").Columns[4].Caption);

            // Ticking rtnCom and querying again regroups the rows by combo. The detail and summary
            // buttons are pressed only after this combo query.
            ReportData.Field<RadioButton>(f, "rtnCom").Checked = true;
            ReportData.Call(f, "simpleButton10_Click", f, EventArgs.Empty);
            ReportData.Call(f, "btnDetail_Click", f, EventArgs.Empty);
            FrmDoctorWorkDetail detail = FindOpen<FrmDoctorWorkDetail>();
            Assert.Equal(2, ((DataTable)ReportData.Field<GridControl>(detail, "grdList").DataSource).Rows.Count);
            detail.Close();

            ReportData.Call(f, "btnSum_Click", f, EventArgs.Empty);
            FrmDoctorWorkSum sum = FindOpen<FrmDoctorWorkSum>();
            DataRow total = ((DataTable)ReportData.Field<GridControl>(sum, "grdList").DataSource).Rows[0];
            // All three checks fall on one day, giving 1 work day, 2 parts and the same 100 in
            // charges as the department view.
            Assert.Equal(1, total["工作总天数"]);
            Assert.Equal(2, total["检查部位总数量"]);
            Assert.Equal(100.0, total["总金额"]);
            sum.Close();
            f.Close();
        }

        [Fact]
        public void ARowsDetailKeepsTheGroupingOfTheQueryWhenTheRadioIsSwitchedAfter()
        {
            ReportData d = new ReportData();
            int doctor = Doctor(d);
            d.Check(d.Register("秦" + d.KsId), d.ItemA, "120/80", doctor);

            FrmdoctorWorkLoad f = Open(doctor);
            ReportData.Call(f, "simpleButton10_Click", f, EventArgs.Empty);
            // The radio is switched after the query and no new query is run, so the double-click
            // must follow the grouping of the rows already shown.
            ReportData.Field<RadioButton>(f, "rtnCom").Checked = true;
            ReportData.Call(f, "gridView5_DoubleClick", f, EventArgs.Empty);
            FrmDoctorWorkDetail detail = FindOpen<FrmDoctorWorkDetail>();
            Assert.Single(((DataTable)ReportData.Field<GridControl>(detail, "grdList").DataSource).Rows);
            detail.Close();
            f.Close();
        }

        [Fact]
        public void TheChiefCheckWorkloadCountsADoctorsChiefChecksAndASummaryNeedsTheComboQuery()
        {
            ReportData d = new ReportData();
            int doctor = Doctor(d);
            int regId = d.Register("韩" + d.KsId);
            string id = "", no = "", err = "";
            // Records a chief check by the new doctor on the registration. id, no and err come
            // back through ref and are not checked here.
            new CheckUpBF.Zj_main_checkBF().Ins_zj_main_check(doctor, ref id, ref no, regId, 1, "", ref err, 6);

            FrmdoctorWorkLoad f = Open(doctor);
            // simpleButton1 runs the chief-check query, which fills the same gridControl5 with a
            // 主检人次 column.
            ReportData.Call(f, "simpleButton1_Click", f, EventArgs.Empty);
            DataTable load = (DataTable)ReportData.Field<GridControl>(f, "gridControl5").DataSource;
            Assert.Single(load.Rows);
            Assert.Equal(1, Convert.ToInt32(load.Rows[0]["主检人次"]));
            // Both handlers show a message instead of opening a form here. MessageBoxes closes
            // each one so the calls return, and All gathers their texts.
            using (MessageBoxes boxes = new MessageBoxes())
            {
                ReportData.Call(f, "btnDetail_Click", f, EventArgs.Empty);
                ReportData.Call(f, "btnSum_Click", f, EventArgs.Empty);
                Assert.Contains("主检工作量明细请要查询的记录！", boxes.All);
                Assert.Contains("请先按照组合查询后再操作！", boxes.All);
            }
            f.Close();
        }

        /// <summary>
        /// Returns the first open form of type T, or null if there is none, so a missing form fails
        /// at its first use.
        /// </summary>
        static T FindOpen<T>() where T : Form
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is T)
                {
                    return (T)form;
                }
            }
            return null;
        }
    }
}
