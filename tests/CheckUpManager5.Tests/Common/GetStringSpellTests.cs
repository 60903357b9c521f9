/*
 * Turns a meal name into the capitals of its pinyin initials.
 */
using CommonAccess;
using Xunit;

namespace CheckUpManager5.Tests.Common
{
    public class GetStringSpellTests
    {
        [Fact]
        public void GivesThePinyinInitialsOfAMealName()
        {
            Assert.Equal("TJTCA", GetStringSpell.NPinyin_GetPYM_Frist("体检套餐a"));
            // Full-width brackets are dropped and the digit is kept. In the line above, a
            // lower-case letter comes out upper case.
            Assert.Equal("NKJC2", GetStringSpell.NPinyin_GetPYM_Frist("内科检查（2）"));
        }
    }
}
