using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The services (fw_serverbodys) that each client grade (ka_client_class) is entitled to
    /// (fw_gradetoserver).
    /// </summary>
    public class Fw_gradetoserverBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The services (BODY_ID, BODY_NAME) of the client grade.</summary>
        public DataTable GetDataByClentClass_Id(int clientClassId)
        {
            return query.GetTable("select g.*, b.body_name from fw_gradetoserver g left join fw_serverbodys b on b.body_id = g.body_id"
                + " where g.client_class_id = ? order by g.body_id", clientClassId);
        }
    }
}
