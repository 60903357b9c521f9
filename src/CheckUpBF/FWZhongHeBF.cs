using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The groups and meals as the tree pickers (FrmCZTree) show them: GROUP_ID, FATHER, GROUP_NAME.
    /// </summary>
    public class FWZhongHeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The groups in use, as their tree.</summary>
        public DataTable GetAllGroup()
        {
            return query.GetTable("select group_id, father, group_name from tt_groups where use_state_id = 1 order by place, group_id");
        }

        /// <summary>The meals in use, under their meal types.</summary>
        public DataTable GetAllMeal()
        {
            return query.GetTable("select -meal_type_id group_id, 0 father, meal_type_name group_name from tc_meal_type"
                + " union all select meal_id, -meal_type_id, meal_name from tc_meal where use_state_id = 1");
        }
    }
}
