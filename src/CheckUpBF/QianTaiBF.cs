using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using CheckUpBE;
using CheckUpInterFace;

namespace CheckUpBF
{
    /// <summary>
    /// The front desk: clients (kh_client, kh_client_info), their bookings (registrations in the
    /// state 预约 22) and registrations (tj_regist), as the desk's lists show them.
    /// </summary>
    public class QianTaiBF
    {
        QueryBF query = new QueryBF();

        /// <summary>A client with his particulars, grade and group; '序号' (quotes in the name) is left for the lists to number.</summary>
        const string ClientColumns = "select '' \"'序号'\", c.cid, c.cid 客户ID, c.ccode, c.ccode 客户编号, c.name, c.name 姓名, c.name 客户姓名, c.pym, c.sex_id, c.sex_id 性别编码,"
            + " s.sex_name 性别, s.sex_name 性别名称, c.birthday, c.birthday 出生日期, timestampdiff(year, c.birthday, sysdate) 年龄, c.mobile_code, c.mobile_code 手机号码,"
            + " c.client_class_id, k.class_name 客户等级, c.client_use_state_id, i.identity_card, i.identity_card 身份证号, i.passport, i.address, i.address 地址,"
            + " i.country_type_id, i.nation_type_id, n.nation_type_name 民族, i.marriage_type_id, m.marriage_type_name 婚姻, i.group_id, g.group_name, c.memo";

        /// <summary>The tables of ClientColumns.</summary>
        const string ClientTables = " from kh_client c left join kh_client_info i on i.cid = c.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
            + " left join ka_client_class k on k.client_class_id = c.client_class_id left join kh_nation_type n on n.nation_type_id = i.nation_type_id"
            + " left join kh_marriage_type m on m.marriage_type_id = i.marriage_type_id left join tt_groups g on g.group_id = i.group_id";

        /// <summary>
        /// The bookings and registrations as the desk's lists show them (体检号, 预约单号, 套餐,
        /// 记录类型, 体检状态, 业务员, 体检序号 the check-in number, ...); a condition on the registration r or client c follows.
        /// </summary>
        const string RegList = ClientColumns + ", r.reg_id, r.reg_id 登记顺序, r.barcode, r.barcode 体检号, r.barcode 预约单号, r.barcode 预约编号, i.passport 护照,"
            + " (select max(ci.check_in_no) from tj_check_in ci where ci.reg_id = r.reg_id) 体检序号, a.state_time pj_start_time, a.end_time pj_end_time,"
            + " decode(r.check_state_id, 22, '预约', '登记') 记录类型, r.check_state_id, decode(r.check_state_id, 48, '主检完', 56, '初审', cs.check_state_name) 体检状态, r.trade_type_id, tt.trade_type_name 行业类型,"
            + " r.reg_group_code 团体ID, rg.group_name 团体, rg.group_name 总团体, r.gr_batch_id 批次, b.batch_name 批次编码, r.gr_batch_id, rc.clerk_name 业务员, rc.clerk_code 业务员号, r.card_code 卡号,"
            + " i.identity_card 身份证, r.memo 体检备注, (select max(p.meal_id) from tj_person_meal p where p.reg_id = r.reg_id) 套餐ID,"
            + " gb.guide_back_state_name 指引单状态, a.state_time 排检开始日期, a.end_time 排检结束日期, r.create_time 登记时间, r.modify_time 操作时间,"
            + " (select max(p.meal_name) from tj_person_meal p where p.reg_id = r.reg_id) 套餐,"
            + " (select sum(p.pay_price) from tj_person_meal p where p.reg_id = r.reg_id) 套餐价格,"
            + " (select decode(min(nvl(p.is_pay, 0)), 1, '已缴费', '未缴费') from tj_person_meal p where p.reg_id = r.reg_id) 缴费状态"
            + ClientTables + " inner join tj_regist r on r.cid = c.cid"
            + " left join tj_check_state cs on cs.check_state_id = r.check_state_id left join tj_trade_type tt on tt.trade_type_id = r.trade_type_id"
            + " left join tt_groups rg on rg.group_id = r.reg_group_code left join tt_gr_batch b on b.gr_batch_id = r.gr_batch_id"
            + " left join tj_reg_clerk rc on rc.reg_id = r.reg_id left join tj_guide_b_state gb on gb.guide_back_state_id = r.guide_b_state_id"
            + " left join tj_arrange a on a.arrange_id = r.arrange_id where ";

        const string Today = "to_char(r.create_time, 'yyyy-mm-dd') = to_char(sysdate, 'yyyy-mm-dd')";

        /// <summary>Today's bookings.</summary>
        public DataTable GetTodayBook()
        {
            return query.GetTable(RegList + "r.check_state_id = 22 and " + Today + " order by r.reg_id desc");
        }

        /// <summary>Today's registrations.</summary>
        public DataTable GetTodayReg()
        {
            return query.GetTable(RegList + "r.check_state_id <> 22 and " + Today + " order by r.reg_id desc");
        }

        /// <summary>Every booking.</summary>
        public DataTable GetAllBook()
        {
            return query.GetTable(RegList + "r.check_state_id = 22 order by r.reg_id desc");
        }

        /// <summary>Every registration.</summary>
        public DataTable GetAllReg()
        {
            return query.GetTable(RegList + "r.check_state_id <> 22 order by r.reg_id desc");
        }

        /// <summary>Every registration of a group.</summary>
        public DataTable GetAllReg(int groupId)
        {
            return query.GetTable(RegList + "r.check_state_id <> 22 and r.reg_group_code = ? order by r.reg_id desc", groupId);
        }

        /// <summary>The registrations arranged (排检) for today.</summary>
        public DataTable GetTodayPJFW()
        {
            return query.GetTable(RegList + "to_char(a.state_time, 'yyyy-mm-dd') <= to_char(sysdate, 'yyyy-mm-dd') and to_char(nvl(a.end_time, a.state_time), 'yyyy-mm-dd') >= to_char(sysdate, 'yyyy-mm-dd') order by r.reg_id desc");
        }

        /// <summary>The registrations of a group arranged for today.</summary>
        public DataTable GetTodayPJFW(int groupId)
        {
            return query.GetTable(RegList + "r.reg_group_code = ? and to_char(a.state_time, 'yyyy-mm-dd') <= to_char(sysdate, 'yyyy-mm-dd') and to_char(nvl(a.end_time, a.state_time), 'yyyy-mm-dd') >= to_char(sysdate, 'yyyy-mm-dd') order by r.reg_id desc", groupId);
        }

        /// <summary>Every client (开户).</summary>
        public DataTable GetAllClient()
        {
            return query.GetTable(ClientColumns + ClientTables + " order by c.cid desc");
        }

        /// <summary>
        /// The clients (tjFlag 4) or their bookings (1), registrations (2) or both (3) whose column
        /// (name, pym, ccode, barcode, identity_card, passport, card_code) starts with the value,
        /// within a group when groupId is not 0.
        /// </summary>
        public DataTable GetRegInfoBycloNameQTSH(string columnName, string value, int groupId, int tjFlag, int matchMode, bool isHaiShenHe)
        {
            string column;
            switch ((columnName ?? "").ToLower())
            {
                case "name": column = "c.name"; break;
                case "pym": column = "c.pym"; break;
                case "ccode": column = "c.ccode"; break;
                case "identity_card": column = "i.identity_card"; break;
                case "passport": column = "i.passport"; break;
                case "card_code": column = tjFlag == 4 ? "c.ccode" : "r.card_code"; break;
                case "outpatientno": column = "c.outpatientno"; break;
                default: column = tjFlag == 4 ? "c.ccode" : "r.barcode"; break;
            }
            return QueryRegOrClient(column + " like ?", (value ?? "") + "%", groupId, tjFlag);
        }

        /// <summary>As GetRegInfoBycloNameQTSH, by the mobile (phoneType 1) or other telephone (2) in the client's contacts.</summary>
        public DataTable GetRegInfoByPhoneQTSH(string phone, int groupId, int phoneType, int tjFlag, int matchMode, bool isHaiShenHe)
        {
            string condition = phoneType == 1
                ? "(c.mobile_code like ? or c.cid in (select t.cid from kh_client_contact t where t.contact_type_id = 1 and t.content like ?))"
                : "c.cid in (select t.cid from kh_client_contact t where t.contact_type_id = 2 and t.content like ? and t.content like ?)";
            string like = (phone ?? "") + "%";
            if (tjFlag == 4)
            {
                return query.GetTable(ClientColumns + ClientTables + " where " + condition + (groupId != 0 ? " and i.group_id = " + groupId : "") + " order by c.cid desc", like, like);
            }
            return query.GetTable(RegList + condition + RegFilter(groupId, tjFlag) + " order by r.reg_id desc", like, like);
        }

        /// <summary>The clients, bookings or registrations (tjFlag as GetRegInfoBycloNameQTSH) that meet the condition.</summary>
        DataTable QueryRegOrClient(string condition, object value, int groupId, int tjFlag)
        {
            if (tjFlag == 4)
            {
                return query.GetTable(ClientColumns + ClientTables + " where " + condition + (groupId != 0 ? " and i.group_id = " + groupId : "") + " order by c.cid desc", value);
            }
            return query.GetTable(RegList + condition + RegFilter(groupId, tjFlag) + " order by r.reg_id desc", value);
        }

        /// <summary>The condition on the group and on booked (1) or registered (2) registrations.</summary>
        static string RegFilter(int groupId, int tjFlag)
        {
            return (groupId != 0 ? " and r.reg_group_code = " + groupId : "") + (tjFlag == 1 ? " and r.check_state_id = 22" : tjFlag == 2 ? " and r.check_state_id <> 22" : "");
        }

        /// <summary>The client of that cid with his particulars.</summary>
        public DataTable GetClentByCid(int cid)
        {
            return query.GetTable(ClientColumns + ClientTables + " where c.cid = ?", cid);
        }

        /// <summary>The registration of that barcode with its client.</summary>
        public DataTable GetClentByBarCode(string barcode)
        {
            return query.GetTable(RegList + "r.barcode = ?", barcode);
        }

        /// <summary>As GetClentByBarCode, at most count rows.</summary>
        public DataTable GetClentByBarCode(string barcode, int count)
        {
            return query.GetTable(RegList + "r.barcode = ? and rownum <= ?", barcode, count);
        }

        /// <summary>The registrations (not bookings) of the clients with that identity card, the latest first, as check-in lists them.</summary>
        public DataTable GetClentPJByBarSfz(string identityCard)
        {
            return query.GetTable(RegList + "i.identity_card = ? and r.check_state_id <> 22 order by r.reg_id desc", identityCard);
        }

        /// <summary>The registrations (not bookings) of the clients with that passport, the latest first.</summary>
        public DataTable GetClentPJByBarHz(string passport)
        {
            return query.GetTable(RegList + "i.passport = ? and r.check_state_id <> 22 order by r.reg_id desc", passport);
        }

        /// <summary>The registrations (not bookings) of the clients of that name, the latest first.</summary>
        public DataTable GetClentPJByBarName(string name)
        {
            return query.GetTable(RegList + "c.name = ? and r.check_state_id <> 22 order by r.reg_id desc", name);
        }

        /// <summary>The client's mobile number, from his mobile contact or else his record; "" when he has none.</summary>
        public string GetMobileByCId(int cid)
        {
            return query.GetScalar("select get_mobile_by_cid(?) from dual", cid);
        }

        /// <summary>Sets the client's mobile number (his record and his mobile contact); "" when set, else why not.</summary>
        public string InsertOrUpdateMobile(int cid, string mobile, int workerId)
        {
            return query.Try(() =>
            {
                query.execSql("update kh_client set mobile_code = ?, modify_by = ?, modify_time = sysdate where cid = ?", mobile, workerId, cid);
                if (query.execSql("update kh_client_contact set content = ?, modify_by = ?, modify_time = sysdate where cid = ? and contact_type_id = 1"
                    + " and nvl(use_state_id, 1) = 1", mobile, workerId, cid) == 0)
                {
                    query.execSql("insert into kh_client_contact (client_contact_id, cid, contact_type_id, content, is_defalt_show, place, use_state_id, create_by,"
                        + " create_time) values (seq_kh_client_contact.nextval, ?, 1, ?, 1, 1, 1, ?, sysdate)", cid, mobile, workerId);
                }
                return 0;
            });
        }

        /// <summary>The registrations of the client with that archive number (barcode, 体检号, 档案号), the latest first.</summary>
        public DataTable GetBarCodeDataByCcode(string ccode)
        {
            return query.GetTable("select r.reg_id, r.barcode, r.barcode 体检号, r.barcode 预约单号, c.ccode 档案号, c.name 姓名, r.create_time 登记时间"
                + " from tj_regist r inner join kh_client c on c.cid = r.cid where c.ccode = ? order by r.reg_id desc", ccode);
        }

        /// <summary>The reg_id (first column) of the registration of that barcode.</summary>
        public DataTable GetRegIdByBarCode(string barcode)
        {
            return query.GetTable("select reg_id from tj_regist where barcode = ?", barcode);
        }

        /// <summary>The archive number of the client with that identity card; "" when there is none.</summary>
        public string GetCcodeByIdCard(string identityCard)
        {
            return query.GetScalar("select max(c.ccode) from kh_client c inner join kh_client_info i on i.cid = c.cid where i.identity_card = ?", identityCard);
        }

        /// <summary>The archive number (客户编号) of the client with that identity card; "" when there is none.</summary>
        public string GetCCodeFromShenFenZheng(string identityCard)
        {
            return GetCcodeByIdCard(identityCard);
        }

        /// <summary>The client of that archive number: cid, name, sex_name, ...</summary>
        public DataTable GetKhInfoFromCCode(string ccode)
        {
            return query.GetTable(ClientColumns + ", s.sex_name" + ClientTables + " where c.ccode = ?", ccode);
        }

        /// <summary>Whether a client has that archive number.</summary>
        public bool IsCCodeExist(string ccode)
        {
            return query.GetInt("select count(*) from kh_client where ccode = ?", ccode) > 0;
        }

        /// <summary>Whether a client has that identity card.</summary>
        public bool IsShenFenZhengExist(string identityCard)
        {
            return query.GetInt("select count(*) from kh_client_info where identity_card = ?", identityCard) > 0;
        }

        /// <summary>Whether a client of that name has that mobile number.</summary>
        public bool IsExitsSameNameAndMobile(string name, string mobile)
        {
            return query.GetInt("select count(*) from kh_client where name = ? and mobile_code = ?", name, mobile) > 0;
        }

        /// <summary>Whether another client than cid of that name has that mobile number.</summary>
        public bool IsExitsSameNameAndMobile(int cid, string name, string mobile)
        {
            return query.GetInt("select count(*) from kh_client where name = ? and mobile_code = ? and cid <> ?", name, mobile, cid) > 0;
        }

        /// <summary>
        /// The clients found by name (findType 1), pinyin (2), mobile (3), identity card (4) or
        /// archive number (5): CID, 客户编号, 姓名, 性别, 年龄, 生日, 身份证.
        /// </summary>
        public DataTable GetClientInfoByName_Phone_Card(string value, int findType)
        {
            string[] columns = { "c.name", "c.name", "c.pym", "c.mobile_code", "i.identity_card", "c.ccode" };
            string column = findType >= 1 && findType <= 5 ? columns[findType] : "c.name";
            return query.GetTable(ClientInfoColumns + " where " + column + " = ? order by c.cid desc", value);
        }

        /// <summary>The clients of that name and mobile number, as GetClientInfoByName_Phone_Card.</summary>
        public DataTable GetClientInfoByName_Phone_Card(string name, string mobile)
        {
            return query.GetTable(ClientInfoColumns + " where c.name = ? and c.mobile_code = ? order by c.cid desc", name, mobile);
        }

        /// <summary>The client as the re-registration screens fill their fields from him (固话 and 邮箱 his contacts of kinds 2 and 3), with the ids their pick lists hide.</summary>
        const string ClientInfoColumns = "select c.cid, c.ccode 客户编号, c.name 姓名, s.sex_name 性别, timestampdiff(year, c.birthday, sysdate) 年龄,"
            + " c.birthday 生日, i.identity_card 身份证, c.mobile_code 手机, (select max(t.content) from kh_client_contact t where t.cid = c.cid and t.contact_type_id = 2) 固话,"
            + " i.group_id, g.group_name 团体, m.marriage_type_name 婚姻, k.class_name 等级, n.nation_type_name 民族, ct.country_type_name 国家, i.passport 护照,"
            + " (select max(t.content) from kh_client_contact t where t.cid = c.cid and t.contact_type_id = 3) 邮箱, i.address 地址, i.memo 备注,"
            + " c.pym, c.sex_id, i.marriage_type_id, c.client_class_id, i.nation_type_id, i.country_type_id"
            + ClientTables + " left join kh_country_type ct on ct.country_type_id = i.country_type_id";

        /// <summary>The use states of clients: CLIENT_USE_STATE_ID, CLIENT_USE_STATE_NAME.</summary>
        public DataTable GetClientUseState()
        {
            return query.GetTable("select use_state_id client_use_state_id, use_state_name client_use_state_name, use_state_id, use_state_name from qt_use_state order by place, use_state_id");
        }

        /// <summary>The types of client certificates in use.</summary>
        public DataTable GetKhClientCertificateType()
        {
            return query.GetTable("select * from kh_client_certificate_type where nvl(use_state_id, 1) = 1 order by place, client_certificate_type_id");
        }

        /// <summary>The types of clients' further information in use.</summary>
        public DataTable GetKhClientInfoType()
        {
            return query.GetTable("select * from kh_client_info_type where nvl(use_state_id, 1) = 1 order by place, info_type_id");
        }

        /// <summary>Whether the registration has passed the state (tj_reg_time), e.g. 55 report printed, 57 guide sheet printed.</summary>
        public bool IsPrinted(int regId, int checkStateId)
        {
            return query.GetInt("select count(*) from tj_reg_time where reg_id = ? and check_state_id = ?", regId, checkStateId) > 0;
        }

        /// <summary>The registrations of a group and of the groups directly under it.</summary>
        public DataTable GetAllRegbyFatherGroupId(int groupId)
        {
            return query.GetTable(RegList + "r.check_state_id <> 22 and (r.reg_group_code = ? or r.reg_group_code in (select group_id from tt_groups where father = ?)) order by r.reg_id desc", groupId, groupId);
        }

        /// <summary>The client's bookings not yet registered.</summary>
        public DataTable GetBookingListByCid(int cid)
        {
            return query.GetTable(RegList + "r.check_state_id = 22 and r.cid = ? order by r.reg_id desc", cid);
        }

        /// <summary>Today's registrations, as the old front desk lists them.</summary>
        public DataTable GetTodayReg_ClientAccess()
        {
            return GetTodayReg();
        }

        /// <summary>
        /// The workbench's search: the bookings and registrations (v_qt_reg) that meet the
        /// condition, given on its columns (barcode, name, pym, ccode, cid, identity_card,
        /// passport, card_code, group_id, batch_id, check_state_id, outpatientno, clerk_code).
        /// </summary>
        public DataTable GetBookOrRegDataByCondtion(string condition)
        {
            return query.GetTable("select " + WorkStationColumns + " from v_qt_reg where 1 = 1 " + condition + " order by reg_id desc");
        }

        /// <summary>The columns of the workbench's lists; '序号' (quotes in the name) is left for the lists to number.</summary>
        const string WorkStationColumns = "'' \"'序号'\", reg_id, cid, check_state_id, trade_type_id, ccode, group_id, pym, 记录类型, 预约单号, 姓名, 性别, 年龄, 婚姻, 身份证,"
            + " 手机, 客户编号, 团体, 批次, 批次编码, 套餐, 套餐ID, 套餐价格, 体检状态, 指引单状态, 缴费状态, 指引单打印状态, 排检开始日期, 排检终止日期,"
            + " 业务员, 业务员号, 行业类型, 卡号, 体检备注, 审核状态, 登记顺序, 操作时间, 客户ID, 性别编码, 民族, 地址, 护照, 邮箱,"
            + " 固话, 生日, 备注, marriage_type_id, client_class_id, nation_type_id, country_type_id, photo";

        /// <summary>Today's registrations in the workbench's columns.</summary>
        public DataTable GetTodayReg_WorkStation()
        {
            return GetTodayReg_WorkStation("");
        }

        /// <summary>Today's registrations in the workbench's columns that meet the condition.</summary>
        public DataTable GetTodayReg_WorkStation(string condition)
        {
            return GetBookOrRegDataByCondtion(" and check_state_id <> 22 and to_char(create_time, 'yyyy-mm-dd') = to_char(sysdate, 'yyyy-mm-dd') " + condition);
        }

        /// <summary>The bookings arranged for today in the workbench's columns.</summary>
        public DataTable GetTodayArrange()
        {
            return GetTodayArrange("");
        }

        /// <summary>The bookings arranged for today that meet the condition.</summary>
        public DataTable GetTodayArrange(string condition)
        {
            return GetBookOrRegDataByCondtion(" and check_state_id = 22 and to_char(state_time, 'yyyy-mm-dd') <= to_char(sysdate, 'yyyy-mm-dd')"
                + " and to_char(nvl(end_time, state_time), 'yyyy-mm-dd') >= to_char(sysdate, 'yyyy-mm-dd') " + condition);
        }

        /// <summary>The workbench's row of a booking or registration number as it now stands; null when there is none.</summary>
        public DataRow GetRecordRealTimeData(string barcode)
        {
            DataTable dt = query.GetTable("select " + WorkStationColumns + " from v_qt_reg where barcode = ?", barcode);
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }

        /// <summary>A registration with its trade (行业类型), salesman (业务员号, 业务员) and meal price (套餐价格).</summary>
        public DataTable GetClientRegByReg_id(int regId)
        {
            return query.GetTable("select r.*, t.trade_type_name 行业类型, k.clerk_code 业务员号, k.clerk_name 业务员,"
                + " (select sum(p.pay_price) from tj_person_meal p where p.reg_id = r.reg_id) 套餐价格 from tj_regist r"
                + " left join tj_trade_type t on t.trade_type_id = r.trade_type_id left join tj_reg_clerk k on k.reg_id = r.reg_id where r.reg_id = ?", regId);
        }

        /// <summary>As GetRegInfoBycloNameQTSH, of what was made in the last days (0: any time).</summary>
        public DataTable GetRegInfoBycloNameQTSH(string columnName, string value, int groupId, int tjFlag, int matchMode, bool isHaiShenHe, int days)
        {
            return Recent(GetRegInfoBycloNameQTSH(columnName, value, groupId, tjFlag, matchMode, isHaiShenHe), days, 0);
        }

        /// <summary>As GetRegInfoBycloNameQTSH, only what the salesman (worker) looks after.</summary>
        public DataTable GetRegInfoBycloNameQTSH_Ywy(string columnName, string value, int groupId, int tjFlag, int matchMode, bool isHaiShenHe, int days, int workerId)
        {
            return Recent(GetRegInfoBycloNameQTSH(columnName, value, groupId, tjFlag, matchMode, isHaiShenHe), days, workerId);
        }

        /// <summary>As GetRegInfoBycloNameQTSH with the value matched whole (card numbers).</summary>
        public DataTable GetRegInfoBycloNameQTSH_YL(string columnName, string value, int groupId, int tjFlag, int matchMode, bool isHaiShenHe)
        {
            return Exact(GetRegInfoBycloNameQTSH(columnName, value, groupId, tjFlag, matchMode, isHaiShenHe), columnName, value);
        }

        public DataTable GetRegInfoBycloNameQTSH_YL(string columnName, string value, int groupId, int tjFlag, int matchMode, bool isHaiShenHe, int days)
        {
            return Recent(GetRegInfoBycloNameQTSH_YL(columnName, value, groupId, tjFlag, matchMode, isHaiShenHe), days, 0);
        }

        public DataTable GetRegInfoBycloNameQTSH_YL_Ywy(string columnName, string value, int groupId, int tjFlag, int matchMode, bool isHaiShenHe, int days, int workerId)
        {
            return Recent(GetRegInfoBycloNameQTSH_YL(columnName, value, groupId, tjFlag, matchMode, isHaiShenHe), days, workerId);
        }

        /// <summary>As GetRegInfoBycloNameQTSH without the audit.</summary>
        public DataTable GetRegInfoBycloName(string columnName, string value, int groupId, int tjFlag, int matchMode)
        {
            return GetRegInfoBycloNameQTSH(columnName, value, groupId, tjFlag, matchMode, false);
        }

        public DataTable GetRegInfoByPhone(string phone, int groupId, int phoneType, int tjFlag, int matchMode)
        {
            return GetRegInfoByPhoneQTSH(phone, groupId, phoneType, tjFlag, matchMode, false);
        }

        public DataTable GetRegInfoByPhoneQTSH(string phone, int groupId, int phoneType, int tjFlag, int matchMode, bool isHaiShenHe, int days)
        {
            return Recent(GetRegInfoByPhoneQTSH(phone, groupId, phoneType, tjFlag, matchMode, isHaiShenHe), days, 0);
        }

        public DataTable GetRegInfoByPhoneQTSH_Ywy(string phone, int groupId, int phoneType, int tjFlag, int matchMode, bool isHaiShenHe, int days, int workerId)
        {
            return Recent(GetRegInfoByPhoneQTSH(phone, groupId, phoneType, tjFlag, matchMode, isHaiShenHe), days, workerId);
        }

        /// <summary>The rows of a list made in the last days (0: any time) and, for a salesman (worker not 0), his own.</summary>
        DataTable Recent(DataTable list, int days, int workerId)
        {
            string filter = "";
            if (days > 0 && list.Columns.Contains("登记时间"))
            {
                filter = "登记时间 >= #" + DateTime.Today.AddDays(-days).ToString("MM/dd/yyyy") + "#";
            }
            if (workerId != 0 && list.Columns.Contains("业务员号"))
            {
                string code = query.GetScalar("select worker_name from jb_worker_lst where worker_id = ?", workerId).Replace("'", "''");
                filter += (filter == "" ? "" : " and ") + "业务员号 = '" + code + "'";
            }
            return filter == "" ? list : query.GetCondisonTable(list, filter);
        }

        /// <summary>The rows of a list whose column holds the value whole.</summary>
        DataTable Exact(DataTable list, string columnName, string value)
        {
            string column = columnName.ToLower() == "card_code" ? "卡号" : columnName;
            return list.Columns.Contains(column) ? query.GetCondisonTable(list, column + " = '" + (value ?? "").Replace("'", "''") + "'") : list;
        }

        #region 客户


        /// <summary>Changes a client's record (client.Cid); what it held before is kept in kh_client_hst.</summary>
        public void UpDate(CheckUpBE.Kh_clientBE client, CheckUpBE.Kh_client_infoBE info, ref string errorMessage, int workerId)
        {
            errorMessage = "";
            query.execSql("insert into kh_client_hst (c_hst_id, cid, ccode, name, pym, sex_id, birthday, mobile_code, identity_card, address, country_type_id, nation_type_id,"
                + " marriage_type_id, group_id, client_class_id, client_use_state_id, memo, worker_name, create_time) select seq_kh_client_hst.nextval, c.cid, c.ccode, c.name, c.pym,"
                + " c.sex_id, c.birthday, c.mobile_code, i.identity_card, i.address, i.country_type_id, i.nation_type_id, i.marriage_type_id, i.group_id, c.client_class_id,"
                + " c.client_use_state_id, i.memo, (select worker_name from jb_worker_lst where worker_id = ?), sysdate from kh_client c left join kh_client_info i on i.cid = c.cid"
                + " where c.cid = ?", workerId, client.Cid);
            if (query.execSql("update kh_client set name = ?, pym = ?, sex_id = ?, birthday = ?, mobile_code = ?, client_class_id = ?, client_use_state_id = ?, modify_by = ?,"
                + " modify_time = sysdate where cid = ?", client.Name, CommonAccess.GetStringSpell.NPinyin_GetPYM_Frist(client.Name ?? ""), client.Sex_id, client.Birthday,
                client.Mobile_code, client.Client_class_id, client.Client_use_state_id == 0 ? 1 : client.Client_use_state_id, workerId, client.Cid) == 0)
            {
                errorMessage = "未找到此客户的信息！";
                return;
            }
            query.execSql("delete from kh_client_info where cid = ?", client.Cid);
            query.execSql("insert into kh_client_info (cid, identity_card, passport, address, country_type_id, nation_type_id, marriage_type_id, group_id, memo) values (?, ?, ?, ?, ?, ?, ?, ?, ?)",
                client.Cid, info.Identity_card, info.Passport, info.Address, info.Country_type_id, info.Nation_type_id, info.Marriage_type_id, info.Group_id, info.Memo);
        }

        /// <summary>The clients of the client manager's searches (客户ID, 客户姓名, 性别编码, 性别名称, 出生日期, 身份证号, 客户等级, 民族, 婚姻, 地址, 客户编号).</summary>
        DataTable Clients(string condition, object value)
        {
            return query.GetTable(ClientColumns + ClientTables + " where " + condition + " order by c.cid desc", value);
        }

        public DataTable GetClentByCid2(int cid)
        {
            return Clients("c.cid = ?", cid);
        }

        public DataTable GetClentByIdentityCard(string identityCard)
        {
            return Clients("i.identity_card = ?", identityCard);
        }

        /// <summary>The client whose membership card has that number.</summary>
        public DataTable GetClentByCardCode(string cardCode)
        {
            return Clients("c.cid in (select a.cid from ka_client_account a inner join ka_card_type_detail d on d.card_type_detail_id = a.acount_id where d.card_code = ?)", cardCode);
        }

        public DataTable GetClentByCcode(string ccode)
        {
            return Clients("c.ccode = ?", ccode);
        }

        public DataTable GetClentByName(string name)
        {
            return Clients("c.name like ?", "%" + name + "%");
        }

        public DataTable GetClentByPym(string pym)
        {
            return Clients("c.pym like ?", pym + "%");
        }

        /// <summary>The clients with a telephone contact of that number.</summary>
        public DataTable GetClentByTel(string tel)
        {
            return Clients("c.cid in (select t.cid from kh_client_contact t where t.contact_type_id = 2 and t.content = ?)", tel);
        }

        /// <summary>The clients with that mobile number.</summary>
        public DataTable GetClentByMobil(string mobile)
        {
            return Clients("get_mobile_by_cid(c.cid) = ?", mobile);
        }

        /// <summary>The clients of the registrations a salesman (worker) looks after.</summary>
        public DataTable GetUserListByYwy(int workerId)
        {
            return query.GetTable("select distinct r.cid from tj_regist r inner join tj_reg_clerk k on k.reg_id = r.reg_id"
                + " where k.clerk_code = (select worker_name from jb_worker_lst where worker_id = ?)", workerId);
        }

        /// <summary>A client's further information with the names of its kinds and authors.</summary>
        public DataTable GetExtByCid(int cid)
        {
            return new Kh_client_ext_infoBF().GetDateByCid(cid);
        }

        /// <summary>The groups a client belongs or belonged to (GROUP_ID, GROUP_NAME, FATHER).</summary>
        public DataTable GetGroupByCid(int cid)
        {
            return query.GetTable("select g.group_id, g.group_name, g.father from tt_groups g where g.group_id in"
                + " (select i.group_id from kh_client_info i where i.cid = ? union select r.reg_group_code from tj_regist r where r.cid = ?) order by g.group_id", cid, cid);
        }
        #endregion

        #region 客户历史
        /// <summary>A client's record as it stood before each change.</summary>
        public DataTable GetClientHistory(int cid)
        {
            return query.GetTable("select h.c_hst_id, h.cid, h.ccode, h.name, h.pym, h.birthday, h.identity_card, h.address, co.country_type_name, n.nation_type_name,"
                + " m.marriage_type_name, g.group_name, u.use_state_name client_use_state_name, k.client_class_type_id, kt.client_class_type_name, k.class_name,"
                + " h.memo, h.is_pigeonhole, h.worker_name, h.create_time, h.c_hst_id place from kh_client_hst h"
                + " left join kh_country_type co on co.country_type_id = h.country_type_id left join kh_nation_type n on n.nation_type_id = h.nation_type_id"
                + " left join kh_marriage_type m on m.marriage_type_id = h.marriage_type_id left join tt_groups g on g.group_id = h.group_id"
                + " left join qt_use_state u on u.use_state_id = h.client_use_state_id left join ka_client_class k on k.client_class_id = h.client_class_id"
                + " left join ka_client_class_type kt on kt.client_class_type_id = k.client_class_type_id where h.cid = ? order by h.c_hst_id desc", cid);
        }

        /// <summary>The grades a client had, each with when it was changed.</summary>
        public DataTable GetClientClassHistory(int cid)
        {
            return query.GetTable("select h.create_time, kt.client_class_type_name, k.class_name from kh_client_hst h inner join ka_client_class k on k.client_class_id = h.client_class_id"
                + " left join ka_client_class_type kt on kt.client_class_type_id = k.client_class_type_id where h.cid = ? order by h.create_time desc", cid);
        }

        /// <summary>Every step of the client's bookings and registrations (BARCODE, TIME, CHECK_STATE_NAME, CREATE_BY_NAME).</summary>
        public DataTable getClientState(int cid)
        {
            return RegSteps("r.cid = ?", cid);
        }

        /// <summary>When each of the client's bookings was made.</summary>
        public DataTable getClientBookHistory(int cid)
        {
            return RegSteps("r.cid = ? and t.check_state_id = 22", cid);
        }

        DataTable RegSteps(string condition, int cid)
        {
            return query.GetTable("select r.barcode, t.create_time time, s.check_state_name, w.real_name create_by_name from tj_reg_time t inner join tj_regist r on r.reg_id = t.reg_id"
                + " left join tj_check_state s on s.check_state_id = t.check_state_id left join jb_worker_lst w on w.worker_id = t.create_by where " + condition
                + " order by t.create_time desc", cid);
        }

        /// <summary>The membership cards a client holds or held.</summary>
        public DataTable GetKaClentCardHistory(int cid)
        {
            return query.GetTable("select d.card_code, t.card_type_name, d.now_money, a.create_time, w.real_name create_by_name, u.use_state_name from ka_client_account a"
                + " inner join ka_card_type_detail d on d.card_type_detail_id = a.acount_id left join ka_card_type t on t.card_type_id = d.card_type_id"
                + " left join jb_worker_lst w on w.worker_id = a.create_by left join qt_use_state u on u.use_state_id = a.use_state_id where a.cid = ? order by a.create_time desc", cid);
        }

        /// <summary>A client's check-ups, the latest first, with their meal and salesman.</summary>
        public DataTable GetRegByCid(int cid)
        {
            return query.GetTable("select r.reg_id, r.cid, r.barcode, (select max(p.meal_name) from tj_person_meal p where p.reg_id = r.reg_id) meal_name, k.clerk_name,"
                + " s.check_state_name, r.create_time from tj_regist r left join tj_reg_clerk k on k.reg_id = r.reg_id left join tj_check_state s on s.check_state_id = r.check_state_id"
                + " where r.cid = ? order by r.reg_id desc", cid);
        }

        /// <summary>The registrations of a client (登记号 first), the latest first.</summary>
        public DataTable GetRegIdByCid(int cid)
        {
            return query.GetTable("select reg_id 登记号, barcode 体检号, create_time 登记时间 from tj_regist where cid = ? order by reg_id desc", cid);
        }

        /// <summary>The registration's items that have been checked, with their department (KSNAME).</summary>
        public DataTable GetHasCheckItemByRegID(int regId)
        {
            return CheckItems(regId, 1);
        }

        /// <summary>The registration's items not yet checked, with their department (KSNAME).</summary>
        public DataTable GetNotCheckItemByRegID(int regId)
        {
            return CheckItems(regId, 0);
        }

        DataTable CheckItems(int regId, int isChecked)
        {
            return query.GetTable("select k.item_name ksname, x.item_name, c.check_rusult, c.check_time from tj_check_item c inner join xm_item x on x.item_id = c.item_id"
                + " left join xm_item k on k.item_id = x.father where c.reg_id = ? and nvl(c.is_checked, 0) = ? and nvl(c.is_giveup, 0) = 0 order by k.place, x.place", regId, isChecked);
        }

        /// <summary>A client's results of the general examination (一般检查: height, weight, blood pressure...) over his check-ups.</summary>
        public DataTable GetChangGuiItemDate(int cid)
        {
            return query.GetTable("select r.barcode 体检号, c.check_time 项目体检日期, x.item_name 项目名称, c.check_rusult 结果值, x.unit 单位 from tj_check_item c"
                + " inner join tj_regist r on r.reg_id = c.reg_id inner join xm_item x on x.item_id = c.item_id inner join xm_item k on k.item_id = x.father"
                + " where r.cid = ? and c.is_checked = 1 and k.item_name = '一般检查' order by c.check_time desc, x.place", cid);
        }

        /// <summary>The questionnaire answers of a registration.</summary>
        public DataTable GetCheckQuestionByRegId(int regId)
        {
            return query.GetTable("select p.name 问卷, i.caption 问卷项目, v.value 问卷结果, m.createtime 填写时间 from pe_main m inner join pe_page p on p.id = m.pageid"
                + " inner join pe_value v on v.mainid = m.id left join pe_item i on i.id = v.itemid where m.regid = ? order by m.createtime, i.sort", regId);
        }
        #endregion

        #region 登记的修改
        /// <summary>Why the registration's combos may not be changed, or "" when they may: not after the chief check or once the guide sheet is taken back.</summary>
        public string IsAddandRemoveItem(string barcode, string checkState, string guideState)
        {
            if ((barcode ?? "").Trim() == "")
            {
                return "请选择要加减项的体检记录！";
            }
            if (checkState == "主检完" || checkState == "打印报告")
            {
                return "此体检号已经" + checkState + "，不能加减项！";
            }
            if (guideState == "已回收")
            {
                return "此体检号的指引单已经回收，不能加减项！";
            }
            return "";
        }

        /// <summary>Binds a membership card to the registration.</summary>
        public bool SetRegCarcodeInfo(int regId, string cardCode)
        {
            return query.execSql("update tj_regist set card_code = ?, modify_time = sysdate where reg_id = ?", cardCode, regId) > 0;
        }

        /// <summary>Changes the age the registration was made at; "" when done, else why not.</summary>
        public string updateRegAge(int regId, int newAge, int oldAge, int workerId)
        {
            if (newAge < 1 || newAge > 200)
            {
                return "请输入正确的年龄段1-200！";
            }
            if (query.execSql("update tj_regist set reg_age = ?, modify_by = ?, modify_time = sysdate where reg_id = ?", newAge, workerId, regId) == 0)
            {
                return "未找到此登记信息！";
            }
            Log(workerId, "修改登记年龄，登记ID：" + regId + "，原年龄：" + oldAge, "新年龄：" + newAge);
            return "";
        }


        void Log(int workerId, string before, string after)
        {
            CheckUpBE.Jb_logBE log = new CheckUpBE.Jb_logBE();
            log.Log_type_id = 1;
            log.Operate_type_id = 2;
            log.Worker_id = workerId;
            log.Worker_name = query.GetScalar("select worker_name from jb_worker_lst where worker_id = ?", workerId);
            log.Content_before_operate = before;
            log.Content_after_operate = after;
            string error = "";
            new LogBF().Insert(log, ref error);
        }

        /// <summary>The items of the registrations that the condition picks (it follows "where 1=1") that are not checked yet.</summary>
        public DataTable GetNotCheckItemByRegID(string where)
        {
            return query.GetTable("select b.barcode 体检号, b.name 姓名, v.ksname 科室, v.item_name 项目名称, v.is_giveup, v.item_id, v.reg_id"
                + " from v_llr_tj_check_items v join v_client_base_info b on b.reg_id = v.reg_id"
                + " where nvl(v.is_checked, 0) = 0 " + where + " order by b.barcode, v.ksname");
        }

        /// <summary>The combinations of the registrations that the condition picks that are not all checked yet.</summary>
        public DataTable GetNotCheckComByRegID(string where)
        {
            return query.GetTable("select b.barcode 体检号, b.name 姓名, m.meal_name 组合名称, m.com_id, m.reg_id"
                + " from tj_person_meal m join v_client_base_info b on b.reg_id = m.reg_id"
                + " where nvl(m.check_state, 0) = 0 " + where + " order by b.barcode, m.com_id");
        }

        /// <summary>
        /// Opens an account for the client: his archive number is ccode, or the next one (the
        /// parameters 档案号...) when ccode is blank and they allow it; his mobile number is kept as
        /// a contact too. Returns his cid, 0 with errorMessage set on failure.
        /// </summary>
        public int OpenAcount(Kh_clientBE client, Kh_client_infoBE info, ref string ccode, ref string errorMessage, int workID, string mobile)
        {
            errorMessage = "";
            if ((ccode ?? "").Trim() == "")
            {
                if (!new Query_sys_para_lstBF().Get_DAH_BuTianXieShiShiFouZiDongShengCheng())
                {
                    errorMessage = "档案号不能为空";
                    return 0;
                }
                ccode = NextCcode(workID);
            }
            if (IsCCodeExist(ccode))
            {
                errorMessage = "档案号" + ccode + "已存在";
                return 0;
            }
            int cid = query.GetInt("select seq_kh_client.nextval from dual");
            client.Cid = cid;
            client.Ccode = ccode;
            errorMessage = query.Run("insert into kh_client (cid, ccode, name, pym, sex_id, birthday, mobile_code, client_class_id, client_use_state_id, create_by, create_time, modify_by, modify_time)"
                + " values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)", cid, ccode, client.Name, CommonAccess.GetStringSpell.NPinyin_GetPYM_Frist(client.Name), client.Sex_id,
                client.Birthday == DateTime.MinValue ? (object)null : client.Birthday, mobile, client.Client_class_id,
                client.Client_use_state_id == 0 ? 1 : client.Client_use_state_id, workID, workID);
            if (errorMessage == "")
            {
                errorMessage = query.Run("insert into kh_client_info (cid, identity_card, passport, address, country_type_id, nation_type_id, marriage_type_id, group_id, memo)"
                    + " values (?, ?, ?, ?, ?, ?, ?, ?, ?)", cid, info.Identity_card, info.Passport, info.Address, info.Country_type_id, info.Nation_type_id,
                    info.Marriage_type_id, info.Group_id, info.Memo);
            }
            return errorMessage == "" ? cid : 0;
        }

        /// <summary>As OpenAcount, then hands the new client to the check-up interface; its complaint, if any, is the errorMessage.</summary>
        public int OpenAcount(Kh_clientBE client, Kh_client_infoBE info, ref string ccode, ref string errorMessage, int workID, string mobile, ICheckUp checkUp)
        {
            int cid = OpenAcount(client, info, ref ccode, ref errorMessage, workID, mobile);
            if (cid != 0 && checkUp != null)
            {
                checkUp.Kh_client = client;
                checkUp.Kh_client_info = info;
                checkUp.Kh_mobile = mobile;
                errorMessage = checkUp.OutputPersonBaseInfo() ?? "";
            }
            return cid;
        }

        /// <summary>The next archive number: the text prefix, the date (when set) and a running number, noted in 最大档案号.</summary>
        string NextCcode(int workID)
        {
            Query_sys_para_lstBF para = new Query_sys_para_lstBF();
            long last;
            long.TryParse(para.Get_DAH_ZuiDaDangAnHao(), out last);
            string prefix = (para.Get_DAH_ShiFouYaoZiFuQianZui() ? para.Get_DAH_ZiFuQianZuiNeiRong() : "")
                + (para.Get_DAH_ShiFouYaoRiQiQianZui() ? Convert.ToDateTime(query.GetServerDateShortString()).ToString("yyyyMMdd") : "");
            string ccode;
            do
            {
                last++;
                ccode = prefix + last.ToString("000000");
            }
            while (IsCCodeExist(ccode));
            para.SET_DAH_ZuiDaDangAnHao(last.ToString(), workID);
            return ccode;
        }


        /// <summary>The client's details changed, as UpDate.</summary>
        public void UpDate190925(CheckUpBE.Kh_clientBE client, CheckUpBE.Kh_client_infoBE info, ref string errorMessage, int workerId)
        {
            UpDate(client, info, ref errorMessage, workerId);
        }

        /// <summary>
        /// Notes for the HIS the client (cid) whose account was just opened (his_change 'add');
        /// errorMessage is set only when that fails.
        /// </summary>
        public void OutPutToHospital(Kh_clientBE client, Kh_client_infoBE info, string ccode, ref string errorMessage, int workerId, string mobile, int cid)
        {
            string err = NoteClientForHis(cid, "add", workerId);
            if (err != "")
            {
                errorMessage = err;
            }
        }

        /// <summary>Notes for the HIS that the client's details changed (his_change 'update'); "" when noted, else why not (also in errorMessage).</summary>
        public string UpDateToHospital(int cid, ref string errorMessage)
        {
            errorMessage = NoteClientForHis(cid, "update", 0);
            return errorMessage;
        }

        string NoteClientForHis(int cid, string changeType, int workerId)
        {
            return query.Run("insert into his_change (his_change_id, name, client_code, identity_card, change_type, is_sent, create_by, create_time)"
                + " select seq_his_change.nextval, c.name, c.ccode, i.identity_card, ?, 0, ?, sysdate from kh_client c left join kh_client_info i on i.cid = c.cid where c.cid = ?",
                changeType, workerId, cid);
        }

        /// <summary>
        /// Tells the HIS that a registration's guide sheet (its application there) was voided: the
        /// change is noted (his_change) and sent through the HIS link, and marked sent when the HIS
        /// takes it; "" when it did, else why not (the HIS's answer).
        /// </summary>
        public string his_deleteChange(STHisBE_Input input, int workerId, string memo)
        {
            int id = query.GetInt("select seq_his_change.nextval from dual");
            string error = query.Run("insert into his_change (his_change_id, barcode, name, client_code, identity_card, change_type, memo, is_sent, create_by, create_time)"
                + " values (?, ?, ?, ?, ?, 'delete', ?, 0, ?, sysdate)", id, input.TJBH, input.XM, input.GRBH, input.SFZH, memo, workerId);
            return error != "" ? error : SendHisChange(id, input, workerId, memo);
        }

        /// <summary>
        /// Sends the noted change to the HIS (CancelApplication, an HL7 v3 message naming the
        /// application by the barcode) and marks it sent when the HIS acknowledges it (AA); "" then,
        /// else the HIS's reason.
        /// </summary>
        string SendHisChange(int hisChangeId, STHisBE_Input input, int workerId, string memo)
        {
            XNamespace v3 = "urn:hl7-org:v3";
            XElement message = new XElement(v3 + "POOR_IN200901UV",
                new XElement(v3 + "id", new XAttribute("extension", hisChangeId)),
                new XElement(v3 + "creationTime", new XAttribute("value", DateTime.Now.ToString("yyyyMMddHHmmss"))),
                new XElement(v3 + "controlActProcess", new XElement(v3 + "subject", new XElement(v3 + "placerGroup",
                    new XElement(v3 + "id", new XAttribute("extension", input.TJBH ?? "")),
                    new XElement(v3 + "patient",
                        new XElement(v3 + "id", new XAttribute("extension", input.GRBH ?? "")),
                        new XElement(v3 + "name", input.XM),
                        new XElement(v3 + "idCard", input.SFZH)),
                    new XElement(v3 + "reason", memo),
                    new XElement(v3 + "author", new XElement(v3 + "id", new XAttribute("extension", workerId)))))));
            XElement answer;
            try
            {
                CheckUpManagerFifthly.WH_IXLAVOWebServiec.HisAdtBSSoapClient his = new CheckUpManagerFifthly.WH_IXLAVOWebServiec.HisAdtBSSoapClient();
                // Called from the windows' thread, Mono's SOAP client now and then posts the answer's
                // handling to that thread, which is waiting for the call, until the call times out; so
                // the call runs on a thread of the pool while this thread waits for it.
                answer = XElement.Parse(System.Threading.Tasks.Task.Run(() => his.CancelApplication(message.ToString())).GetAwaiter().GetResult());
                his.Close();
            }
            catch (Exception ex)
            {
                return "HIS接口调用失败：" + ex.Message;
            }
            XElement ack = answer.Element(v3 + "acknowledgement");
            if (ack != null && (string)ack.Attribute("typeCode") == "AA")
            {
                query.execSql("update his_change set is_sent = 1 where his_change_id = ?", hisChangeId);
                return "";
            }
            XElement text = answer.Descendants(v3 + "text").FirstOrDefault();
            return text == null ? "HIS未受理" : (string)text.Attribute("value");
        }
        #endregion

        /// <summary>
        /// Merges client records (合并档案): the check-ups of the others move to the client kept, and
        /// the others' records are stopped (client_use_state_id 2). "" when it went through.
        /// </summary>
        public string UnionClients(int keepCid, IList<int> otherCids)
        {
            return query.Try(() =>
            {
                int moved = 0;
                foreach (int cid in otherCids)
                {
                    if (cid != keepCid)
                    {
                        moved += query.execSql("update tj_regist set cid = ? where cid = ?", keepCid, cid);
                        query.execSql("update kh_client set client_use_state_id = 2, modify_time = sysdate where cid = ?", cid);
                    }
                }
                return moved;
            });
        }
        
                /// <summary>
        /// The registrations as the batch audit lists them (登记ID, 收费编号, 类型 团体 or 个人,
        /// 预约编号, 姓名, 客户编号, 身份证号, 单位, 套餐, 套餐价格, 审核时间, 签到时间, ...); the
        /// state and then a condition on those names follow.
        /// </summary>
        const string AuditList = "select 登记ID, 收费编号, 类型, 预约编号, 姓名, 性别, 年龄, 客户编号, 身份证号, 单位, 套餐, 套餐价格, 体检状态, 审核状态,"
            + " 登记时间, 签到时间, 审核时间 from (select v.reg_id 登记ID, (select max(p.check_pay_id) from sf_check_pay p where p.reg_id = v.reg_id) 收费编号,"
            + " case when v.团体 is null or v.团体 = '个人' then '个人' else '团体' end 类型, v.预约单号 预约编号, v.姓名, v.性别, v.年龄, v.客户编号,"
            + " v.身份证 身份证号, v.团体 单位, v.套餐, v.套餐价格, v.体检状态, v.审核状态, v.create_time 登记时间,"
            + " (select max(i.check_in_date) from tj_check_in i where i.reg_id = v.reg_id) 签到时间, r.auditing_time 审核时间,"
            + " nvl(r.auditing_state_id, 0) auditing_state_id, v.check_state_id from v_qt_reg v inner join tj_regist r on r.reg_id = v.reg_id) t"
            + " where check_state_id <> 22 and ";

        /// <summary>The registrations not yet audited that meet the condition.</summary>
        public DataTable GetAllInfoByWeiSh(string condition)
        {
            return query.GetTable(AuditList + "auditing_state_id = 0 " + condition + " order by 登记ID desc");
        }

        /// <summary>The registrations audited that meet the condition.</summary>
        public DataTable GetAllInfoByYiSh(string condition)
        {
            return query.GetTable(AuditList + "auditing_state_id >= 1 " + condition + " order by 审核时间 desc, 登记ID desc");
        }

        /// <summary>Today's registrations not yet audited.</summary>
        public DataTable GetToday_WeiSh()
        {
            return GetAllInfoByWeiSh(" and to_char(登记时间, 'yyyy-mm-dd') = to_char(sysdate, 'yyyy-mm-dd')");
        }

        /// <summary>The registrations audited today.</summary>
        public DataTable GetToday_YiSh()
        {
            return GetAllInfoByYiSh(" and to_char(审核时间, 'yyyy-mm-dd') = to_char(sysdate, 'yyyy-mm-dd')");
        }

        /// <summary>The combos of a registration with its meal and their prices.</summary>
        public DataTable GetV_REG_MEAL_COMByRegId(int regId)
        {
            return query.GetTable("select p.meal_name 套餐, p.com_name 组合, p.price 原价, p.pay_price 应收, p.discount 折扣, decode(nvl(p.is_pay, 0), 1, '已缴费', '未缴费') 缴费状态"
                + " from tj_person_meal p where p.reg_id = ? order by p.person_meal_id", regId);
        }

        #region 批量打印
        /// <summary>
        /// The bookings and registrations as the batch print lists them (v_mulitprint); a
        /// condition on its columns (name, pym, ccode, barcode, identity_card, group_id,
        /// check_state_id, client_class_id, clerk_code, create_by, book_or_reg_time,
        /// account_chk_time, isprint, auditing_state_id) follows.
        /// </summary>
        const string MulitList = "select '' \"'序号'\", reg_id, check_state_id, trade_type_id, ccode, group_id, pym, 客户ID, 性别编码, 记录类型, 预约单号, 姓名, 性别, 年龄, 身份证, 手机,"
            + " 客户编号, 总团体, 批次编码, 套餐, 套餐价格, 体检状态, 审核状态, 指引单打印状态, 排检开始日期, 排检终止日期, 业务员, 登记顺序, 操作时间 from v_mulitprint where 1 = 1 ";

        const string MulitToday = " and to_char(book_or_reg_time, 'yyyy-mm-dd') = to_char(sysdate, 'yyyy-mm-dd')";
        const string MulitArranged = " and to_char(state_time, 'yyyy-mm-dd') <= to_char(sysdate, 'yyyy-mm-dd') and to_char(nvl(end_time, state_time), 'yyyy-mm-dd') >= to_char(sysdate, 'yyyy-mm-dd')";
        const string MulitAudited = " and auditing_state_id >= 1";

        DataTable Mulit(string condition, params object[] values)
        {
            return query.GetTable(MulitList + condition + " order by reg_id desc", values);
        }

        /// <summary>The bookings and registrations that meet the condition.</summary>
        public DataTable GetAllInofByMulPrint(string condition)
        {
            return Mulit(condition);
        }

        /// <summary>The audited bookings and registrations that meet the condition.</summary>
        public DataTable GetAllInofByMulPrintYSH(string condition)
        {
            return Mulit(MulitAudited + condition);
        }

        /// <summary>Today's bookings (that meet the condition).</summary>
        public DataTable GetTodayBook_MulitPrint(string condition = "")
        {
            return Mulit(" and check_state_id = 22" + MulitToday + condition);
        }

        /// <summary>Today's audited bookings (that meet the condition).</summary>
        public DataTable GetTodayBookSH_MuliPrint(string condition = "")
        {
            return Mulit(" and check_state_id = 22" + MulitToday + MulitAudited + condition);
        }

        /// <summary>Today's registrations (that meet the condition).</summary>
        public DataTable GetTodayReg_MulitPrint(string condition = "")
        {
            return Mulit(" and check_state_id <> 22" + MulitToday + condition);
        }

        /// <summary>Today's audited registrations (that meet the condition).</summary>
        public DataTable GetTodayReg_QTSH_MulitPrint(string condition = "")
        {
            return Mulit(" and check_state_id <> 22" + MulitToday + MulitAudited + condition);
        }

        /// <summary>The bookings and registrations arranged for today (that meet the condition).</summary>
        public DataTable GetTodayPJ_MulitPrint(string condition = "")
        {
            return Mulit(MulitArranged + condition);
        }

        /// <summary>The audited bookings and registrations arranged for today (that meet the condition).</summary>
        public DataTable GetTodayPJ_SH_MulitPrint(string condition = "")
        {
            return Mulit(MulitArranged + MulitAudited + condition);
        }

        /// <summary>The bookings and registrations audited today (that meet the condition).</summary>
        public DataTable GetToday_QTSH_MulitPrint(string condition = "")
        {
            return Mulit(" and to_char(account_chk_time, 'yyyy-mm-dd') = to_char(sysdate, 'yyyy-mm-dd')" + condition);
        }

        /// <summary>
        /// The bookings (registState 2; else the registrations) whose column (name, pym, ccode,
        /// barcode, identity_card) starts with the value, of the groups listed ("(1, 2)", "" for
        /// any), their guide sheet printed (printState 1), not printed (0) or either (2), audited
        /// only when audit is on.
        /// </summary>
        public DataTable GetRegInfoBycloName_zyl(string columnName, string value, string groups, int registState, int printState, bool isHaiShenHe)
        {
            string column;
            switch ((columnName ?? "").ToLower())
            {
                case "name": column = "name"; break;
                case "pym": column = "pym"; break;
                case "ccode": column = "ccode"; break;
                case "identity_card": column = "identity_card"; break;
                default: column = "barcode"; break;
            }
            return Mulit(" and " + column + " like ?" + MulitFilter(groups, registState, printState, isHaiShenHe), (value ?? "") + "%");
        }

        /// <summary>As GetRegInfoBycloName_zyl, by the client's mobile (phoneType 1) or other telephone (2).</summary>
        public DataTable GetRegInfoByPhone_zyl(string phone, string groups, int phoneType, int registState, int printState, bool isHaiShenHe)
        {
            return Mulit(" and cid in (select t.cid from kh_client_contact t where t.contact_type_id = ? and t.content like ?)" + MulitFilter(groups, registState, printState, isHaiShenHe),
                phoneType, (phone ?? "") + "%");
        }

        static string MulitFilter(string groups, int registState, int printState, bool isHaiShenHe)
        {
            string filter = (groups ?? "").Trim() == "" ? "" : " and group_id in " + groups;
            filter += registState == 2 ? " and check_state_id = 22" : " and check_state_id <> 22";
            filter += printState == 1 ? " and isprint = '已打印'" : printState == 0 ? " and isprint = '未打印'" : "";
            return filter + (isHaiShenHe ? MulitAudited : "");
        }
        #endregion

        /// <summary>Whether the registration with that barcode has passed the state (tj_reg_time), e.g. 100 barcodes printed.</summary>
        public bool IsPrinted(string barcode, int checkStateId)
        {
            return IsPrinted(query.GetRegIDByBarcode(barcode), checkStateId);
        }

        /// <summary>
        /// Notes the export of the registrations (reg_ids joined by commas, count of them) that have
        /// no chief check yet by the worker; "" when it went through, else why not.
        /// </summary>
        public string InsertToNotMainCheckExport(string regIds, int workerId, string memo, int count)
        {
            return query.Try(() => query.execSql("insert into tj_notmaincheck_export (export_id, reg_id, export_count, memo, create_by, create_time)"
                + " select seq_tj_notmaincheck_export.nextval, r.reg_id, ?, ?, ?, sysdate from tj_regist r where r.reg_id in " + QueryBF.IdList(regIds)
                + " and not exists (select 1 from zj_main_check m where m.reg_id = r.reg_id and m.mc_state = 1)", count, memo, workerId));
        }

        /// <summary>
        /// The lists of RegList under the condition with each registration's approval state
        /// (审核状态), for the desks whose printing waits on approval (审核控制打印流程).
        /// </summary>
        DataTable AuditedRegList(string condition, params object[] values)
        {
            return query.GetTable("select q.*, au.auditing_state_name 审核状态 from (" + RegList + condition + ") q left join tj_regist ra on ra.reg_id = q.reg_id"
                + " left join tj_auditing_state au on au.auditing_state_id = ra.auditing_state_id order by q.reg_id desc", values);
        }

        /// <summary>Today's bookings with their approval state.</summary>
        public DataTable GetTodayBookQTSH()
        {
            return AuditedRegList("r.check_state_id = 22 and " + Today);
        }

        /// <summary>Today's registrations with their approval state.</summary>
        public DataTable GetTodayReg_QTSH()
        {
            return AuditedRegList("r.check_state_id <> 22 and " + Today);
        }

        /// <summary>Every booking with its approval state.</summary>
        public DataTable GetAllBookQTSH()
        {
            return AuditedRegList("r.check_state_id = 22");
        }

        /// <summary>Every registration with its approval state.</summary>
        public DataTable GetAllReg_QTSH()
        {
            return AuditedRegList("r.check_state_id <> 22");
        }

        /// <summary>Every registration of a group with its approval state.</summary>
        public DataTable GetAllRegQTSH(int groupId)
        {
            return AuditedRegList("r.check_state_id <> 22 and r.reg_group_code = ?", groupId);
        }

        /// <summary>Every client, as GetAllClient (a client has no approval state of his own).</summary>
        public DataTable GetAllClientQTSH()
        {
            return GetAllClient();
        }
    }
}
