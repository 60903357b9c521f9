using System;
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
    }
}
