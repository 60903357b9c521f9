using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The membership cards bound to a client (ka_client_account.acount_id = the card's
    /// ka_card_type_detail.card_type_detail_id).
    /// </summary>
    public class Ka_client_accountBF
    {
        QueryBF query = new QueryBF();

        /// <summary>A client's cards in their order, with his number and name and the cards' numbers.</summary>
        public DataTable GetDateByCID(int cid)
        {
            return query.GetTable("select t.client_account_id, t.cid, k.ccode, k.name, t.acount_id, d.card_code, t.memo, t.place, t.use_state_id, t.create_by, t.modify_by,"
                + " t.create_time, t.modify_time from ka_client_account t inner join kh_client k on k.cid = t.cid"
                + " left join ka_card_type_detail d on d.card_type_detail_id = t.acount_id where t.cid = ? order by t.place, t.client_account_id", cid);
        }

        /// <summary>
        /// Whether the card of that number may be bound to the client: true with accountId the
        /// card's id; false with accountId "nodata" (no such card), "self" (his already) or the
        /// name of the client who holds it.
        /// </summary>
        public bool IsUserCardByCID(int cid, string cardCode, ref string accountId)
        {
            DataTable card = query.GetTable("select card_type_detail_id from ka_card_type_detail where card_code = ?", cardCode);
            if (card.Rows.Count == 0)
            {
                accountId = "nodata";
                return false;
            }
            int id = System.Convert.ToInt32(card.Rows[0][0]);
            DataTable holder = query.GetTable("select a.cid, k.name from ka_client_account a inner join kh_client k on k.cid = a.cid where a.acount_id = ? and nvl(a.use_state_id, 1) = 1", id);
            if (holder.Rows.Count > 0)
            {
                accountId = System.Convert.ToInt32(holder.Rows[0]["cid"]) == cid ? "self" : holder.Rows[0]["name"].ToString();
                return false;
            }
            accountId = id.ToString();
            return true;
        }

        /// <summary>Binds a card to the client at the end of his list.</summary>
        public void Insert(Ka_client_accountBE account, ref string errorMessage, int workerId)
        {
            errorMessage = query.Try(() => query.execSql("insert into ka_client_account (client_account_id, cid, acount_id, place, use_state_id, memo, create_by, create_time,"
                + " modify_by, modify_time) values (seq_ka_client_account.nextval, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)", account.Cid, account.Acount_id,
                query.NextPlace("ka_client_account", account.Cid), account.Use_state_id == 0 ? 1 : account.Use_state_id, account.Memo, workerId, workerId));
        }

        /// <summary>Changes a binding (account.Client_account_id).</summary>
        public void UpDate(Ka_client_accountBE account, ref string errorMessage, int workerId)
        {
            errorMessage = query.Try(() => query.execSql("update ka_client_account set acount_id = ?, place = ?, use_state_id = ?, memo = ?, modify_by = ?, modify_time = sysdate"
                + " where client_account_id = ?", account.Acount_id, account.Place, account.Use_state_id == 0 ? 1 : account.Use_state_id, account.Memo, workerId, account.Client_account_id));
        }

        /// <summary>Removes a binding (account.Client_account_id).</summary>
        public void Delete(Ka_client_accountBE account, ref string errorMessage, int workerId)
        {
            errorMessage = query.Try(() => query.execSql("delete from ka_client_account where client_account_id = ?", account.Client_account_id));
        }
    }
}
