using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// What the hospital's system (HIS) must hear of the desk's check-ins: noted in his_change,
    /// which the HIS link sends on.
    /// </summary>
    public class Hospital_InterfaceBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Notes for the HIS that the client of the registration has signed in.</summary>
        public void CheckInToHospitaInterface(int regId)
        {
            query.execSql("insert into his_change (his_change_id, barcode, name, client_code, identity_card, change_type, is_sent, create_time)"
                + " select seq_his_change.nextval, r.barcode, c.name, c.ccode, i.identity_card, 'checkin', 0, sysdate from tj_regist r"
                + " inner join kh_client c on c.cid = r.cid left join kh_client_info i on i.cid = c.cid where r.reg_id = ?", regId);
        }
    }
}
