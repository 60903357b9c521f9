using System;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The consumables a department uses (g_wpksgx, 科室耗材): how much (xhl) in how many days (ts).
    /// </summary>
    public class G_wpksgxBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Links the goods to the department; err tells why it could not.</summary>
        public void Insert(G_wpksgxBE be, ref string err, int workerId)
        {
            if (query.GetInt("select count(*) from g_wpksgx where ksbh = ? and wpbh = ?", be.Ksbh, be.Wpbh) > 0)
            {
                err = "该科室已有此耗材";
                return;
            }
            err = query.Run("insert into g_wpksgx (g_wpksgx_id, ksbh, wpbh, xhl, ts, create_by, create_time) values (seq_g_wpksgx.nextval, ?, ?, ?, ?, ?, sysdate)",
                be.Ksbh, be.Wpbh, be.Xhl, be.Ts, be.Create_by);
        }

        /// <summary>Changes the link; err tells why it could not.</summary>
        public void UpDate(G_wpksgxBE be, ref string err, int workerId)
        {
            err = query.Run("update g_wpksgx set wpbh = ?, xhl = ?, ts = ?, modify_by = ?, modify_time = sysdate where g_wpksgx_id = ?",
                be.Wpbh, be.Xhl, be.Ts, be.Modify_by, be.G_wpksgx_id);
        }
    }
}
