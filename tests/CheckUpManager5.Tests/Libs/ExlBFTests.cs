/*
 * Checks the group import against a unique group, a batch and a meal that the constructor builds
 * for every test. Sheet builds the ten columns the import reads, in the same order as each row's
 * values. The import test reads the results back by joining registrations, clients and client
 * info. The checking test expects both an unknown meal and a repeated name to be reported.
 */
using System;
using System.Data;
using CheckUpBF;
using ExcelFormat;
using Xunit;

namespace CheckUpManager5.Tests.Libs
{
    /// <summary>
    /// The group import (FrmInputByGroup2's 导入人员) books each person of the checked sheet into the
    /// group's batch with the combos of the meal named on the row.
    /// </summary>
    public class ExlBFTests
    {
        readonly QueryBF q = new QueryBF();
        /// <summary>
        /// The eight-character tag keeps the group and meal names unique, because each sheet row
        /// names its meal as text.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly int groupId;
        readonly int batchId;

        public ExlBFTests()
        {
            groupId = q.GetInt("select seq_tt_groups.nextval from dual");
            q.execSql("insert into tt_groups (group_id, group_name, father) values (?, ?, 0)", groupId, "单位" + tag);
            batchId = q.GetInt("select seq_tt_gr_batch.nextval from dual");
            q.execSql("insert into tt_gr_batch (gr_batch_id, group_id, batch_name) values (?, ?, '第一批')", batchId, groupId);
            int meal = q.GetInt("select seq_tc_meal.nextval from dual");
            // The meal is tied to this group and batch, and two combos are attached to it below,
            // each priced 20 with a pay price of 18.
            q.execSql("insert into tc_meal (meal_id, meal_name, use_state_id, group_id, gr_batch_id) values (?, ?, 1, ?, ?)", meal, "入职套餐" + tag, groupId, batchId);
            foreach (string com in new[] { "血常规", "胸片" })
            {
                int comId = q.GetInt("select seq_tc_com.nextval from dual");
                q.execSql("insert into tc_com (com_id, com_name, com_price) values (?, ?, 20)", comId, com);
                q.execSql("insert into tc_meal_com (meal_id, com_id, price, pay_price) values (?, ?, 20, 18)", meal, comId);
            }
        }

        DataTable Sheet(params string[][] rows)
        {
            DataTable dt = new DataTable();
            foreach (string c in "客户编号、姓名、性别、年龄、出生日期、婚否、身份证号、民族、手机、套餐名称".Split('、'))
            {
                dt.Columns.Add(c);
            }
            foreach (string[] r in rows)
            {
                dt.Rows.Add(r);
            }
            return dt;
        }

        [Fact]
        public void EachPersonIsBookedIntoTheBatchWithTheMealsCombosAndAKnownCardKeepsItsClient()
        {
            // The random four-digit suffix gives an 18-character card that no earlier run is
            // likely to have stored.
            string card = "11010119800101" + new Random().Next(1000, 9999);
            int known = q.GetInt("select seq_kh_client.nextval from dual");
            // A client with this card already exists, so the first sheet row should reuse this cid
            // instead of creating a new client.
            q.execSql("insert into kh_client (cid, ccode, name) values (?, ?, '老王')", known, known.ToString());
            q.execSql("insert into kh_client_info (cid, identity_card) values (?, ?)", known, card);

            DataTable sheet = Sheet(
                new[] { "", "王五", "男", "40", "", "已婚", card, "汉族", "", "入职套餐" + tag },
                new[] { "", "赵六", "女", "30", "", "未婚", "", "汉族", "13800000000", "入职套餐" + tag });
            // importExcel_New returns the number of people booked, which is one per sheet row.
            Assert.Equal(2, new ExlBF(true, 6, 1).importExcel_New(groupId, sheet, batchId));

            // Ordering by reg_id is what lets the test treat row 0 as the first sheet row.
            DataTable regs = q.GetTable("select r.reg_id, r.cid, r.barcode, r.check_state_id, r.reg_age, c.name, c.sex_id, i.group_id, i.nation_type_id"
                + " from tj_regist r, kh_client c, kh_client_info i where r.cid = c.cid and i.cid = c.cid and r.reg_group_code = ? and r.gr_batch_id = ? order by r.reg_id", groupId, batchId);
            Assert.Equal(2, regs.Rows.Count);
            // The first row's card matches the existing client, so its registration keeps that
            // client's cid, and that client is now filed under the group.
            Assert.Equal(known, Convert.ToInt32(regs.Rows[0]["CID"]));
            Assert.Equal(groupId, Convert.ToInt32(regs.Rows[0]["GROUP_ID"]));
            Assert.Equal("赵六", regs.Rows[1]["NAME"]);
            // The second row gives 女 and 汉族; the test expects them stored as sex 2 and nation type
            // 1, with age 30 from the row.
            Assert.Equal(2, Convert.ToInt32(regs.Rows[1]["SEX_ID"]));
            Assert.Equal(1, Convert.ToInt32(regs.Rows[1]["NATION_TYPE_ID"]));
            Assert.Equal(30, Convert.ToInt32(regs.Rows[1]["REG_AGE"]));
            Assert.Equal(22, Convert.ToInt32(regs.Rows[1]["CHECK_STATE_ID"]));
            Assert.NotEqual(regs.Rows[0]["BARCODE"], regs.Rows[1]["BARCODE"]);
            foreach (DataRow r in regs.Rows)
            {
                // Each person gets both combos of the meal, so the sum is 2 × 18 = 36, the pay
                // price and not the price of 20.
                Assert.Equal(36, q.GetInt("select sum(pay_price) from tj_person_meal where reg_id = ?", r["REG_ID"]));
            }
        }

        [Fact]
        public void CheckingRefusesAnUnknownMealAndNamesTwins()
        {
            ExlBF bf = new ExlBF(true, 6, 1);
            // canInsert starts true, so a false after the call shows the check cleared it.
            bool canInsert = true, needOver = false;
            // Both rows carry the same name. The second row names a meal that does not exist, so
            // one call should raise both the refusal and the repeated-name report.
            string msg = bf.GetValidateMessageForGroup(groupId, Sheet(
                new[] { "", "张三", "男", "40", "", "已婚", "", "汉族", "", "入职套餐" + tag },
                new[] { "", "张三", "男", "41", "", "已婚", "", "汉族", "", "没有的套餐" }), ref canInsert, ref needOver);
            Assert.False(canInsert);
            Assert.Contains("没有的套餐", msg);
            Assert.True(bf.isChongMing);
            Assert.Contains("张三", bf.ChongMingInfo);
        }
    }
}
