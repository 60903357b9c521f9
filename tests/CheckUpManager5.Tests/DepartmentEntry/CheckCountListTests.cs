/*
 * Gives one client two registrations, one from EntryData's constructor and one from Register with
 * a fresh barcode, so the count query has a known answer. The list form is then queried twice:
 * with a count under that number and with a count equal to it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraGrid;
using Xunit;

namespace CheckUpManager5.Tests.DepartmentEntry
{
    /// <summary>The list of clients checked more than a number of times (多次体检人员列表).</summary>
    public class CheckCountListTests
    {
        [Fact]
        public void ListsTheRegistrationsOfAClientCheckedMoreOftenThanTheCountGiven()
        {
            // Six hex digits of a new GUID make the name unique, so registrations left by earlier
            // runs do not pass the name filter.
            string name = "王" + Guid.NewGuid().ToString("N").Substring(0, 6);
            EntryData d = new EntryData(name);
            d.Register(new GivenCodeBF().GetBarCode());
            FrmCheckCountList f = FrmCheckCountList.Init_FrmCheckCountList(6);
            using (new MessageBoxes(DialogResult.OK))
            {
                f.Show();
                EntryData.Field<Control>(f, "txtUserName").Text = name;
                EntryData.Field<Control>(f, "txtCount").Text = "1";
                EntryData.Call(f, "btnQuery_Click", f, EventArgs.Empty);
                DataTable list = (DataTable)EntryData.Field<GridControl>(f, "grdCheckCount").DataSource;
                // With count 1, both of the client's registrations come back, and the first row
                // carries 体检次数 2.
                Assert.Equal(2, list.Rows.Count);
                Assert.Equal(2, Convert.ToInt32(list.Rows[0]["体检次数"]));

                EntryData.Field<Control>(f, "txtCount").Text = "2";
                EntryData.Call(f, "btnQuery_Click", f, EventArgs.Empty);
                // With count 2, no client is checked more often than that, and the grid's
                // DataSource is left null rather than bound to an empty table.
                Assert.Null(EntryData.Field<GridControl>(f, "grdCheckCount").DataSource);
                f.Close();
            }
        }
    }
}
