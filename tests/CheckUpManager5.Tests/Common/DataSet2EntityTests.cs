/*
 * Fills a worker entity from a table row. The upper-case column names match the entity's
 * properties regardless of case, and columns that are null or were not selected leave the property
 * at its default.
 */
using System.Data;
using CheckUpBE;
using CheckUpBF;
using Common;
using Xunit;

namespace CheckUpManager5.Tests.Common
{
    public class DataSet2EntityTests
    {
        [Fact]
        public void FillsAWorkerFromItsRowMatchingTheColumnsWithoutCase()
        {
            // depa_id is selected as a literal null and password is not selected, so both cases of
            // a default value are exercised.
            DataTable dt = new QueryBF().GetTable("select worker_id, worker_name, real_name, null depa_id, use_flag from jb_worker_lst where worker_id = 6");

            Jb_worker_lstBE worker = DataSet2Entity.ConvertToEntity<Jb_worker_lstBE>(dt, dt.Rows[0]);

            Assert.Equal(6, worker.Worker_id);
            Assert.Equal("admin", worker.Worker_name);
            Assert.Equal("管理员", worker.Real_name);
            Assert.Equal(1, worker.Use_flag);
            // A null column and a column the query did not select leave the defaults.
            Assert.Equal(0, worker.Depa_id);
            Assert.Null(worker.Password);
        }
    }
}
