using System;
using System.Collections.Generic;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The statistics of check-ups.
    /// </summary>
    public class NewStatBF
    {
        QueryBF query = new QueryBF();

        /// <summary>A client's check-ups as his archive lists them: 体检号, 姓名, 性别, 年龄, 体检状态, 登记日期, 档案号, CID, REG_ID.</summary>
        const string Visits = "select b.barcode 体检号, b.name 姓名, b.sex_name 性别, b.age 年龄, s.check_state_name 体检状态,"
            + " b.reg_date 登记日期, b.ccode 档案号, b.cid, b.reg_id from v_client_base_info b"
            + " left join tj_check_state s on s.check_state_id = b.check_state_id where ";

        /// <summary>The check-ups of the client.</summary>
        public DataTable GetClientCheckManagerbyCid(int cid)
        {
            return query.GetTable(Visits + "b.cid = ? order by b.reg_id desc", cid);
        }

        /// <summary>The check-ups of the client whose visit has that barcode.</summary>
        public DataTable GetClientCheckManagerbybarcode(string barcode)
        {
            return query.GetTable(Visits + "b.cid = (select cid from tj_regist where barcode = ?) order by b.reg_id desc", barcode);
        }

        /// <summary>The check-ups of the client with that archive number.</summary>
        public DataTable GetClientCheckManagerbyCcode(string ccode)
        {
            return query.GetTable(Visits + "b.ccode = ? order by b.reg_id desc", ccode);
        }

        /// <summary>
        /// The combos of the registrations listed (their ids joined by commas), by department: how
        /// many took each, how many have checked it, and what is checked and not checked in money.
        /// </summary>
        public DataTable GetComCheckState(string regIds)
        {
            string[] ids = (regIds ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            object[] values = Array.ConvertAll(ids, i => (object)Convert.ToInt32(i.Trim()));
            string marks = string.Join(", ", Array.ConvertAll(ids, i => "?"));
            return query.GetTable("select c.com_id, nvl(f.item_name, '其他') 科室类型, k.item_name 科室, c.com_name 组合名称, c.com_price 单价, count(*) 人数,"
                + " sum(case when " + ComChecked + " then 1 else 0 end) 已检人数, sum(case when " + ComChecked + " then m.pay_price else 0 end) 已检费用,"
                + " sum(case when " + ComChecked + " then 0 else m.pay_price end) 未检费用 from tj_person_meal m inner join tc_com c on c.com_id = m.com_id"
                + " left join xm_item k on k.item_id = c.ksname_id left join xm_item f on f.item_id = k.father where m.reg_id in (" + marks + ")"
                + " group by c.com_id, f.item_name, k.item_name, c.com_name, c.com_price order by f.item_name, k.item_name, c.com_id", values);
        }

        /// <summary>A combo (m) of a registration whose items are all checked, marked done or given up.</summary>
        const string ComChecked = "not exists (select 1 from tj_check_item i where i.reg_id = m.reg_id and i.com_id = m.com_id and nvl(i.is_checked, 0) = 0"
            + " and nvl(i.mark_checked, 0) = 0 and nvl(i.is_giveup, 0) = 0)";

        /// <summary>
        /// The combos of the registrations (reg_ids joined by commas) with their department type,
        /// price, and how many of the registrations checked them and what that is worth (COM_ID,
        /// 科室类型, 组合名称, 单价, 人数, 已检人数, 未检人数, 已检费用, 未检费用); body gets a row a
        /// registration and combo: COM_ID, REG_ID, IS_CHECKED (0 none, 1 all items, 3 given up, 2 some).
        /// </summary>
        public DataTable GetComCheckStateWithPersonList(string regIds, out DataTable body)
        {
            string regs = QueryBF.IdList(regIds);
            string states = "select i.com_id, i.reg_id, case when sum(nvl(i.is_giveup, 0)) = count(*) then 3"
                + " when sum(case when i.is_checked = 1 or i.mark_checked = 1 then 1 else 0 end) = count(*) then 1"
                + " when sum(case when i.is_checked = 1 or i.mark_checked = 1 then 1 else 0 end) = 0 then 0 else 2 end is_checked"
                + " from tj_check_item i where i.reg_id in " + regs + " group by i.com_id, i.reg_id";
            body = query.GetTable("select s.com_id, s.reg_id, s.is_checked from (" + states + ") s order by s.com_id, s.reg_id");
            return query.GetTable("select s.com_id, nvl(kt.item_name, k.item_name) 科室类型, t.com_name 组合名称, t.com_price 单价, count(*) 人数,"
                + " sum(case when s.is_checked = 1 then 1 else 0 end) 已检人数, sum(case when s.is_checked = 1 then 0 else 1 end) 未检人数,"
                + " sum(case when s.is_checked = 1 then t.com_price else 0 end) 已检费用, sum(case when s.is_checked = 1 then 0 else t.com_price end) 未检费用"
                + " from (" + states + ") s inner join tc_com t on t.com_id = s.com_id left join xm_item k on k.item_id = t.ksname_id left join xm_item kt on kt.item_id = k.father"
                + " group by s.com_id, kt.item_name, k.item_name, t.com_name, t.com_price order by s.com_id");
        }

        /// <summary>The registrations with their computed check state (23 not checked, 3 checking, 4 checked, 48 chief check done; 22 booked).</summary>
        const string States = "v_llr_reg_client_check_state";

        /// <summary>
        /// The conditions on the registrations (v): registered between the days (yyyy/M/d or
        /// yyyy-MM-dd, "" no bound), of the group with the groups below it (0 all), of the batch (0
        /// all), and of the client's fields that inStr lists ("name=value" a line: barcode, pym,
        /// ccode, sex_id; mobile, age and age2 when isAgeOrTel).
        /// </summary>
        internal string Where(string startDate, string endDate, int groupId, int batchId, string inStr, bool isAgeOrTel, List<object> values)
        {
            string where = " where v.check_state_id <> 22";
            if (!string.IsNullOrEmpty(startDate))
            {
                where += " and v.create_time >= ?";
                values.Add(Convert.ToDateTime(startDate).Date);
            }
            if (!string.IsNullOrEmpty(endDate))
            {
                where += " and v.create_time < ?";
                values.Add(Convert.ToDateTime(endDate).Date.AddDays(1));
            }
            if (groupId > 0)
            {
                where += " and v.group_id in " + new GroupPayQueryBF().getItSlefAndChilder(groupId);
            }
            if (batchId > 0)
            {
                where += " and v.gr_batch_id = ?";
                values.Add(batchId);
            }
            foreach (string line in (inStr ?? "").Split('\n'))
            {
                int at = line.IndexOf('=');
                if (at <= 0)
                {
                    continue;
                }
                string name = line.Substring(0, at), value = line.Substring(at + 1);
                switch (name)
                {
                    case "barcode": where += " and v.barcode = ?"; values.Add(value); break;
                    case "pym": where += " and upper(v.pym) like ?"; values.Add("%" + value.ToUpper() + "%"); break;
                    case "ccode": where += " and v.客户编号 = ?"; values.Add(value); break;
                    case "sex_id": where += " and v.sex_id = ?"; values.Add(Convert.ToInt32(value)); break;
                    case "mobile": if (isAgeOrTel) { where += " and v.手机 = ?"; values.Add(value); } break;
                    case "age": if (isAgeOrTel) { where += " and v.age >= ?"; values.Add(Convert.ToInt32(value)); } break;
                    case "age2": if (isAgeOrTel) { where += " and v.age <= ?"; values.Add(Convert.ToInt32(value)); } break;
                }
            }
            return where;
        }

        /// <summary>The condition of a check state as the statistics name it (登记 every registration).</summary>
        internal static string OfState(string type)
        {
            switch (type)
            {
                case "未检": return " and v.check_state_id = 23";
                case "检中": return " and v.check_state_id = 3";
                case "检完": return " and v.check_state_id = 4";
                case "主检完": return " and v.check_state_id in (48, 56)";
                default: return "";
            }
        }

        /// <summary>
        /// The registrations of a check state (type; "" or 登记 all): 体检号, 档案号, 姓名, 性别, 年龄,
        /// 联系电话, 团体名称, 套餐, 体检状态, 登记日期, REG_ID, GROUP_ID.
        /// </summary>
        public DataTable Query(string startDate, string endDate, int groupId, int batchId, string inStr, string type, bool isAgeOrTel)
        {
            List<object> values = new List<object>();
            string where = Where(startDate, endDate, groupId, batchId, inStr, isAgeOrTel, values) + OfState(type);
            return query.GetTable("select v.barcode 体检号, v.客户编号 档案号, v.姓名, v.性别, v.age 年龄, v.手机 联系电话, nvl(v.体检跟随团体, '个人') 团体名称,"
                + " nvl(v.套餐, '自选项目') 套餐, decode(v.check_state_id, 23, '未检', 3, '检中', 4, '检完', 48, '主检完', 56, '主检完') 体检状态, v.create_time 登记日期,"
                + " v.reg_id, v.group_id from " + States + " v" + where + " order by v.create_time, v.reg_id", values.ToArray());
        }

        /// <summary>The check states with how many registrations are in each: 检查状态, 人数 (登记 counts all).</summary>
        public DataTable GetTableWithNum(string startDate, string endDate, int groupId, int batchId, string inStr, bool isAgeOrTel)
        {
            List<object> values = new List<object>();
            string where = Where(startDate, endDate, groupId, batchId, inStr, isAgeOrTel, values);
            DataRow row = query.GetTable("select count(*) n0, nvl(sum(case when v.check_state_id = 23 then 1 else 0 end), 0) n1,"
                + " nvl(sum(case when v.check_state_id = 3 then 1 else 0 end), 0) n2, nvl(sum(case when v.check_state_id = 4 then 1 else 0 end), 0) n3,"
                + " nvl(sum(case when v.check_state_id in (48, 56) then 1 else 0 end), 0) n4 from " + States + " v" + where, values.ToArray()).Rows[0];
            DataTable table = new DataTable();
            table.Columns.Add("检查状态", typeof(string));
            table.Columns.Add("人数", typeof(int));
            string[] names = { "登记", "未检", "检中", "检完", "主检完" };
            for (int i = 0; i < names.Length; i++)
            {
                table.Rows.Add(names[i], Convert.ToInt32(row["N" + i]));
            }
            return table;
        }

        /// <summary>
        /// The groups and their batches with their registrations by state and money: groupID,
        /// gr_batch_id, 团体名称, 团体批次, 应检人次, 未检人次, 检中人次, 检完人次, 主检完人次, 应收金额, 实收金额.
        /// </summary>
        public DataTable GroupQuerys(string startDate, string endDate, int groupId, int batchId)
        {
            List<object> values = new List<object>();
            string where = Where(startDate, endDate, groupId, batchId, "", false, values);
            return query.GetTable("select v.group_id groupID, v.gr_batch_id, g.group_name 团体名称, nvl(b.batch_name, '') 团体批次, count(*) 应检人次,"
                + " sum(case when v.check_state_id = 23 then 1 else 0 end) 未检人次, sum(case when v.check_state_id = 3 then 1 else 0 end) 检中人次,"
                + " sum(case when v.check_state_id = 4 then 1 else 0 end) 检完人次, sum(case when v.check_state_id in (48, 56) then 1 else 0 end) 主检完人次,"
                + " nvl(sum(p.should_pay), 0) 应收金额, nvl(sum(p.pay_price), 0) 实收金额"
                + " from " + States + " v inner join tt_groups g on g.group_id = v.group_id left join tt_gr_batch b on b.gr_batch_id = v.gr_batch_id"
                + " left join (select reg_id, sum(should_pay) should_pay, sum(pay_price) pay_price from sf_check_pay where reg_id is not null group by reg_id) p on p.reg_id = v.reg_id"
                + where + " group by v.group_id, v.gr_batch_id, g.group_name, b.batch_name order by g.group_name, v.gr_batch_id", values.ToArray());
        }

        /// <summary>The people of a batch: 体检号, 档案号, 姓名, 性别, 年龄, 套餐, 体检状态, 登记日期, REG_ID, CID.</summary>
        public DataTable GetClientBybatch(int batchId)
        {
            return query.GetTable("select v.barcode 体检号, v.客户编号 档案号, v.姓名, v.性别, v.age 年龄, nvl(v.套餐, '自选项目') 套餐,"
                + " decode(v.check_state_id, 23, '未检', 3, '检中', 4, '检完', 48, '主检完', 56, '主检完', 22, '预约') 体检状态, v.create_time 登记日期, v.reg_id, v.cid"
                + " from " + States + " v where v.gr_batch_id = ? order by v.reg_id", batchId);
        }

        /// <summary>The people of the group report's list: 体检号, 档案号, 姓名, 性别, 年龄, 团体名称, 套餐, 登记日期, REG_ID.</summary>
        public DataTable GroupPersonsQuerys(string startDate, string endDate, int groupId, int batchId)
        {
            List<object> values = new List<object>();
            return Persons(Where(startDate, endDate, groupId, batchId, "", false, values), values);
        }

        /// <summary>The same of the groups given (ids joined by commas).</summary>
        public DataTable GroupPersonsQuerys(string startDate, string endDate, string groupIds)
        {
            List<object> values = new List<object>();
            return Persons(Where(startDate, endDate, 0, 0, "", false, values) + " and v.group_id in " + QueryBF.IdList(groupIds), values);
        }

        DataTable Persons(string where, List<object> values)
        {
            return query.GetTable("select v.barcode 体检号, v.客户编号 档案号, v.姓名, v.性别, v.age 年龄, v.体检跟随团体 团体名称, nvl(v.套餐, '自选项目') 套餐,"
                + " v.create_time 登记日期, v.reg_id from " + States + " v" + where + " order by v.体检跟随团体, v.reg_id", values.ToArray());
        }

        /// <summary>The client of the registration with that barcode (-1 none).</summary>
        public int GetCidBybarcode(string barcode)
        {
            string cid = query.GetScalar("select cid from tj_regist where barcode = ?", barcode);
            return cid == "" ? -1 : Convert.ToInt32(cid);
        }

        /// <summary>The client of the registration (-1 none).</summary>
        public int GetCidByRegid(int regId)
        {
            string cid = query.GetScalar("select cid from tj_regist where reg_id = ?", regId);
            return cid == "" ? -1 : Convert.ToInt32(cid);
        }
    }
}
