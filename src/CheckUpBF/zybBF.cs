using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The occupational set-up: the harmful factors (wz_zdb category 10004) and which meal of a
    /// group's batch checks which factors for a sex (zyb_meal_harmful, the factor ids joined by ';').
    /// </summary>
    public class zybBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The harmful factors in use as a tree of roots: GROUP_ID, GROUP_NAME, FATHER (0).</summary>
        public DataTable GetAllGroup()
        {
            return query.GetTable("select wz_zdb_id group_id, name group_name, 0 father from wz_zdb where wz_zdflb_id = 10004 and nvl(use_state_id, 1) = 1 order by place, wz_zdb_id");
        }

        /// <summary>The factor list (HARMFUL_IDLIST) set for the meal of the group's batch and sex; no row when none is set.</summary>
        public DataTable GetHarmfulByKey(int groupId, int batchId, int mealId, int sexId)
        {
            return query.GetTable("select harmful_idlist from zyb_meal_harmful where group_id = ? and batch_id = ? and meal_id = ? and sex_id = ?", groupId, batchId, mealId, sexId);
        }

        /// <summary>The meal of the group's batch that that factor list is set for, for the sex; "" when none.</summary>
        public string GetMealIdByHarmfulList(int groupId, int batchId, int sexId, string harmfulList)
        {
            return query.GetScalar("select min(meal_id) from zyb_meal_harmful where group_id = ? and batch_id = ? and sex_id = ? and harmful_idlist = ?", groupId, batchId, sexId, harmfulList);
        }

        /// <summary>The meals set up with factors for the group's batch: MEAL_ID, MEAL_NAME, SEX_ID, HARMFUL_IDLIST.</summary>
        public DataTable GetMealName(int groupId, int batchId)
        {
            return query.GetTable("select z.meal_id, m.meal_name, z.sex_id, z.harmful_idlist from zyb_meal_harmful z left join tc_meal m on m.meal_id = z.meal_id"
                + " where z.group_id = ? and z.batch_id = ? order by z.meal_id", groupId, batchId);
        }

        /// <summary>Sets the factors of the meal of the group's batch for its sex (replacing those set before); why not, in the reason, when it fails.</summary>
        public void Insert(zyb_MealToHarmfulBE setting, ref string reason, int workerId)
        {
            reason = query.Run("delete from zyb_meal_harmful where group_id = ? and batch_id = ? and meal_id = ? and sex_id = ?", setting.GroupId, setting.BatchId, setting.MealId, setting.SexId);
            if (reason == "")
            {
                reason = query.Run("insert into zyb_meal_harmful (zyb_meal_harmful_id, group_id, batch_id, meal_id, sex_id, harmful_idlist, create_by, create_time)"
                    + " values (seq_zyb_meal_harmful.nextval, ?, ?, ?, ?, ?, ?, sysdate)", setting.GroupId, setting.BatchId, setting.MealId, setting.SexId, setting.Harmful_idList, workerId);
            }
        }
    }
}
