using System;
using System.Data;
using CheckUpBE;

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

        /// <summary>Adds the arrangement; arrangeId is set to it, errorMessage stays "" on success.</summary>
        public void Insert(Tj_arrangeBE arrange, ref string errorMessage, int workID, ref int arrangeId)
        {
            arrangeId = query.GetInt("select seq_tj_arrange.nextval from dual");
            errorMessage = query.Run("insert into tj_arrange (arrange_id, state_time, end_time, use_state_id, memo, create_by, create_time, modify_by, modify_time)"
                + " values (?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)", arrangeId, arrange.State_time, arrange.End_time,
                arrange.Use_state_id == 0 ? 1 : arrange.Use_state_id, arrange.Memo, workID, workID);
        }

        /// <summary>Stores the arrangement's times; errorMessage stays "" on success.</summary>
        public void UpDate(Tj_arrangeBE arrange, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("update tj_arrange set state_time = ?, end_time = ?, memo = ?, modify_by = ?, modify_time = sysdate where arrange_id = ?",
                arrange.State_time, arrange.End_time, arrange.Memo, workID, arrange.Arrange_id);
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

        /// <summary>
        /// Registrations with their arrangements as the client manager's 排检 reads them (登记号,
        /// 体检状态ID, 排检ID and 排检开始/结束时间, empty where none is arranged yet); a condition on the
        /// registration r follows.
        /// </summary>
        const string Arrangements = "select r.reg_id 登记号, r.barcode 体检号, r.check_state_id 体检状态ID, a.arrange_id 排检ID, a.state_time 排检开始时间, a.end_time 排检结束时间,"
            + " a.arrange_id, a.state_time, a.end_time, a.memo, r.reg_id, r.barcode from tj_regist r left join tj_arrange a on a.arrange_id = r.arrange_id where ";

        /// <summary>The registration of that barcode with its arrangement, as GetArrangeByCid.</summary>
        public DataTable GetArrangeByBarcode(string barcode)
        {
            return query.GetTable(Arrangements + "r.barcode = ?", barcode);
        }

        /// <summary>The client's registrations with their arrangements, the latest first.</summary>
        public DataTable GetArrangeByCid(int cid)
        {
            return query.GetTable(Arrangements + "r.cid = ? order by r.reg_id desc", cid);
        }

        /// <summary>The barcode of the latest registration of the client with that archive number (档案号); "" when none.</summary>
        public string GetBarcodeByCcode(string ccode)
        {
            return query.GetScalar("select r.barcode from tj_regist r join kh_client c on c.cid = r.cid where c.ccode = ? order by r.reg_id desc", ccode);
        }
    }
}
