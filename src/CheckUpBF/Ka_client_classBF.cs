using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The grades of clients (ka_client_class) with their types (ka_client_class_type).
    /// </summary>
    public class Ka_client_classBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every grade in its order, with the name of its type and of its use state.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select k.*, t.client_class_type_name, u.use_state_name from ka_client_class k"
                + " left join ka_client_class_type t on t.client_class_type_id = k.client_class_type_id"
                + " left join qt_use_state u on u.use_state_id = k.use_state_id order by k.place, k.client_class_id");
        }
    }
}
