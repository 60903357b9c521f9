/*
 * Checks QueryBF's basic calls against the live database. It covers a scalar from dual, a
 * sequence-keyed insert read back as a table, and the empty-text and zero results for a missing
 * row. It also covers Oracle-style SQL such as a delete without FROM and a quoted KEY column.
 */
using System;
using System.Data;
using CheckUpBF;
using Xunit;

namespace CheckUpManager5.Tests
{
    public class QueryBFTests
    {
        [Fact]
        public void ReadsTheServerDateFromDual()
        {
            // The server date is compared with the client's clock, so this passes only while both
            // are on the same day.
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), new QueryBF().GetScalar("select to_char(sysdate ,'yyyy-mm-dd') from dual"));
        }

        [Fact]
        public void WritesARowWithASequenceAndReadsItBack()
        {
            QueryBF q = new QueryBF();
            // Eight hex digits of a new Guid keep each run's row apart from others; the row is
            // found and removed by this value.
            string pym = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The name is joined with the || operator in SQL, so the read-back proves the
            // concatenation ran in the database.
            Assert.Equal(1, q.execSql("insert into tj_trade_type(trade_type_id, trade_type_name, pym) values(SEQ_TJ_TRADE_TYPE.Nextval, '职业' || '病', ?)", pym));
            DataTable dt = q.GetTable("select trade_type_id, trade_type_name from tj_trade_type where pym = ?", pym);
            Assert.Equal("职业病", dt.Rows[0]["TRADE_TYPE_NAME"].ToString());
            q.execSql("delete from tj_trade_type where pym = ?", pym);
        }

        [Fact]
        public void MissingRowGivesEmptyTextAndZero()
        {
            QueryBF q = new QueryBF();
            // With no matching row, GetScalar gives an empty string and GetInt gives 0, rather
            // than null or an exception.
            Assert.Equal("", q.GetScalar("select para_values from jb_sys_para_lst where para_id = -1"));
            Assert.Equal(0, q.GetInt("select para_id from jb_sys_para_lst where para_id = -1"));
        }

        [Fact]
        public void OraclesDeleteWithoutFromAndABareKeyColumnRun()
        {
            QueryBF q = new QueryBF();
            string pym = "K" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.Equal(1, q.execSql("insert into tj_trade_type(trade_type_id, trade_type_name, pym, KEY) values(SEQ_TJ_TRADE_TYPE.Nextval, '健康证', ?, 'JKZ')", pym));
            Assert.Equal("JKZ", q.GetScalar("select \"KEY\" from tj_trade_type where pym = ?", pym));
            // The delete uses a table alias with no FROM, and the pym is written into the SQL text
            // instead of being passed as a parameter.
            Assert.Equal(1, q.execSql("delete tj_trade_type t where t.pym = '" + pym + "'"));
        }
    }
}
