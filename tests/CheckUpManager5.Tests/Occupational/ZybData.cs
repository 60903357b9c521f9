using CheckUpBF;

namespace CheckUpManager5.Tests.Occupational
{
    /// <summary>
    /// The occupational dictionary's entries (harmful factors, kinds of work, ...) and a group with
    /// a batch and two meals.
    /// </summary>
    public class ZybData
    {
        public readonly QueryBF Q = new QueryBF();
        public int GroupId, BatchId, MaleMealId, FemaleMealId;
        public string GroupName;

        /// <summary>Adds an entry of the dictionary's category (10001 kinds of work ... 10004 harmful factors, 10005 contraindications); its id.</summary>
        public int Entry(int category, string name)
        {
            int id = Q.GetInt("select seq_wz_zdb.nextval from dual");
            Q.execSql("insert into wz_zdb (wz_zdb_id, wz_zdflb_id, name, place, use_state_id) values (?, ?, ?, ?, 1)", id, category, name, id);
            return id;
        }

        /// <summary>A group with a batch and a meal of the batch for men and one for women.</summary>
        public ZybData Group()
        {
            GroupId = Q.GetInt("select seq_tt_groups.nextval from dual");
            GroupName = "化工厂" + GroupId;
            Q.execSql("insert into tt_groups (group_id, group_name, father, use_state_id) values (?, ?, 0, 1)", GroupId, GroupName);
            BatchId = Q.GetInt("select seq_tt_gr_batch.nextval from dual");
            Q.execSql("insert into tt_gr_batch (gr_batch_id, group_id, batch_name, father, use_state_id) values (?, ?, '第一批', 0, 1)", BatchId, GroupId);
            MaleMealId = Meal("男工套餐", 1);
            FemaleMealId = Meal("女工套餐", 2);
            return this;
        }

        int Meal(string name, int sex)
        {
            int id = Q.GetInt("select seq_tc_meal.nextval from dual");
            Q.execSql("insert into tc_meal (meal_id, meal_name, applysex, marriage_type_id, group_id, gr_batch_id, price, use_state_id, place) values (?, ?, ?, 0, ?, ?, 100, 1, 1)",
                id, name + id, sex, GroupId, BatchId);
            return id;
        }
    }
}
