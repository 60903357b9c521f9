using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// What the questionnaires' screens look up.
    /// </summary>
    public class QuestionBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The kinds of result in use: RESULT_TYPE_ID, RESULT_TYPE_NAME.</summary>
        public DataTable GetAllXmResultType()
        {
            return query.GetTable("select result_type_id, result_type_name from xm_result_type where nvl(use_state_id, 1) = 1 order by place, result_type_id");
        }
    }
}
