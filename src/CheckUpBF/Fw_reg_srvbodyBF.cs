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
    }
}
