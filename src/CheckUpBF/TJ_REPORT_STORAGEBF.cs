using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The store of finished reports (tj_report_storage): a printed report is requested for the
    /// store (报表状态ID 0), put in (1) and handed out (3).
    /// </summary>
    public class TJ_REPORT_STORAGEBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The reports of the store as the lists show them; a where-clause fragment on them follows (with its order by).</summary>
        const string Reports = "select * from (select '' 序号, s.storage_id 申请ID, s.reg_id 登记ID, c.cid 客户ID, r.barcode 体检号, c.ccode 客户编号, c.name 姓名,"
            + " x.sex_name 性别, r.reg_age 年龄, r.reg_group_code 团体ID, g.group_name 团体名称, s.state_id 报表状态ID,"
            + " decode(s.state_id, 0, '申请入库', 1, '已入库', 3, '已领取', '') 报表状态, s.req_time 申请时间, s.rec_oper 接收人编号, s.rec_name 接收人姓名,"
            + " s.in_time 接收时间, s.in_time 入库时间, s.in_batch 入库批次, s.in_memo 入库标示, s.out_oper 出库人编号, s.out_name 出库人姓名, s.out_time 领取时间,"
            + " s.get_name 领取人姓名, s.get_code 领取人身份证号, s.get_phone 领取人电话"
            + " from tj_report_storage s inner join tj_regist r on r.reg_id = s.reg_id inner join kh_client c on c.cid = r.cid"
            + " left join jb_sex_lst x on x.sex_id = c.sex_id left join tt_groups g on g.group_id = r.reg_group_code) v where 1 = 1 ";

        /// <summary>The registration of the check-up of that barcode; 0 when there is none.</summary>
        public int GetRegidByBarcode(string barcode)
        {
            return query.GetRegIDByBarcode(barcode);
        }

        /// <summary>The requests for the store that match the fragment.</summary>
        public DataTable QueryReqBySql(string sqlWhere)
        {
            return query.GetTable(Reports + sqlWhere);
        }

        /// <summary>The reports put in the store that match the fragment.</summary>
        public DataTable QueryRecInBySql(string sqlWhere)
        {
            return query.GetTable(Reports + sqlWhere);
        }

        /// <summary>The reports handed out that match the fragment.</summary>
        public DataTable QueryRecOutBySql(string sqlWhere)
        {
            return query.GetTable(Reports + sqlWhere);
        }

        /// <summary>Requests the store for the registration's report unless it has a request already.</summary>
        public void Request(int regId, string workerName)
        {
            query.execSql("insert into tj_report_storage (storage_id, reg_id, state_id, req_time, req_oper) select seq_tj_report_storage.nextval, ?, 0, sysdate, ? from dual"
                + " where not exists (select 1 from tj_report_storage where reg_id = ?)", regId, workerName, regId);
        }

        /// <summary>Puts the requested report in the store (batch, time, mark, who received it); message says why not.</summary>
        public void Update_In_Rec(TJ_REPORT_STORAGEBE storage, ref string message, int workerId)
        {
            if (query.execSql("update tj_report_storage set state_id = 1, in_batch = ?, in_time = ?, in_memo = ?, rec_oper = ?, rec_name = ? where storage_id = ? and state_id = 0",
                storage.IN_BATCH, storage.IN_TIME, storage.IN_MEMO, storage.REC_OPER, storage.REC_NAME, storage.STORAGE_ID) == 0)
            {
                message = "申请ID " + storage.STORAGE_ID + " 不是待入库的申请";
            }
        }

        /// <summary>Hands the stored report out to the person (name, phone, ID card) by the worker; message says why not.</summary>
        public void Update_Out_Rec(TJ_REPORT_STORAGEBE storage, ref string message, int workerId)
        {
            if (query.execSql("update tj_report_storage set state_id = 3, get_name = ?, get_phone = ?, get_code = ?, out_oper = ?, out_name = ?, out_time = ?"
                + " where storage_id = ? and state_id in (1, 2)", storage.GET_NAME, storage.GET_PHONE, storage.GET_CODE, storage.OUT_OPER, storage.OUT_NAME,
                storage.OUT_TIME, storage.STORAGE_ID) == 0)
            {
                message = "申请ID " + storage.STORAGE_ID + " 不在库中";
            }
        }

        /// <summary>Takes a hand-out back: the report is in the store again; message says why not.</summary>
        public void Update_Out_In(TJ_REPORT_STORAGEBE storage, ref string message, Jb_worker_lstBE worker)
        {
            if (query.execSql("update tj_report_storage set state_id = 1, get_name = null, get_phone = null, get_code = null, out_oper = null, out_name = null, out_time = null"
                + " where storage_id = ? and state_id = 3", storage.STORAGE_ID) == 0)
            {
                message = "此报告未领取，不能进行取消领取操作！";
            }
        }

        /// <summary>Takes the registration's stored (not handed out) report out of the store, back to requested; false when there is none.</summary>
        public bool CancelReportIn(int regId)
        {
            return query.execSql("update tj_report_storage set state_id = 0, in_batch = null, in_time = null, in_memo = null, rec_oper = null, rec_name = null"
                + " where reg_id = ? and state_id in (1, 2)", regId) > 0;
        }
    }
}
