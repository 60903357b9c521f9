using System;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The consumables an item uses (g_xmdyhc, 项目耗材): the goods and dose, the goods taken instead
    /// when it fails, and the use rule.
    /// </summary>
    public class G_xmdyhcBF
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// Adds the item's consumable at the end of its list; msg tells why it could not. The id is
        /// taken first: MariaDB gives a sequence 0 in an insert that selects from the same table
        /// where no row matches.
        /// </summary>
        public void Insert(G_xmdyhcBE be, ref string msg, int workerId)
        {
            msg = query.Run("insert into g_xmdyhc (g_xmdyhc_id, xmbh, wpbh, syjl, jldw, ksl, ycwpbh, ycsyjl, ycjldw, rc, sygzlx, bz, \"KEY\", is_show,"
                + " is_default_show, place, create_id, create_time) select ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, nvl(max(place), 0) + 1, ?, ?"
                + " from g_xmdyhc where xmbh = ?", query.GetInt("select seq_g_xmdyhc.nextval from dual"),
                be.Xmbh, be.Wpbh, be.Syjl, be.Jldw, be.Ksl, be.Ycwpbh, be.Ycsyjl, be.Ycjldw, be.RC, be.Sygzlx, be.Bz, be.Key, be.Is_show, be.Is_default_show,
                be.Create_id, be.Create_time, be.Xmbh);
        }

        /// <summary>Changes the item's consumable and its place; msg tells why it could not.</summary>
        public void UpDate(G_xmdyhcBE be, ref string msg, int workerId)
        {
            msg = query.Run("update g_xmdyhc set xmbh = ?, wpbh = ?, syjl = ?, jldw = ?, ksl = ?, ycwpbh = ?, ycsyjl = ?, ycjldw = ?, rc = ?, sygzlx = ?, bz = ?,"
                + " \"KEY\" = ?, is_show = ?, is_default_show = ?, place = ?, modify_id = ?, modify_time = ? where g_xmdyhc_id = ?",
                be.Xmbh, be.Wpbh, be.Syjl, be.Jldw, be.Ksl, be.Ycwpbh, be.Ycsyjl, be.Ycjldw, be.RC, be.Sygzlx, be.Bz, be.Key, be.Is_show, be.Is_default_show,
                be.Place, be.Modify_id, be.Modify_time, be.G_xmdyhc_id);
        }
    }
}
