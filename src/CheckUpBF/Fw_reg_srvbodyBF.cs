using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The services (fw_serverbodys) given with each registration (fw_reg_srvbody).
    /// </summary>
    public class Fw_reg_srvbodyBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Gives the registration the service; errorMessage stays "" on success.</summary>
        public void Insert(Fw_reg_srvbodyBE regService, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("insert into fw_reg_srvbody (reg_srvbody_id, reg_id, body_id, create_by, create_time) values (seq_fw_reg_srvbody.nextval, ?, ?, ?, sysdate)",
                regService.Reg_id, regService.Body_id, workID);
        }

        /// <summary>The services of the registration, with their names.</summary>
        public DataTable GetDateByRegId(int regId)
        {
            return query.GetTable("select r.reg_srvbody_id, r.body_id, r.reg_id, b.body_name, r.is_finished, r.finish_time from fw_reg_srvbody r"
                + " left join fw_serverbodys b on b.body_id = r.body_id where r.reg_id = ? order by r.reg_srvbody_id", regId);
        }

        /// <summary>Takes the service (Reg_srvbody_id) off its registration; errorMessage stays "" on success.</summary>
        public void Delete(Fw_reg_srvbodyBE regService, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from fw_reg_srvbody where reg_srvbody_id = ?", regService.Reg_srvbody_id);
        }
    }
}
