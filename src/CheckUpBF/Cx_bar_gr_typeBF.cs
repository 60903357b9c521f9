using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The types of tube groups: the dictionary cx_bar_gr_type, each with its label's coding rule.
    /// </summary>
    public class Cx_bar_gr_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Cx_bar_gr_typeBF()
            : base("cx_bar_gr_type", "bar_gr_type_id")
        {
        }

        /// <summary>Every type in its order, with the name of its rule, its use state and its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select t.*, r.bar_rule_type_name, u.use_state_name, c.real_name create_by_name, m.real_name modify_by_name from cx_bar_gr_type t"
                + " left join cx_bar_rule_type r on r.bar_rule_type_id = t.bar_rule_type_id" + query.Authors("t") + " order by t.place, t.bar_gr_type_id");
        }
    }
}
