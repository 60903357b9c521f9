using System;
using System.Data;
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

        /// <summary>A client with his particulars, grade and group.</summary>
        const string ClientColumns = "select c.cid, c.cid 客户ID, c.ccode, c.ccode 客户编号, c.name, c.name 姓名, c.name 客户姓名, c.pym, c.sex_id, c.sex_id 性别编码,"
            + " s.sex_name 性别, s.sex_name 性别名称, c.birthday, c.birthday 出生日期, timestampdiff(year, c.birthday, sysdate) 年龄, c.mobile_code, c.mobile_code 手机号码,"
            + " c.client_class_id, k.class_name 客户等级, c.client_use_state_id, i.identity_card, i.identity_card 身份证号, i.passport, i.address, i.address 地址,"
            + " i.country_type_id, i.nation_type_id, n.nation_type_name 民族, i.marriage_type_id, m.marriage_type_name 婚姻, i.group_id, g.group_name, c.memo";

        /// <summary>The tables of ClientColumns.</summary>
        const string ClientTables = " from kh_client c left join kh_client_info i on i.cid = c.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
            + " left join ka_client_class k on k.client_class_id = c.client_class_id left join kh_nation_type n on n.nation_type_id = i.nation_type_id"
            + " left join kh_marriage_type m on m.marriage_type_id = i.marriage_type_id left join tt_groups g on g.group_id = i.group_id";

        /// <summary>
        /// The bookings and registrations as the desk's lists show them (体检号, 预约单号, 套餐,
        /// 记录类型, 体检状态, 业务员, ...); a condition on the registration r or client c follows.
        /// </summary>
        const string RegList = ClientColumns + ", r.reg_id, r.reg_id 登记顺序, r.barcode, r.barcode 体检号, r.barcode 预约单号,"
            + " decode(r.check_state_id, 22, '预约', '登记') 记录类型, r.check_state_id, cs.check_state_name 体检状态, r.trade_type_id, tt.trade_type_name 行业类型,"
            + " r.reg_group_code 团体ID, rg.group_name 团体, b.batch_name 批次, r.gr_batch_id, rc.clerk_name 业务员, rc.clerk_code 业务员号, r.card_code 卡号,"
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
                default: column = tjFlag == 4 ? "c.ccode" : "r.barcode"; break;
            }
            return QueryRegOrClient(column + " like ?", (value ?? "") + "%", groupId, tjFlag);
        }

        /// <summary>As GetRegInfoBycloNameQTSH, by the mobile (phoneType 1) or other telephone (2) in the client's contacts.</summary>
        public DataTable GetRegInfoByPhoneQTSH(string phone, int groupId, int phoneType, int tjFlag, int matchMode, bool isHaiShenHe)
        {
            string condition = phoneType == 1
                ? "(c.mobile_code like ? or c.cid in (select t.cid from kh_client_contact t where t.contact_type_id = 2 and t.content like ?))"
                : "c.cid in (select t.cid from kh_client_contact t where t.contact_type_id = 1 and t.content like ? and t.content like ?)";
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
            return query.GetTable(ClientColumns + ClientTables + " where c.ccode = ?", ccode);
        }

        /// <summary>Whether a client has that archive number.</summary>
        public bool IsCCodeExist(string ccode)
        {
            return query.GetInt("select count(*) from kh_client where ccode = ?", ccode) > 0;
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

        const string ClientInfoColumns = "select c.cid, c.ccode 客户编号, c.name 姓名, s.sex_name 性别, timestampdiff(year, c.birthday, sysdate) 年龄,"
            + " c.birthday 生日, i.identity_card 身份证, c.mobile_code 手机 from kh_client c left join kh_client_info i on i.cid = c.cid"
            + " left join jb_sex_lst s on s.sex_id = c.sex_id";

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

        /// <summary>The client's bookings.</summary>
        public DataTable GetBookingListByCid(int cid)
        {
            return query.GetTable(RegList + "r.check_state_id = 22 and c.cid = ? order by r.reg_id desc", cid);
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

        /// <summary>Stores the client's particulars (by client.Cid); errorMessage stays "" on success.</summary>
        public void UpDate(Kh_clientBE client, Kh_client_infoBE info, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("update kh_client set ccode = nvl(?, ccode), name = ?, pym = ?, sex_id = ?, birthday = ?, mobile_code = ?, client_class_id = ?,"
                + " client_use_state_id = ?, modify_by = ?, modify_time = sysdate where cid = ?", client.Ccode, client.Name, CommonAccess.GetStringSpell.NPinyin_GetPYM_Frist(client.Name), client.Sex_id,
                client.Birthday == DateTime.MinValue ? (object)null : client.Birthday, client.Mobile_code, client.Client_class_id,
                client.Client_use_state_id == 0 ? 1 : client.Client_use_state_id, workID, client.Cid);
            if (errorMessage == "")
            {
                query.execSql("delete from kh_client_info where cid = ?", client.Cid);
                errorMessage = query.Run("insert into kh_client_info (cid, identity_card, passport, address, country_type_id, nation_type_id, marriage_type_id, group_id, memo)"
                    + " values (?, ?, ?, ?, ?, ?, ?, ?, ?)", client.Cid, info.Identity_card, info.Passport, info.Address, info.Country_type_id, info.Nation_type_id,
                    info.Marriage_type_id, info.Group_id, info.Memo);
            }
        }

        /// <summary>
        /// Notes for the HIS that a registration's guide sheet was voided (his_change, which the
        /// HIS link sends on); "" when noted, else why not.
        /// </summary>
        public string his_deleteChange(STHisBE_Input input, int workerId, string memo)
        {
            return query.Run("insert into his_change (his_change_id, barcode, name, client_code, identity_card, change_type, memo, is_sent, create_by, create_time)"
                + " values (seq_his_change.nextval, ?, ?, ?, ?, 'delete', ?, 0, ?, sysdate)", input.TJBH, input.XM, input.GRBH, input.SFZH, memo, workerId);
        }
    }
}
