using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The data of the check-up report of registrations (the rows of the given table name them by
    /// "cid" and "regid"): the centre (Hospital), the clients (UserInfo) and their results (Item).
    /// </summary>
    public class Tj_Report_TJ_ZJ
    {
        QueryBF query = new QueryBF();
        readonly DataTable registrations;

        public Tj_Report_TJ_ZJ(DataTable registrations, int reportType, int reportView)
        {
            this.registrations = registrations;
        }

        /// <summary>The report's tables for the registrations.</summary>
        public DataSet CreateTjZjTable()
        {
            DataSet ds = new DataSet();
            DataTable hospital = query.GetTable("select hospital_name, address, phone from kh_hospital order by hospital_id");
            hospital.TableName = "Hospital";
            ds.Tables.Add(hospital);
            DataTable users = null;
            DataTable items = null;
            foreach (DataRow dr in registrations.Rows)
            {
                int regID = Convert.ToInt32(dr["regid"]);
                DataTable user = query.GetTable("select reg_id, barcode, ccode, name, sex_name, age, reg_date from v_client_base_info where reg_id = ?", regID);
                DataTable item = query.GetTable("select reg_id, ksname, item_name, check_rusult, errresult, check_result_flag_id, check_time"
                    + " from v_llr_tj_check_items where reg_id = ? and is_checked = 1 order by ksnameid, item_id", regID);
                if (users == null) { users = user; items = item; }
                else { users.Merge(user); items.Merge(item); }
            }
            if (users != null)
            {
                users.TableName = "UserInfo";
                items.TableName = "Item";
                ds.Tables.Add(users);
                ds.Tables.Add(items);
            }
            return ds;
        }
        readonly DataTable regs;
        readonly bool withLastResult;

        /// <summary>The report of the registrations; withLastResult adds each result of the client's check-up before (上次结果).</summary>
        public Tj_Report_TJ_ZJ(DataTable regs, int copies, int reportView, bool withLastResult = false, bool english = false, bool printLostCheck = false, bool doubleFace = false)
        {
            this.regs = regs;
            this.registrations = regs;
            this.withLastResult = withLastResult;
        }

        static DataTable Merge(DataTable all, DataTable more)
        {
            if (all == null)
            {
                return more;
            }
            all.Merge(more);
            return all;
        }

        static DataTable Named(DataTable dt, string name)
        {
            dt.TableName = name;
            return dt;
        }
    }
}
