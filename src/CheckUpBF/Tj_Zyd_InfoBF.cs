/*
 * Builds the DataSets that print the guide sheet and the labels for the registrations in a
 * caller's table. CreateNameBQDataTable puts a Hospital table and a UserInfo table into a new
 * DataSet, querying once per regid. CreateBQDataTable returns that same set, and
 * CreateZYDDataTable adds a Combination table of each registration's combos to it. Results for
 * each registration are merged into the first one returned, and table names are set afterwards for
 * the reports to bind to. The regs table needs a regid column that converts to int; workName is
 * optional.
 */
using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The data of the guide sheet (指引单) and the labels of the registrations of a table (columns
    /// cid, regid and workName): Hospital (the centre and the guide sheet's headers), UserInfo (one
    /// row a registration) and Combination (its combos, by department).
    /// </summary>
    public class Tj_Zyd_InfoBF
    {
        QueryBF query = new QueryBF();
        readonly DataTable regs;

        public Tj_Zyd_InfoBF(DataTable regs, int copies, bool english)
        {
            this.regs = regs;
        }

        /// <summary>The guide sheet's tables.</summary>
        public DataSet CreateZYDDataTable()
        {
            // Starts from the label set so the guide sheet carries Hospital and UserInfo too;
            // Combination is added to it as a third table.
            DataSet ds = CreateNameBQDataTable();
            DataTable combos = null;
            foreach (DataRow r in regs.Rows)
            {
                DataTable more = query.GetTable("select m.reg_id regid, m.com_id, m.com_name 组合名称, k.item_name 科室名称, d.depa_name 检查地点, m.pay_price 价格, k.place"
                    + " from tj_person_meal m inner join tc_com c on c.com_id = m.com_id left join xm_item k on k.item_id = c.ksname_id"
                    + " left join jb_department_lst d on d.depa_id = k.depa_id where m.reg_id = ? order by k.place, m.com_id", Convert.ToInt32(r["regid"]));
                // The first registration's result becomes the target table and gives Combination
                // its columns; later results are merged into it, so rows follow the order of regs
                // and, within each registration, k.place then com_id.
                if (combos == null)
                {
                    combos = more;
                }
                else
                {
                    combos.Merge(more);
                }
            }
            // When regs has no rows no query runs, so an empty table without columns is still
            // added under the expected name.
            combos = combos ?? new DataTable();
            combos.TableName = "Combination";
            ds.Tables.Add(combos);
            return ds;
        }

        /// <summary>The address labels' tables.</summary>
        public DataSet CreateBQDataTable()
        {
            return CreateNameBQDataTable();
        }

        /// <summary>The name labels' tables.</summary>
        public DataSet CreateNameBQDataTable()
        {
            DataSet ds = new DataSet();
            DataTable hospital = Hospital();
            hospital.TableName = "Hospital";
            ds.Tables.Add(hospital);
            DataTable users = null;
            foreach (DataRow r in regs.Rows)
            {
                // The worker name is bound as a literal 操作员 column for that registration's row;
                // when regs lacks a workName column it is "".
                DataTable more = query.GetTable("select r.reg_id regid, r.barcode 体检号, c.ccode 客户编号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 单位,"
                    + " i.address 地址, c.mobile_code 手机, r.create_time 登记时间, ? 操作员, (select max(m.meal_name) from tj_person_meal m where m.reg_id = r.reg_id) 套餐"
                    + " from tj_regist r inner join kh_client c on c.cid = r.cid left join kh_client_info i on i.cid = c.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
                    + " left join tt_groups g on g.group_id = r.reg_group_code where r.reg_id = ?",
                    regs.Columns.Contains("workName") ? r["workName"].ToString() : "", Convert.ToInt32(r["regid"]));
                if (users == null)
                {
                    users = more;
                }
                else
                {
                    users.Merge(more);
                }
            }
            users = users ?? new DataTable();
            users.TableName = "UserInfo";
            ds.Tables.Add(users);
            return ds;
        }

        /// <summary>The centre with the headers and footers of its papers (parameters 指引单标题, 员工体检文件头信息, ...).</summary>
        internal DataTable Hospital()
        {
            Query_sys_para_lstBF para = new Query_sys_para_lstBF();
            // The five parameter texts are bound as literal columns, so each kh_hospital row,
            // ordered by hospital_id, carries the same headers and footers.
            return query.GetTable("select hospital_name 医院名称, address 地址, phone 电话, ? 指引单标题, ? 指引单副标题, ? 指引单页脚, ? 体检报告头, ? 体检报告尾"
                + " from kh_hospital order by hospital_id", para.Get_ZhiYDZhiYinDanWenJianTouZhu(), para.Get_ZhiYDZhiYinDanWenJianTouFu(),
                para.Get_ZhiYDZhiYinDanWenJianWeiZhu(), para.Get_YGTJWJTXX(), para.Get_YGTJWJWXX());
        }
    }
}
