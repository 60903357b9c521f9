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

        /// <summary>The clients registered in the group's batch with their archive number, identity card and meal (MEAL_ID, MEAL_NAME, 套餐名称).</summary>
        public DataTable GetTT_Group_Batch_RegInClient(int groupId, int batchId)
        {
            return query.GetTable("select r.reg_id, r.barcode, c.cid, c.ccode, c.name, i.identity_card, m.meal_id, m.meal_name, m.meal_name 套餐名称"
                + " from tj_regist r inner join kh_client c on c.cid = r.cid left join kh_client_info i on i.cid = c.cid"
                + " left join (select reg_id, max(meal_id) meal_id, max(meal_name) meal_name from tj_person_meal group by reg_id) m on m.reg_id = r.reg_id"
                + " where r.reg_group_code = ? and r.gr_batch_id = ? order by r.reg_id", groupId, batchId);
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
    }
}
