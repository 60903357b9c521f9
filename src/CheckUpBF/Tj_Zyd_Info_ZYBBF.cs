using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The occupational guide sheet: the tables of the guide sheet (Tj_Zyd_InfoBF) and ZYB, the
    /// occupational particulars of each registration (工号, 工种, 车间, 接触类别, 接害工龄, 有害因素).
    /// </summary>
    public class Tj_Zyd_Info_ZYBBF : Tj_Zyd_InfoBF
    {
        QueryBF query = new QueryBF();
        readonly DataTable regs;

        public Tj_Zyd_Info_ZYBBF(DataTable regs, int copies)
            : base(regs, copies, false)
        {
            this.regs = regs;
        }

        /// <summary>The guide sheet's tables with ZYB.</summary>
        public new DataSet CreateZYDDataTable()
        {
            DataSet ds = base.CreateZYDDataTable();
            DataTable zyb = new DataTable("ZYB");
            foreach (DataRow r in regs.Rows)
            {
                DataTable more = query.GetTable("select z.regid, z.workercode 工号, w1.name 工种, w2.name 车间, j.jclb_name 接触类别, z.harmfulyears 接害工龄,"
                    + " (select group_concat(f.name order by f.place separator '、') from wz_zdb f where instr(';' || z.harmfulfactors || ';', ';' || f.wz_zdb_id || ';') > 0) 有害因素"
                    + " from kh_client_zyb z left join wz_zdb w1 on w1.wz_zdb_id = z.workertype left join wz_zdb w2 on w2.wz_zdb_id = z.workshop"
                    + " left join tj_zyb_jclb j on j.tj_zyb_jclbid = z.jclb where z.regid = ?", Convert.ToInt32(r["regid"]));
                zyb.Merge(more);
            }
            ds.Tables.Add(zyb);
            return ds;
        }
    }
}
