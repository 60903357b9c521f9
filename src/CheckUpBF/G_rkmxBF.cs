/*
 * Writes g_rkmx rows through one shared QueryBF: each method builds an Oracle statement with ?
 * marks, passes the G_rkmxBE values in the same order as the columns, and puts query.Run's result
 * into msg.
 */
using System;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The lines of goods taken into a store (g_rkmx, 入库明细).
    /// </summary>
    public class G_rkmxBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Adds the line; msg tells why it could not.</summary>
        public void Insert(G_rkmxBE be, ref string msg, int workerId)
        {
            // New rows take their id from seq_g_rkmx and their place from one more than the
            // largest place in the whole table, or 1 when it is empty; with places 3 and 7
            // present, a new row gets 8.
            msg = query.Run("insert into g_rkmx (g_rkmx_id, g_rk_id, wpbh, ckid, gg, dw, dwsl, rksl, dj, xsj, ghdw, yhr, cgr, rkr, scph, yxq, bz, \"KEY\","
                + " is_show, is_default_show, place, create_id, create_time) values (seq_g_rkmx.nextval, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?,"
                + " (select nvl(max(place), 0) + 1 from g_rkmx), ?, ?)",
                be.G_rk_id, be.Wpbh, be.Ckid, be.Gg, be.Dw, be.Dwsl, be.Rksl, be.Dj, be.XSJ, be.Ghdw, be.Yhr, be.Cgr, be.Rkr, be.SCPH, be.YXQ, be.Bz, be.Key,
                be.Is_show, be.Is_default_show, be.Create_id, be.Create_time);
        }

        /// <summary>Changes the line; msg tells why it could not.</summary>
        public void UpDate(G_rkmxBE be, ref string msg, int workerId)
        {
            // Unlike Insert, place comes from be.Place, and the row is found by be.G_rkmx_id, the
            // last value bound.
            msg = query.Run("update g_rkmx set g_rk_id = ?, wpbh = ?, ckid = ?, gg = ?, dw = ?, dwsl = ?, rksl = ?, dj = ?, xsj = ?, ghdw = ?, yhr = ?, cgr = ?,"
                + " rkr = ?, scph = ?, yxq = ?, bz = ?, \"KEY\" = ?, is_show = ?, is_default_show = ?, place = ?, modify_id = ?, modify_time = ? where g_rkmx_id = ?",
                be.G_rk_id, be.Wpbh, be.Ckid, be.Gg, be.Dw, be.Dwsl, be.Rksl, be.Dj, be.XSJ, be.Ghdw, be.Yhr, be.Cgr, be.Rkr, be.SCPH, be.YXQ, be.Bz, be.Key,
                be.Is_show, be.Is_default_show, be.Place, be.Modify_id, be.Modify_time, be.G_rkmx_id);
        }
    }
}
