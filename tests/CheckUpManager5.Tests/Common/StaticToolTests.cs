/*
 * Converts loose values to numbers and dates, and reads birthday, age and sex from an 18-digit ID
 * card. Empty, null and unreadable input gives zero or DateTime.MinValue. Invalid cards give 不清楚
 * for sex and an empty age.
 */
using System;
using CommonAccess;
using Xunit;

namespace CheckUpManager5.Tests.Common
{
    public class StaticToolTests
    {
        [Fact]
        public void EmptyAndUnreadableValuesConvertToZero()
        {
            Assert.Equal(0, StaticTool.ToInt(DBNull.Value));
            Assert.Equal(0, StaticTool.ToInt(null));
            Assert.Equal(0, StaticTool.ToInt(" "));
            Assert.Equal(0, StaticTool.ToInt("abc"));
            Assert.Equal(0m, StaticTool.ToDecimal(""));
            Assert.Equal(DateTime.MinValue, StaticTool.ToDataTime(DBNull.Value));
        }

        [Fact]
        public void ConvertsEditorTextAndDatabaseNumbers()
        {
            Assert.Equal(12, StaticTool.ToInt(" 12 "));
            // 2.5 becomes 3, so halves are not rounded to even.
            Assert.Equal(3, StaticTool.ToInt(2.5m));
            Assert.Equal(12.5m, StaticTool.ToDecimal("12.50"));
            Assert.Equal(new DateTime(2024, 3, 5), StaticTool.ToDataTime("2024-03-05"));
        }

        [Fact]
        public void ReadsBirthdayAgeAndSexOffAValidIdCard()
        {
            // 11010519491231002X: born 1949-12-31, the 17th digit 2 is even, the check digit X is right.
            Assert.True(StaticTool.IsValidIdCard("11010519491231002X"));
            Assert.Equal("1949-12-31", StaticTool.GetBirthdayWithIdCard("11010519491231002X"));
            Assert.Equal("女", StaticTool.GetSexWithIdCard("11010519491231002X"));
            // The birthday is the last day of the year, so on any earlier day the year's birthday
            // has not come yet and one is taken off. For example, a date in June 2024 gives 2024 −
            // 1949 − 1 = 74.
            int age = DateTime.Today.Year - 1949 - (DateTime.Today < new DateTime(DateTime.Today.Year, 12, 31) ? 1 : 0);
            Assert.Equal(age.ToString(), StaticTool.GetAgeWithIdCard("11010519491231002X"));
        }

        [Fact]
        public void RefusesAnIdCardWithAWrongCheckDigitOrDate()
        {
            // This is the same number as the valid card but with a different check digit, so only
            // the check digit makes it invalid.
            Assert.False(StaticTool.IsValidIdCard("110105194912310021"));
            // Month 13 makes the date impossible even though the check digit is X.
            Assert.False(StaticTool.IsValidIdCard("11010519491331002X"));
            Assert.Equal("不清楚", StaticTool.GetSexWithIdCard("110105194912310021"));
            Assert.Equal("", StaticTool.GetAgeWithIdCard("110105194912310021"));
        }
    }
}
