using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The items sent to outside laboratories (ws_item, 外送项目): the name the outside result sheet
    /// gives an item, and the check-up's item (its name) that takes the result.
    /// </summary>
    public class Ws_itemBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every outside item: ID, 外送项目 and 体检项目.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select id, wsitemname 外送项目, tjitemname 体检项目 from ws_item order by id");
        }

        /// <summary>Adds the outside item; "" when added, else why not (its name is taken).</summary>
        public string Insert(string wsItemName, string tjItemName, int workerId)
        {
            if (query.GetInt("select count(*) from ws_item where wsitemname = ?", wsItemName) > 0)
            {
                return "该外送项目已经设置！";
            }
            return query.Run("insert into ws_item (id, wsitemname, tjitemname, create_by, create_time) values (seq_ws_item.nextval, ?, ?, ?, sysdate)",
                wsItemName, tjItemName, workerId);
        }

        /// <summary>Changes the outside item; "" when changed, else why not (its name is another's).</summary>
        public string UpDate(int id, string wsItemName, string tjItemName)
        {
            if (query.GetInt("select count(*) from ws_item where wsitemname = ? and id <> ?", wsItemName, id) > 0)
            {
                return "该外送项目已经设置！";
            }
            return query.Run("update ws_item set wsitemname = ?, tjitemname = ? where id = ?", wsItemName, tjItemName, id);
        }

        /// <summary>Deletes the outside item.</summary>
        public void Delete(int id)
        {
            query.execSql("delete from ws_item where id = ?", id);
        }
    }
}
