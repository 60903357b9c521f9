using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The arrangements (排检, tj_arrange): the time a registration is arranged for.
    /// </summary>
    public class Tj_arrangeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The registration's arrangement (排检ID, times) with its client's age and meal.</summary>
        public DataTable GetArrangeByRegID(int regId)
        {
            return query.GetTable("select a.arrange_id 排检ID, a.arrange_id, a.state_time, a.end_time, a.memo, r.reg_id, r.reg_age,"
                + " (select max(m.meal_name) from tj_person_meal m where m.reg_id = r.reg_id) meal_name"
                + " from tj_regist r inner join tj_arrange a on a.arrange_id = r.arrange_id where r.reg_id = ?", regId);
        }

        /// <summary>Gives the registration that arrangement; errorMessage stays "" on success.</summary>
        public void UpDateTjRegistByTjArrange(int regId, int arrangeId, int workerId, ref string errorMessage)
        {
            errorMessage = "";
            if (query.execSql("update tj_regist set arrange_id = ?, modify_by = ?, modify_time = sysdate where reg_id = ?", arrangeId, workerId, regId) == 0)
            {
                errorMessage = "没有找到该登记记录";
            }
        }
    }
}
