using System;
using System.Collections.Generic;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The search of the check-ups whose reports are printed: a row a registration with its state
    /// (预约, 未检, 检中, 检完), print state and dates, the English filter columns the report
    /// screens' conditions name (ccode, barcode, name, sex_name, reg_age, group_id, RegDate,
    /// CheckDate, ZjDate, check_state_name, ZjDoc, pym, print_state_name, ...) and the Chinese
    /// ones their lists show.
    /// </summary>
    public class ReportPrintQueryBF
    {
        QueryBF query = new QueryBF();

        const string Registrations = "select * from (select '' \"'序号'\", v.*, v.check_state_name 体检状态 from (select r.barcode 体检号, r.barcode 预约单号, c.ccode 档案号, c.ccode 客户编号, c.name 姓名,"
            + " s.sex_name 性别, r.reg_age 登记时年龄, g.group_name 团体名称, t.trade_type_name 行业类型,"
            + " case when r.check_state_id = 22 then '预约'"
            + " when not exists (select 1 from tj_check_item i where i.reg_id = r.reg_id and i.is_checked = 1) then '未检'"
            + " when exists (select 1 from tj_check_item i where i.reg_id = r.reg_id and nvl(i.is_checked, 0) = 0 and nvl(i.mark_checked, 0) = 0 and nvl(i.is_giveup, 0) = 0) then '检中'"
            + " else '检完' end check_state_name,"
            + " decode(r.print_state_id, 2, '已打印', '未打印') 打印状态, r.create_time 登记日期,"
            + " (select min(i.modify_time) from tj_check_item i where i.reg_id = r.reg_id and i.is_checked = 1) 体检日期,"
            + " m.zj_date 主检日期, m.zj_doc 主检医生, r.check_times 检查序号, c.cid 客户ID, r.reg_id 登记ID, r.trade_type_id 行业类型ID,"
            + " c.ccode, i.identity_card, r.trade_type_id, r.barcode, c.name, s.sex_name, r.reg_age, r.reg_group_code group_id, r.gr_batch_id,"
            + " r.create_time regdate, (select min(i.modify_time) from tj_check_item i where i.reg_id = r.reg_id and i.is_checked = 1) checkdate,"
            + " m.zj_date zjdate, m.zj_doc zjdoc, c.pym, decode(r.print_state_id, 2, '已打印', '未打印') print_state_name, r.reg_id"
            + " from tj_regist r inner join kh_client c on c.cid = r.cid left join kh_client_info i on i.cid = c.cid"
            + " left join jb_sex_lst s on s.sex_id = c.sex_id left join tt_groups g on g.group_id = r.reg_group_code"
            + " left join tj_trade_type t on t.trade_type_id = r.trade_type_id"
            + " left join (select z.reg_id, max(nvl(z.modify_time, z.create_time)) zj_date, max(w.real_name) zj_doc from zj_main_check z"
            + " left join jb_worker_lst w on w.worker_id = z.doctor_id where z.mc_state = 1 group by z.reg_id) m on m.reg_id = r.reg_id) v) v where 1 = 1 ";

        /// <summary>The check-ups that match the where-clause fragment (which starts with " and ").</summary>
        public DataTable Query(string sqlWhere)
        {
            return ChineseOnly(query.GetTable(Registrations + sqlWhere + " order by v.登记ID"));
        }

        /// <summary>As Query; a salesman (业务员) sees only the check-ups of his clients (tj_reg_clerk).</summary>
        public DataTable Query(string sqlWhere, int workerId)
        {
            return Query_Pici(sqlWhere, workerId, "");
        }

        /// <summary>As Query(sqlWhere, workerId), of the check-ups of the batches named (joined by commas).</summary>
        public DataTable Query_Pici(string sqlWhere, int workerId, string batchNames)
        {
            List<object> values = new List<object>();
            string where = sqlWhere;
            if (new Jb_worker_lstBF().IsYwyByWorkId(workerId))
            {
                where += " and v.reg_id in (select u.reg_id from tj_reg_clerk u where u.clerk_code = (select w.worker_name from jb_worker_lst w where w.worker_id = ?))";
                values.Add(workerId);
            }
            List<string> marks = new List<string>();
            foreach (string name in (batchNames ?? "").Split(','))
            {
                if (name.Trim() != "")
                {
                    marks.Add("?");
                    values.Add(name.Trim());
                }
            }
            if (marks.Count > 0)
            {
                where += " and v.gr_batch_id in (select gr_batch_id from tt_gr_batch where batch_name in (" + string.Join(",", marks.ToArray()) + "))";
            }
            return ChineseOnly(query.GetTable(Registrations + where + " order by v.登记ID", values.ToArray()));
        }

        /// <summary>Leaves the English filter columns out of what a list shows of the table (they stay in the rows).</summary>
        static DataTable ChineseOnly(DataTable table)
        {
            foreach (DataColumn column in table.Columns)
            {
                if (column.ColumnName[0] < 128 && column.ColumnName[0] != '\'')
                {
                    column.ColumnMapping = MappingType.Hidden;
                }
            }
            return table;
        }
    }
}
