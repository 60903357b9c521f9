using System;
using System.Data;
using System.Reflection;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The occupational particulars of registrations (kh_client_zyb, one a registration): work,
    /// harmful factors and contraindications (wz_zdb ids joined by ';'), result. A registration of
    /// the trade whose "KEY" is ZYB, or with occupational particulars, is an occupational check-up.
    /// </summary>
    public class Kh_client_zybBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The occupational trade (tj_trade_type "KEY" ZYB); -1 when there is none.</summary>
        public int ExistZybType()
        {
            return TradeOfKey("ZYB");
        }

        /// <summary>The health-certificate trade (tj_trade_type "KEY" JKZ); -1 when there is none.</summary>
        public int ExistWorkType()
        {
            return TradeOfKey("JKZ");
        }

        /// <summary>The trade of that "KEY"; -1 when there is none.</summary>
        int TradeOfKey(string key)
        {
            string id = query.GetScalar("select min(trade_type_id) from tj_trade_type where \"KEY\" = ?", key);
            return id == "" ? -1 : Convert.ToInt32(id);
        }

        /// <summary>Whether the registration is an occupational check-up: of the trade ZYB, or with occupational particulars (as the occupational screens register it).</summary>
        public bool IsZYB(int regId)
        {
            return query.GetInt("select count(*) from tj_regist r left join tj_trade_type t on t.trade_type_id = r.trade_type_id where r.reg_id = ? and (t.\"KEY\" = 'ZYB' or r.reg_id in (select regid from kh_client_zyb))", regId) > 0;
        }

        /// <summary>The registration's occupational particulars; no row when it is not an occupational check-up.</summary>
        public DataTable GetDataByRegId(int regId)
        {
            return query.GetTable("select * from kh_client_zyb where regid = ?", regId);
        }

        /// <summary>Removes the registration's occupational particulars (with the registration).</summary>
        public void DeleteByRegId(int regId)
        {
            query.execSql("delete from kh_client_zyb where regid = ?", regId);
        }

        /// <summary>Runs the caller's statement; the rows it touched.</summary>
        public int ExecuteNonQuery(string sql)
        {
            return query.execSql(sql);
        }

        /// <summary>The rows of the caller's select.</summary>
        public DataTable GetTable(string sql)
        {
            return query.GetTable(sql);
        }

        /// <summary>The particulars that match the condition (a where-clause on kh_client_zyb, e.g. "REGID=5") as an entity; null when none.</summary>
        public T GetModel<T>(string condition) where T : class, new()
        {
            DataTable dt = query.GetTable("select * from kh_client_zyb where " + condition);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            T model = new T();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                if (p.CanWrite && dt.Columns.Contains(p.Name) && dt.Rows[0][p.Name] != DBNull.Value)
                {
                    p.SetValue(model, Convert.ChangeType(dt.Rows[0][p.Name], p.PropertyType), null);
                }
            }
            return model;
        }

        /// <summary>Adds the particulars of the registration; the rows added.</summary>
        public int AddOnly(Kh_client_zybBE zyb)
        {
            return query.execSql("insert into kh_client_zyb (regid, workercode, workyears, harmfulyears, harmfulfactors, workertype, workshop, industrytype, taboo, result, remark, creator, create_time)"
                + " values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, sysdate)", zyb.Regid, zyb.WorkerCode, zyb.WorkYears, zyb.HarmfulYears, zyb.HarmfulFactors, zyb.WorkerType,
                zyb.Workshop, zyb.IndustryType, zyb.Taboo, zyb.Result, zyb.Remark, zyb.Creator);
        }

        /// <summary>Stores the particulars of the registration; the rows changed.</summary>
        public int Update(Kh_client_zybBE zyb)
        {
            return query.execSql("update kh_client_zyb set workercode = ?, workyears = ?, harmfulyears = ?, harmfulfactors = ?, workertype = ?, workshop = ?, industrytype = ?,"
                + " taboo = ?, result = ?, remark = ? where regid = ?", zyb.WorkerCode, zyb.WorkYears, zyb.HarmfulYears, zyb.HarmfulFactors, zyb.WorkerType, zyb.Workshop,
                zyb.IndustryType, zyb.Taboo, zyb.Result, zyb.Remark, zyb.Regid);
        }

        /// <summary>
        /// The occupational part of the report: zyb (the client's UserInfo row with his
        /// particulars), zyb_zys (his harmful factors) and zyb_zz (his contraindications).
        /// </summary>
        public DataSet GetZYBPrintData(int cid, int regId, DataTable userInfo)
        {
            DataTable zyb = userInfo == null ? new DataTable() : userInfo.Copy();
            zyb.TableName = "zyb";
            DataTable particulars = query.GetTable("select z.*, w1.name workertype_name, w2.name workshop_name from kh_client_zyb z"
                + " left join wz_zdb w1 on w1.wz_zdb_id = z.workertype left join wz_zdb w2 on w2.wz_zdb_id = z.workshop where z.regid = ?", regId);
            foreach (DataColumn c in particulars.Columns)
            {
                if (!zyb.Columns.Contains(c.ColumnName))
                {
                    zyb.Columns.Add(c.ColumnName, c.DataType);
                }
            }
            if (zyb.Rows.Count == 0)
            {
                zyb.Rows.Add(zyb.NewRow());
            }
            if (particulars.Rows.Count > 0)
            {
                foreach (DataColumn c in particulars.Columns)
                {
                    zyb.Rows[0][c.ColumnName] = particulars.Rows[0][c];
                }
            }
            string factors = particulars.Rows.Count > 0 ? particulars.Rows[0]["harmfulfactors"].ToString() : "";
            string taboo = particulars.Rows.Count > 0 ? particulars.Rows[0]["taboo"].ToString() : "";
            DataSet ds = new DataSet();
            ds.Tables.Add(zyb);
            ds.Tables.Add(Entries(factors, "zyb_zys"));
            ds.Tables.Add(Entries(taboo, "zyb_zz"));
            return ds;
        }

        /// <summary>The dictionary entries (ID, 名称) whose ids the text joins by ';'.</summary>
        DataTable Entries(string ids, string tableName)
        {
            DataTable dt = query.GetTable("select wz_zdb_id id, name 名称 from wz_zdb where instr(?, ';' || wz_zdb_id || ';') > 0 order by place, wz_zdb_id", ";" + ids + ";");
            dt.TableName = tableName;
            return dt;
        }

        /// <summary>Stores the particulars of the registration, as Update does.</summary>
        public int Update<T>(T zyb) where T : Kh_client_zybBE
        {
            return Update((Kh_client_zybBE)zyb);
        }
    }
}
