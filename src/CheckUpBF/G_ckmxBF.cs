using System;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The lines of goods handed out of a store (g_ckmx, 出库明细).
    /// </summary>
    public class G_ckmxBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Adds the line; result tells why it could not.</summary>
        public void Insert(G_ckmxBE be, ref string result, int workerId)
        {
            result = query.Run("insert into g_ckmx (g_ckmx_id, g_ck_id, wpbh, ckid, gg, dw, dwsl, cksl, scph, bz, \"KEY\", is_show, is_default_show, place,"
                + " create_id, create_time) values (seq_g_ckmx.nextval, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, (select nvl(max(place), 0) + 1 from g_ckmx), ?, ?)",
                be.G_ck_id, be.Wpbh, be.Ckid, be.Gg, be.Dw, be.Dwsl, be.Cksl, be.SCPH, be.Bz, be.Key, be.Is_show, be.Is_default_show, be.Create_id, be.Create_time);
        }

        /// <summary>Changes the line; result tells why it could not.</summary>
        public void UpDate(G_ckmxBE be, ref string result, int workerId)
        {
            result = query.Run("update g_ckmx set g_ck_id = ?, wpbh = ?, ckid = ?, gg = ?, dw = ?, dwsl = ?, cksl = ?, scph = ?, bz = ?, \"KEY\" = ?, is_show = ?,"
                + " is_default_show = ?, place = ?, modify_id = ?, modify_time = ? where g_ckmx_id = ?",
                be.G_ck_id, be.Wpbh, be.Ckid, be.Gg, be.Dw, be.Dwsl, be.Cksl, be.SCPH, be.Bz, be.Key, be.Is_show, be.Is_default_show, be.Place,
                be.Modify_id, be.Modify_time, be.G_ckmx_id);
        }
    }
}
