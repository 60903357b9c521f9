using System;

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
    }
}
