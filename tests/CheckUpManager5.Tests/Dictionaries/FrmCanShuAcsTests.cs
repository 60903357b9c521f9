/*
 * Drives the wz_zdb entry dialog twice against the database. The first time no row is selected, so
 * an empty name is refused and a named entry is inserted. The second time SelectRow is set to that
 * inserted row, and its name and place are changed. SelectRow is static and decides which way the
 * dialog opens, so it is cleared both before and after.
 */
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using Xunit;

namespace CheckUpManager5.Tests.Dictionaries
{
    /// <summary>An entry of the general dictionary (wz_zdb) added and changed in its dialog (参数操作).</summary>
    public class FrmCanShuAcsTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void AnEntryIsAddedAtTheEndOfItsCategoryAndChangedWithItsPlace()
        {
            // Cleared so the dialog opens for a new entry even if an earlier test left a row
            // selected.
            FrmCanShuAcs.SelectRow = null;
            FrmCanShuAcs add = new FrmCanShuAcs(10006);
            add.Show();
            Dialogs empty = new Dialogs(f => { });
            using (empty)
            {
                Dialogs.Call(add, "simpleButton1_Click");
            }
            // The empty-name click is caught inside the scope; nothing is saved until a name is
            // typed.
            Assert.Contains("请输入名称", empty.All);
            Dialogs.Field<TextEdit>(add, "txtName").Text = "高温作业";
            Dialogs.Call(add, "simpleButton1_Click");
            Assert.True(FrmCanShuAcs.IsRefresh);
            int id = q.GetInt("select wz_zdb_id from wz_zdb where name = '高温作业'");
            Assert.NotEqual(0, id);
            // A new entry takes the highest place in category 10006, so its place must equal that
            // category's maximum.
            Assert.Equal(q.GetInt("select max(place) from wz_zdb where wz_zdflb_id = 10006"), q.GetInt("select place from wz_zdb where wz_zdb_id = ?", id));

            // The inserted row is picked out of the category's table by its id, so the second
            // dialog opens on it.
            FrmCanShuAcs.SelectRow = new Wz_zdbBF().GetDateByWZ_ZDFLB_ID(10006, 1).Select("WZ_ZDB_ID = " + id)[0];
            FrmCanShuAcs edit = new FrmCanShuAcs(10006);
            edit.Show();
            Assert.Equal("高温作业", Dialogs.Field<TextEdit>(edit, "txtName").Text);
            Dialogs.Field<TextEdit>(edit, "txtName").Text = "高温作业岗位";
            Dialogs.Field<TextEdit>(edit, "txtPlace").Text = "9";
            Dialogs.Call(edit, "simpleButton1_Click");
            // Name and place are joined with '|' so one scalar checks both changes.
            Assert.Equal("高温作业岗位|9", q.GetScalar("select name || '|' || place from wz_zdb where wz_zdb_id = ?", id));
            FrmCanShuAcs.SelectRow = null;
        }
    }
}
