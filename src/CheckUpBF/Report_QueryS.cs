using System.Data;

namespace CheckUpBF
{
    /// <summary>The finance statistics of combos charged and checked.</summary>
    public class Report_QueryS
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// The combos charged to the registrations that match the where-clause fragment (on PYM,
        /// AGE, CCODE, BARCODE, PHONE, SEX_ID, GROUP_ID, GR_BATCH_ID, MODIFY_TIME; it starts with
        /// " and "): 收费项目名称, 检查人次, 项目收费价格, 应收金额, 实收价格.
        /// </summary>
        public DataTable QueryCom(string sqlWhere)
        {
            return query.GetTable("select v.com_name 收费项目名称, count(*) 检查人次, max(v.price) 项目收费价格, sum(v.price) 应收金额, sum(v.pay_price) 实收价格"
                + " from (select m.com_id, m.com_name, m.price, m.pay_price, c.pym, r.reg_age age, c.ccode, r.barcode, c.mobile_code phone, c.sex_id,"
                + " r.reg_group_code group_id, r.gr_batch_id, nvl(m.modify_time, m.create_time) modify_time"
                + " from tj_person_meal m inner join tj_regist r on r.reg_id = m.reg_id inner join kh_client c on c.cid = r.cid) v"
                + " where 1 = 1 " + sqlWhere + " group by v.com_id, v.com_name order by v.com_name");
        }

        /// <summary>
        /// The combos checked, by department, of the group with the groups below it (-1 every
        /// group), with the where-clause fragment on the check time (MODIFY_TIME): 科室, 体检收费项目, 检查人次.
        /// </summary>
        public DataTable QueryKs(string sqlWhere, int groupId)
        {
            string group = groupId == -1 ? "" : " and r.reg_group_code in " + new GroupPayQueryBF().getItSlefAndChilder(groupId);
            return query.GetTable("select v.ksname 科室, v.com_name 体检收费项目, count(*) 检查人次"
                + " from (select i.reg_id, i.com_id, k.item_name ksname, t.com_name, max(i.modify_time) modify_time from tj_check_item i inner join tj_regist r on r.reg_id = i.reg_id"
                + " inner join tc_com t on t.com_id = i.com_id left join xm_item k on k.item_id = t.ksname_id where (i.is_checked = 1 or i.mark_checked = 1)" + group
                + " group by i.reg_id, i.com_id, k.item_name, t.com_name) v where 1 = 1 " + sqlWhere + " group by v.ksname, v.com_name order by v.ksname, v.com_name");
        }
    }
}
