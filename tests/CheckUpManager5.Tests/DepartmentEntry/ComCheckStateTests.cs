/*
 * Builds in memory the three tables FrmComCheckState takes, so no database rows are needed. The
 * tests then call the grid's private double-click handler on a focused combo. Combo 1 has one
 * person, registration 7, marked checked in the items table; combo 2 has no item rows, which takes
 * the message path. After the double click, the people list is fetched through
 * FrmComCheckedUserList's static Init with the combo name, and its grid is read back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.DepartmentEntry
{
    /// <summary>
    /// The checked and unchecked fees of the combos (组合检查情况) as the state query hands them in,
    /// and the people of a combo listed from there.
    /// </summary>
    public class ComCheckStateTests
    {
        /// <summary>
        /// Columns.Add(name) creates string columns, so every value is stored converted to text:
        /// COM_ID 1, for example, is held as "1".
        /// </summary>
        static DataTable Table(string columns, params object[][] rows)
        {
            DataTable dt = new DataTable();
            foreach (string c in columns.Split(',')) dt.Columns.Add(c);
            foreach (object[] r in rows) dt.Rows.Add(r);
            return dt;
        }

        FrmComCheckState Open()
        {
            DataTable combos = Table("COM_ID,组合名称,科室类型,单价,已检费用,未检费用",
                new object[] { 1, "血常规", "检验", 30, 30, 0 }, new object[] { 2, "内科检查", "临床", 20, 0, 20 });
            DataTable people = Table("REG_ID,姓名,性别,登记时年龄,婚否,身份证号,手机,预约单号,套餐,登记日期,体检时间,体检跟随团体,子团体",
                new object[] { 7, "张三", "男", 40, "已婚", "110101198001010011", "13800000000", "2026000001", "入职", "2026-12-01 09:30:00", "2026-12-02", "个人", "" });
            // This single item row, COM_ID 1, REG_ID 7, IS_CHECKED 1, is what the people list
            // shows as 检完 in the first test.
            DataTable items = Table("COM_ID,REG_ID,IS_CHECKED", new object[] { 1, 7, 1 });
            FrmComCheckState f = new FrmComCheckState(combos, people, items);
            f.Show();
            return f;
        }

        /// <summary>
        /// Walks every row handle and skips group rows with IsDataRow. If two rows share the name,
        /// the last match keeps the focus.
        /// </summary>
        static void Focus(GridView view, string comboName)
        {
            for (int h = 0; h < view.RowCount; h++)
                if (view.IsDataRow(h) && view.GetRowCellValue(h, "组合名称").ToString() == comboName) view.FocusedRowHandle = h;
        }

        [Fact]
        public void TheComboOfADoubleClickedRowListsItsPeopleWithTheirState()
        {
            FrmComCheckState f = Open();
            GridView view = EntryData.Field<GridView>(f, "gridView1");
            Focus(view, "血常规");
            EntryData.Call(f, "gridView1_DoubleClick", view, EventArgs.Empty);
            // Init is called after the double click with the same combo name, and the test reads
            // the grid of the instance it returns.
            FrmComCheckedUserList list = FrmComCheckedUserList.Init_FrmComCheckedUserList("血常规");
            DataTable shown = (DataTable)EntryData.Field<GridControl>(list, "grdComUserList").DataSource;
            Assert.Equal("血常规", list.Text);
            Assert.Equal("张三", shown.Rows[0]["姓名"]);
            Assert.Equal("检完", shown.Rows[0]["检查状态"]);
            // 登记日期 comes back as the date alone, with the time part of the source value dropped.
            Assert.Equal("2026-12-01", shown.Rows[0]["登记日期"]);
            list.Close();
            f.Close();
        }

        [Fact]
        public void AComboWithoutPeopleSaysSo()
        {
            FrmComCheckState f = Open();
            GridView view = EntryData.Field<GridView>(f, "gridView1");
            Focus(view, "内科检查");
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
            {
                EntryData.Call(f, "gridView1_DoubleClick", view, EventArgs.Empty);
                // Combo 2 has no row in the items table, so the double click shows this message
                // instead of a people list.
                Assert.Contains("此组合下没有人员信息，请确认！", boxes.All);
            }
            f.Close();
        }
    }
}
