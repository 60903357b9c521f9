using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The items of the item tree (xm_item).
    /// </summary>
    public class Xm_itemBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The item with its department (KSNAMEID).</summary>
        public DataTable GetDateByID(int itemId)
        {
            return query.GetTable("select x.*, x.father ksnameid from xm_item x where x.item_id = ?", itemId);
        }

        /// <summary>The items whose pinyin contains the text, with the names of their node type, nature, menu, result kind and use state.</summary>
        public DataTable GetItemByPYM(string pym)
        {
            return query.GetTable("select x.*, n.note_type_name, k.item_kind_name, r.right_key_type_name, t.result_type_name, u.use_state_name"
                + " from xm_item x left join xm_note_type n on n.note_type_id = x.note_type_id left join xm_item_kind k on k.item_kind_id = x.item_kind_id"
                + " left join xm_right_key_type r on r.right_key_type_id = x.right_key_type_id left join xm_result_type t on t.result_type_id = x.result_type_id"
                + " left join qt_use_state u on u.use_state_id = x.use_state_id where x.pym like ? order by x.place, x.item_id", "%" + (pym ?? "").ToUpper() + "%");
        }
    

        /// <summary>The items whose result is worked out from other items' results, with their formula (公式).</summary>
        public DataTable GetExpressions()
        {
            return query.GetTable("select e.item_expressions_id, e.item_id, x.item_name 项目, e.expressions 公式 from xm_item_expressions e"
                + " inner join xm_item x on x.item_id = e.item_id where nvl(e.use_state_id, 1) = 1 order by x.place, e.item_id");
        }

        /// <summary>Sets the item's formula: changes the one it has, or adds it.</summary>
        public void SaveExpression(int itemId, string expressions, int workerId)
        {
            if (query.execSql("update xm_item_expressions set expressions = ?, modify_by = ? where item_id = ? and nvl(use_state_id, 1) = 1", expressions, workerId, itemId) == 0)
            {
                query.execSql("insert into xm_item_expressions (item_expressions_id, item_id, expressions, use_state_id, create_by, modify_by)"
                    + " values (seq_xm_item_expressions.nextval, ?, ?, 1, ?, ?)", itemId, expressions, workerId, workerId);
            }
        }

        /// <summary>Drops the item's formula.</summary>
        public void DeleteExpression(int itemExpressionsId)
        {
            query.execSql("delete from xm_item_expressions where item_expressions_id = ?", itemExpressionsId);
        }
    }
}
