using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The services each client is entitled to (fw_custosrvbody).
    /// </summary>
    public class Fw_custosrvbodyBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Entitles the client to the service; errorMessage stays "" on success.</summary>
        public void Insert(Fw_custosrvbodyBE service, ref string errorMessage, int workerId)
        {
            errorMessage = query.Run("insert into fw_custosrvbody (custosrvbody_id, cid, body_id, isdefault, isuse, create_by, create_time) values (seq_fw_custosrvbody.nextval, ?, ?, ?, ?, ?, sysdate)",
                service.Cid, service.Body_id, service.Isdefault, service.Isuse, workerId);
        }
    }
}
