using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The cards sold to clients (ka_card_type_detail t): their type (KATYPE), state (card_state 1
    /// in use) and the money left on them (NOWMONEY).
    /// </summary>
    public class Ka_card_type_detailBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The cards that match the where-clause fragment (on t, starting with " and "); MONEY is the money left, as NOWMONEY.</summary>
        public DataTable GetCarToQueryAll(string sqlWhere)
        {
            return query.GetTable("select t.*, t.now_money nowmoney, t.now_money money, k.card_type_name katype from ka_card_type_detail t"
                + " left join ka_card_type k on k.card_type_id = t.card_type_id where 1 = 1 " + sqlWhere + " order by t.card_type_detail_id");
        }
    

        /// <summary>The cards as the card screens show them: 卡号, 卡类型, 持卡人, 电话, 状态, 面值, 余额, 发卡时间; a condition on t follows.</summary>
        const string Cards = "select t.card_type_detail_id, t.card_state, t.card_code 卡号, k.card_type_name 卡类型, t.owner_name 持卡人, t.phone 电话,"
            + " u.use_state_name 状态, t.card_money 面值, t.now_money 余额, t.create_time 发卡时间 from ka_card_type_detail t"
            + " left join ka_card_type k on k.card_type_id = t.card_type_id left join qt_use_state u on u.use_state_id = t.card_state where ";

        /// <summary>The card with that code (no row when there is none).</summary>
        public DataTable GetByCode(string cardCode)
        {
            return query.GetTable(Cards + "t.card_code = ?", cardCode);
        }

        /// <summary>The cards made between the two times.</summary>
        public DataTable GetByTime(DateTime start, DateTime end)
        {
            return query.GetTable(Cards + "t.create_time between ? and ? order by t.card_type_detail_id", start, end);
        }

        /// <summary>What was done to the card after it was made (充值, 状态), the latest first.</summary>
        public DataTable GetCardLog(string cardCode)
        {
            return query.GetTable("select l.log_kind 操作, l.money 金额, l.before_money 操作前余额, l.after_money 操作后余额, l.memo 说明, w.real_name 操作人,"
                + " l.worker_ip 操作地址, l.create_time 操作时间 from ka_card_log l left join jb_worker_lst w on w.worker_id = l.worker_id"
                + " where l.card_code = ? order by l.card_log_id desc", cardCode);
        }

        /// <summary>The states a card can be in (USE_STATE_ID, USE_STATE_NAME).</summary>
        public DataTable GetAllState()
        {
            return query.GetTable("select use_state_id, use_state_name from qt_use_state order by place, use_state_id");
        }

        /// <summary>Loads money on a card in use; "" when done, else why not.</summary>
        public string AddMoney(string cardCode, decimal money, int workerId, string workerIp)
        {
            DataTable card = GetByCode(cardCode);
            if (card.Rows.Count == 0)
            {
                return "没有该卡号的卡！";
            }
            if (Convert.ToInt32(card.Rows[0]["card_state"]) != 1)
            {
                return "此卡已经" + card.Rows[0]["状态"] + "，无法充值！";
            }
            if (money <= 0)
            {
                return "充值金额必须大于零！";
            }
            decimal before = card.Rows[0]["余额"] == DBNull.Value ? 0 : Convert.ToDecimal(card.Rows[0]["余额"]);
            query.execSql("update ka_card_type_detail set now_money = ?, card_money = nvl(card_money, 0) + ?, modify_by = ?, modify_time = sysdate where card_code = ?",
                before + money, money, workerId, cardCode);
            Log(cardCode, "充值", money, before, before + money, "", workerId, workerIp);
            return "";
        }

        /// <summary>Puts the card in that state (qt_use_state), noting the change.</summary>
        public void SetState(string cardCode, int stateId, int workerId, string workerIp)
        {
            DataTable card = GetByCode(cardCode);
            if (card.Rows.Count == 0)
            {
                return;
            }
            string stateName = query.GetScalar("select use_state_name from qt_use_state where use_state_id = ?", stateId);
            query.execSql("update ka_card_type_detail set card_state = ?, modify_by = ?, modify_time = sysdate where card_code = ?", stateId, workerId, cardCode);
            object balance = card.Rows[0]["余额"];
            Log(cardCode, "状态", 0, balance, balance, card.Rows[0]["状态"] + "→" + stateName, workerId, workerIp);
        }

        void Log(string cardCode, string kind, decimal money, object before, object after, string memo, int workerId, string workerIp)
        {
            query.execSql("insert into ka_card_log (card_log_id, card_code, log_kind, money, before_money, after_money, memo, worker_id, worker_ip, create_time)"
                + " values (seq_ka_card_log.nextval, ?, ?, ?, ?, ?, ?, ?, ?, sysdate)", cardCode, kind, money, before, after, memo, workerId, workerIp);
        }

        /// <summary>The card types in use: CARD_TYPE_DETAIL_ID (the type's id), CARD_TYPE_NAME, PERSONS.</summary>
        public DataTable GetAllQT()
        {
            return query.GetTable("select card_type_id card_type_detail_id, card_type_name, persons from ka_card_type where nvl(use_state_id, 1) = 1 order by place, card_type_id");
        }

        /// <summary>Every card type: CARD_TYPE_NAME, CARD_TYPE_DETAIL_ID (the type's id), PERSONS and its use state.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select card_type_name, card_type_id card_type_detail_id, persons, use_state_id from ka_card_type order by place, card_type_id");
        }

        /// <summary>
        /// Makes the card of that code, or changes it where the code is taken and the caller logs
        /// a change (after; its money then moves the balance by as much), and logs what it was and
        /// is; the card's id. A new card (no after) of a code taken is refused (MyException).
        /// </summary>
        public string CardInsert(string cardCode, int cardTypeId, int workerId, int lkrId, int stateId, string pwd, decimal money, decimal realMoney, string memo,
            string phone, string ownerName, string address, string before, string after, string workerIp, string endTime, string startTime)
        {
            int id = query.GetInt("select nvl(max(card_type_detail_id), 0) from ka_card_type_detail where card_code = ?", cardCode);
            if (id != 0 && after == "")
            {
                throw new MyException("以下卡号已存在,请确认后再创建卡!\r\n已存在的卡号：" + cardCode);
            }
            if (id == 0)
            {
                id = query.GetInt("select seq_ka_card_type_detail.nextval from dual");
                query.execSql("insert into ka_card_type_detail (card_type_detail_id, card_type_id, card_code, card_pwd, card_state, card_money, real_money, now_money, start_time, end_time,"
                    + " owner_name, phone, address, lkr_id, memo, create_by, create_time, modify_by, modify_time) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)",
                    id, cardTypeId, cardCode, pwd, stateId, money, realMoney, money, Convert.ToDateTime(startTime), Convert.ToDateTime(endTime),
                    ownerName, phone, address, lkrId, memo, workerId, workerId);
            }
            else
            {
                query.execSql("update ka_card_type_detail set card_type_id = ?, card_pwd = ?, card_state = ?, now_money = nvl(now_money, 0) + ? - nvl(card_money, 0), card_money = ?,"
                    + " real_money = ?, start_time = ?, end_time = ?, owner_name = ?, address = ?, lkr_id = ?, memo = ?, modify_by = ?, modify_time = sysdate where card_type_detail_id = ?",
                    cardTypeId, pwd, stateId, money, money, realMoney, Convert.ToDateTime(startTime), Convert.ToDateTime(endTime), ownerName, address, lkrId, memo, workerId, id);
            }
            query.execSql("insert into jb_log (log_id, worker_id, worker_name, worker_ip, content_before_operate, content_after_operate, create_by, create_time)"
                + " values (seq_jb_log.nextval, ?, (select real_name from jb_worker_lst where worker_id = ?), ?, ?, ?, ?, sysdate)", workerId, workerId, workerIp, before, after, workerId);
            return id.ToString();
        }

        /// <summary>
        /// The card of that code as the card screen fills its editors: NAME, MONEY, POV_DOWN and
        /// POV_UP (valid from, to), PASSWORD, CARD_TYPE_DETAIL_ID (its type), MODIFY_BY and KLQR
        /// (the worker who took it), card_state and use_state_name, ADDRESS, REAL_MONEY, MEMO.
        /// </summary>
        public DataTable getCardDataBCard_Code(string cardCode)
        {
            return query.GetTable("select t.card_code, t.owner_name name, t.card_money money, t.now_money, t.start_time pov_down, t.end_time pov_up, t.card_pwd password,"
                + " t.card_type_id card_type_detail_id, k.card_type_name, t.lkr_id modify_by, w.real_name klqr, t.card_state, u.use_state_name, t.address, t.real_money, t.memo"
                + " from ka_card_type_detail t left join ka_card_type k on k.card_type_id = t.card_type_id left join jb_worker_lst w on w.worker_id = t.lkr_id"
                + " left join qt_use_state u on u.use_state_id = t.card_state where t.card_code = ?", cardCode);
        }

        /// <summary>The receipt of a card: the centre (Hospital) and the card with the money paid (UserInfo).</summary>
        public DataSet GetPiaoJu(string money, string cardCode, int copies, string cardId)
        {
            DataTable user = query.GetTable("select t.card_code 卡号, t.owner_name 姓名, k.card_type_name 卡类型, ? 金额, t.end_time 有效期, w.real_name 收款人, sysdate 收款时间, ? 联数"
                + " from ka_card_type_detail t left join ka_card_type k on k.card_type_id = t.card_type_id left join jb_worker_lst w on w.worker_id = t.create_by"
                + " where t.card_type_detail_id = ?", money, copies, CommonAccess.StaticTool.ToInt(cardId));
            return Receipt(user);
        }

        /// <summary>The receipt of a batch of cards made for a group: its heading, money, range of codes, type and validity.</summary>
        public DataSet GetPiaoJu(string heading, string money, string cardRange, int copies, string payee, string maker, string endDate, string cardType)
        {
            DataTable user = query.GetTable("select ? 姓名, ? 卡号, ? 卡类型, ? 金额, ? 有效期, ? 收款人, ? 制单人, sysdate 收款时间, ? 联数 from dual",
                heading, cardRange, cardType, money, endDate, payee, maker, copies);
            return Receipt(user);
        }

        DataSet Receipt(DataTable user)
        {
            DataSet set = new DataSet();
            DataTable hospital = new Kh_hospitalBF().GetHospital();
            hospital.TableName = "Hospital";
            user.TableName = "UserInfo";
            set.Tables.Add(hospital);
            set.Tables.Add(user);
            return set;
        }
        /// <summary>Refuses (MyException) a card that is not there or not in use (card_state 1).</summary>
        public void CheckCardState(string cardCode)
        {
            DataTable card = GetByCode(cardCode);
            if (card.Rows.Count == 0)
            {
                throw new MyException("卡号 " + cardCode + " 不存在！");
            }
            if (Convert.ToInt32(card.Rows[0]["card_state"]) != 1)
            {
                throw new MyException("此卡已经" + card.Rows[0]["状态"] + "，不能使用！");
            }
        }

        /// <summary>Refuses (MyException) a card outside the time it may be used in (start_time .. end_time).</summary>
        public void CheckCardAvailability(string cardCode)
        {
            DataTable card = query.GetTable("select start_time, end_time from ka_card_type_detail where card_code = ?", cardCode);
            if (card.Rows.Count == 0)
            {
                throw new MyException("卡号 " + cardCode + " 不存在！");
            }
            object start = card.Rows[0]["start_time"], end = card.Rows[0]["end_time"];
            if (start != DBNull.Value && Convert.ToDateTime(start) > DateTime.Now || end != DBNull.Value && Convert.ToDateTime(end).Date < DateTime.Today)
            {
                throw new MyException("此卡不在有效期内！");
            }
        }

        /// <summary>
        /// Moves the card's balance by the money (less for a payment, more for a refund) and notes it
        /// in the card's log under the kind (2 退款, 3 消费, 4 清零).
        /// </summary>
        public void UpdCardMoney(string cardCode, decimal money, int workerId, string workerIp, string kind)
        {
            DataTable card = GetByCode(cardCode);
            if (card.Rows.Count == 0)
            {
                return;
            }
            decimal before = card.Rows[0]["余额"] == DBNull.Value ? 0 : Convert.ToDecimal(card.Rows[0]["余额"]);
            query.execSql("update ka_card_type_detail set now_money = ?, modify_by = ?, modify_time = sysdate where card_code = ?", before + money, workerId, cardCode);
            string kindName = kind == "2" ? "退款" : kind == "3" ? "消费" : kind == "4" ? "清零" : kind;
            Log(cardCode, kindName, money, before, before + money, "", workerId, workerIp);
        }
    }
}
