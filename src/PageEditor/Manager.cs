/*
 * Maps model classes onto pe_ tables by reflection and runs the SQL through QueryBF. Each public
 * property is read or written as the lower-cased column of the same name, and TableOf turns the
 * class name into the table name, so Page goes to pe_page. Insert fills an empty Id with a new
 * GUID and leaves it on the model, and callers read it back to link child rows. Update writes
 * every other property and matches the row by Id. The pe_value answers of one filled copy are read
 * as a dictionary and saved by deleting them all and inserting them again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using CheckUpBF;

namespace PageEditor
{
    /// <summary>
    /// 自定义页面的数据存取。模型类 PageEditor.Model.X 对应表 pe_X，属性对应同名的列；
    /// GetList、GetModel 的条件是调用方写好的 SQL 条件。
    /// </summary>
    public class Manager
    {
        QueryBF query = new QueryBF();

        /// <summary>满足条件的各行，按 order 排序（未给时不排序）</summary>
        public List<T> GetList<T>(string where, string order = null) where T : new()
        {
            PropertyInfo[] props = typeof(T).GetProperties();
            // For Page, with no where and the order "code", the text becomes select id, code,
            // name, state, createtime from pe_page order by code. The column list follows the
            // property order that reflection returns.
            string sql = "select " + string.Join(", ", Array.ConvertAll(props, p => p.Name.ToLower())) + " from " + TableOf<T>();
            if (!string.IsNullOrEmpty(where))
            {
                sql += " where " + where;
            }
            if (!string.IsNullOrEmpty(order))
            {
                sql += " order by " + order;
            }
            List<T> list = new List<T>();
            foreach (DataRow row in query.GetTable(sql).Rows)
            {
                T model = new T();
                foreach (PropertyInfo p in props)
                {
                    // DataTable column lookup by name ignores case, so the property Id reads the
                    // id column.
                    object value = row[p.Name];
                    // A database null leaves the property at its default, such as null for a
                    // string or 0 for an int.
                    if (value != DBNull.Value)
                    {
                        // ChangeType converts the stored type to the property's type, for example
                        // a decimal number column into an int property.
                        p.SetValue(model, Convert.ChangeType(value, p.PropertyType), null);
                    }
                }
                list.Add(model);
            }
            return list;
        }

        /// <summary>满足条件的第一行，没有时为 null</summary>
        public T GetModel<T>(string where) where T : class, new()
        {
            List<T> list = GetList<T>(where);
            // GetList still reads every matching row, and only the first one is kept.
            return list.Count == 0 ? null : list[0];
        }

        /// <summary>这位客户这次登记填写过的页面：ID、PAGEID、NAME（页面名称）、CREATETIME</summary>
        public DataTable GetMains(int cid, int regid)
        {
            // The inner join on pe_page leaves out copies whose page no longer exists, and rows
            // come oldest first.
            return query.GetTable("select m.id, m.pageid, p.name, m.createtime from pe_main m, pe_page p where p.id = m.pageid and m.cid = ? and m.regid = ? order by m.createtime", cid, regid);
        }

        /// <summary>新增一行；Id 为空时生成一个</summary>
        public void Insert<T>(T model)
        {
            // T must have a string property named Id.
            PropertyInfo id = typeof(T).GetProperty("Id");
            if (string.IsNullOrEmpty((string)id.GetValue(model, null)))
            {
                // The new key is the GUID as 32 hex digits without dashes. It is written back into
                // the model so the caller can read it after the call.
                id.SetValue(model, Guid.NewGuid().ToString("N"), null);
            }
            PropertyInfo[] props = typeof(T).GetProperties();
            string[] marks = Array.ConvertAll(props, p => "?");
            // There is one ? per property, with the values passed in the same order, so the Id set
            // above is inserted too.
            query.execSql("insert into " + TableOf<T>() + " (" + string.Join(", ", Array.ConvertAll(props, p => p.Name.ToLower())) + ") values (" + string.Join(", ", marks) + ")",
                Array.ConvertAll(props, p => p.GetValue(model, null)));
        }

        /// <summary>按 Id 改写一行</summary>
        public void Update<T>(T model)
        {
            List<PropertyInfo> props = new List<PropertyInfo>(typeof(T).GetProperties());
            props.RemoveAll(p => p.Name == "Id");
            List<object> values = props.ConvertAll(p => p.GetValue(model, null));
            // Id is appended last to fill the ? of where id = ?. For Page the text is update
            // pe_page set code = ?, name = ?, state = ?, createtime = ? where id = ?.
            values.Add(typeof(T).GetProperty("Id").GetValue(model, null));
            query.execSql("update " + TableOf<T>() + " set " + string.Join(", ", props.ConvertAll(p => p.Name.ToLower() + " = ?").ToArray()) + " where id = ?", values.ToArray());
        }

        /// <summary>删除一个页面和它的各项</summary>
        public void DeletePage(string pageId)
        {
            // The page's items are removed before the page itself. Rows in pe_main and pe_value
            // are not touched here.
            query.execSql("delete from pe_item where pageid = ?", pageId);
            query.execSql("delete from pe_page where id = ?", pageId);
        }

        /// <summary>删除页面上的一项</summary>
        public void DeleteItem(string itemId)
        {
            query.execSql("delete from pe_item where id = ?", itemId);
        }

        /// <summary>一份填写的各项答案：项的 Id 到答案</summary>
        public Dictionary<string, string> GetValues(string mainId)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (DataRow row in query.GetTable("select itemid, value from pe_value where mainid = ?", mainId).Rows)
            {
                // If one item appears twice, the later row wins, and a null value becomes an empty
                // string.
                values[row["itemid"].ToString()] = row["value"].ToString();
            }
            return values;
        }

        /// <summary>以 values 替换一份填写的全部答案</summary>
        public void SaveValues(string mainId, Dictionary<string, string> values)
        {
            // Existing answers are removed first, so items missing from values lose their answer,
            // and an empty dictionary clears the whole copy.
            query.execSql("delete from pe_value where mainid = ?", mainId);
            foreach (KeyValuePair<string, string> v in values)
            {
                query.execSql("insert into pe_value (mainid, itemid, value) values (?, ?, ?)", mainId, v.Key, v.Value);
            }
        }

        /// <summary>
        /// TableOf&lt;Main&gt;() gives pe_main. Only the class name counts, not its namespace.
        /// </summary>
        private static string TableOf<T>()
        {
            return "pe_" + typeof(T).Name.ToLower();
        }
    }
}
