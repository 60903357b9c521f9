using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The visit advices (就诊建议) a chief check's advice line may carry, such as where the client
    /// should go for treatment (zj_medical_advice).
    /// </summary>
    public class ZJ_Medical_AdviceBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The visit advices: ZJ_MEDICAL_ADVICE_ID, then MEDICAL_ADVICE.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select zj_medical_advice_id, medical_advice from zj_medical_advice order by zj_medical_advice_id");
        }

        /// <summary>Adds a visit advice by the worker; its id.</summary>
        public int Insert(string advice, int workerId)
        {
            int id = query.GetInt("select seq_zj_medical_advice.nextval from dual");
            query.execSql("insert into zj_medical_advice (zj_medical_advice_id, medical_advice, create_by, create_time) values (?, ?, ?, sysdate)", id, advice, workerId);
            return id;
        }

        /// <summary>Changes a visit advice's text; "" when done.</summary>
        public string Update(int id, string advice, int workerId)
        {
            return query.Run("update zj_medical_advice set medical_advice = ?, modify_by = ?, modify_time = sysdate where zj_medical_advice_id = ?", advice, workerId, id);
        }

        /// <summary>Deletes a visit advice; "" when done, else why not.</summary>
        public string Delete(int id)
        {
            return query.Run("delete from zj_medical_advice where zj_medical_advice_id = ?", id);
        }
    }
}
