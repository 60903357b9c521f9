using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// What a group member's registration takes from its group: the meal of its group and batch.
    /// </summary>
    public class Tt_groupsQueryBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The name of the meal of the registration's group and batch; throws when the batch has none.</summary>
        public string GetTT_GroupBatch_MealNameByRegID(int regId)
        {
            string name = query.GetScalar("select max(m.meal_name) from tj_regist r inner join tc_meal m on m.group_id = r.reg_group_code and m.gr_batch_id = r.gr_batch_id where r.reg_id = ?", regId);
            if (name == "")
            {
                throw new InvalidOperationException("此客户的批次没有套餐");
            }
            return name;
        }

        /// <summary>The name of the meal of the group's batch (the registration's when they are 0).</summary>
        public string GetTT_GroupBatch_MealNameByRegID(int regId, int groupId, int batchId)
        {
            return groupId == 0 ? GetTT_GroupBatch_MealNameByRegID(regId)
                : query.GetScalar("select max(meal_name) from tc_meal where group_id = ? and gr_batch_id = ?", groupId, batchId);
        }

        /// <summary>The clients registered in the group's batch (0: in none, as those moved to 个人) with their archive number, identity card and meal (MEAL_ID, MEAL_NAME, 套餐名称).</summary>
        public DataTable GetTT_Group_Batch_RegInClient(int groupId, int batchId)
        {
            return query.GetTable("select r.reg_id, r.barcode, c.cid, c.ccode, c.name, i.identity_card, m.meal_id, m.meal_name, m.meal_name 套餐名称"
                + " from tj_regist r inner join kh_client c on c.cid = r.cid left join kh_client_info i on i.cid = c.cid"
                + " left join (select reg_id, max(meal_id) meal_id, max(meal_name) meal_name from tj_person_meal group by reg_id) m on m.reg_id = r.reg_id"
                + " where r.reg_group_code = ? and nvl(r.gr_batch_id, 0) = ? order by r.reg_id", groupId, batchId);
        }

        /// <summary>
        /// The clients of the group (0: of every group) whose name, archive number or identity card
        /// holds the text, for an import list: CCODE, NAME, SEX_NAME, AGE, MARRIAGE_TYPE_NAME,
        /// IDENTITY_CARD, PHONENUMBER.
        /// </summary>
        public DataTable GetGroupClients(int groupId, string text)
        {
            return query.GetTable("select c.cid, c.ccode, c.name, s.sex_name, timestampdiff(year, c.birthday, sysdate) age, m.marriage_type_name, i.identity_card,"
                + " c.mobile_code phonenumber, g.group_name from kh_client c left join kh_client_info i on i.cid = c.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
                + " left join kh_marriage_type m on m.marriage_type_id = i.marriage_type_id left join tt_groups g on g.group_id = i.group_id"
                + " where (? = 0 or i.group_id = ?) and (c.name like ? or c.ccode like ? or i.identity_card like ?) order by c.cid",
                groupId, groupId, "%" + text + "%", "%" + text + "%", "%" + text + "%");
        }
    

        /// <summary>The client grades in use (CLIENT_CLASS_ID, CLASS_NAME).</summary>
        public DataTable GetKa_Client_Class_Name()
        {
            return query.GetTable("select client_class_id, class_name from ka_client_class where nvl(use_state_id, 1) = 1 order by place, client_class_id");
        }

        /// <summary>The types of further information (INFO_TYPE_ID, INFO_TYPE_NAME).</summary>
        public DataTable GetKh_Clinet_info_type()
        {
            return query.GetTable("select info_type_id, info_type_name from kh_client_info_type where nvl(use_state_id, 1) = 1 order by place, info_type_id");
        }

        /// <summary>The group's contacts with the names of their types.</summary>
        public DataTable Getv_tt_gr_contactByGroup_id(int groupId)
        {
            return query.GetTable("select c.gr_contact_id, c.group_id, c.contact_type_id, t.contact_type_name, c.content, c.memo from tt_gr_contact c"
                + " left join tt_contact_type t on t.contact_type_id = c.contact_type_id where c.group_id = ? order by t.place, c.gr_contact_id", groupId);
        }

        /// <summary>The group's further information with the names of its types.</summary>
        public DataTable GetTT_GR_EXT_INFOByGroup_id(int groupId)
        {
            return query.GetTable("select e.gr_ext_info_id, e.group_id, e.info_type_id, t.info_type_name, e.ext_info_content from tt_gr_ext_info e"
                + " left join kh_client_info_type t on t.info_type_id = e.info_type_id where e.group_id = ? order by t.place, e.gr_ext_info_id", groupId);
        }

        /// <summary>Whether a group lies below the group.</summary>
        public bool IsGroupHasChildrenGroup(int groupId)
        {
            return query.GetInt("select count(*) from tt_groups where father = ?", groupId) > 0;
        }

        /// <summary>The members of the group: the clients it holds or has registered.</summary>
        public DataTable Gettt_gr_clientByGroupID(int groupId)
        {
            return Members("(" + groupId + ")");
        }

        /// <summary>The members of the group and of the groups below it.</summary>
        public DataTable Gettt_gr_clientsByGroup_id(int groupId)
        {
            return Members(new GroupPayQueryBF().getItSlefAndChilder(groupId));
        }

        /// <summary>The members of the groups of the list ("(1,5,7)"), with the group each belongs to.</summary>
        DataTable Members(string groups)
        {
            return query.GetTable("select c.cid, c.ccode, c.name, s.sex_name, c.birthday, i.identity_card, c.mobile_code, k.class_name, g.group_name from kh_client c"
                + " left join kh_client_info i on i.cid = c.cid left join jb_sex_lst s on s.sex_id = c.sex_id left join ka_client_class k on k.client_class_id = c.client_class_id"
                + " left join tt_groups g on g.group_id = nvl(i.group_id, (select max(r.reg_group_code) from tj_regist r where r.cid = c.cid and r.reg_group_code in " + groups + "))"
                + " where c.cid in (select cid from kh_client_info where group_id in " + groups + " union select cid from tj_regist where reg_group_code in " + groups + ")"
                + " order by c.cid");
        }

        /// <summary>What the group spent: the money paid against its charges and its members', payment by payment.</summary>
        public DataTable Gettt_group_batch_sf_pay_detailByGroup_id(int groupId)
        {
            return query.GetTable("select b.batch_name 批次, r.barcode 体检号, c.name 姓名, t.pay_type_name 缴费类型, p.should_pay 应收金额, o.pay_mode_name 支付方式,"
                + " d.pay_money 支付金额, w.real_name 收费员, d.create_time 支付时间 from sf_pay_detail d inner join sf_check_pay p on p.check_pay_id = d.check_pay_id"
                + " left join tj_regist r on r.reg_id = p.reg_id left join kh_client c on c.cid = r.cid left join tt_gr_batch b on b.gr_batch_id = nvl(p.gr_batch_id, r.gr_batch_id)"
                + " left join sf_pay_type t on t.pay_type_id = p.pay_type_id left join sf_pay_mode o on o.pay_mode_id = d.pay_mode_id left join jb_worker_lst w on w.worker_id = d.create_by"
                + " where nvl(p.group_id, r.reg_group_code) = ? order by d.create_time, d.pay_detail_id", groupId);
        }
    }
}
