using System;
using System.Data;
using System.Linq;
using CheckUpBE;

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

        /// <summary>The item of that id (as GetDateByID).</summary>
        public DataTable GetItemByID(int itemId)
        {
            return GetDateByID(itemId);
        }

        /// <summary>Every node of the item tree: ITEM_ID, FATHER, ITEM_NAME, ITEM_CODE, NOTE_TYPE_ID.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select item_id, father, item_name, item_code, note_type_id from xm_item order by place, item_id");
        }

        /// <summary>The item tree in use to pick items from: ITEM_ID, FATHER, ITEM_NAME, NOTE_TYPE_ID, NOTE_TYPE_NAME, PRICE, DISCOUNT.</summary>
        public DataTable GetAllByAdd()
        {
            return query.GetTable("select x.item_id, x.father, x.item_name, x.note_type_id, n.note_type_name, x.price, x.discount from xm_item x"
                + " left join xm_note_type n on n.note_type_id = x.note_type_id where nvl(x.use_state_id, 1) = 1 order by x.place, x.item_id");
        }

        /// <summary>Adds the item under its father; returns its id (0 when errStr tells why it could not).</summary>
        public int Insert(Xm_itemBE item, ref string errStr, int workerId)
        {
            int id = query.GetInt("select seq_xm_item.nextval from dual");
            errStr = query.Run("insert into xm_item (item_id, " + ItemColumns + ", create_by, create_time, modify_by, modify_time)"
                + " values (?" + new string(',', ItemColumns.Split(',').Length).Replace(",", ", ?") + ", ?, sysdate, ?, sysdate)",
                ItemValues(new object[] { id }, item, workerId, workerId));
            return errStr == "" ? id : 0;
        }

        /// <summary>Changes the item; errStr tells why it could not.</summary>
        public void UpDate(Xm_itemBE item, ref string errStr, int workerId)
        {
            errStr = query.Run("update xm_item set " + ItemColumns.Replace(", ", " = ?, ") + " = ?, modify_by = ?, modify_time = sysdate where item_id = ?",
                ItemValues(new object[0], item, workerId, item.Item_id));
        }

        /// <summary>Moves the item under another node.</summary>
        public void UpdateFather(int itemId, int father, int workerId)
        {
            query.execSql("update xm_item set father = ?, modify_by = ?, modify_time = sysdate where item_id = ?", father, workerId, itemId);
        }

        /// <summary>Deletes the item; errStr tells why it could not.</summary>
        public void Delete(Xm_itemBE item, ref string errStr, int workerId)
        {
            errStr = query.Run("delete from xm_item where item_id = ?", item.Item_id);
        }

        /// <summary>The columns an item's editors give, in the order of Values.</summary>
        const string ItemColumns = "item_name, item_code, father, note_type_id, item_kind_id, result_type_id, right_key_type_id, window_type_id, unit, price,"
            + " discount, defaul_value, precision_value, place, report_place, window_place, is_result_uncon, is_important_flag, after_report,"
            + " short_name, pro_name, pym, use_state_id, memo";

        /// <summary>The values before, the item's values of ItemColumns, then the values after.</summary>
        static object[] ItemValues(object[] before, Xm_itemBE i, params object[] after)
        {
            return before.Concat(new object[] { i.Item_name, i.Item_Code, i.Father, i.Note_type_id, i.Item_kind_id, i.Result_type_id, i.Right_key_type_id,
                i.Window_type_id, i.Unit, i.Price, i.Discount, i.Defaul_value, i.Precision_value, i.Place, i.Report_place, i.Window_place,
                i.Is_result_uncon, i.Is_Important_Flag, i.After_report, i.Short_name, i.Pro_name, i.Pym, i.Use_state_id, i.Memo }).Concat(after).ToArray();
        }
    }
}
