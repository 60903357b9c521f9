using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The services that the centre offers (fw_serverbodys), a tree by father.
    /// </summary>
    public class Fw_serverbodysBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The services in use that the registration has not been given yet, with their type, node type and rule.</summary>
        public DataTable GetDataNotInReg_SrvBody(int regId)
        {
            return query.GetTable("select b.body_id, b.father, b.isuse, b.ismodifydel, b.create_by_id, b.create_time, b.bodytype_id, b.bodynode_type_id,"
                + " b.srvboy_crerule_id, n.typename, t.bodytype_name, b.body_name, c.rulename, b.bodyrule_code from fw_serverbodys b"
                + " left join fw_bodytype t on t.bodytype_id = b.bodytype_id left join fw_bodynode_type n on n.bodynode_type_id = b.bodynode_type_id"
                + " left join fw_srvbody_crerule c on c.srvboy_crerule_id = b.srvboy_crerule_id"
                + " where b.isuse = 1 and b.body_id not in (select body_id from fw_reg_srvbody where reg_id = ?) order by b.body_id", regId);
        }
    }
}
