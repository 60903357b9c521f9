/*
 * Checks 今日登记, 今日体检 and 体检人数统计 against two registrations on Menu.Day(1), one of them with one item
 * checked and one not.
 */
using System.Data;
using Xunit;

namespace CheckUpManager5.Tests.MenuScreens
{
    /// <summary>今日登记, 今日体检 and 体检人数统计 as the main window opens them (items 33, 32, 65).</summary>
    public class RegistrationListsTests
    {
        [Fact]
        public void ListTheDaysRegistrationsAndWhatWasCheckedOfThem()
        {
            int man = Menu.Register("今日甲", Menu.Day(1).AddHours(9), 1);
            // Registered an hour after the man, so she is the second row of the list.
            Menu.Register("今日乙", Menu.Day(1).AddHours(10), 2);
            Menu.Item(man, 11, Menu.Day(1).AddHours(11));
            // A null time makes the item unchecked, so the man has 1 item checked out of 2.
            Menu.Item(man, 12, null);
            using (var f = new FrmTodayRegister())
            {
                DataTable list = Menu.List(f, Menu.Day(1));
                Assert.Equal(2, list.Rows.Count);
                Assert.Equal("今日乙", list.Rows[1]["姓名"]);
            }
            using (var f = new FrmTodayCheck())
            {
                DataTable list = Menu.List(f, Menu.Day(1));
                // Only the man has items, so he is the only one in the checks list.
                Assert.Single(list.Rows);
                Assert.Equal("1", list.Rows[0]["已检项目"].ToString());
                Assert.Equal("2", list.Rows[0]["项目数"].ToString());
            }
            using (var f = new FrmCheckStatforJiLin(FrontDeskServices.Desk.Worker()))
            {
                DataRow day = Menu.List(f, Menu.Day(1)).Rows[0];
                Assert.Equal("2", day["登记人数"].ToString());
                Assert.Equal("1", day["女"].ToString());
                // Neither was sent by a group, so both count as 个人.
                Assert.Equal("2", day["个人"].ToString());
            }
        }
    }
}
