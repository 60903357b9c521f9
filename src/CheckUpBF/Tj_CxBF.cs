using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// Look-ups of registrations by barcode.
    /// </summary>
    public class Tj_CxBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Whether a registration (or booking) has that barcode.</summary>
        public bool IsHaveRegRecord(string barcode)
        {
            return query.GetInt("select count(*) from tj_regist where barcode = ?", barcode) > 0;
        }

        /// <summary>The tubes as the draw room lists them (v_cx_reg_bar_gr); a condition follows.</summary>
        const string Tubes = "select reg_bar_gr_id, reg_id, cid, ccode, barcode, name, sex_name, bar_gr_id, bar_gr_name, bar_gr_type_id,"
            + " is_after_eat, tube_clour_type_name, content com_names, tube_bar, blood_rec_id, blood_time, create_by from v_cx_reg_bar_gr where 1=1 ";

        /// <summary>The registration of the barcode; -1 when there is none.</summary>
        public int isExistBarcode2(string barcode)
        {
            return query.GetRegIDByBarcode(barcode);
        }

        /// <summary>Whether the registration is registered (not only booked).</summary>
        public bool IsHaveRegRecord2(int regID)
        {
            return query.GetInt("select count(*) from tj_regist where reg_id = ? and nvl(check_state_id, 22) <> 22", regID) > 0;
        }

        /// <summary>Whether some tube of the registration was drawn already.</summary>
        public bool isBloodRecordByBarcode(int regID)
        {
            return query.GetInt("select count(*) from v_cx_reg_bar_gr where reg_id = ? and blood_rec_id is not null", regID) > 0;
        }

        /// <summary>The tubes of a registration that the condition (on bar_gr_type_id, is_after_eat, ...) keeps.</summary>
        public DataTable GetCxRegBarGroupByBarcode(int regID, string where)
        {
            return query.GetTable(Tubes + "and reg_id = ? " + where + " order by bar_gr_id", regID);
        }

        /// <summary>The tubes of the registration of a barcode that the condition keeps.</summary>
        public DataTable GetCxRegBarGroupByBarcode(string barcode, string where)
        {
            return query.GetTable(Tubes + "and barcode = ? " + where + " order by bar_gr_id", barcode);
        }

        /// <summary>
        /// A drawn tube by its laboratory barcode, as the laboratory's batch lists it: '序号' (to be
        /// numbered), 实验室条码号, 体检号 and 姓名 (客户体检号, 客户姓名), 条码组名称, 抽血管颜色, 条码组内容,
        /// 抽血时间 and its last receipt (接收姓名, 接收账号, 批次说明, 接收时间); nothing for a tube not drawn.
        /// </summary>
        public DataTable GetCxRegBarGroupByBarcode(int regBarGrID)
        {
            return query.GetTable("select '' \"'序号'\", v.reg_bar_gr_id 实验室条码号, v.barcode 体检号, v.name 姓名, v.barcode 客户体检号, v.name 客户姓名,"
                + " v.bar_gr_name 条码组名称, v.tube_clour_type_name 抽血管颜色, v.content 条码组内容, v.blood_time 抽血时间,"
                + " r.name 接收姓名, r.accountcode 接收账号, r.batch 批次说明, r.datetime 接收时间 from v_cx_reg_bar_gr v"
                + " left join cx_lis_blood_record r on r.lis_blood_record_id = (select max(x.lis_blood_record_id) from cx_lis_blood_record x where x.lisbarcode = v.lis_barcode)"
                + " where v.reg_bar_gr_id = ? and v.blood_rec_id is not null", regBarGrID);
        }

        /// <summary>Whether the tube was drawn already.</summary>
        public bool isHasRecorder(int regBarGrID)
        {
            return query.GetInt("select count(*) from v_cx_reg_bar_gr where reg_bar_gr_id = ? and blood_rec_id is not null", regBarGrID) > 0;
        }

        /// <summary>Records the draw of a tube.</summary>
        public void Insert(Cx_blood_recordBE be, ref string error, int workID)
        {
            try
            {
                query.execSql("insert into cx_blood_record (blood_record_id, reg_id, reg_bar_gr_id, use_state_id, create_by, create_time)"
                    + " select seq_cx_blood_record.nextval, reg_id, bar_gr_id, ?, ?, sysdate from cx_lis_barcode where lis_barcode = ?",
                    be.Use_state_id, be.Create_by, be.Reg_bar_gr_id.ToString());
                error = "";
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }

        /// <summary>The number on the tube a laboratory barcode was drawn into; "" when there is none.</summary>
        public string GetTubeBarByBloodBar(int regBarGrID)
        {
            return query.GetScalar("select max(bube_bar) from cx_blood_bar_bube_bar where blood_bar = ?", regBarGrID.ToString());
        }

        /// <summary>Stamps the registration of the barcode with the time its blood was drawn.</summary>
        public void InsertCXToRegTime(string barcode, ref string error, int workID)
        {
            try
            {
                query.execSql("update tj_regist set blood_time = sysdate, modify_by = ?, modify_time = sysdate where barcode = ?", workID, barcode);
                error = "";
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }

        /// <summary>Sets the draw state of the registration of the barcode (1 drawn); "" when done, else the error.</summary>
        public string UpDateChouxue(string barcode, int workID, int state)
        {
            try
            {
                query.execSql("update tj_regist set blood_state = ?, modify_by = ?, modify_time = sysdate where barcode = ?", state, workID, barcode);
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// The tubes drawn between two days (their dates as yyyy/M/d or yyyy-MM-dd) that the tail
        /// keeps; it is a condition, and may end with its order.
        /// </summary>
        public DataTable GetBloodRecordDetailByBloodTime(string startDay, string endDay, string tail)
        {
            return query.GetTable(Tubes + "and blood_time >= to_date(?, 'yyyy-mm-dd') and blood_time < date_add(to_date(?, 'yyyy-mm-dd'), interval 1 day) " + tail,
                startDay, endDay);
        }

        /// <summary>The tubes of the registration whose draw that is.</summary>
        public DataTable GetAllRegArrangeByRecID(int bloodRecID)
        {
            return query.GetTable(Tubes + "and reg_id = (select reg_id from cx_blood_record where blood_record_id = ?) order by bar_gr_id", bloodRecID);
        }

        /// <summary>The draws that both conditions keep (on BARCODE, NAME, BAR_GR_ID, BLOOD_TIME, CREATE_BY, BUBE_CODE, check_in_no, ...).</summary>
        public DataTable GetCxRecordAll(string where, string groups)
        {
            return query.GetTable("select * from (select v.blood_rec_id, v.blood_time, v.barcode, v.name, v.sex_name 性别, v.reg_bar_gr_id,"
                + " v.ccode, v.bar_gr_id, v.bar_gr_name 条码组名称, v.bar_gr_type_id, v.is_after_eat, v.tube_bar bube_code, v.create_by,"
                + " w.real_name 抽血人, i.check_in_no from v_cx_reg_bar_gr v left join jb_worker_lst w on w.worker_id = v.create_by"
                + " left join tj_check_in i on i.reg_id = v.reg_id where v.blood_rec_id is not null) d where 1=1 " + where + " " + groups
                + " order by blood_time desc");
        }

        /// <summary>The tubes with their drawn numbers that both conditions keep.</summary>
        public DataTable GetTube(string where, string groups)
        {
            return query.GetTable("select * from (select v.barcode, v.name, v.reg_bar_gr_id 实验室条码号, v.tube_bar bube_code, v.bar_gr_id,"
                + " v.bar_gr_name 条码组名称, v.bar_gr_type_id, v.is_after_eat, v.tube_clour_type_name 抽血管颜色, v.blood_time, v.create_by,"
                + " v.reg_bar_gr_id, i.check_in_no from v_cx_reg_bar_gr v left join tj_check_in i on i.reg_id = v.reg_id) d"
                + " where 1=1 " + where + " " + groups + " order by barcode, bar_gr_id");
        }

        /// <summary>Stores the two signatures of a batch handed to the laboratory and returns their id.</summary>
        public int Insert_SignRecord(byte[] handOver, byte[] receiver, int workID, string memo, out string error)
        {
            try
            {
                int id = query.GetInt("select seq_cx_lis_blood_sign.nextval from dual");
                query.execSql("insert into cx_lis_blood_sign (sign_id, sign1, sign2, memo, create_by, create_time) values (?, ?, ?, ?, ?, sysdate)",
                    id, handOver, receiver, memo, workID);
                error = "";
                return id;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return 0;
            }
        }

        /// <summary>Records a tube the laboratory received under the batch's signatures.</summary>
        public void Insert_Cx_lis_blood_record_Sign(Cx_lis_blood_recordBE be, int signID, out string error)
        {
            try
            {
                query.execSql("insert into cx_lis_blood_record (lis_blood_record_id, sign_id, name, accountcode, batch, content, lisbarcode,"
                    + " cname, csex, cage, barcode, datetime) values (seq_cx_lis_blood_record.nextval, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, sysdate)",
                    signID, be.Name, be.Accountcode, be.Batch, be.Content, be.Lisbarcode, be.Cname, be.Csex, be.Cage, be.Barcode);
                error = "";
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }

        /// <summary>The tubes the laboratory received that the condition (on datetime, batch, accountcode) keeps.</summary>
        public DataTable GetCxLISRecordAll(string where)
        {
            return query.GetTable("select * from (select batch 批次说明, lisbarcode 实验室条码号, barcode 客户体检号, cname 客户姓名,"
                + " cage 条码组名称, csex 抽血管颜色, content 条码组内容, name 接收姓名, accountcode 接收账号, datetime 接收时间,"
                + " datetime, batch, accountcode, sign_id from cx_lis_blood_record) d where 1=1 " + where + " order by datetime desc");
        }

        /// <summary>Whether a batch of that name was handed over today.</summary>
        public bool IsExtisBatchToday(string batch)
        {
            return query.GetInt("select count(*) from cx_lis_blood_record where batch = ? and datetime >= date(sysdate)", batch) > 0;
        }

        /// <summary>The two signatures (sign1, sign2) stored under that id.</summary>
        public DataTable GetSignById(int signID)
        {
            return query.GetTable("select sign1, sign2 from cx_lis_blood_sign where sign_id = ?", signID);
        }

        /// <summary>Whether the barcode was given to a booking or registration.</summary>
        public bool isExistBarcode(string barcode)
        {
            return query.GetInt("select count(*) from tj_regist where barcode = ?", barcode) > 0;
        }
    }
}
