using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The formula that works an item's result out from other items' results (xm_item_expressions),
    /// one to an item.
    /// </summary>
    public class Xm_item_expressionsBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Gives the item its formula; strErr tells why it could not.</summary>
        public void Insert(Xm_item_expressionsBE x, ref string strErr, int workerId)
        {
            if (query.GetInt("select count(*) from xm_item_expressions where item_id = ?", x.Item_id) > 0)
            {
                strErr = "该项目已有计算公式！";
                return;
            }
            strErr = query.Run("insert into xm_item_expressions (item_expressions_id, item_id, expressions, memo, use_state_id, create_by, modify_by)"
                + " values (seq_xm_item_expressions.nextval, ?, ?, ?, ?, ?, ?)", x.Item_id, x.Expressions, x.Memo, x.Use_state_id, workerId, workerId);
        }

        /// <summary>Changes the item's formula; strErr tells why it could not.</summary>
        public void UpDate(Xm_item_expressionsBE x, ref string strErr, int workerId)
        {
            strErr = query.Run("update xm_item_expressions set expressions = ?, memo = ?, use_state_id = ?, modify_by = ? where item_id = ?",
                x.Expressions, x.Memo, x.Use_state_id, workerId, x.Item_id);
        }

        /// <summary>Takes the formula from the item; strErr tells why it could not.</summary>
        public void Delete(Xm_item_expressionsBE x, ref string strErr, int workerId)
        {
            strErr = query.Run("delete from xm_item_expressions where item_id = ?", x.Item_id);
        }
    }
}
