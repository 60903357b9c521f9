using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The types of cards sold to clients (ka_card_type).
    /// </summary>
    public class Ka_card_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Ka_card_typeBF()
            : base("ka_card_type", "card_type_id")
        {
        }

        /// <summary>The types in use: CARD_TYPE_ID, 卡类型, 备注.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select card_type_id, card_type_name 卡类型, memo 备注 from ka_card_type where nvl(use_state_id, 1) = 1 order by place, card_type_id");
        }

        /// <summary>Adds a type at the end.</summary>
        public void Insert(string name, string memo, int workerId)
        {
            query.execSql("insert into ka_card_type (card_type_id, card_type_name, memo, place, use_state_id, create_by, create_time)"
                + " values (seq_ka_card_type.nextval, ?, ?, (select nvl(max(place), 0) + 1 from ka_card_type), 1, ?, sysdate)", name, memo, workerId);
        }

        /// <summary>Renames a type.</summary>
        public void UpDate(int cardTypeId, string name, string memo, int workerId)
        {
            query.execSql("update ka_card_type set card_type_name = ?, memo = ?, modify_by = ?, modify_time = sysdate where card_type_id = ?", name, memo, workerId, cardTypeId);
        }

        /// <summary>Deletes a type that no card has; "" when deleted, else why not.</summary>
        public string Delete(int cardTypeId)
        {
            if (query.GetInt("select count(*) from ka_card_type_detail where card_type_id = ?", cardTypeId) > 0)
            {
                return "该卡类型已经发过卡，不能删除！";
            }
            query.execSql("delete from ka_card_type where card_type_id = ?", cardTypeId);
            return "";
        }

        /// <summary>Deletes the type that no card has; errString tells why not.</summary>
        public void Delete(Ka_card_typeBE be, ref string errString, int workerId)
        {
            errString = Delete(be.Card_type_id);
        }
    }
}
