/*
 * Tests the two group editors against three groups with pinyin codes. UserControl1's ListRows is
 * called by name to see which rows a typed text lists. Setting EditValue is expected to show the
 * group name and to raise EditValueChanged. GridLookUpEdit turns a comma-separated ValueStr into
 * ticked values and display text, and back again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using MyControl;
using Xunit;

namespace CheckUpManager5.Tests.Libs
{
    /// <summary>
    /// The group editors of the report, registration and statistics screens: one group typed by its
    /// pinyin code (UserControl1), or several batches ticked (GridLookUpEdit).
    /// </summary>
    public class LookUpTests
    {
        static DataTable Groups()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("GROUP_ID", typeof(int));
            dt.Columns.Add("GROUP_NAME");
            dt.Columns.Add("PYM");
            dt.Rows.Add(1, "中国银行", "ZGYH");
            dt.Rows.Add(2, "工商银行", "GSYH");
            dt.Rows.Add(3, "中学", "ZX");
            return dt;
        }

        [Fact]
        public void TypedPinyinListsTheMatchingGroupsAndASetValueShowsItsName()
        {
            UserControl1 uc = new UserControl1 { DisplayMember = "GROUP_NAME", ValueMember = "GROUP_ID", SourceIndex = "PYM" };
            uc.DataSource = Groups();
            MethodInfo list = typeof(UserControl1).GetMethod("ListRows", BindingFlags.Instance | BindingFlags.NonPublic);
            // The lower-case zg matches only ZGYH and not ZX, so both typed letters count.
            List<DataRow> rows = (List<DataRow>)list.Invoke(uc, new object[] { "zg" });
            Assert.Single(rows);
            Assert.Equal("中国银行", rows[0]["GROUP_NAME"]);
            // Empty text lists all three rows.
            Assert.Equal(3, ((List<DataRow>)list.Invoke(uc, new object[] { "" })).Count);

            int changed = 0;
            uc.EditValueChanged += (s, e) => changed++;
            // Setting the value once must raise EditValueChanged exactly once and show the name
            // for id 2.
            uc.EditValue = 2;
            Assert.Equal("工商银行", uc.Text);
            Assert.Equal(1, changed);
        }

        [Fact]
        public void TickedBatchesGiveTheirIdsAndClearingGivesNone()
        {
            GridLookUpEdit glue = new GridLookUpEdit { DisplayMember = "GROUP_NAME", ValueMember = "GROUP_ID" };
            glue.DataSource = Groups();
            // ValueStr is null before anything is ticked, not an empty string.
            Assert.Null(glue.ValueStr);
            glue.ValueStr = "3,1";
            // The ids given as 3,1 come back as 1,3, and EditText gives the names in that same
            // order.
            Assert.Equal("1,3", glue.ValueStr);
            Assert.Equal("中国银行,中学", glue.EditText);
            // Clearing EditValues gives null again, not an empty string.
            glue.EditValues.Clear();
            Assert.Null(glue.ValueStr);
        }
    }
}
