/*
 * Stores system parameters through the business layer and reads them back. Each test keeps the
 * value it found and restores it in a finally block, so a failed assertion still leaves the shared
 * table as it was. The second test also shows that storing adds a missing row.
 */
using CheckUpBF;
using Xunit;

namespace CheckUpManager5.Tests.BusinessLayer
{
    public class Query_sys_para_lstBFTests
    {
        [Fact]
        public void AYesNoParameterReadsBackWhatTheSettingsScreenStores()
        {
            Query_sys_para_lstBF bf = new Query_sys_para_lstBF();
            bool before = bf.TiJLR_IsPayCanCheck();
            try
            {
                bf.SET_TiJLR_IsPayCanCheck(true, 6);
                Assert.True(bf.TiJLR_IsPayCanCheck());
                bf.SET_TiJLR_IsPayCanCheck(false, 6);
                Assert.False(bf.TiJLR_IsPayCanCheck());
            }
            finally
            {
                bf.SET_TiJLR_IsPayCanCheck(before, 6);
            }
        }

        [Fact]
        public void StoringAParameterThatIsMissingAddsIt()
        {
            Query_sys_para_lstBF bf = new Query_sys_para_lstBF();
            QueryBF q = new QueryBF();
            string before = bf.Get_MealMinDiscount();
            q.execSql("delete from jb_sys_para_lst where para_name = ?", "套餐最低折扣");
            try
            {
                // With the row deleted, the getter gives an empty string instead of failing.
                Assert.Equal("", bf.Get_MealMinDiscount());
                bf.Set_MealMinDiscount("0.8", 6);
                Assert.Equal("0.8", bf.Get_MealMinDiscount());
                // Exactly one row after the set shows the setter inserted the missing parameter
                // once and did not add a second.
                Assert.Equal(1, q.GetInt("select count(*) from jb_sys_para_lst where para_name = ?", "套餐最低折扣"));
            }
            finally
            {
                bf.Set_MealMinDiscount(before, 6);
            }
        }
    }
}
